namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DetectorControl
{
	/// <summary>
	/// Detector Control Parameter Interface
	/// </summary>
	public interface IDetectorControlParameter
	{
		/// <summary>
		/// Gets or sets the parameter unique identifier.
		/// </summary>
		/// <value>
		/// The parameter identifier.
		/// </value>
		string ParameterId { get; set; }

		/// <summary>
		/// Gets or sets the display name.
		/// </summary>
		/// <value>
		/// The display name.
		/// </value>
		string DisplayName { get; set; }

		/// <summary>
		/// Gets or sets the format string.
		/// </summary>
		/// <value>
		/// The format string.
		/// </value>
		string FormatString { get; set; }

		/// <summary>
		/// Gets or sets the units.
		/// </summary>
		/// <value>
		/// The units.
		/// </value>
		string Units { get; set; }

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		/// <value>
		/// The value.
		/// </value>
		object Value { get; set; }
	}
}
