using System;
using System.Diagnostics.CodeAnalysis;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DriftCorrection
{
    /// <summary>
    /// Drift correction notification EventArgs
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class DriftNotificationEventArgs : EventArgs
    {   
        /// <summary>
        /// Initializes a new instance of the <see cref="DriftNotificationEventArgs"/> class.
        /// </summary>
        /// <param name="xDacOffsetApplied">The x dac offset applied.</param>
        /// <param name="yDacOffsetApplied">The y dac offset applied.</param>
        /// <param name="chordsRemaining">The chords remaining to be captured for measuring the drift.</param>
        /// <param name="pixelsRemaining">The pixels remaining to be captured for measuring the drift.</param>
        /// <param name="notifyReason">The notify reason as to why this event was triggered.</param>
        public DriftNotificationEventArgs(int xDacOffsetApplied, int yDacOffsetApplied, int chordsRemaining, int pixelsRemaining, DriftNotificationReason notifyReason)
        {
            // All values are fixed at construction and have private setters, so a handler sees
            // exactly what the raiser passed.
            XDacOffsetApplied = xDacOffsetApplied;
            YDacOffsetApplied = yDacOffsetApplied;
            ChordsRemaining = chordsRemaining;
            PixelsRemaining = pixelsRemaining;
            NotifyReason = notifyReason;
        }

        /// <summary>
        /// Gets the x dac offset applied.
        /// </summary>
        /// <value>
        /// The X dac offset applied.
        /// </value>
        public int XDacOffsetApplied { get; private set; }

        /// <summary>
        /// Gets the y dac offset applied.
        /// </summary>
        /// <value>
        /// The Y dac offset applied.
        /// </value>
        public int YDacOffsetApplied { get; private set; }

        /// <summary>
        /// Gets the chords remaining to be captured for measuring the drift.
        /// </summary>
        /// <value>
        /// The chords remaining to be captured for measuring the drift.
        /// </value>
        public int ChordsRemaining { get; private set; }

        /// <summary>
        /// Gets the pixels remaining to be captured for measuring the drift.
        /// </summary>
        /// <value>
        /// The pixels remaining to be captured for measuring the drift.
        /// </value>
        public int PixelsRemaining { get; private set; }

        /// <summary>
        /// Gets the notify reason.
        /// </summary>
        /// <value>
        /// The notify reason.
        /// </value>
        public DriftNotificationReason NotifyReason { get; private set; }

        /// <summary>
        /// No separator is written between the NotifyReason label and its value.
        /// </summary>
        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
                "XDacOffsetApplied:{0} YDacOffsetApplied:{1} ChordsRemaining:{2} PixelsRemaining:{3} NotifyReason{4}", 
                XDacOffsetApplied, YDacOffsetApplied, ChordsRemaining, PixelsRemaining, NotifyReason);
        }
    }
}
