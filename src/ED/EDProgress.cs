/*
 * EDProgress is a serializable snapshot of ED acquisition progress: live and real time, count rate
 * and dead-time percentage. Equality compares all four values.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.vendor.example/acquisition/common/ed")]
    public class EDProgress
    {
        public EDProgress()
        {
        }

        /// <summary>
        /// Copies the four values. A null argument throws NullReferenceException.
        /// </summary>
        public EDProgress(EDProgress progress)
            : this()
        {
            this.LiveTime = progress.LiveTime;
            this.RealTime = progress.RealTime;
            this.CountRate = progress.CountRate;
            this.DeadTimePercentage = progress.DeadTimePercentage;
        }

        [DataMember]
        public TimeSpan LiveTime { get; set; }

        [DataMember]
        public TimeSpan RealTime { get; set; }

        [DataMember]
        public int CountRate { get; set; }

        [DataMember]
        public double DeadTimePercentage { get; set; }

        [ExcludeFromCodeCoverage]
        public override string ToString()
        {
            return string.Format(
                CultureInfo.InvariantCulture,
                "Live={0}, Real={1}, Countrate={2}, DeadTime={3}%",
                LiveTime,
                RealTime,
                CountRate,
                DeadTimePercentage);
        }

        public override bool Equals(object obj)
        {
            // Delegates to ==. A non-EDProgress argument becomes null through the cast, and
            // because this instance is not null, the result is false.
            return obj as EDProgress == this;
        }

        public override int GetHashCode()
        {
            // XORs all four hashes. Equal instances have equal fields, so they always hash alike.
            return CountRate ^ DeadTimePercentage.GetHashCode() ^ LiveTime.GetHashCode() ^ RealTime.GetHashCode();
        }

        public static bool operator ==(EDProgress token1, EDProgress token2)
        {
            // Deal with null values
            if ((object)token1 == null && (object)token2 == null)
            {
                return true;
            }

            if ((object)token1 == null || (object)token2 == null)
            {
                return false;
            }

            if (token1.LiveTime != token2.LiveTime)
            {
                return false;
            }

            if (token1.RealTime != token2.RealTime)
            {
                return false;
            }

            if (token1.CountRate != token2.CountRate)
            {
                return false;
            }

            // Exact double comparison: the values must match bit for bit, with no tolerance.
            if (token1.DeadTimePercentage != token2.DeadTimePercentage)
            {
                return false;
            }

            return true;
        }

        public static bool operator !=(EDProgress token1, EDProgress token2)
        {
            return !(token1 == token2);
        }
    }
}
