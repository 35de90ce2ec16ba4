// Stand-in for the vendor's application server framework (Welririx.Core): a component's data store with its null and dirty flags.
using System;
using System.Reflection;

namespace Welririx.Core.Business
{
	/// <summary>The "unset" value of each type.</summary>
	public static class NullDefault
	{
		public static readonly int IntDefault = 0;
		public static readonly string StringDefault = "";
		public static readonly double DoubleDefault = 0;
		public static readonly decimal DecimalDefault = 0;
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;

		public static object For(Type type)
		{
			if (type == typeof(int)) return IntDefault;
			if (type == typeof(double)) return DoubleDefault;
			if (type == typeof(decimal)) return DecimalDefault;
			if (type == typeof(DateTime)) return DateTimeDefault;
			if (type == typeof(string)) return StringDefault;
			return type.IsValueType ? Activator.CreateInstance(type) : null;
		}
	}

	public interface IComponentData
	{
		int GetColumnIndex(string name);
		void SetDirty(string name);
		void SetNull(string name);
		void SetNotNull(string name);
		bool IsNull(string name);
		bool IsDirty(string name);
		bool IsDirty();
		void ClearDirty();
		/// <summary>The type of the field that holds the column, or null.</summary>
		Type GetColumnType(string name);
		void CopyFrom(IComponentData source);
	}

	[Serializable]
	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>
	{
		private readonly bool[] m_null;
		private readonly bool[] m_dirty;

		protected ComponentData(int columnCount)
		{
			m_null = new bool[columnCount];
			m_dirty = new bool[columnCount];
			for (int i = 0; i < columnCount; i++)
				m_null[i] = true;
		}

		public abstract int GetColumnIndex(string name);
		protected abstract void Copy(T from, T to);

		private bool Valid(int i) { return i >= 0 && i < m_null.Length; }

		public void SetDirty(string name) { int i = GetColumnIndex(name); if (Valid(i)) m_dirty[i] = true; }
		public void SetNull(string name) { int i = GetColumnIndex(name); if (Valid(i)) m_null[i] = true; }
		public void SetNotNull(string name) { int i = GetColumnIndex(name); if (Valid(i)) m_null[i] = false; }
		public bool IsNull(string name) { int i = GetColumnIndex(name); return !Valid(i) || m_null[i]; }
		public bool IsDirty(string name) { int i = GetColumnIndex(name); return Valid(i) && m_dirty[i]; }
		public bool IsDirty() { return Array.IndexOf(m_dirty, true) >= 0; }
		public void ClearDirty() { Array.Clear(m_dirty, 0, m_dirty.Length); }

		public Type GetColumnType(string name)
		{
			FieldInfo f = GetType().GetField(name.ToUpper(), BindingFlags.Public | BindingFlags.Instance);
			return f == null ? null : f.FieldType;
		}

		public void CopyFrom(IComponentData source)
		{
			T from = (T)source;
			Copy(from, (T)this);
			Array.Copy(from.m_null, m_null, m_null.Length);
			for (int i = 0; i < m_dirty.Length; i++)
				m_dirty[i] = true;
		}
	}

	public interface IStateManager
	{
		bool IsDirty();
	}

	public interface ITransactable
	{
		Result BeginTransaction(string name);
		Result CommitTransaction(string name);
		Result RollBackTransaction(string name);
	}

	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
	}

	public interface INonValidateComponent { }
}
