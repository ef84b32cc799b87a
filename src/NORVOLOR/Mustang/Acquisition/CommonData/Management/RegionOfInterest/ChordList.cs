using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Management.RegionOfInterest
{
	/// <summary>
	/// The chords of a scan.
	/// </summary>
	[CollectionDataContract(Namespace = E2H.Globals.RoiNamespace)]
	public class ChordList : List<Chord>
	{
	}
}
