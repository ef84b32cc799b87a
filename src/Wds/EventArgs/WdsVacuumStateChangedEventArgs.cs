namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Wds.EventArgs
{
	using NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl.Vacuum;
	using NORVOLOR.Mustang.Acquisition.CommonData.DetectorControl.Vacuum;

	/// <summary>
	/// EventArgs for the VacuumStateChanged event. Gives details of the Vacuum Id and Vacuum State.
	/// </summary>
	public class WdsVacuumStateChangedEventArgs : System.EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="WdsVacuumStateChangedEventArgs"/> class.
		/// </summary>
		/// <param name="vacuumId">Identity of the vacuum system.</param>
		/// <param name="vacuumState">State of the vacuum system.</param>
		public WdsVacuumStateChangedEventArgs(VacuumId vacuumId, VacuumState vacuumState)
		{
			// Both values are captured when the event is raised, so a handler sees the state that
			// caused the event even if the vacuum changes again later.
			this.VacuumId = vacuumId;
			this.VacuumState = vacuumState;
		}

		/// <summary>
		/// Gets the ID of the vacuum system to which the event refers.
		/// </summary>
		/// <value>
		/// The vacuum id.
		/// </value>
		public VacuumId VacuumId { get; }

		/// <summary>
		/// Gets the state of the vacuum system to which the event refers.
		/// </summary>
		/// <value>
		/// The state of the vacuum.
		/// </value>
		public VacuumState VacuumState { get; }
	}
}
