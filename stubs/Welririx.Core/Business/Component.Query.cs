// Stand-in for the vendor's application server framework (Welririx.Core): a component's load by query operatives and its data provider.
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public partial interface IComponent
	{
		Result Load(DBOperativeCollection conditions);
	}

	public abstract partial class Component
	{
		/// <summary>The user's data provider; the stand-in has one store, whatever the provider.</summary>
		public object GetProvider() { return UserInfo.UsersDefaultProvider; }

		/// <summary>Reads into the component the first row of its table that meets the conditions; NoDataFound (and not loaded) when none does.</summary>
		public virtual Result Load(DBOperativeCollection conditions)
		{
			IsLoaded = false;
			m_bLoadTried = true;
			return DataStore.Try(() => DataStore.Select(Schema, conditions, null, 1, ApplyRow)) + (IsLoaded ? Result.Success : Result.NoDataFound);
		}

		/// <summary>The value of the (first) key column as held, without a lazy load.</summary>
		internal object KeyValue()
		{
			return DataField(m_keyColumns[0].Column).GetValue(UnderlyingDataStore);
		}
	}
}
