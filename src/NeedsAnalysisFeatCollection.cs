using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.AssetManagement.AssetAnalysis
{
	#region Interface

	/// <summary>
	/// Business class that represents the collection of Asset Analysis needs FEATs.
	/// </summary>
	[Serializable()]
	public  class NeedsAnalysisFeatCollection : NeedsAnalysisFeatCollectionBase, INeedsAnalysisFeatCollection
	{

		#region Constructors

		/// <summary>
		/// Constructs a new instance of NeedsAnalysisFeatCollection with default values.
		/// </summary>
		public NeedsAnalysisFeatCollection() : base()
		{
		}
		#endregion Constructors

		#region Serialization

		/// <summary>
		/// The base serialization constructor already sets the table name, key column, parent
		/// linkage and defaults, so repeating that here would add them a second time.
		/// </summary>
		public NeedsAnalysisFeatCollection (SerializationInfo info, StreamingContext context) 
			: base(info, context) 
		{
			//Do not Initialize here 			
		}
		#endregion Serialization
	}  // end of NeedsAnalysisFeatCollection class

	#endregion
}
