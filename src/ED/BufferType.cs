namespace NORVOLOR.Mustang.Acquisition.CommonData.E2H.ED
{
	/// <summary>
	/// The type of Spectrum data that will be returned by the EDAnalyser
	/// </summary>
	public enum BufferType
	{
		/// <summary>
		/// unknown
		/// </summary>
		Unknown = 0,
		/// <summary>
		/// buffer containing adjusted livetime/realtime information
		/// </summary>
		AdjustedTimeUpdate = 1,
		/// <summary>
		/// buffer containing spectrum events
		/// </summary>
		SpectrumEvents = 2,
		/// <summary>
		/// buffer containing strobe events
		/// </summary>
		StrobeEvents = 3,
		/// <summary>
		/// buffer containing Binned spectrum events
		/// </summary>
		BinnedSpectrumArray = 4,
		/// <summary>
		/// buffer containing Binned strobe events
		/// </summary>
		BinnedStrobeArray = 5,
		/// <summary>
		/// buffer containing Acquisition Aborted event
		/// </summary>
		AcquisitionAbortedEvent = 6,
		/// <summary>
		/// buffer containing BusyTimeUpdate
		/// </summary>
		BusyTimeUpdate = 7,
		/// <summary>
		/// buffer containing End of data event
		/// </summary>
		EndOfDataEvent = 8
	}
}
