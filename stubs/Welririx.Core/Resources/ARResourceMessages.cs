// Stand-in for the vendor's application server framework (Welririx.Core): the framework's result codes by name.
namespace Welririx.Core.Resources
{
	public enum ARResourceMessages : long
	{
		E_INVALIDRECORD = 2028,
		E_NOTEFFECTIVE = 2029,
		E_INVALIDVALUE = 28011
	}
}
