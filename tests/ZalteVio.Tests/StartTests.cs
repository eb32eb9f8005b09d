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
    }
}
