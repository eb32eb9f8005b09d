using System;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Xunit;

namespace ZalteVio.Tests
{
    public class SetupTests
    {
        /// <summary>Opens Setup from the main menu on a tab, as the user does.</summary>
        static FrmSetup Open(FrmMain main, string tab)
        {
            main.Show();
            Private.Call(main, "TSMI_Serial_Click", Private.Get<ToolStripMenuItem>(main, "TSMI_Setup"), EventArgs.Empty);
            // The menu handler keeps the opened form in FrmMain's frmset field, and the test reads
            // it from there.
            FrmSetup setup = Private.Get<FrmSetup>(main, "frmset");
            TabControl tabs = Private.Get<TabControl>(setup, "tc_Setup");
            // First throws if no tab has that name, so a misspelt tab fails the test here.
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Name == tab);
            return setup;
        }

        /// <summary>Runs a job on a Setup tab against the meter stand-in, message boxes answered.</summary>
        static void OnTab(string tab, Action<FrmSetup, Meter, MessageBoxes> job)
        {
            using (Meter meter = new Meter())
            using (MessageBoxes boxes = new MessageBoxes())
            using (FrmMain main = new FrmMain())
                job(Open(main, tab), meter, boxes);
        }

        /// <summary>
        /// Both helpers pass the form itself as sender to the read and write button handlers.
        /// </summary>
        static void Upload(FrmSetup setup) { Private.Call(setup, "btn_Read_Click", setup, EventArgs.Empty); }
        static void Download(FrmSetup setup) { Private.Call(setup, "btn_Write_Click", setup, EventArgs.Empty); }

        /// <summary>A click on a cell, as the user gives it: the editor it opens, or null.</summary>
        static Control Click(FpSpread grid, int row, int column)
        {
            // ClickCell is invoked on the grid itself, so an editor opens only where the grid
            // allows an edit.
            Private.Call(grid, "ClickCell", grid.Sheets[0].Cells[row, column]);
            // The editor is taken as the first child control that is not a scroll bar. Null means
            // the click opened none, as for a locked cell or a button cell.
            return grid.Controls.Cast<Control>().FirstOrDefault(c => !(c is ScrollBar));
        }

        /// <summary>Types or picks a value in a cell's editor and leaves the cell.</summary>
        static void Edit(FpSpread grid, int row, int column, Action<Control> change)
        {
            Control editor = Click(grid, row, column);
            Assert.NotNull(editor);
            change(editor);
            // Leaving the cell through EndEdit is what stores the editor's value, as the asserts
            // after each Edit show.
            Private.Call(grid, "EndEdit", true);
        }

        /// <summary>
        /// r[i] &lt;&lt; 16 | r[i + 1] builds an int with the first register as its high word, and
        /// its bytes then decode as a float. For example, the registers 0x4348 and 0x0000 give
        /// 0x43480000, which is 200f.
        /// </summary>
        static float Float(ushort[] r, int i) { return BitConverter.ToSingle(BitConverter.GetBytes(r[i] << 16 | r[i + 1]), 0); }

        [Fact]
        public void BasicUploadFillsTheCellsAndAPickedItemIsWhatDownloadWrites()
        {
            OnTab("tp_Basic", (setup, meter, boxes) =>
            {
                FpSpread grid = Private.Get<FpSpread>(setup, "fp_basic");
                Upload(setup);
                Assert.Equal("1", grid.Sheets[0].Cells[0, 0].Text);
                Assert.Equal("9600", grid.Sheets[0].Cells[1, 0].Text);
                // Picking item 4 stores the index 4 as the cell's Value while it shows 19200.
                // Download writes that index, which is why 4 comes back from 0x0803.
                Edit(grid, 1, 0, c => ((ComboBox)c).SelectedIndex = 4);
                Assert.Equal(4, grid.Sheets[0].Cells[1, 0].Value);
                Assert.Equal("19200", grid.Sheets[0].Cells[1, 0].Text);
                Download(setup);
                Assert.Equal(new ushort[] { 1, 4, 0 }, Registers.Read(0x802, 3));
                // Two boxes are expected, one for Upload and one for Download, in that order.
                Assert.True(boxes.WaitFor(2, 5000));
                Assert.Equal(new[] { "Upload succeeded", "Download succeeded" }, boxes.Texts);
            });
        }

