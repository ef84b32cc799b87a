/*
 * Holds the hardware and firmware revision identifiers as const strings in nested static classes.
 */
namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.DeviceInformation
{
	public static class DeviceInformationItemId
	{
		public static class Hardware
		{
			public const string Revision = "Hardware Revision";
		}

		public static class Firmware
		{
			public const string Revision = "Firmware Revision";
		}
	}
}
