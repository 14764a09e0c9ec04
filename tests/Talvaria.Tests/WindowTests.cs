/*
 * Tests window behaviour that needs no server: the countdown label, the minimise button, and
 * dragging the borderless window by its top panel before closing it. Events are raised through the
 * controls' own On… methods. The minimise test uses a form whose window is never shown.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Talvaria.Tests
{
    public class WindowTests
    {
        [Fact]
        public void CountdownEndsWithItsTextCleared() => Ui.Run(() =>
        {
            using (var form = Ui.Open())
            {
                var time = Ui.Get<Label>(form, "timeField");
                // Starting the countdown at zero shows 00:00 once, then clears the label; the
                // extra 1,5 seconds check that it stays clear.
                form.takeTime(0);
                Assert.True(Ui.Pump(() => time.Text == "00:00", 3));
                Assert.True(Ui.Pump(() => time.Text == "", 3), time.Text);
                Ui.Pump(() => false, 1.5);
                Assert.Equal("", time.Text);
            }
        });

        [Fact]
        public void MinimiseButtonMinimises() => Ui.Run(() =>
        {
            // Xvfb has no window manager to iconify a shown window: the state is asked of a form
            // whose window is not made yet.
            using (var form = new Form())
            {
                // button3 minimises the window.
                Ui.Raise(Ui.Get<Button>(form, "button3"), "OnClick", System.EventArgs.Empty);
                Assert.Equal(FormWindowState.Minimized, form.WindowState);
            }
        });

        [Fact]
        public void DragAndExit() => Ui.Run(() =>
        {
            var form = Ui.Open();
            var top = Ui.Get<Panel>(form, "panelTop");
            var start = form.Location;
            // A press at (100, 20) then a move to (130, 5) shifts the form by +30 and −15. The
            // move after the release, with no button held, must not move it.
            Ui.Raise(top, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 20, 0));
            Ui.Raise(top, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 130, 5, 0));
            Ui.Raise(top, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 130, 5, 0));
            Ui.Raise(top, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 200, 200, 0));
            Assert.Equal(new Point(start.X + 30, start.Y - 15), form.Location);

            // button2 closes the form and disposes it, which is why this form is not wrapped in
            // using.
            Ui.Get<Button>(form, "button2").PerformClick();
            Assert.True(Ui.Pump(() => form.IsDisposed, 3));
        });
    }
}
