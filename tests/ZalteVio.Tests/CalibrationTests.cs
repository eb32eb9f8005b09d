using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ZalteVio.Tests
{
    public class CalibrationTests
    {
        [Fact]
        public void EnterAnInputStepAClearAndExitReachTheMeter()
        {
            using (Meter meter = new Meter())
            using (MessageBoxes boxes = new MessageBoxes())
            using (FrmCalibration calibration = new FrmCalibration())
            {
                // The form is shown so that its handlers run on a created window and can open
                // message boxes.
                calibration.Show();
                Button enter = Private.Get<Button>(calibration, "btn_EnterOrExit");
                // The button is passed as sender, as a real click would pass it. Its back colour
                // then tells whether calibration mode was entered.
                Private.Call(calibration, "btn_EnterOrExit_Click", enter, EventArgs.Empty);
                Assert.Equal(Color.WhiteSmoke, enter.BackColor);
                Assert.True(meter.Saw(l => l.StartsWith("RTU <- 010EAA005555555555555555") && l.Contains("acknowledged")));

                // The sender passed is btn_UIZero, the button a user would press for this step.
                Private.Call(calibration, "btn_SingleCalibration_Click", Private.Get<Button>(calibration, "btn_UIZero"), EventArgs.Empty);
                Assert.True(meter.Saw(l => l.StartsWith("RTU <- 010EA000FFFFFFFF0000") && l.Contains("acknowledged")));

                Private.Call(calibration, "btn_EE_Click", Private.Get<Button>(calibration, "btn_EE"), EventArgs.Empty);
                Assert.True(meter.Saw(l => l.StartsWith("RTU <- 010EA9A05555") && l.Contains("acknowledged")));

                Private.Call(calibration, "btn_EnterOrExit_Click", enter, EventArgs.Empty);
                Assert.Equal(Color.Transparent, enter.BackColor);
                // WaitFor gives the timer thread up to five seconds to collect both boxes, and
                // their texts are then compared in the order they opened.
                Assert.True(boxes.WaitFor(2, 5000));
                Assert.Equal(new[] { "确认源已接入?\r\n380V/额定电流/1.0", "清零成功" }, boxes.Texts);
            }
        }

        [Fact]
        public void AFailedSendShowsItsFailureText()
        {
            using (Meter meter = new Meter("--address 9"))
            using (MessageBoxes boxes = new MessageBoxes())
            using (FrmCalibration calibration = new FrmCalibration())
            {
                calibration.Show();
                Button enter = Private.Get<Button>(calibration, "btn_EnterOrExit");
                Private.Call(calibration, "btn_EnterOrExit_Click", enter, EventArgs.Empty);
                Assert.True(boxes.WaitFor(1, 5000));
                Assert.Equal("进入校准失败", boxes.Texts[0]);
                // A failed entry leaves the button Transparent, the same colour it shows after
                // exit.
                Assert.Equal(Color.Transparent, enter.BackColor);
            }
        }
    }
}
