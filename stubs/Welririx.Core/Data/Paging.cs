// Stand-in for the vendor's application server framework (Welririx.Core): the paging marker that collections carry.
namespace Welririx.Core.Data.Paging
{
	public interface IPager { }
}
