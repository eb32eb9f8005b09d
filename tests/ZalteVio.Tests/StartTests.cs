/*
 * xUnit tests that open the main window and check its menus and screens. The first test reads
 * private menu items through the Private helper and checks their English captions, the checked
 * language item and the global language setting. The second test picks TCP and then RTU, opens
 * each screen through the shared menu handler, and asserts that no message box texts were
 * collected. It resets the shared global flag afterwards.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace ZalteVio.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsItsMenusInTheConfiguredLanguage()
        {
            using (FrmMain main = new FrmMain())
            {
                main.Show();
                Assert.Equal("Connection", Private.Get<ToolStripMenuItem>(main, "TSMI_Serial").Text);
                Assert.Equal("Measuring", Private.Get<ToolStripMenuItem>(main, "TSMI_Measuring").Text);
                Assert.Equal("Setup", Private.Get<ToolStripMenuItem>(main, "TSMI_Setup").Text);
                Assert.Equal("Help", Private.Get<ToolStripMenuItem>(main, "TSMI_Help").Text);
                Assert.Equal("Language", Private.Get<ToolStripMenuItem>(main, "TSMI_Language").Text);
                Assert.True(Private.Get<ToolStripMenuItem>(main, "TSMI_EN").Checked);
                Assert.Equal("en-US", GlobalClass.strLanguage);
            }
        }

        [Fact]
        public void EveryScreenOpensFromItsMenuWithoutAnErrorBox()
        {
            // The using blocks dispose in reverse order, so the main form closes before the
            // message-box collector and the meter.
            using (Meter meter = new Meter())
            using (MessageBoxes boxes = new MessageBoxes())
            using (FrmMain main = new FrmMain())
            {
                main.Show();
                try
                {
                    Private.Call(main, "TSMI_TCP_Click", main, EventArgs.Empty);
                    Assert.False(GlobalClass.blRTU);
                    // Clicking RTU twice and then asserting that it is selected checks that a
                    // repeated click does not toggle the mode off.
                    Private.Call(main, "TSMI_RTU_Click", main, EventArgs.Empty);
                    Private.Call(main, "TSMI_RTU_Click", main, EventArgs.Empty);
                    Assert.True(GlobalClass.blRTU);
                    Assert.True(Private.Get<ToolStripMenuItem>(main, "TSMI_RTU").Checked);
                    Assert.False(Private.Get<ToolStripMenuItem>(main, "TSMI_TCP").Checked);
                    foreach (string item in new[] { "TSMI_Interface", "TSMI_Measuring", "TSMI_Setup", "TSMI_Calibr" })
                    {
                        // Every item goes to the same handler as the sender, so that handler must
                        // choose the screen from the sender. The item name becomes the failure
                        // message.
                        Private.Call(main, "TSMI_Serial_Click", Private.Get<ToolStripMenuItem>(main, item), EventArgs.Empty);
                        Assert.True(main.ActiveMdiChild != null && main.ActiveMdiChild.Visible, item);
                    }
                    // The condition is never true, so this waits the whole timeout and lets late
                    // error boxes appear before they are checked.
                    Meter.Wait(() => false, 1000);
                    Assert.Empty(boxes.Texts);
                }
                finally
                {
                    // Resetting this in finally means later tests see false even after a failed
                    // assertion.
                    GlobalClass.clsbool.Value = false;
                }
            }
        }
    }
}
