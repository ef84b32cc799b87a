namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
	/// <summary>
	/// XSyncDiagnostics
	/// </summary>
	public static class XSyncDiagnostics
	{
		/// <summary>
		/// XSyncDiagnostics
		/// </summary>
		public static class ObjectId
		{
			/// <summary>
			/// XyncMCBObject
			/// </summary>
			public const string HardwareRevision = "Hardware Revision";

			/// <summary>
			/// FpgaRegister
			/// </summary>
			public const string FpgaRegister = "FPGA Register";

			/// <summary>
			/// TestMode
			/// </summary>
			public const string TestMode = "Test Mode";

			/// <summary>
			/// PixelDwellMicroseconds
			/// </summary>
			public const string PixelDwellMicroseconds = "Pixel Dwell Microseconds";
		}

		/// <summary>
		/// ParameterNames
		/// </summary>
		public static class Parameters
		{
			/// <summary>
			/// Common - Value
			/// </summary>
			private const string Common_Value = "Value";

			/// <summary>
			/// FPGA register address
			/// </summary>
			public const string FpgaRegister_Address = "Address";

			/// <summary>
			/// FPGA register value
			/// </summary>
			public const string FpgaRegister_Value = Common_Value;
		}
	}
}
