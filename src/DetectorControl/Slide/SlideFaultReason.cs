namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl.Slide
{
	/// <summary>
	/// Carries no DataContract attributes, unlike the other fault reason enums, and members have
	/// implicit values in declaration order.
	/// </summary>
	public enum SlideFaultReason
	{
		/// <summary>
		/// The reason for the slide's fault status is unknown
		/// </summary>
		Unknown,

		/// <summary>
		/// No motion began within the specified amount of time after an attempted movement
		/// </summary>
		StartTimedOut,

		/// <summary>
		/// No motion ended within the specified amount of time after an attempted movement
		/// </summary>
		CompleteTimedOut,

		/// <summary>
		/// Slide typically stalls before the step rate exceeds the maximum speed.
		/// </summary>
		MotorStalled,

		/// <summary>
		/// Slide typically over-currents when 150% of rated current is exceeded for more than 10 milliseconds.
		/// </summary>
		MotorOvercurrent,

		/// <summary>
		/// Slide typically times out if homing or driving cannot complete within 4 seconds.
		/// </summary>
		TimedOut,

		/// <summary>
		/// Power fault members name the supply rail involved; appending keeps existing numeric
		/// values stable.
		/// </summary>
		MotorThermalCutoutActive,

		MotorPowerFault_P3V3,

		MotorPowerFault_P5V,

		MotorPowerFault_P5VMC,
	}
}
