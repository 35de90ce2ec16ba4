// Stand-in for the vendor's application server framework (Welririx.Core): the result code a resource stands for.
using System.Linq;

namespace Welririx.Core
{
	public static class Resource
	{
		/// <summary>A resource is named by its result code ("str" and the code's digits); this gives the code.</summary>
		public static long GetResourceCode(string resource)
		{
			return long.Parse(new string(resource.Where(char.IsDigit).ToArray()));
		}
	}
}
