/*
 * Concrete collection of asset budget definitions that adds nothing to its base class beyond a
 * default constructor and a serialization constructor.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;


namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// Define AssetBudgetDefinitionCollection
	/// </summary>
	[Serializable]
	public class AssetBudgetDefinitionCollection : AssetBudgetDefinitionCollectionBase, AssetAnalysis.IAssetBudgetDefinitionCollection  
	{ 
		#region Constructors
		public AssetBudgetDefinitionCollection() : base() {}

		/// <summary>
		/// Lets runtime deserialization of this serializable collection reach the base class's
		/// constructor.
		/// </summary>
		public AssetBudgetDefinitionCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion	
	}
}
