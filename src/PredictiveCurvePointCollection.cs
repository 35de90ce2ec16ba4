	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	using Welririx.AssetManagement.AssetAnalysis;

	namespace Welririx.AssetManagement.AssetAnalysis
	{
		/// <summary>
		/// The <c>PredictiveCurvePointCollection</c> class represents a collection of points on the predictive curve.
		/// </summary>
		[Serializable()]
		public class PredictiveCurvePointCollection : PredictiveCurvePointCollectionBase, IPredictiveCurvePointCollection
		{
			public PredictiveCurvePointCollection() : base() { }
			/// <summary>
			/// Used when deserializing. The base repeats the default constructor's table, key and
			/// parent-link setup, then calls SetDefaultValues.
			/// </summary>
			public PredictiveCurvePointCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
		}
	}
