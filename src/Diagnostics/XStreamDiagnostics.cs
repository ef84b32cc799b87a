namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
	/// <summary>
	/// XStreamDiagnostics
	/// </summary>
	public static class XStreamDiagnostics
	{
		/// <summary>
		/// XStreamDiagnostics
		/// </summary>
		public static class ObjectId
		{
			/// <summary>
			/// HardwareRevision
			/// </summary>
			public const string HardwareRevision = "Hardware Revision";

			/// <summary>
			/// TimeSinceBoot
			/// </summary>
			public const string TimeSinceBoot = "Time Since Boot";

			/// <summary>
			/// VoltageReference
			/// </summary>
			public const string VoltageReference = "Voltage Reference";

			/// <summary>
			/// BoardTemperature
			/// </summary>
			public const string BoardTemperature = "Board Temperature";

			/// <summary>
			/// TestPulseEnable
			/// </summary>
			public const string TestPulseEnable = "Test Pulse Enable";

			/// <summary>
			/// CasAcquiringSense
			/// </summary>
			public const string CasAcquiringSense = "Cas Acquiring Sense";

			/// <summary>
			/// CasMovingSense
			/// </summary>
			public const string CasMovingSense = "Cas Moving Sense";

			/// <summary>
			/// CasTermination
			/// </summary>
			public const string CasTermination = "Cas Termination";

			/// <summary>
			/// CasDiagnosticDrive
			/// </summary>
			public const string CasDiagnosticDrive = "Cas Diagnostic Drive";

			/// <summary>
			/// CasAcquiringDrive
			/// </summary>
			public const string CasAcquiringDrive = "Cas Acquiring Drive";

			/// <summary>
			/// CasMovingDrive
			/// </summary>
			public const string CasMovingDrive = "Cas Moving Drive";

			/// <summary>
			/// InputRate
			/// </summary>
			public const string InputRate = "Input Rate";

			/// <summary>
			/// OutputRate
			/// </summary>
			public const string OutputRate = "Output Rate";
		}
	}
}
