/*
 * Declares the write-access rule that every capability description exposes.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Capabilities
{
	public interface ICapability
	{
		WriteAccess WriteAccess { get; }
	}
}