        [Fact]
        public void SignalDownloadWritesBytesWordsAndLongs()
        {
            OnTab("tp_Singal", (setup, meter, boxes) =>
            {
                FpSpread grid = Private.Get<FpSpread>(setup, "fp_SingalInput");
                Upload(setup);
                // A picked index lands in the high byte of its register, so index 1 reads back as
                // 0x0100 at 0x0806. 35000 does not fit a signed 16-bit word and comes back as the
                // pair 0, 35000, a 32-bit value with the high word first.
                Edit(grid, 0, 0, c => ((ComboBox)c).SelectedIndex = 1);
                Edit(grid, 4, 0, c => c.Text = "35000");
                Edit(grid, 3, 0, c => c.Text = "1");
                Download(setup);
                Assert.Equal(new ushort[] { 0x0100, 0, 100, 1, 0, 35000, 0, 100 }, Registers.Read(0x806, 8));
                Assert.Equal("Download succeeded", boxes.Texts.Last());
            });
        }

        [Fact]
        public void RelayDownloadScalesByTheAlarmItemOfItsRow()
        {
            OnTab("tp_DO", (setup, meter, boxes) =>
            {
                FpSpread grid = Private.Get<FpSpread>(setup, "fp_DO");
                Upload(setup);
                // The row's uploaded values show as decimals.
                Assert.Equal(0.08m, grid.Sheets[0].Cells[0, 1].Value);
                Assert.Equal(5m, grid.Sheets[0].Cells[0, 4].Value);
                Assert.Equal(0.5m, grid.Sheets[0].Cells[0, 5].Value);
                // Every value in this row goes out times 100. 0.08 becomes the word 8, and the two
                // 2.5 entries become 250, once as a word and once as a float. 0.5 becomes the
                // float 50.
                Edit(grid, 0, 4, c => c.Text = "2.5");
                Edit(grid, 0, 3, c => c.Text = "2.5");
                Download(setup);
                // Eight registers from 0x0816: four words, then two floats of two registers each.
                ushort[] row = Registers.Read(0x816, 8);
                Assert.Equal(new ushort[] { 1, 8, 16, 250 }, row.Take(4));
                Assert.Equal(250f, Float(row, 4));
                Assert.Equal(50f, Float(row, 6));
                Assert.Equal("Download succeeded", boxes.Texts.Last());
            });
        }

