// Stand-in for the Soomla store plug-in (billing). No store is reached: every purchase is answered
// unpaid with a reason. Only a test's own call can set a paid answer (the field is internal, seen
// by the tests alone).
namespace Soomla
{
	public static class Billing
	{
		internal static bool paid;

		public static bool Purchase(string sku, out string reason)
		{
			reason = paid ? null : "not paid: " + sku;
			return paid;
		}
	}
}
