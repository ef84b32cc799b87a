using System.Diagnostics.CodeAnalysis;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl.Vacuum
{
    /// <summary>
    /// The event arguments used when the vacuum state changed event is triggered.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class VacuumStateChangeEventArgs : System.EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VacuumStateChangeEventArgs"/> class.
        /// </summary>
        /// <param name="vacuumId">The vacuum id.</param>
        /// <param name="vacuumState">State of the vacuum.</param>
        public VacuumStateChangeEventArgs(VacuumId vacuumId, NORVOLOR.Mustang.Acquisition.CommonData.DetectorControl.Vacuum.VacuumState vacuumState)
        {
            // Both values are set only here and the setters are private, so every handler of the
            // event sees the same chamber and state. Neither enum value is checked.
            VacuumId = vacuumId;
            VacuumState = vacuumState;
        }

        /// <summary>
        /// Gets the ID of the vacuum chamber.
        /// </summary>
        /// <value>The chamber.</value>
        public VacuumId VacuumId { get; private set; }

        /// <summary>
        /// Gets the state of the vacuum.
        /// </summary>
        /// <value>The state of the vacuum.</value>
        public NORVOLOR.Mustang.Acquisition.CommonData.DetectorControl.Vacuum.VacuumState VacuumState { get; private set; }
    }
}
