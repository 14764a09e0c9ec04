/*
 * Runs whole downloads against a server that never refuses, since its limit is 1000, so
 * Ui.Download("") pumps until the form's isDownloading flag clears. The first test checks that
 * each of the ten BitSkins items appears exactly once in the items list, and that the last one
 * read can still be counted among the eight deals. The others switch the Download order menu to
 * Random and check which items become deals. They also check that after a search is made and
 * cleared, a second download in the other order still reaches the shown list. Each test opens its
 * own server and form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Talvaria.Tests
{
    // Downloads that Steam never refuses (a high limit), so that each walk runs to its end.
    public class FullDownloadTests
    {
        [Fact]
        public void EveryBitSkinsItemIsReadOnceAndTheLastCanBeADeal() => Ui.Run(() =>
        {
            using (Ui.Serve(1000))
            using (var form = Ui.Open())
            {
                Ui.Download(form, "");
                var items = Ui.Names(form, "items");
                // Ordinal order puts the names starting with ★ after every ASCII letter, so the
                // comparison does not depend on the order items were read.
                Assert.Equal(new[] { "AK-47 | Redline (Field-Tested)", "AWP | Asiimov (Field-Tested)", "Desert Eagle | Blaze (Factory New)",
                    "Glock-18 | Water Elemental (Minimal Wear)", "M4A1-S | Hyper Beast (Well-Worn)", "Sealed Graffiti | Lambda (Blood Red)",
                    "StatTrak™ M4A4 | Asiimov (Field-Tested)", "USP-S | Orion (Minimal Wear)", "★ Karambit | Fade (Factory New)",
                    "★ StatTrak™ Butterfly Knife | Doppler (Factory New)" }, items.OrderBy(n => n, System.StringComparer.Ordinal));
                // The item read last is among the deals, so the walk's final item is still priced
                // and kept.
                Assert.Contains(items.Last(), Ui.Names(form, "itemsDeals"));
                Assert.Equal(8, Ui.Names(form, "itemsDeals").Length);
            }
        });

        [Fact]
        public void RandomOrderPricesTheItemsOfTheOtherOrder() => Ui.Run(() =>
        {
            using (Ui.Serve(1000))
            using (var form = Ui.Open())
            {
                Ui.Get<ToolStripMenuItem>(form, "randomToolStripMenuItem").PerformClick();
                // The two Download order items uncheck each other.
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "lowestPriceToolStripMenuItem").Checked);
                Ui.Download(form, "");
                var deals = Ui.Names(form, "itemsShow");
                Assert.DoesNotContain("AK-47 | Redline (Field-Tested)", deals);
                Assert.DoesNotContain("M4A1-S | Hyper Beast (Well-Worn)", deals);
                Assert.Contains("USP-S | Orion (Minimal Wear)", deals);
                Assert.Equal(6, deals.Length);
            }
        });

        [Fact]
        public void AfterASearchIsClearedANewDownloadReachesTheList() => Ui.Run(() =>
        {
            using (Ui.Serve(1000))
            using (var form = Ui.Open())
            {
                Ui.Get<ToolStripMenuItem>(form, "randomToolStripMenuItem").PerformClick();
                Ui.Download(form, "");
                // The item panel shows only after a wait for Steam: its buttons are clicked as they
                // raise Click themselves.
                Ui.Get<TextBox>(form, "searchField").Text = "asiimov";
                Ui.Raise(Ui.Get<Button>(form, "searchButton"), "OnClick", EventArgs.Empty);
                Assert.Equal("Found 2 results.", Ui.Get<Label>(form, "searchRes").Text);
                Ui.Raise(Ui.Get<Button>(form, "cleanSearchField"), "OnClick", EventArgs.Empty);
                // Only the lowest price order yields the AK-47 as a deal (the Random test shows it
                // absent), so finding it proves the second download replaced the cleared search
                // list.
                Ui.Get<ToolStripMenuItem>(form, "lowestPriceToolStripMenuItem").PerformClick();
                Ui.Download(form, "");
                Assert.Contains("AK-47 | Redline (Field-Tested)", Ui.Names(form, "itemsShow"));
            }
        });
    }
}
