// Stand-in for the vendor's application server framework (Welririx.Core): collection loads by query operatives.
using System;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public abstract partial class ComponentCollection
	{
		public Result Load(DBOperativeCollection conditions)
		{
			throw new NotImplementedException();
		}

		public Result Load(DBOperativeCollection columns, DBOperativeCollection conditions, DBOperativeCollection orderBys)
		{
			throw new NotImplementedException();
		}

		public Result Load(DBOperativeCollection columns, DBOperativeCollection conditions, DBOperativeCollection orderBys, bool distinct, bool countOnly)
		{
			throw new NotImplementedException();
		}
	}
}
