using System;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Diagnostics
{
	/// <summary>
	/// Diagnostic Parameter Interface
	/// </summary>
	public interface IDiagnosticParameter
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
		/// Gets or sets the value. Value type is Double, Int32 or string.
		/// </summary>
		/// <value>
		/// The value.
		/// </value>
		object Value { get; set; }
	}
}
