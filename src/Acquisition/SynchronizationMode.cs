using System;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.Acquisition
{
	/// <summary>
	/// Synchronization mode to be used when acquisition is started
	/// </summary>
	[DataContract(Namespace = "http://contracts.example/acquisition/common/detectorcontrol/acquisition")]
	[Flags]
	public enum SynchronizationMode
	{
		/// <summary>
		/// The synchronization mode is not known since rhe detector is only subscribed to it
		/// </summary>
		[EnumMember]
		Unknown = 0,

		/// <summary>
		/// Acquisition is not synchronized to the scan
		/// </summary>
		[EnumMember]
		None = 1,

		/// <summary>
		/// Each scan of the electron beam triggers the acquisition of a new data item
		/// </summary>
		[EnumMember]
		SyncWithScan = 2,
        
        /// <summary>
        /// Acquisition synchronized by xSync Board Input
        /// </summary>
        [EnumMember]
        Slave = 4
	}
}
