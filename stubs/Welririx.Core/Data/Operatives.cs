// Stand-in for the vendor's application server framework (Welririx.Core): query operatives, the columns,
// conditions and order-bys of a query, each naming a column by a common-ID path or by TABLE.COLUMN.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>The product spells some operators several ways; each spelling is named here.</summary>
	public enum ComparisonOperator
	{
		Equal, EqualTo = Equal, Equals = Equal,
		NotEqual,
		GreaterThan,
		LessThan,
		EqualOrGreaterThan,
		EqualOrLessThan,
		/// <summary>The value starts the column's text.</summary>
		StartsWith, Like = StartsWith,
		/// <summary>The value ends the column's text.</summary>
		LikeAtEnd,
		/// <summary>The column is one of a list of values.</summary>
		AsterixCompare
	}

	/// <summary>A column, a condition on a column or an order-by, within a product family.</summary>
	[Serializable]
	public class IDOperative
	{
		public IDOperative(string productFamily, string column)
		{
			ProductFamily = productFamily;
			Column = column;
		}

		public IDOperative(string productFamily, string column, ComparisonOperator comparison, object value) : this(productFamily, column)
		{
			Comparison = comparison;
			Value = value;
			IsCondition = true;
		}

		public IDOperative(string productFamily, string column, OrderByDirection direction) : this(productFamily, column)
		{
			Direction = direction;
		}

		public string ProductFamily { get; private set; }
		/// <summary>TABLE.COLUMN, or for IDOperativeByCommonID a common-ID path.</summary>
		public string Column { get; private set; }
		public ComparisonOperator Comparison { get; private set; }
		public object Value { get; private set; }
		public bool IsCondition { get; private set; }
		public OrderByDirection Direction { get; private set; }
	}

	/// <summary>A column named by its common-ID path: the table's common ID, then column common IDs, through foreign keys.</summary>
	[Serializable]
	public class IDOperativeByCommonID : IDOperative
	{
		public IDOperativeByCommonID(string productFamily, string commonIdPath) : base(productFamily, commonIdPath) { }
		public IDOperativeByCommonID(string productFamily, string commonIdPath, ComparisonOperator comparison, object value) : base(productFamily, commonIdPath, comparison, value) { }
		public IDOperativeByCommonID(string productFamily, string commonIdPath, OrderByDirection direction) : base(productFamily, commonIdPath, direction) { }
	}

	[Serializable]
	public class DBOperativeCollection : List<IDOperative> { }
}
