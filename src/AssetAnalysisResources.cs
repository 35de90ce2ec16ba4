namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>The module's result resources, by code: a predictive curve's X (8925999) or Y (8925998) out of range.</summary>
	public static class AssetAnalysisResources
	{
		public const string str8925999 = "str8925999";
		public const string str8925998 = "str8925998";
	}
}
