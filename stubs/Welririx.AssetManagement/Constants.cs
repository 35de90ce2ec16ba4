// Stand-in for the other product modules: the asset-type codes and the roadway feature types, as the callers use them.
namespace Welririx.AssetManagement
{
	/// <summary>The base asset types: the numbers are the asset-type codes of the budget analysis' cases (each loads that type).</summary>
	public enum BaseAssetType
	{
		Landscape = 14,
		StreetAppurtenance = 16,
		Park = 18,
		SewerMain = 21,
		SewerServiceLine = 26,
		StormChannel = 28,
		StormMain = 31,
		StormServiceLine = 33,
		WaterMain = 41,
		WaterServiceLine = 45,
		Bridge = 66,
		StreetSegment = 68,
		SewerMiscellaneous = 69,
		WaterMiscellaneous = 70,
		StormMiscellaneous = 72,
		PlantMiscellaneous = 75,
		IndWasteMain = 81,
		IndWasteMiscellaneous = 83,
		IndWasteServiceLine = 85,
		RailSegment = 89,
		RailAppurtenance = 90,
		Sidewalk = 97,
		/// <summary>The roadway: the linear asset split into segments.</summary>
		Segment = 100,
		/// <summary>The railway, the other asset measured along its length in feet (budget case 101).</summary>
		LinearAsset = 101,
		ReservoirEmbankment = 105,
		ReservoirMiscellaneous = 107,
		UsageArea = 109,
		StormLevee = 111,
		StreetCulvert = 113,
		RailBridge = 120
	}
}

namespace Welririx.AssetManagement.AssetConstants
{
	/// <summary>The kinds of roadway feature a needs analysis splits by, stored as one character; Usage is "none".</summary>
	public enum FeatureType
	{
		Usage = 'U',
		Asset = 'A',
		Attribute = 'T',
		Element = 'E',
		Lane = 'L',
		Marking = 'M'
	}
}
