using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZalteVio.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// Opens the exe configuration anew on each call, so it shows what a handler just wrote to
        /// disk; a key missing from appSettings gives a null setting and so a
        /// NullReferenceException here.
        /// </summary>
        static string Saved(string key)
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key].Value;
        }

        /// <summary>
        /// Showing the form raises its Load event before the test touches any control.
        /// </summary>
        static FrmSerial Open()
        {
            FrmSerial serial = new FrmSerial();
            serial.Show();
            return serial;
        }

        [Fact]
        public void AcceptSavesThePortSettingsAndManualSetupSavesTheAddress()
        {
            using (Meter line = new Meter(standIn: false))
            using (MessageBoxes boxes = new MessageBoxes())
            using (FrmSerial serial = Open())
            {
                try
                {
                    // The port name comes from App.config, which the socat link in Meter also
                    // uses.
                    Assert.Equal("/dev/ttyUSB0", Private.Get<ComboBox>(serial, "cbo_PortName").Text);
                    Private.Get<ComboBox>(serial, "cbo_BaudRate").Text = "19200";
                    Private.Get<ComboBox>(serial, "cbo_Parity").Text = "Even";
                    Private.Call(serial, "btn_Accept_Click", serial, EventArgs.Empty);
                    Assert.Equal("19200", Saved("BaudRate"));
                    Assert.Equal("Even", Saved("Parity"));
                    Assert.Equal(19200, GlobalClass.iBaudRate);

                    Private.Get<NumericUpDown>(serial, "num_Address").Value = 7;
                    Private.Call(serial, "button2_Click", serial, EventArgs.Empty);
                    Assert.Equal("7", Saved("strAddress"));
                    Assert.Equal("19200", Saved("BaudRate"));
                    Assert.Equal("7", GlobalClass.strAddress);
                    Assert.True(boxes.WaitFor(2, 5000));
                    Assert.Equal(new[] { "Serial port set up successfully", "Address set successfully" }, boxes.Texts);
                }
                finally
                {
                    // The finally block writes 9600, None and address 1 back through the same
                    // handlers, so the config file holds them for later tests even when an
                    // assertion above fails.
                    Private.Get<ComboBox>(serial, "cbo_BaudRate").Text = "9600";
                    Private.Get<ComboBox>(serial, "cbo_Parity").Text = "None";
                    Private.Call(serial, "btn_Accept_Click", serial, EventArgs.Empty);
                    Private.Get<NumericUpDown>(serial, "num_Address").Value = 1;
                    Private.Call(serial, "button2_Click", serial, EventArgs.Empty);
                    Meter.ResetProgram();
                }
            }
        }

        /// <summary>
        /// btn_Auto_Click both starts and stops a scan, as the stop test below shows, so one click
        /// here starts one.
        /// </summary>
        static void Scan(FrmSerial serial, int first, int last)
        {
            Private.Get<NumericUpDown>(serial, "Num_Start").Value = first;
            Private.Get<NumericUpDown>(serial, "Num_End").Value = last;
            Private.Call(serial, "btn_Auto_Click", serial, EventArgs.Empty);
        }

        [Fact]
        public void ScanFindsTheMeterThroughTheProbeToSlaveZero()
        {
            using (Meter meter = new Meter("--scan"))
            using (MessageBoxes boxes = new MessageBoxes())
            using (FrmSerial serial = Open())
            {
                Button button = Private.Get<Button>(serial, "btn_Auto");
                Scan(serial, 2, 5);
                Assert.True(boxes.WaitFor(1, 10000));
                Assert.Equal("Address found", boxes.Texts[0]);
                Assert.Equal(1, Private.Get<NumericUpDown>(serial, "num_Address").Value);
                Assert.True(meter.Saw(l => l.Contains("slave 0 FC03 register 0x0802 x1")));
                Assert.True(Meter.Wait(() => button.Text == "Automatic scan", 5000), button.Text);
            }
        }

        [Fact]
        public void ScanFindsTheMeterInTheAddressRange()
        {
            using (Meter meter = new Meter("--address 3"))
            using (MessageBoxes boxes = new MessageBoxes())
            using (FrmSerial serial = Open())
            {
                Scan(serial, 2, 5);
                Assert.True(boxes.WaitFor(1, 15000));
                Assert.Equal("Address found", boxes.Texts[0]);
                Assert.Equal("3", GlobalClass.strAddress);
                Assert.Equal(3, Private.Get<NumericUpDown>(serial, "num_Address").Value);
                // Both logged refusals are required, so the scan probes slave 255 as well as
                // walking the range from 2.
                Assert.True(meter.Saw(l => l.Contains("slave 255: not this meter")));
                Assert.True(meter.Saw(l => l.Contains("slave 2: not this meter")));
                Meter.ResetProgram();
            }
        }

        [Fact]
        public void StoppingAScanEndsItAndGivesTheButtonItsStartCaption()
        {
            using (Meter meter = new Meter("--address 200"))
            using (MessageBoxes boxes = new MessageBoxes())
            using (FrmSerial serial = Open())
            {
                // The meter sits at 200, outside the range, so every probe goes unanswered; a 300
                // ms read timeout keeps each one short enough for the scan to advance inside the
                // waits.
                GlobalClass.iReadtimeout = 300;
                Button button = Private.Get<Button>(serial, "btn_Auto");
                TextBox now = Private.Get<TextBox>(serial, "txt_now");
                Scan(serial, 1, 100);
                Assert.Equal("Stop", button.Text);
                Assert.True(Meter.Wait(() => now.Text.EndsWith(":2"), 10000), now.Text);
                Private.Call(serial, "btn_Auto_Click", serial, EventArgs.Empty);
                // After stopping, 1.5 s lets the probe in flight finish; the text must then hold
                // still for a further second.
                Meter.Wait(() => false, 1500);
                string stoppedAt = now.Text;
                Meter.Wait(() => false, 1000);
                Assert.Equal(stoppedAt, now.Text);
                Assert.Equal("Automatic scan", button.Text);
                Assert.Empty(boxes.Texts);

                // Stop and start again while a probe is out: the stopped scan goes on and no
                // second scan runs beside it from the first address.
                Scan(serial, 50, 100);
                Assert.True(Meter.Wait(() => now.Text.EndsWith(":51"), 10000), now.Text);
                Private.Call(serial, "btn_Auto_Click", serial, EventArgs.Empty);
                Private.Call(serial, "btn_Auto_Click", serial, EventArgs.Empty);
                Assert.True(Meter.Wait(() => now.Text.EndsWith(":54"), 10000), now.Text);
                Private.Call(serial, "btn_Auto_Click", serial, EventArgs.Empty);
                // Slave 50 was probed exactly once, so the restart at 222 did not begin a second
                // scan from the first address.
                Assert.Equal(1, meter.Lines.Count(l => l.Contains("slave 50:")));
                // The stopped scan's last probe ends before the line closes.
                Meter.Wait(() => false, 1500);
                Assert.Equal("Automatic scan", button.Text);
                Meter.ResetProgram();
            }
        }
    }
}
