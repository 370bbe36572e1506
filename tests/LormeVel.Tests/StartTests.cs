/*
 * Starts the main window without waiting for a camera frame. It checks that the picture control
 * sits in its view panel, that the window opens maximised and that the maximise button and a
 * title-bar double-click toggle it back and forth. It also checks that the close button disposes
 * the window.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace LormeVel.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsPictureAndFrameButtonsWork()
        {
            FormMain f = Ui.StartMain();
            IrForm ir = Ui.Get<IrForm>(f, "irForm");
            Assert.True(f.Visible);
            Assert.Same(Ui.Get<Panel>(f, "panel_view"), ir.Parent);
            Assert.True(ir.Visible && ir.Width > 100 && ir.Height > 100);
            Assert.NotNull(FormMain.resourceManager);

            // Maximised here means the bounds equal the screen's working area, not the full
            // screen.
            Rectangle screen = Screen.FromControl(f).WorkingArea;
            Assert.Equal(screen, f.Bounds);              // starts maximised
            Ui.Click(Ui.Get<Panel>(f, "panel_but_max"));
            Assert.NotEqual(screen, f.Bounds);
            Ui.Raise(Ui.Get<Panel>(f, "panel_top"), "OnDoubleClick", System.EventArgs.Empty);
            Assert.Equal(screen, f.Bounds);

            Ui.Click(Ui.Get<Panel>(f, "panel_but_close"));
            Assert.True(f.IsDisposed);
        }
    }
}
