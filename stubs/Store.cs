// Stand-in for the app store behind in-app purchases (billing, not rebuilt): it answers unpaid; only a test sets paid.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
	public static class Store
	{
		public static bool paid;
		public static Dictionary<string, string> prices = new Dictionary<string, string>();

		public static bool Purchase(string productId)
		{
			return paid;
		}
	}
}
