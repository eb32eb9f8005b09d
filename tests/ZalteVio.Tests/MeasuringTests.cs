using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Xunit;

namespace ZalteVio.Tests
{
    public class MeasuringTests
    {
        /// <summary>Opens Measuring from the main menu, as the user does; its reader thread starts with it.</summary>
        static FrmMeasuring Open(FrmMain main)
        {
            main.Show();
            // The menu item is passed as sender because one handler opens every screen, and the
            // sender decides which screen opens.
            Private.Call(main, "TSMI_Serial_Click", Private.Get<ToolStripMenuItem>(main, "TSMI_Measuring"), EventArgs.Empty);
            // The handler keeps the opened form in FrmMain's frmmeas field, and the test reads it
            // from there.
            return Private.Get<FrmMeasuring>(main, "frmmeas");
        }

        [Fact]
        public void BasicDataShowsTheMetersValuesAndTheHeartbeat()
        {
            using (Meter meter = new Meter())
            using (MessageBoxes boxes = new MessageBoxes())
            using (FrmMain main = new FrmMain())
            {
                try
                {
                    FrmMeasuring measuring = Open(main);
                    SheetView sheet = Private.Get<FpSpread>(measuring, "fp_Measuring").Sheets[0];
                    // Waits up to ten seconds, pumping the UI, for row 7 to show 50.00 before the
                    // other cells are checked without waiting.
                    Assert.True(Meter.Wait(() => "50.00".Equals(sheet.Cells[7, 0].Value), 10000));
                    Assert.Equal("398.6", sheet.Cells[0, 0].Value);
                    Assert.Equal("230.1", sheet.Cells[1, 0].Value);
                    Assert.Equal("15.033", sheet.Cells[2, 3].Value);
                    Assert.Equal(Color.Lime, Private.Get<Label>(measuring, "lbl_Heartbeat").ForeColor);
                    Assert.True(meter.Saw(l => l.Contains("FC03 register 0xFF00 x16")));
                    Assert.True(meter.Saw(l => l.Contains("FC03 register 0x0006 x104")));
                    Assert.Empty(boxes.Texts);
                }
                finally
                {
                    GlobalClass.clsbool.Value = false;
                }
            }
        }

        [Fact]
        public void QuadrantTabShowsTheQuadrantRegisters()
        {
            using (Meter meter = new Meter())
            using (MessageBoxes boxes = new MessageBoxes())
            using (FrmMain main = new FrmMain())
            {
                try
                {
                    FrmMeasuring measuring = Open(main);
                    // The outer tab is set to Energy and the inner one to Quadrant before
                    // fpQuadrant is waited on.
                    Private.Get<TabControl>(measuring, "tabControl1").SelectedTab = Private.Get<TabPage>(measuring, "tp_Energy");
                    Private.Get<TabControl>(measuring, "tc_EE").SelectedTab = Private.Get<TabPage>(measuring, "tp_Quadrant");
                    SheetView sheet = Private.Get<FpSpread>(measuring, "fpQuadrant").Sheets[0];
                    Assert.True(Meter.Wait(() => "1200.500".Equals(sheet.Cells[0, 0].Value), 10000), "quadrant I: " + sheet.Cells[0, 0].Value);
                    // The four rows are compared in order as three-decimal strings.
                    Assert.Equal(new object[] { "1200.500", "40.200", "35.700", "1.000" }, Enumerable.Range(0, 4).Select(r => sheet.Cells[r, 0].Value));
                }
                finally
                {
                    GlobalClass.clsbool.Value = false;
                }
            }
        }

        [Fact]
        public void EachWaveCurveHasItsPhaseColour()
        {
            // No Meter is opened here, because the test calls SetWaveLog directly and reads
            // nothing from the line.
            using (FrmMeasuring measuring = new FrmMeasuring())
            {
                Private.Call(measuring, "SetWaveLog");
                Assert.Equal(GlobalClass.color_Ia, Private.Get<ZedGraph.LineItem>(measuring, "myCurve_WaveLog_Ia").Color);
                Assert.Equal(GlobalClass.color_Ib, Private.Get<ZedGraph.LineItem>(measuring, "myCurve_WaveLog_Ib").Color);
                Assert.Equal(GlobalClass.color_Ic, Private.Get<ZedGraph.LineItem>(measuring, "myCurve_WaveLog_Ic").Color);
            }
        }
    }
}
