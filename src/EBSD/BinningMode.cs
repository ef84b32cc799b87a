/*
 * BinningMode is a serializable description of one EBSD binning setting: the X by Y binning
 * factors, the resulting image size, an optional description, a maximum frame rate, letterbox
 * settings and a throttling mode. Identity comes from X and Y, and also from description and frame
 * rate when both instances carry a version above zero. Equals, GetHashCode and the == and !=
 * operators all follow that rule. The < and > operators instead order instances by MaxFrameRate
 * alone, so two modes can be neither equal nor ordered.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.EBSD
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract(Namespace = "http://schemas.vendor.example/acquisition/common/ebsd")]
    [DebuggerDisplay("\\{ {X} x {Y} \\}")]
    public class BinningMode
    {
        [DataMember(Name = "ImageSize")]
        private Size imageSize;

        [DataMember(Name = "X")]
        private int x;

        [DataMember(Name = "Y")]
        private int y;

        [DataMember(Name = "Description", IsRequired = false)]
        private string description;

        [DataMember(Name = "MaxFrameRate", IsRequired = false)]
        private int maxFrameRate;

        /// <summary>
        /// The constructors set this to 5. Deserialization does not run constructors, so data that
        /// lacks "version" leaves it at 0, and Equals then compares only X and Y.
        /// </summary>
        [DataMember(Name = "version", IsRequired = false)]
        private int version;

        [DataMember(Name = "LetterboxHeight", IsRequired = false)]
        private int letterboxHeight;

        [DataMember(Name = "LetterboxOffsetY", IsRequired = false)]
        private int letterboxOffsetY;

        /// <summary>
        /// Marked as required, so DataContractSerializer rejects serialized data that has no
        /// "Throttling" element.
        /// </summary>
        [DataMember(Name = "Throttling", IsRequired = true)]
        private EbsdThrottling throttling;

        public BinningMode(int x, int y, Size imageSize, string description, int maxFrameRate, EbsdThrottling throttling = EbsdThrottling.DefaultSpeed)
        {
            this.version = 5;
            this.x = x;
            this.y = y;
            this.maxFrameRate = maxFrameRate;
            this.throttling = throttling;
            this.description = description;
            this.imageSize = imageSize;
        }

        /// <summary>
        /// Chains to the basic constructor first and then sets the letterbox values, so both
        /// constructors produce the same version and throttling.
        /// </summary>
        public BinningMode(
            int x, int y, Size imageSize, string description, int maxFrameRate, int letterboxHeight, int letterboxOffsetY, EbsdThrottling throttling)
            : this(x, y, imageSize, description, maxFrameRate, throttling)
        {
            this.SetLetterBoxAcquisitionSize(letterboxHeight, letterboxOffsetY);
        }

        /// <summary>
        /// Copies every field, including version, so a copy compares equal to its source under
        /// Equals. A null argument throws NullReferenceException.
        /// </summary>
        public BinningMode(BinningMode bm)
        {
            this.version = bm.version;
            this.x = bm.x;
            this.y = bm.y;
            this.maxFrameRate = bm.maxFrameRate;
            this.description = bm.description;
            this.imageSize = bm.imageSize;
            this.letterboxHeight = bm.letterboxHeight;
            this.letterboxOffsetY = bm.letterboxOffsetY;
            this.throttling = bm.Throttling;
        }

        [SuppressMessage(
            "Microsoft.Usage",
            "CA2303:Do not hard-code repeated System.String, use a resource instead",
            Scope = "member",
            Target = "NORVOLOR.Mustang.Acquisition.CommonData.E2H.EBSD.BinningMode.#ToString()",
            Justification = "Using 'x' for by as elsewhere in this project.")]
        public override string ToString()
        {
            // Builds the text from the parts that are present. For example, X=2, Y=2, a 640 x 480
            // image, description "Fast" and rate 300 give "2 x 2 (640 x 480) Fast 300". A blank
            // description or a rate of 0 is left out.
            StringBuilder sb = new StringBuilder();
            sb.Append(FormattableString.Invariant($"{this.X} x {this.Y}"));
            if (this.ImageSize != null)
            {
                sb.Append(FormattableString.Invariant($" ({this.ImageSize.Width} x {this.ImageSize.Height})"));
            }

            if (!string.IsNullOrWhiteSpace(this.Description))
            {
                sb.Append(FormattableString.Invariant($" {this.Description}"));
            }

            if (this.MaxFrameRate != 0)
            {
                sb.Append(FormattableString.Invariant($" {this.MaxFrameRate}"));
            }

            return sb.ToString();
        }

        [SuppressMessage(
            "Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Null check done in code.")]
        public override int GetHashCode()
        {
            // Mixes only X and Y. Equals always requires those two to match, so equal instances
            // always share a hash code, even when description or frame rate also takes part in
            // equality.
            int hash = unchecked((int)2166136261);
            hash = (hash * 16777619) ^ this.X.GetHashCode();
            hash = (hash * 16777619) ^ this.Y.GetHashCode();
            return hash;
        }

        [SuppressMessage(
            "Microsoft.Design",
            "CA1062:Validate arguments of public methods",
            MessageId = "0",
            Justification = "Null check done in code.")]
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            BinningMode token = obj as BinningMode;
            if (token == null)
            {
                return false;
            }

            if (this.X != token.X)
            {
                return false;
            }

            if (this.Y != token.Y)
            {
                return false;
            }

            // When either side has version 0, description and frame rate are ignored. So 2 x 2
            // with version 0 equals 2 x 2 "Fast" 300 with version 5. Letterbox and throttling
            // never take part in equality.
            if (this.version > 0 && token.version > 0)
            {
                if (this.description != token.description)
                {
                    return false;
                }

                if (this.maxFrameRate != token.maxFrameRate)
                {
                    return false;
                }
            }

            return true;
        }

        // <summary>
        // Is token1 > token2
        // </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Precondition confirmed that object exists.")]
        public static bool operator >(BinningMode token1, BinningMode token2)
        {
            // Compares frame rates only; a null operand throws NullReferenceException.
            return token1.MaxFrameRate > token2.MaxFrameRate;
        }

        // <summary>
        // Is token1 < token2
        // </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Precondition confirmed that object exists.")]
        public static bool operator <(BinningMode token1, BinningMode token2)
        {
            return token1.MaxFrameRate < token2.MaxFrameRate;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Null check done in code.")]
        public static bool operator ==(BinningMode token1, BinningMode token2)
        {
            // The same reference, or two nulls, counts as equal. After that check, a single null
            // counts as unequal, and Equals is reached only when both operands are non-null.
            if (ReferenceEquals(token1, token2))
            {
                return true;
            }

            if ((object)token1 == null || (object)token2 == null)
            {
                return false;
            }

            return token1.Equals(token2);
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Null check done in code.")]
        public static bool operator !=(BinningMode token1, BinningMode token2)
        {
            return !(token1 == token2);
        }

        public Size ImageSize { get => this.imageSize; }

        public int X { get => this.x; }

        public int Y { get => this.y; }

        public string Description { get => this.description; }

        public int MaxFrameRate { get => this.maxFrameRate; }

        public int LetterboxHeight { get => this.letterboxHeight; }

        public int LetterboxOffsetY { get => this.letterboxOffsetY; }

        public EbsdThrottling Throttling { get => this.throttling; }

        /// <summary>
        /// Stores both values as given, with no range checks, and changes this instance in place.
        /// Equality and hash codes ignore these values.
        /// </summary>
        public void SetLetterBoxAcquisitionSize(int height, int offsetY)
        {
            this.letterboxHeight = height;
            this.letterboxOffsetY = offsetY;
        }
    }
}
