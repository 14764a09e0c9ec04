/*
 * Tests the browsing jobs on one shared download. DownloadFixture starts stubs/serve with a limit
 * of 4, deletes cached weapon images, opens the form and downloads until the status mentions
 * waiting for Steam. xunit's class fixture then hands that same form to every DownloadTests test.
 * Because the form is shared, the tests put back the currency, sort, filter and search they
 * change, so the next test again sees the default deal order in ByDeals. SteamRefusalTests starts
 * its own server with a limit of 1 so the download fails on its first page.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Talvaria.Tests
{
    // One download from the stand-ins, up to Steam's first refusal (the default limit), shared by
    // the tests of the jobs that browse what it brought.
    public class DownloadFixture : IDisposable
    {
        /// <summary>
        /// A field initialiser runs before the constructor, so the server is listening before the
        /// form is opened and the download starts.
        /// </summary>
        readonly IDisposable serve = Ui.Serve(4);
        public Form Form;

        public DownloadFixture() => Ui.Run(() =>
        {
            // Removing old PNGs makes the image test see only a file fetched by this download.
            foreach (var image in Directory.GetFiles(Path.Combine(Ui.Root, "src", "Images", "Weapons"), "*.png"))
                File.Delete(image);
            Form = Ui.Open();
            // Pumping stops as soon as the wait message appears, so the tests find the items
            // gathered so far and the countdown still running.
            Ui.Download(Form, "Waiting for Steam");
        });

        public void Dispose()
        {
            // The form is disposed on Ui's thread, where it was made, and only then is the server
            // stopped.
            Ui.Run(() => Form.Dispose());
            serve.Dispose();
        }
    }

    public class DownloadTests : IClassFixture<DownloadFixture>
    {
        readonly Form form;

        public DownloadTests(DownloadFixture fixture)
        {
            form = fixture.Form;
        }

        string Text(string field)
        {
            return Ui.Get<Control>(form, field).Text;
        }

        string[] Shown()
        {
            return Ui.Names(form, "itemsShow");
        }

        void Search(string words)
        {
            var field = Ui.Get<TextBox>(form, "searchField");
            // The click comes before the text is set, so anything the click handler does to the
            // field happens before the words are entered.
            Ui.Raise(field, "OnClick", EventArgs.Empty);
            field.Text = words;
            Ui.Get<Button>(form, "searchButton").PerformClick();
        }

        /// <summary>
        /// The items in default deal order, best first; later tests refer to items by their index
        /// here.
        /// </summary>
        static readonly string[] ByDeals = { "AK-47 | Redline (Field-Tested)", "★ StatTrak™ Butterfly Knife | Doppler (Factory New)",
            "Glock-18 | Water Elemental (Minimal Wear)", "★ Karambit | Fade (Factory New)", "AWP | Asiimov (Field-Tested)",
            "StatTrak™ M4A4 | Asiimov (Field-Tested)" };

        [Fact]
        public void AtSteamsFirstWaitTheCountdownRunsAndTheBestDealIsShown() => Ui.Run(() =>
        {
            Assert.True(Ui.Get<Panel>(form, "itemPanel").Visible);
            Assert.True(Ui.Pump(() => Text("timeField").StartsWith("04:"), 3), Text("timeField"));
            Assert.Equal("AK-47 | Redline (Field-Tested)", Text("itemNameField"));
            // The deal figures come from the two prices: 10,01 / 12,5 = 0,8008, shown as 80%, and
            // 12,5 / 10,01 = 1,2487…, shown as x1,24, which is cut rather than rounded to two
            // decimals.
            Assert.Equal(new[] { "10,01$", "12,5$", "23st", "410st", "10,45$", "80%", "x1,24" },
                new[] { Text("fieldPriceBS"), Text("fieldPriceMK"), Text("fieldQuantityBS"), Text("fieldQuantityMK"),
                    Text("fieldAvgBS"), Text("fieldDealsBS"), Text("fieldDealsMK") });
        });

        [Fact]
        public void ToggleCurrencyShowsEurosAndBack() => Ui.Run(() =>
        {
            var toggle = Ui.Get<ToolStripMenuItem>(form, "toggleCurrencyToolStripMenuItem");
            toggle.PerformClick();
            // The balance shows four decimals and the prices two, with trailing zeros dropped, so
            // 9,2€ stands for 9,20.
            Assert.Equal("11,3462€", Text("balanceField"));
            Assert.Equal(new[] { "9,2€", "11,49€", "9,6€" }, new[] { Text("fieldPriceBS"), Text("fieldPriceMK"), Text("fieldAvgBS") });
            // Toggling back must give the exact dollar texts again.
            toggle.PerformClick();
            Assert.Equal("12,34$", Text("balanceField"));
            Assert.Equal(new[] { "10,01$", "12,5$", "10,45$" }, new[] { Text("fieldPriceBS"), Text("fieldPriceMK"), Text("fieldAvgBS") });
        });

        [Fact]
        public void AnItemsImageIsFetchedIntoImagesWeaponsAndShownFromThere() => Ui.Run(() =>
        {
            // The file is named after the URL-encoded Factory New name (%20 for a space, %7C for
            // |, %28 and %29 for the parentheses), even though the shown deal is Field-Tested.
            var file = Path.Combine(Ui.Root, "src", "Images", "Weapons", "AK-47%20%7C%20Redline%20%28Factory%20New%29.png");
            Assert.True(Ui.Pump(() => File.Exists(file) && new FileInfo(file).Length > 0, 5));
            // Walking away and back redraws the item now that its file exists, so the picture is
            // read from disk.
            Ui.Get<Button>(form, "rightWalk").PerformClick();
            Ui.Get<Button>(form, "leftWalk").PerformClick();
            var image = Ui.Get<PictureBox>(form, "itemImage").BackgroundImage;
            using (var saved = new Bitmap(file))
                Assert.Equal(saved.GetPixel(1, 1), ((Bitmap)image).GetPixel(1, 1));
            Assert.Equal(64, image.Width);

            // A graffiti name and an unknown name both give a 16-pixel-wide picture instead of a
            // 64-wide weapon image, and the unknown one writes no file.
            form.extractImage("Sealed Graffiti | Lambda (Blood Red)");
            Assert.Equal(16, Ui.Get<PictureBox>(form, "itemImage").BackgroundImage.Width);
            form.extractImage("Nameless | Nothing (Field-Tested)");
            Assert.Equal(16, Ui.Get<PictureBox>(form, "itemImage").BackgroundImage.Width);
            Assert.DoesNotContain(Directory.GetFiles(Path.GetDirectoryName(file)), f => f.Contains("Nameless"));
        });

        [Fact]
        public void ArrowsAndKeysWalkTheDealsAndStopAtBothEnds() => Ui.Run(() =>
        {
            var right = Ui.Get<Button>(form, "rightWalk");
            var left = Ui.Get<Button>(form, "leftWalk");
            // Walking left at the first item stays there. Right then Right reaches index 2, Left
            // returns to 1, Ctrl+Right jumps to the last item (5), Right there stays put, and
            // Ctrl+Left jumps back to 0.
            left.PerformClick();
            Assert.Equal(ByDeals[0], Text("itemNameField"));
            right.PerformClick();
            Ui.Key(right, Keys.Right);
            Assert.Equal(ByDeals[2], Text("itemNameField"));
            Ui.Key(left, Keys.Left);
            Assert.Equal(ByDeals[1], Text("itemNameField"));
            Ui.Key(right, Keys.Right | Keys.Control);
            Assert.Equal(ByDeals[5], Text("itemNameField"));
            right.PerformClick();
            Assert.Equal(ByDeals[5], Text("itemNameField"));
            Ui.Key(left, Keys.Left | Keys.Control);
            Assert.Equal(ByDeals[0], Text("itemNameField"));
        });

        [Fact]
        public void SortByPriceOnEitherMarketInEitherDirectionAndBack() => Ui.Run(() =>
        {
            ToolStripMenuItem Menu(string name) => Ui.Get<ToolStripMenuItem>(form, name);
            // Picking a price sort unchecks By deals and moves the shown item to the first of the
            // new order.
            Menu("tsSortByPriceTalvaria").PerformClick();
            Assert.False(Menu("tsSortByDeals").Checked);
            Assert.Equal(new[] { 2, 0, 4, 5, 1, 3 }.Select(i => ByDeals[i]), Shown());
            Assert.Equal(ByDeals[2], Text("itemNameField"));
            // The Steam price sort differs from the other price sort only in swapping items 4 and
            // 5.
            Menu("tsSortByPriceSteam").PerformClick();
            Assert.False(Menu("tsSortByPriceTalvaria").Checked);
            Assert.Equal(new[] { 2, 0, 5, 4, 1, 3 }.Select(i => ByDeals[i]), Shown());
            // Ascending unchecks Descending and reverses the order, so ByDeals[3], which was last,
            // is now shown.
            Menu("tsSortByAsc").PerformClick();
            Assert.False(Menu("tsSortByDesc").Checked);
            Assert.Equal(ByDeals[3], Text("itemNameField"));
            // Clicking the checked direction again leaves it checked: the pair acts like radio
            // buttons, not a toggle.
            Menu("tsSortByAsc").PerformClick();
            Assert.True(Menu("tsSortByAsc").Checked);

            // Defaults are restored in this order so the later tests find Descending and By deals
            // checked and the list back in ByDeals order.
            Menu("tsSortByDesc").PerformClick();
            Menu("tsSortByPriceTalvaria").PerformClick();
            Menu("tsSortByDeals").PerformClick();
            Assert.False(Menu("tsSortByPrice").Checked);
            Assert.Equal(ByDeals, Shown());
            Assert.Equal(ByDeals[0], Text("itemNameField"));
        });

        [Fact]
        public void SearchMatchesWordsInAnyOrderAndCaseAndClearBringsTheListBack() => Ui.Run(() =>
        {
            // Each word must appear in the name, in any order and case.
            Search("REDLINE ak");
            Assert.Equal("Found 1 results.", Text("searchRes"));
            Assert.Equal(new[] { ByDeals[0] }, Shown());
            Search("dragon lore");
            Assert.Equal("Nothing found.", Text("searchRes"));
            Search("");
            Assert.Equal("Can't be empty.", Text("searchRes"));

            // Return searches the list shown, here the results of the search before.
            Search("asiimov");
            var field = Ui.Get<TextBox>(form, "searchField");
            field.Text = "field";
            // Return searches the list currently shown: "field" matches both Asiimovs from the
            // previous search, and the first result becomes the shown item.
            Ui.Key(field, Keys.Return);
            Assert.Equal("Found 2 results.", Text("searchRes"));
            Assert.Equal(new[] { ByDeals[4], ByDeals[5] }, Shown());
            Assert.Equal(ByDeals[4], Text("itemNameField"));

            // Clearing brings back the whole deal list and its first item.
            Ui.Get<Button>(form, "cleanSearchField").PerformClick();
            Assert.Equal(ByDeals, Shown());
            Assert.Equal(ByDeals[0], Text("itemNameField"));
        });

        [Fact]
        public void SaveWritesTheBrowsedListInItsOrder() => Ui.Run(() =>
        {
            var csv = Path.Combine(Ui.Root, "src", "items.csv");
            Ui.Get<Button>(form, "button1").PerformClick();
            var lines = File.ReadAllLines(csv);
            // One header line plus the six deals.
            Assert.Equal(7, lines.Length);
            Assert.Equal(ByDeals, lines.Skip(1).Select(l => l.Split(';')[0]));
            // Columns hold the name, two quantities, both prices, the average, and the unrounded
            // deal ratios 0,8008 and 1,248751 that the panel shows as 80% and x1,24.
            Assert.Equal("AK-47 | Redline (Field-Tested);23;410;10,01;12,5;10,45;0,8008;1,248751", lines[1]);
            // The directory comes from Path.Combine, but "/items.csv" is appended with a slash.
            Assert.Equal("Saved to " + Path.Combine(Ui.Root, "src") + "/items.csv", Ui.Status(form));

            // Deleting the file first proves the menu item writes a new one, and the search limits
            // it to the two rows shown.
            File.Delete(csv);
            Search("asiimov");
            Ui.Get<ToolStripMenuItem>(form, "saveListExcelToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { ByDeals[4], ByDeals[5] },
                File.ReadAllLines(csv).Skip(1).Select(l => l.Split(';')[0]));
            Ui.Get<Button>(form, "cleanSearchField").PerformClick();
        });

        [Fact]
        public void BelowAverageFilterLeavesOutItemsAtOrAboveTheirAverage() => Ui.Run(() =>
        {
            // AK-47 stays because its 10,01 is below its 10,45 average. The first kept item
            // becomes the shown one.
            Ui.Get<ToolStripMenuItem>(form, "bavgFilter").PerformClick();
            Assert.False(Ui.Get<ToolStripMenuItem>(form, "normalFilter").Checked);
            Assert.Equal(new[] { ByDeals[0], ByDeals[1], ByDeals[3] }, Shown());
            Assert.Equal(ByDeals[0], Text("itemNameField"));
            Ui.Get<ToolStripMenuItem>(form, "normalFilter").PerformClick();
            Assert.False(Ui.Get<ToolStripMenuItem>(form, "bavgFilter").Checked);
            Assert.Equal(ByDeals, Shown());
        });
    }

    public class SteamRefusalTests
    {
        [Fact]
        public void RefusalOfTheWalksFirstPageGivesUp() => Ui.Run(() =>
        {
            // A limit of 1 makes Steam refuse the first page; Download("") pumps until
            // isDownloading clears, and the item panel is never shown.
            using (Ui.Serve(1))
            using (var form = Ui.Open())
            {
                Ui.Download(form, "");
                Assert.Equal("Error fetching fr. Steam", Ui.Status(form));
                Assert.False(Ui.Get<Panel>(form, "itemPanel").Visible);
            }
        });
    }
}
