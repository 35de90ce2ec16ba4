// Stand-in for the vendor's application server framework (Welririx.Core): collections of business components.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	public partial interface IComponentCollection : IComponent, IEnumerable
	{
		int Count { get; }
		IComponent this[int index] { get; }
		int MaxRecords { get; set; }
		Result Add(IComponent item);
		Result Remove(IComponent item);
		Result Clear();
		Result Load(bool reload);
		void SetOrderBy(string column, OrderByDirection direction);
	}

	/// <summary>
	/// A collection of components of the child moniker's type. Its data store holds the filter: the columns set there
	/// (a child collection's parent key, set by the generated getter) select the rows it loads.
	/// </summary>
	[Serializable]
	public abstract partial class ComponentCollection : Component, IComponentCollection, IPager, ICollection, IListSource
	{
		private List<IComponent> m_items = new List<IComponent>();
		private readonly List<Tuple<string, OrderByDirection>> m_orderBy = new List<Tuple<string, OrderByDirection>>();

		protected ComponentCollection() { }
		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected virtual string ChildMoniker { get { return null; } }

		internal List<IComponent> Items { get { return m_items; } }

		public int MaxRecords { get; set; }

		public override bool CanAutoLoad(string column) { return false; }

		/// <summary>A child collection of a stored parent (or of a reference not read yet) loads itself on first use when its filter is set.</summary>
		private void EnsureLoaded()
		{
			if (IsLoaded || m_bLoadTried || m_bBusy) return;
			m_bLoadTried = true;
			if (Parent != null && (Parent.m_bInDatabase || Parent.CanAutoLoad(null)) && Filter().Count > 0 && m_items.Count == 0)
				Load();
		}

		private List<Tuple<string, object>> Filter()
		{
			return StoredColumns.Where(c => !IsNull(c)).Select(c => Tuple.Create(c, DbValue(c))).ToList();
		}

		public int Count { get { EnsureLoaded(); return m_items.Count; } }
		public IComponent this[int index] { get { EnsureLoaded(); return m_items[index]; } }

		public bool IsSynchronized { get { return false; } }
		public object SyncRoot { get { return this; } }
		public void CopyTo(Array array, int index) { EnsureLoaded(); ((ICollection)m_items).CopyTo(array, index); }
		public bool ContainsListCollection { get { return false; } }
		public IList GetList() { EnsureLoaded(); return m_items; }

		public IEnumerator GetEnumerator()
		{
			EnsureLoaded();
			return m_items.ToList().GetEnumerator();
		}

		public Result Add(IComponent item)
		{
			EnsureLoaded();
			if (!m_items.Contains(item))
			{
				m_items.Add(item);
				if (((Component)item).Parent == null) // a component added to a second collection stays its owner's
					((Component)item).Parent = this;
				foreach (DBParentLinkage link in ParentLinkages.Where(l => !IsNull(l.ChildColumn)))
					((Component)item).Link(link.ChildColumn, GetDataValue(link.ChildColumn));
			}
			return Result.Success;
		}

		public Result Remove(IComponent item)
		{
			m_items.Remove(item);
			return Result.Success;
		}

		public Result Clear()
		{
			m_items.Clear();
			return Result.Success;
		}

		/// <summary>Deleting a collection deletes its items.</summary>
		public override Result Delete()
		{
			Result r = Result.Success;
			foreach (IComponent item in this.Cast<IComponent>().ToList())
			{
				r += item.Delete();
				if (!r.IsSuccess) return r;
			}
			m_items.Clear();
			return r;
		}

		public void SetOrderBy(string column, OrderByDirection direction)
		{
			m_orderBy.RemoveAll(o => string.Equals(o.Item1, column, StringComparison.OrdinalIgnoreCase));
			m_orderBy.Add(Tuple.Create(column.ToUpper(), direction));
		}

		public override Result Load() { return Load(true); }

		/// <summary>Reads the rows that match the filter, in the order set, at most MaxRecords.</summary>
		public Result Load(bool reload)
		{
			return Load(null, null, null, true, true);
		}

	}
}
