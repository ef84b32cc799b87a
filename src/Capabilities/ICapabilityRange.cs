/*
 * Adds comparable Min and Max bounds and a membership test to capabilities.
 */
using System;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities
{
	public interface ICapabilityRange<T> : ICapability
		where T : IComparable
	{
		T Min { get; }

		T Max { get; }

		bool Contains(T value);
	}
}
