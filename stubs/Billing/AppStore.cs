// Stand-in for the app store's billing: it answers unpaid and restores nothing. Only a test's own
// call may put a product into owned, as if the player had paid for it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Billing
{
    public static class AppStore
    {
        public static readonly HashSet<string> owned = new HashSet<string>();

        public static bool Purchase(string productId)
        {
            bool paid = owned.Contains(productId);
            Console.WriteLine("App store: " + productId + (paid ? " paid" : " unpaid"));
            return paid;
        }

        public static List<string> Restore(IEnumerable<string> productIds)
        {
            var restored = productIds.Where(owned.Contains).ToList();
            Console.WriteLine("App store: restored " + restored.Count + " products");
            return restored;
        }
    }
}
