/*
 * Sorts a fixed list of five items with each comparer and checks where the unpriced items land.
 * The list is copied before every sort, so each comparer starts from the same order.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Talvaria.Tests
{
    public class SortTests
    {
        // Items built as a download builds them; "u" has no Steam price, "u2" no BitSkins price.
        static readonly List<Item> items = new List<Item> { new Item("p1", 1, 3, 0) { lowestMK = 6 }, new Item("u", 1, 5, 0),
            new Item("p2", 1, 2, 0) { lowestMK = 8 }, new Item("u2", 1, 0, 0) { lowestMK = 4 }, new Item("p3", 1, 1, 0) { lowestMK = 1.25f } };

        static string[] Sorted(IComparer<Item> comparer)
        {
            var list = items.ToList();
            list.Sort(comparer);
            return list.Select(i => i.name).ToArray();
        }

        [Fact]
        public void ItemsWithoutAPriceOrDealSortAfterThePricedOnes()
        {
            // Deals are BitSkins over Steam price, lowest first: p2 2/8 = 0,25, p1 3/6 = 0,5, p3
            // 1/1,25 = 0,8. Only these three are checked, because the order of u and u2 is not
            // asserted.
            Assert.Equal(new[] { "p2", "p1", "p3" }, Sorted(new IDealComparer()).Take(3));
            // Ascending BitSkins price: u still sorts by its 5, while u2, at 0, goes last.
            Assert.Equal(new[] { "p3", "p2", "p1", "u", "u2" }, Sorted(new IPriceBitskinsComparer()));
            // Ascending Steam price is 1,25, 4, 6, 8, with u last because it has no Steam price.
            Assert.Equal(new[] { "p3", "u2", "p1", "p2", "u" }, Sorted(new IPriceSteamComparer()));
        }
    }
}
