namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
	/// <summary>
	/// MicsDiagnostics
	/// </summary>
	public static class MicsDiagnostics
	{
		/// <summary>
		/// MicsDiagnostics
		/// </summary>
		public static class ObjectId
		{
			/// <summary>
			/// MicsObject
			/// </summary>
			public const string HardwareRevision = "Hardware Revision";

			/// <summary>
			/// TimeSinceBoot
			/// </summary>
			public const string TimeSinceBoot = "Time Since Boot";

			/// <summary>
			/// CasAcquringState
			/// </summary>
			public const string CasAcquringState = "Cas Acquiring State";

			/// <summary>
			/// CasMovingState
			/// </summary>
			public const string CasMovingState = "Cas Moving State";

			/// <summary>
			/// CasPower
			/// </summary>
			public const string CasPower = "Cas Power";

			/// <summary>
			/// CasTermination
			/// </summary>
			public const string CasTermination = "Cas Termination";

			/// <summary>
			/// CasBias
			/// </summary>
			public const string CasBias = "Cas Bias";

			/// <summary>
			/// CasDiagnosticDrive
			/// </summary>
			public const string CasDiagnosticDrive = "Cas Diagnostic Drive";

			/// <summary>
			/// CasAcquringDrive
			/// </summary>
			public const string CasAcquringDrive = "Cas Acquiring Drive";

			/// <summary>
			/// CasMovingDrive
			/// </summary>
			public const string CasMovingDrive = "Cas Moving Drive";
		}
	}
}
