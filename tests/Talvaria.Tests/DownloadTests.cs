using System;
using System.Windows.Forms;
using Xunit;

namespace Talvaria.Tests
{
    // One download from the stand-ins, up to Steam's first refusal (the default limit), shared by
    // the tests of the jobs that browse what it brought.
    public class DownloadFixture : IDisposable
    {
        readonly IDisposable serve = Ui.Serve(4);
        public readonly Form Form = Ui.Open();

        public DownloadFixture()
        {
            Ui.Download(Form, "Waiting for Steam");
        }

        public void Dispose()
        {
            Form.Dispose();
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

        [Fact]
        public void AtSteamsFirstWaitTheCountdownRunsAndTheBestDealIsShown()
        {
            Assert.True(Ui.Get<Panel>(form, "itemPanel").Visible);
            Assert.True(Ui.Pump(() => Text("timeField").StartsWith("04:"), 3), Text("timeField"));
            Assert.Equal("AK-47 | Redline (Field-Tested)", Text("itemNameField"));
            Assert.Equal(new[] { "10,01$", "12,5$", "23st", "410st", "10,45$", "80%", "x1,24" },
                new[] { Text("fieldPriceBS"), Text("fieldPriceMK"), Text("fieldQuantityBS"), Text("fieldQuantityMK"),
                    Text("fieldAvgBS"), Text("fieldDealsBS"), Text("fieldDealsMK") });
        }

        [Fact]
        public void ToggleCurrencyShowsEurosAndBack()
        {
            var toggle = Ui.Get<ToolStripMenuItem>(form, "toggleCurrencyToolStripMenuItem");
            toggle.PerformClick();
            Assert.Equal("11,3462€", Text("balanceField"));
            Assert.Equal(new[] { "9,2€", "11,49€", "9,6€" }, new[] { Text("fieldPriceBS"), Text("fieldPriceMK"), Text("fieldAvgBS") });
            toggle.PerformClick();
            Assert.Equal("12,34$", Text("balanceField"));
            Assert.Equal(new[] { "10,01$", "12,5$", "10,45$" }, new[] { Text("fieldPriceBS"), Text("fieldPriceMK"), Text("fieldAvgBS") });
        }
    }

    public class SteamRefusalTests
    {
        [Fact]
        public void RefusalOfTheWalksFirstPageGivesUp()
        {
            using (Ui.Serve(1))
            using (var form = Ui.Open())
            {
                Ui.Download(form, "");
                Assert.Equal("Error fetching fr. Steam", Ui.Status(form));
                Assert.False(Ui.Get<Panel>(form, "itemPanel").Visible);
            }
        }
    }
}
