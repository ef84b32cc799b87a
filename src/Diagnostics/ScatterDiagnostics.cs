namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
	/// <summary>
	/// BackscatterDiagnostics
	/// </summary>
	public static class ScatterDiagnostics
	{
		/// <summary>
		/// BackscatterDiagnostics
		/// </summary>
		public static class ObjectId
		{
			/// <summary>
			/// AdcCh1Voltage
			/// </summary>
			public const string Adc1Ch1V = "Adc 1, Channel 1 Voltage";

			/// <summary>
			/// AdcCh2Voltage
			/// </summary>
			public const string Adc2Ch2V = "Adc 2, Channel 2 Voltage";

			/// <summary>
			/// AdcCh5Voltage
			/// </summary>
			public const string Adc2Ch5V = "Adc 2, Channel 5 Voltage";

			/// <summary>
			/// FpgaRegister
			/// </summary>
			public const string FpgaRegister = "FPGA Register";

			/// <summary>
			/// FunctionalTestResult
			/// </summary>
			public const string FunctionalTestResult = "Functional Test Result";

			

			/// <summary>
			/// HardwareRevision
			/// </summary>
			public const string HardwareRevision = "Hardware Revision";

			/// <summary>
			/// N15V
			/// </summary>
			public const string N15V = "-15V";

			/// <summary>
			/// N5V
			/// </summary>
			public const string N5V = "-5V";

			/// <summary>
			/// N5VPreamp
			/// </summary>
			public const string N5VPreamp = "-5V Preamp";

			/// <summary>
			/// N6VA
			/// </summary>
			public const string N6VA = "-6VA";

			/// <summary>
			/// P15V
			/// </summary>
			public const string P15V = "+15V";

			/// <summary>
			/// P2V5
			/// </summary>
			public const string P2V5 = "+2.5";

			/// <summary>
			/// P5V
			/// </summary>
			public const string P5V = "+5V";

			/// <summary>
			/// P5VPreamp
			/// </summary>
			public const string P5VPreamp = "+5V Preamp";

			/// <summary>
			/// P6VA
			/// </summary>
			public const string P6VA = "+6VA";

			/// <summary>
			/// PerformFunctionalTest
			/// </summary>
			public const string PerformFunctionalTest = "Perform Functional Test";

			/// <summary>
			/// PreampHardwareRevision
			/// </summary>
			public const string PreampHardwareRevision = "Preamp Hardware Revision";

			/// <summary>
			/// SGGainV
			/// </summary>
			public const string SGGainV = "SG Gain Voltage";

			/// <summary>
			/// SGOutV
			/// </summary>
			public const string SGOutV = "SG Out Voltage";

			/// <summary>
			/// TestDataAmplitude
			/// </summary>
			public const string TestDataAmplitude = "Test Data Amplitude";

			/// <summary>
			/// TestLevelV
			/// </summary>
			public const string TestLevelV = "Test Level Voltage";

			/// <summary>
			/// TestPattern
			/// </summary>
			public const string TestPattern = "Test Pattern";
		}

		/// <summary>
		/// Parameter names.
		/// </summary>
		public static class Parameters
		{
			/// <summary>
			/// Common - Value.
			/// </summary>
			private const string Common_Value = "Value";

			/// <summary>
			/// FPGA register address.
			/// </summary>
			public const string FpgaRegister_Address = "Address";

			/// <summary>
			/// FPGA register value.
			/// </summary>
			public const string FpgaRegister_Value = Common_Value;

			/// <summary>
			/// PerformFunctionalTest - Task Id.
			/// </summary>
			public const string PerformFunctionalTest_TaskId = "Task Id";

			#region Command Input Data
			/// <summary>
			/// PerformFunctionalTest - Command Data 1.
			/// </summary>
			public const string PerformFunctionalTest_CommandData1 = "Command Data 1";

			/// <summary>
			/// PerformFunctionalTest - Command Data 2.
			/// </summary>
			public const string PerformFunctionalTest_CommandData2 = "Command Data 2";
			#endregion

			#region Functional Test Results.
			/// <summary>
			/// PerformFunctionalTest - Result 1.
			/// </summary>
			public const string PerformFunctionalTest_Result1 = "Result 1";

			/// <summary>
			/// PerformFunctionalTest - Result 2.
			/// </summary>
			public const string PerformFunctionalTest_Result2 = "Result 2";

			/// <summary>
			/// PerformFunctionalTest - Result 3.
			/// </summary>
			public const string PerformFunctionalTest_Result3 = "Result 3";

			/// <summary>
			/// PerformFunctionalTest - Result 4.
			/// </summary>
			public const string PerformFunctionalTest_Result4 = "Result 4";
			#endregion
		}
	}
}