        [Fact]
        public void AlarmBlocksFollowEachOtherAndKeepEachCellAfterDownloadAndUpload()
        {
            OnTab("tp_alarm", (setup, meter, boxes) =>
            {
                // 0x08E0-0x08E3 lie in the second block, under no cell.
                Registers.Write(0x8E0, 0x1111, 0x2222, 0x3333, 0x4444);
                FpSpread grid = Private.Get<FpSpread>(setup, "fp_alarm");
                Upload(setup);
                // Row 2 and row 16 are filled from different blocks, so seeing both values shows
                // that both reads landed.
                Assert.Equal(250m, grid.Sheets[0].Cells[2, 0].Value);
                Assert.Equal(60m, grid.Sheets[0].Cells[16, 0].Value);
                // A click on row 2 column 2 opens no editor, so that cell is checked by its Value
                // alone.
                Assert.Null(Click(grid, 2, 2));
                Assert.Equal(true, grid.Sheets[0].Cells[2, 2].Value);
                // Row 0 column 0 goes to 0x0848 as a float. Row 2's uploaded 250 is written back
                // at 0x0850, eight registers further on.
                Edit(grid, 0, 0, c => c.Text = "5.5");
                // Row 13 column 3 sits at 0x08B4 in the first block; rows 16-19 columns 3/4
                // start the second block at 0x08C8.
                Edit(grid, 13, 3, c => c.Text = "11.5");
                Edit(grid, 16, 3, c => c.Text = "55.5");
                Edit(grid, 16, 0, c => c.Text = "70");
                Download(setup);
                // The second block goes out as one FC16 of 93 registers starting at 0x08C8.
                Assert.True(meter.Saw(l => l.Contains("FC16 register 0x08C8 x93")));
                // 0x08E0-0x08E3 lie inside that 93-register write. They come back unchanged only
                // because the upload read them into the block that is written back.
                Assert.Equal(new ushort[] { 0x1111, 0x2222, 0x3333, 0x4444 }, Registers.Read(0x8E0, 4));
                // (378 - 240) / 2 is 69, so this reads 0x090D, which must hold 1.
                Assert.Equal(new ushort[] { 1 }, Registers.Read(0x8C8 + (378 - 240) / 2, 1));
                Assert.Equal(5.5f, Float(Registers.Read(0x848, 2), 0));
                Assert.Equal(250f, Float(Registers.Read(0x850, 2), 0));
                // The second upload reads both blocks again, so the edited cells showing their new
                // values proves each one landed where the upload reads it.
                Upload(setup);
                Assert.Equal(11.5m, grid.Sheets[0].Cells[13, 3].Value);
                Assert.Equal(55.5m, grid.Sheets[0].Cells[16, 3].Value);
                Assert.Equal(70m, grid.Sheets[0].Cells[16, 0].Value);
                Assert.Equal(new[] { "Upload succeeded", "Download succeeded", "Upload succeeded" }, boxes.Texts);
            });
        }

        [Fact]
        public void DailyRateDownloadWritesHoursMinutesAndTariffs()
        {
            OnTab("tp_Rate", (setup, meter, boxes) =>
            {
                // The daily-rate sub-tab of tabControl2 is selected before its grid is used.
                TabControl rates = Private.Get<TabControl>(setup, "tabControl2");
                rates.SelectedTab = rates.TabPages.Cast<TabPage>().First(p => p.Name == "tp_DayRate");
                FpSpread grid = Private.Get<FpSpread>(setup, "fp_DayRate");
                Upload(setup);
                Assert.Equal("02:00", grid.Sheets[0].Cells[1, 0].Text);
                // 07:30 goes out as one register, with the hour in the high byte and the minute in
                // the low: 7 << 8 | 30 = 0x071E, the middle of the three registers read from
                // 0x093B.
                Edit(grid, 1, 0, c => ((DateTimePicker)c).Value = DateTime.Today.AddHours(7).AddMinutes(30));
                // Picking item 3 in column 1 of row 1 is what puts 3 at 0x0953.
                Edit(grid, 1, 1, c => ((ComboBox)c).SelectedIndex = 3);
                Download(setup);
                Assert.Equal(new ushort[] { 0x0000, 0x071E, 0x0400 }, Registers.Read(0x93B, 3));
                Assert.Equal((ushort)0x0003, Registers.Read(0x953, 1)[0]);
                Assert.Equal(new ushort[] { 0x0100 }, Registers.Read(0x965, 1));
                Assert.Equal("Download succeeded", boxes.Texts.Last());
            });
        }

        [Fact]
        public void OtherDownloadWritesTheLimitsAndSendsTheModelFrames()
        {
            OnTab("tp_Other", (setup, meter, boxes) =>
            {
                FpSpread grid = Private.Get<FpSpread>(setup, "fp_Other");
                Upload(setup);
                Assert.Equal(242m, grid.Sheets[0].Cells[5, 0].Value);
                // Rows 0-3 are each set to item 1 through their combo editors.
                for (int row = 0; row < 4; row++) Edit(grid, row, 0, c => ((ComboBox)c).SelectedIndex = 1);
                Edit(grid, 5, 0, c => c.Text = "240.5");
                Download(setup);
                // 240.5 goes out times 100 as 24050 at 0x0812, and the three registers after it
                // read back 19800, 5050 and 4950.
                Assert.Equal(new ushort[] { 24050, 19800, 5050, 4950 }, Registers.Read(0x812, 4));
                Assert.True(meter.Saw(l => l.StartsWith("RTU <- 010EC11C0101")));
                Assert.True(meter.Saw(l => l.StartsWith("RTU <- 010EC22C0101")));
                Assert.Equal("Download succeeded", boxes.Texts.Last());
            });
        }

