using System;

namespace NORVOLOR.Mustang.Utilities
{
	/// <summary>
	/// Carries the resource key of an enum member's display name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class EnumDisplayNameAttribute : Attribute
	{
		/// <summary>
		/// Gets or sets the resource key of the display name.
		/// </summary>
		public string ResourceKey { get; set; }
	}
}
