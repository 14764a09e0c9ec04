/*
 * Checks the balance the form shows at start-up and after Update balance, and that a different
 * Google secret in config.txt leaves it blank. Each test starts stubs/serve with Ui.Serve before
 * opening the form, because the balance is asserted right after Ui.Open returns. The second test
 * builds a temporary tree with config.txt two levels above bin/Debug, matching how src/config.txt
 * sits above src/bin/Debug, so the form reads the copied file.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Talvaria.Tests
{
    public class AccountTests
    {
        [Fact]
        public void StartUpShowsTheBalanceAndUpdateBalanceReadsItAgain() => Ui.Run(() =>
        {
            using (Ui.Serve(4))
            using (var form = Ui.Open())
            {
                var balance = Ui.Get<Label>(form, "balanceField");
                Assert.Equal("12,34$", balance.Text);
                // Clearing the label first proves that the menu click writes the balance again,
                // rather than the start-up text simply remaining.
                balance.Text = "";
                Ui.Get<ToolStripMenuItem>(form, "tsUpdateBalance").PerformClick();
                Assert.Equal("12,34$", balance.Text);
            }
        });

        [Fact]
        public void AWrongSecretLeavesTheBalanceUnshown() => Ui.Run(() =>
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            // Ui.Open only sets the form's path field, so the executable file itself is never
            // created here; only its directory is needed.
            Directory.CreateDirectory(Path.Combine(dir.FullName, "bin", "Debug"));
            // Only the secret is swapped; the API key and everything else come over unchanged from
            // src/config.txt.
            File.WriteAllText(Path.Combine(dir.FullName, "config.txt"),
                File.ReadAllText(Path.Combine(Ui.Root, "src", "config.txt")).Replace("TALVARIASTANDIN7", "MZRU6EBMZT2EALWB"));
            using (Ui.Serve(4))
            using (var form = Ui.Open(Path.Combine(dir.FullName, "bin", "Debug", "Talvaria.exe")))
            {
                // The secret shown in the menu proves the form read the copied config and not the
                // one under src.
                Assert.Equal("MZRU6EBMZT2EALWB", ((ToolStripTextBox)Ui.Get<ToolStripMenuItem>(form, "insertGoogleSecurityToolStripMenuItem").DropDownItems[0]).Text);
                // With this secret the label stays empty instead of showing 12,34$.
                Assert.Equal("", Ui.Get<Label>(form, "balanceField").Text);
            }
            dir.Delete(true);
        });
    }
}