        [Fact]
        public void ClockButtonCellSetsTheMetersClock()
        {
            OnTab("tp_Other", (setup, meter, boxes) =>
            {
                FpSpread grid = Private.Get<FpSpread>(setup, "fp_Time");
                // The clock row's cell opens no editor on click, yet the click alone sets the
                // meter's clock.
                Assert.Null(Click(grid, 1, 0));
                DateTime now = DateTime.Now;
                // Only the date is compared, so a run that crosses a second or minute boundary
                // still matches, but a run across midnight does not.
                Assert.True(meter.Saw(l => l.Contains("clock set to " + now.ToString("yyyy-MM-dd"))));
                // 0x0722 holds the year modulo 100 in the high byte and the month in the low byte.
                Assert.Equal((ushort)((now.Year % 100) << 8 | now.Month), Registers.Read(0x722, 1)[0]);
                Assert.Equal("Setting succeeded", boxes.Texts.Last());
            });
        }

        /// <summary>The grid rules the screens rest on.</summary>
        [Fact]
        public void GridLabelsLocksAndComboEditsFollowTheirRules()
        {
            // No Meter is started here, since nothing in this test uploads or downloads.
            using (MessageBoxes boxes = new MessageBoxes())
            using (FrmMain main = new FrmMain())
            {
                FrmSetup setup = Open(main, "tp_DO");
                // A row's or column's Label is its header cell's text, set either way.
                SheetView time = Private.Get<FpSpread>(setup, "fp_Time").Sheets[0];
                Assert.Equal("System time", time.Rows[0].Label);
                SheetView relays = Private.Get<FpSpread>(setup, "fp_DO").Sheets[0];
                Assert.Equal("Operating mode", relays.Columns[0].Label);
                relays.Columns[1].Label = "x";
                // Setting a column's Label writes the text into that column's cell in the last
                // column-header row.
                Assert.Equal("x", relays.ColumnHeader.Cells[relays.ColumnHeader.RowCount - 1, 1].Text);

                // Locked cells, rows and columns and read-only sheets take no edit.
                FpSpread grid = Private.Get<FpSpread>(setup, "fp_DO");
                relays.Cells[0, 1].Locked = true;
                // Each rule is tried on a fresh cell: first a locked cell, then a cell in a locked
                // row, then a cell in an unlocked row while the sheet is read-only.
                Assert.Null(Click(grid, 0, 1));
                relays.Rows[1].Locked = true;
                Assert.Null(Click(grid, 1, 1));
                relays.OperationMode = OperationMode.ReadOnly;
                Assert.Null(Click(grid, 2, 1));
                relays.OperationMode = OperationMode.Normal;
                // Back in Normal mode the same cell opens an editor, which EndEdit(false) then
                // closes.
                Assert.NotNull(Click(grid, 2, 1));
                Private.Call(grid, "EndEdit", false);

                // A combo edit stores what its EditorValue asks for.
                ComboBoxCellType combo = (ComboBoxCellType)relays.Cells[0, 0].CellType;
                combo.EditorValue = EditorValue.String;
                Edit(grid, 0, 0, c => ((ComboBox)c).SelectedIndex = 1);
                // With EditorValue.String the cell holds the picked item's text; with Index,
                // below, it holds the item's number.
                Assert.Equal(combo.Items[1], relays.Cells[0, 0].Value);
                combo.EditorValue = EditorValue.Index;
                Edit(grid, 0, 0, c => ((ComboBox)c).SelectedIndex = 2);
                Assert.Equal(2, relays.Cells[0, 0].Value);
                // None of these grid changes may open a message box.
                Assert.Empty(boxes.Texts);
            }
        }
    }
}
