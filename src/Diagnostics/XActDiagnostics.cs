namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
	/// <summary>
	/// XActDiagnostics
	/// </summary>
	public static class XActDiagnostics
	{
		/// <summary>
		/// XActDiagnostics
		/// </summary>
		public static class ObjectId
		{
			/// <summary>
			/// XActMCBObject
			/// </summary>
			public const string HardwareRevision = "Hardware Revision";

			/// <summary>
			/// PressureEnable
			/// </summary>
			public const string PressureSensorEnable = "Pressure Sensor Enable";

			/// <summary>
			/// PressureState
			/// </summary>
			public const string PressureSensorState = "Pressure Sensor State";
		}
	}
}
