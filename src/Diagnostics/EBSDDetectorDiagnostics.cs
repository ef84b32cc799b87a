namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
	/// <summary>
	/// EBSDDetectorDiagnostics
	/// </summary>
	public static class EBSDDetectorDiagnostics
	{
		/// <summary>
		/// EBSDDetectorDiagnostics
		/// </summary>
		public static class ObjectId
		{
			/// <summary>
			/// Camera Power
			/// </summary>
			public const string CameraPower = "Camera Power";

			/// <summary>
			/// HardwareRevision
			/// </summary>
			public const string HardwareRevision = "Hardware Revision";

			/// <summary>
			/// VoltageReference
			/// </summary>
			public const string VoltageReference = "Voltage Reference";

			/// <summary>
			/// Temperature
			/// </summary>
			public const string Temperature = "Temperature";

			/// <summary>
			/// ScatterSystemHardwareRevision
			/// </summary>
			public const string ScatterSystemHardwareRevision = "Scatter System Hardware Revision";


			/// <summary>
			/// P24V
			/// </summary>
			public const string P24V = "+24V";

			/// <summary>
			/// P12V
			/// </summary>
			public const string P12V = "+12V";

			/// <summary>
			/// P5V
			/// </summary>
			public const string P5V = "+5V";

			/// <summary>
			/// P2V5
			/// </summary>
			public const string P2V5 = "+2.5V";

			/// <summary>
			/// P1V2
			/// </summary>
			public const string P1V2 = "+1.2V";

			/// <summary>
			/// P12VSC
			/// </summary>
			public const string P12VSC = "+12VSC";

			/// <summary>
			/// P5VIL
			/// </summary>
			public const string P5VIL = "+5VIL";

			/// <summary>
			/// P5VMC
			/// </summary>
			public const string P5VMC = "+5VMC";


			
			/// <summary>
			/// MotorCurrent
			/// </summary>
			public const string MotorCurrent = "Motor Current";

			/// <summary>
			/// KeypadPower
			/// </summary>
			public const string KeypadPower = "Keypad Power";

			/// <summary>
			/// FpgaRegister
			/// </summary>
			public const string FpgaRegister = "FPGA Register";
			/// <summary>
			/// PerformFunctionalTest
			/// </summary>
			public const string PerformFunctionalTest = "Perform Functional Test";

			/// <summary>
			/// ManualMoveOperations
			/// </summary>
			public const string ManualMoveOperations = "Manual Move Operations";

			/// <summary>
			/// MoveInOperations
			/// </summary>
			public const string MoveInOperations = "Move In Operations";

			/// <summary>
			/// MoveOutOperations
			/// </summary>
			public const string MoveOutOperations = "Move Out Operations";

			/// <summary>
			/// TouchSensorActivations
			/// </summary>
			public const string TouchSensorActivations = "Touch Sensor Activations";

			/// <summary>
			/// ResetStatisticMeasurements
			/// </summary>
			public const string ResetStatisticMeasurements = "Reset Statistic Measurements";

			/// <summary>
			/// FunctionalTestResult
			/// </summary>
			public const string FunctionalTestResult = "Functional Test Result";

			/// <summary>
			/// MotorSpeedFeedback
			/// </summary>
			public const string MotorSpeedFeedback = "Motor Speed Feedback";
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
			#endregion
		}
	}
}
