/*
 * Checks the main window as it opens, with no server running: it is borderless at 760 by 430, and
 * its panels, buttons, labels and search field sit at the places Form.resx sets. The item panel
 * stays hidden until a download shows it. The test then walks the tool strip's drop-down buttons
 * and checks the File and Settings menus item by item, including the Sort submenu. The second test
 * reads the API key and Google secret back from the text boxes of their File submenus, which the
 * form fills from src/config.txt.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Talvaria.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsEveryControlWhereFormResxPutsIt() => Ui.Run(() =>
        {
            using (var form = Ui.Open())
            {
                Assert.True(form.Visible);
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                Assert.Equal(new Size(760, 430), form.ClientSize);
                Assert.Equal(new Rectangle(0, 0, 760, 50), Ui.Get<Panel>(form, "panelTop").Bounds);
                Assert.Equal(new Point(718, 10), Ui.Get<Button>(form, "button2").Location);
                Assert.Equal(new Point(140, 12), Ui.Get<Label>(form, "balanceField").Location);
                Assert.Equal(50, Ui.Get<ToolStrip>(form, "toolStrip1").Top);
                // The item panel stays hidden until a download shows it.
                Assert.False(Ui.Get<Panel>(form, "itemPanel").Visible);
                Assert.Equal("Price", Ui.Get<Label>(form, "headerLabel").Text);
                Assert.Equal(new Point(220, 224), Ui.Get<TextBox>(form, "searchField").Location);

                // Only drop-down buttons are taken, so other tool strip items such as the status
                // label are left out.
                var menus = Ui.Get<ToolStrip>(form, "toolStrip1").Items.OfType<ToolStripDropDownButton>().ToList();
                Assert.Equal(new[] { "File", "Settings" }, menus.Select(m => m.Text));
                Assert.Equal(new[] { "Save list (Excel)", "Update balance", "Toggle currency", "Download items", "API key", "Google security" },
                    menus[0].DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(new[] { "Sort", "Download order", "Filter" },
                    menus[1].DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                var sort = (ToolStripMenuItem)menus[1].DropDownItems[0];
                // The empty text is the separator between the sort kinds and the directions.
                Assert.Equal(new[] { "By deals", "By price", "", "Ascending", "Descending" },
                    sort.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            }
        });

        [Fact]
        public void FileMenuShowsTheKeyAndSecretOfConfigTxt() => Ui.Run(() =>
        {
            using (var form = Ui.Open())
            {
                var file = (ToolStripMenuItem)Ui.Get<ToolStripMenuItem>(form, "aPIKeyToolStripMenuItem");
                Assert.Equal("7c1e0a94-3b5f-4d28-a6e1-59f2c8d04b7a", ((ToolStripTextBox)file.DropDownItems[0]).Text);
                var google = Ui.Get<ToolStripMenuItem>(form, "insertGoogleSecurityToolStripMenuItem");
                Assert.Equal("TALVARIASTANDIN7", ((ToolStripTextBox)google.DropDownItems[0]).Text);
            }
        });
    }
}
