using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORVOLOR.Mustang.Acquisition.CommonData.Management.RegionOfInterest
{
	/// <summary>
	/// The chords of a scan.
	/// </summary>
	[CollectionDataContract(Namespace = "http://schemas.example/acquisition/common/roi")]
	public class ChordList : List<Chord>
	{
	}
}
