// Stand-in for the vendor's application server framework (Welririx.Core): collection loads by query operatives, and members by key.
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.Data;
using Welririx.Core.Data.Mapping;

namespace Welririx.Core.Business
{
	public partial interface IComponentCollection
	{
		Result Load(DBOperativeCollection columns, DBOperativeCollection conditions, DBOperativeCollection orderBys);
		Result Load(DBOperativeCollection columns, DBOperativeCollection conditions, DBOperativeCollection orderBys, bool distinct, bool clear);
		Result Load(DBOperativeCollection columns, DBOperativeCollection conditions, DBOperativeCollection orderBys, bool distinct, bool clear, MappingScope scope);
		Result RemoveByKey(int key);
		Result FindByKey(int key, ref IComponent item);
	}

	public abstract partial class ComponentCollection
	{
		public override Result Load(DBOperativeCollection conditions)
		{
			return Load(null, conditions, null, true, true);
		}

		public Result Load(DBOperativeCollection columns, DBOperativeCollection conditions, DBOperativeCollection orderBys)
		{
			return Load(columns, conditions, orderBys, true, true);
		}

		/// <summary>
		/// Reads the items whose rows meet the conditions and the collection's own filter, ordered by the order-bys and
		/// then SetOrderBy, at most MaxRecords, skipping the null record. An item always reads its whole row: the columns
		/// (e.g. the table's common ID) only add the joins their paths name. distinct: each row once, whatever the joins;
		/// clear: the items read replace the ones held, else they are added after them.
		/// </summary>
		public Result Load(DBOperativeCollection columns, DBOperativeCollection conditions, DBOperativeCollection orderBys, bool distinct, bool clear)
		{
			SchemaTable t = Schema;
			DBOperativeCollection filter = new DBOperativeCollection();
			filter.AddRange(Filter().Select(f => new IDOperative(t.ProductFamily, t.Name + "." + f.Item1, ComparisonOperator.Equal, f.Item2)));
			DBOperativeCollection order = new DBOperativeCollection();
			order.AddRange(m_orderBy.Select(o => new IDOperative(t.ProductFamily, t.Name + "." + o.Item1, o.Item2)));
			List<IComponent> items = clear ? new List<IComponent>() : m_items.ToList();
			Result r = DataStore.Try(() => new DataStore.Query(t).Join(columns, false).Where(conditions).Where(filter).OrderBy(orderBys).OrderBy(order)
				.Read(distinct, MaxRecords, row =>
				{
					Component c = (Component)ServerApplication.NewComponent(ChildMoniker, UserInfo);
					c.ApplyRow(row);
					c.Parent = this;
					items.Add(c);
				}));
			if (!r.IsSuccess) return r;
			m_items = items;
			IsLoaded = true;
			m_bLoadTried = true;
			return items.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		/// <summary>The 5-argument load; every load maps the properties at once and the associations on first use.</summary>
		public Result Load(DBOperativeCollection columns, DBOperativeCollection conditions, DBOperativeCollection orderBys, bool distinct, bool clear, MappingScope scope)
		{
			return Load(columns, conditions, orderBys, distinct, clear);
		}

		private static bool HasKey(IComponent item, int key)
		{
			return Convert.ToInt32(((Component)item).KeyValue()) == key;
		}

		/// <summary>Takes the items with that key out of the collection.</summary>
		public Result RemoveByKey(int key)
		{
			EnsureLoaded();
			return m_items.RemoveAll(i => HasKey(i, key)) > 0 ? Result.Success : Result.NoDataFound;
		}

		/// <summary>Hands out the item with that key (null and NoDataFound when none).</summary>
		public Result FindByKey(int key, ref IComponent item)
		{
			EnsureLoaded();
			item = m_items.FirstOrDefault(i => HasKey(i, key));
			return item != null ? Result.Success : Result.NoDataFound;
		}

		/// <summary>Copies the members of another collection into this one: the same item instances, in place of the ones held.</summary>
		public override Result CopyFrom(IComponent source, bool keepKeys)
		{
			m_items = ((ComponentCollection)source).Cast<IComponent>().ToList();
			m_bLoadTried = true;
			return Result.Success;
		}
	}
}
