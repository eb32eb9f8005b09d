using System;
using System.Windows.Forms;
using Xunit;

namespace ZalteVio.Tests
{
    public class HelpTests
    {
        [Fact]
        public void HelpShowsTheFirmwareVersionReadFromTheMeter()
        {
            using (Meter meter = new Meter())
            using (FrmHelp help = new FrmHelp())
            {
                help.Show();
                TextBox version = Private.Get<TextBox>(help, "txt_MainVersion");
                Assert.True(Meter.Wait(() => version.Text.Contains("Meter stand-in V1.00"), 10000), "version: " + version.Text);
                Assert.True(meter.Saw(l => l.Contains("FC03 register 0x0700 x16")));
            }
        }
    }
}
