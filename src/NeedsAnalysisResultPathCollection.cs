/*
 * Gives the NEEDSANALYSISRESULTPATH collection base a concrete serializable type, adding only
 * constructors and leaving table setup, field access and schema lookup to the base class.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;


namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// Collection of NeedsAnalysisResultPath objects.
	/// </summary>
	[Serializable()]
	public class NeedsAnalysisResultPathCollection : NeedsAnalysisResultPathCollectionBase,INeedsAnalysisResultPathCollection
	{
		#region Constructors
		/// <summary>
		/// The base constructor sets the table name, key column, both parent linkages and default
		/// values.
		/// </summary>
		public NeedsAnalysisResultPathCollection()
		{
		}

		/// <summary>
		/// Passes info and context to the base, which repeats the same table, key and linkage
		/// setup.
		/// </summary>
		public NeedsAnalysisResultPathCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
}
