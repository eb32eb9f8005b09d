/*
 * Configures day-rate grid cells, a twelve-month rate-table picker, and module networking
 * controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalteVio
{
    public partial class FrmSetup : Form
    {
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetup));
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType37 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType39 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType38 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType40 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType39 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType41 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType40 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType42 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType41 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType43 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType42 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType44 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType43 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType45 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType44 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType46 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType45 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType47 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType46 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType48 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType47 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType49 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType48 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType50 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType49 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType51 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType50 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType52 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType51 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType53 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType54 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType55 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType56 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType57 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType58 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType59 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType60 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType61 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType62 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType63 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType64 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType65 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType47 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType48 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType66 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType67 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType68 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            dateTimeCellType37.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType37.Calendar")));
            dateTimeCellType37.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType37.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType37.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime;
            dateTimeCellType37.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType37.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType37.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(4, 2).CellType = dateTimeCellType37;
            this.fp_DayRate_Sheet1.Cells.Get(4, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(4, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType39.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType39.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType39.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(4, 3).CellType = comboBoxCellType39;
            this.fp_DayRate_Sheet1.Cells.Get(4, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(4, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType38.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType38.Calendar")));
            dateTimeCellType38.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType38.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType38.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime;
            dateTimeCellType38.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType38.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType38.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(5, 0).CellType = dateTimeCellType38;
            this.fp_DayRate_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType40.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType40.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType40.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(5, 1).CellType = comboBoxCellType40;
            this.fp_DayRate_Sheet1.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(5, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType39.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType39.Calendar")));
            dateTimeCellType39.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType39.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType39.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime;
            dateTimeCellType39.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType39.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType39.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(5, 2).CellType = dateTimeCellType39;
            this.fp_DayRate_Sheet1.Cells.Get(5, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(5, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType41.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType41.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType41.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(5, 3).CellType = comboBoxCellType41;
            this.fp_DayRate_Sheet1.Cells.Get(5, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(5, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType40.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType40.Calendar")));
            dateTimeCellType40.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType40.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType40.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime;
            dateTimeCellType40.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType40.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType40.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(6, 0).CellType = dateTimeCellType40;
            this.fp_DayRate_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType42.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType42.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType42.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(6, 1).CellType = comboBoxCellType42;
            this.fp_DayRate_Sheet1.Cells.Get(6, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(6, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType41.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType41.Calendar")));
            dateTimeCellType41.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType41.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType41.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime;
            dateTimeCellType41.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType41.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType41.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(6, 2).CellType = dateTimeCellType41;
            this.fp_DayRate_Sheet1.Cells.Get(6, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(6, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType43.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType43.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType43.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(6, 3).CellType = comboBoxCellType43;
            this.fp_DayRate_Sheet1.Cells.Get(6, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(6, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType42.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType42.Calendar")));
            dateTimeCellType42.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType42.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType42.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime;
            dateTimeCellType42.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType42.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType42.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(7, 0).CellType = dateTimeCellType42;
            this.fp_DayRate_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType44.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType44.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType44.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(7, 1).CellType = comboBoxCellType44;
            this.fp_DayRate_Sheet1.Cells.Get(7, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(7, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType43.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType43.Calendar")));
            dateTimeCellType43.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType43.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType43.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime;
            dateTimeCellType43.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType43.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType43.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(7, 2).CellType = dateTimeCellType43;
            this.fp_DayRate_Sheet1.Cells.Get(7, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(7, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType45.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType45.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType45.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(7, 3).CellType = comboBoxCellType45;
            this.fp_DayRate_Sheet1.Cells.Get(7, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(7, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType44.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType44.Calendar")));
            dateTimeCellType44.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType44.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType44.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime;
            dateTimeCellType44.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType44.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType44.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(8, 0).CellType = dateTimeCellType44;
            this.fp_DayRate_Sheet1.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(8, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType46.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType46.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType46.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(8, 1).CellType = comboBoxCellType46;
            this.fp_DayRate_Sheet1.Cells.Get(8, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(8, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType45.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType45.Calendar")));
            dateTimeCellType45.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType45.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType45.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime;
            dateTimeCellType45.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType45.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType45.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(8, 2).CellType = dateTimeCellType45;
            this.fp_DayRate_Sheet1.Cells.Get(8, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(8, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType47.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType47.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType47.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(8, 3).CellType = comboBoxCellType47;
            this.fp_DayRate_Sheet1.Cells.Get(8, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(8, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType46.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType46.Calendar")));
            dateTimeCellType46.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType46.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType46.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime;
            dateTimeCellType46.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType46.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType46.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(9, 0).CellType = dateTimeCellType46;
            this.fp_DayRate_Sheet1.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(9, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType48.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType48.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType48.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(9, 1).CellType = comboBoxCellType48;
            this.fp_DayRate_Sheet1.Cells.Get(9, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(9, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType47.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType47.Calendar")));
            dateTimeCellType47.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType47.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType47.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime;
            dateTimeCellType47.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType47.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType47.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(9, 2).CellType = dateTimeCellType47;
            this.fp_DayRate_Sheet1.Cells.Get(9, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(9, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType49.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType49.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType49.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(9, 3).CellType = comboBoxCellType49;
            this.fp_DayRate_Sheet1.Cells.Get(9, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(9, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType48.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType48.Calendar")));
            dateTimeCellType48.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType48.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType48.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime;
            dateTimeCellType48.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType48.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType48.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(10, 0).CellType = dateTimeCellType48;
            this.fp_DayRate_Sheet1.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(10, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType50.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType50.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType50.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(10, 1).CellType = comboBoxCellType50;
            this.fp_DayRate_Sheet1.Cells.Get(10, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(10, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType49.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType49.Calendar")));
            dateTimeCellType49.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType49.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType49.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime;
            dateTimeCellType49.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType49.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType49.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(10, 2).CellType = dateTimeCellType49;
            this.fp_DayRate_Sheet1.Cells.Get(10, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(10, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType51.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType51.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType51.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(10, 3).CellType = comboBoxCellType51;
            this.fp_DayRate_Sheet1.Cells.Get(10, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(10, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType50.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType50.Calendar")));
            dateTimeCellType50.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType50.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType50.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime;
            dateTimeCellType50.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType50.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType50.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(11, 0).CellType = dateTimeCellType50;
            this.fp_DayRate_Sheet1.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(11, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType52.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType52.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType52.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(11, 1).CellType = comboBoxCellType52;
            this.fp_DayRate_Sheet1.Cells.Get(11, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(11, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType51.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType51.Calendar")));
            dateTimeCellType51.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType51.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType51.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortTime;
            dateTimeCellType51.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType51.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType51.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(11, 2).CellType = dateTimeCellType51;
            this.fp_DayRate_Sheet1.Cells.Get(11, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(11, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType53.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType53.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType53.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(11, 3).CellType = comboBoxCellType53;
            this.fp_DayRate_Sheet1.Cells.Get(11, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(11, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DayRate_Sheet1.ColumnHeader.Cells.Get(0, 0).ColumnSpan = 2;
            this.fp_DayRate_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "第一套日费率表";
            this.fp_DayRate_Sheet1.ColumnHeader.Cells.Get(0, 2).ColumnSpan = 2;
            this.fp_DayRate_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "第二套日费率表";
            this.fp_DayRate_Sheet1.ColumnHeader.Cells.Get(1, 0).Value = "时段";
            this.fp_DayRate_Sheet1.ColumnHeader.Cells.Get(1, 1).Value = "费率";
            this.fp_DayRate_Sheet1.ColumnHeader.Cells.Get(1, 2).Value = "时段";
            this.fp_DayRate_Sheet1.ColumnHeader.Cells.Get(1, 3).Value = "费率";
            this.fp_DayRate_Sheet1.Columns.Get(0).Label = "时段";
            this.fp_DayRate_Sheet1.Columns.Get(0).Width = 120F;
            this.fp_DayRate_Sheet1.Columns.Get(1).Label = "费率";
            this.fp_DayRate_Sheet1.Columns.Get(1).Width = 120F;
            this.fp_DayRate_Sheet1.Columns.Get(2).Label = "时段";
            this.fp_DayRate_Sheet1.Columns.Get(2).Width = 120F;
            this.fp_DayRate_Sheet1.Columns.Get(3).Label = "费率";
            this.fp_DayRate_Sheet1.Columns.Get(3).Width = 120F;
            // 
            // fp_DayRate_Sheet1.RowHeader
            // 
            this.fp_DayRate_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_DayRate_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.tp_MonthRate.Controls.Add(this.fp_MonthRate);
            this.tp_MonthRate.Location = new System.Drawing.Point(4, 22);
            this.tp_MonthRate.Margin = new System.Windows.Forms.Padding(2);
            this.tp_MonthRate.Name = "tp_MonthRate";
            this.tp_MonthRate.Padding = new System.Windows.Forms.Padding(2);
            this.tp_MonthRate.Size = new System.Drawing.Size(907, 344);
            this.tp_MonthRate.TabIndex = 1;
            this.tp_MonthRate.Text = "月费率";
            this.tp_MonthRate.UseVisualStyleBackColor = true; 
            // 
            // fp_MonthRate
            // 
            this.fp_MonthRate.AccessibleDescription = "fp_MonthRate, Sheet1, Row 0, Column 0, ";
            this.fp_MonthRate.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Always;
            this.fp_MonthRate.Location = new System.Drawing.Point(25, 25);
            this.fp_MonthRate.Name = "fp_MonthRate";
            this.fp_MonthRate.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_MonthRate_Sheet1});
            this.fp_MonthRate.Size = new System.Drawing.Size(303, 244);
            this.fp_MonthRate.TabIndex = 0;
            this.fp_MonthRate.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Always;

            // 
            // fp_MonthRate_Sheet1
            // 
            this.fp_MonthRate_Sheet1.Reset();
            this.fp_MonthRate_Sheet1.SheetName = "Sheet1";
            this.fp_MonthRate_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_MonthRate_Sheet1.ColumnCount = 1;
            this.fp_MonthRate_Sheet1.RowCount = 12;
            comboBoxCellType54.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType54.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType54.Items = new string[] {
        "第一套日费率表",
        "第二套日费率表"};
            this.fp_MonthRate_Sheet1.Cells.Get(0, 0).CellType = comboBoxCellType54;
            this.fp_MonthRate_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_MonthRate_Sheet1.Cells.Get(0, 0).Value = -1;
            this.fp_MonthRate_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType55.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType55.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType55.Items = new string[] {
        "第一套日费率表",
        "第二套日费率表"};
            this.fp_MonthRate_Sheet1.Cells.Get(1, 0).CellType = comboBoxCellType55;
            this.fp_MonthRate_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_MonthRate_Sheet1.Cells.Get(1, 0).Value = -1;
            this.fp_MonthRate_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType56.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType56.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType56.Items = new string[] {
        "第一套日费率表",
        "第二套日费率表"};
            this.fp_MonthRate_Sheet1.Cells.Get(2, 0).CellType = comboBoxCellType56;
            this.fp_MonthRate_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_MonthRate_Sheet1.Cells.Get(2, 0).Value = -1;
            this.fp_MonthRate_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType57.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType57.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType57.Items = new string[] {
        "第一套日费率表",
        "第二套日费率表"};
            this.fp_MonthRate_Sheet1.Cells.Get(3, 0).CellType = comboBoxCellType57;
            this.fp_MonthRate_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_MonthRate_Sheet1.Cells.Get(3, 0).Value = -1;
            this.fp_MonthRate_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType58.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType58.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType58.Items = new string[] {
        "第一套日费率表",
        "第二套日费率表"};
            this.fp_MonthRate_Sheet1.Cells.Get(4, 0).CellType = comboBoxCellType58;
            this.fp_MonthRate_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_MonthRate_Sheet1.Cells.Get(4, 0).Value = -1;
            this.fp_MonthRate_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType59.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType59.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType59.Items = new string[] {
        "第一套日费率表",
        "第二套日费率表"};
            this.fp_MonthRate_Sheet1.Cells.Get(5, 0).CellType = comboBoxCellType59;
            this.fp_MonthRate_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_MonthRate_Sheet1.Cells.Get(5, 0).Value = -1;
            this.fp_MonthRate_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType60.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType60.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType60.Items = new string[] {
        "第一套日费率表",
        "第二套日费率表"};
            this.fp_MonthRate_Sheet1.Cells.Get(6, 0).CellType = comboBoxCellType60;
            this.fp_MonthRate_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_MonthRate_Sheet1.Cells.Get(6, 0).Value = -1;
            this.fp_MonthRate_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType61.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType61.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType61.Items = new string[] {
        "第一套日费率表",
        "第二套日费率表"};
            this.fp_MonthRate_Sheet1.Cells.Get(7, 0).CellType = comboBoxCellType61;
            this.fp_MonthRate_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_MonthRate_Sheet1.Cells.Get(7, 0).Value = -1;
            this.fp_MonthRate_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType62.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType62.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType62.Items = new string[] {
        "第一套日费率表",
        "第二套日费率表"};
            this.fp_MonthRate_Sheet1.Cells.Get(8, 0).CellType = comboBoxCellType62;
            this.fp_MonthRate_Sheet1.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_MonthRate_Sheet1.Cells.Get(8, 0).Value = -1;
            this.fp_MonthRate_Sheet1.Cells.Get(8, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType63.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType63.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType63.Items = new string[] {
        "第一套日费率表",
        "第二套日费率表"};
            this.fp_MonthRate_Sheet1.Cells.Get(9, 0).CellType = comboBoxCellType63;
            this.fp_MonthRate_Sheet1.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_MonthRate_Sheet1.Cells.Get(9, 0).Value = -1;
            this.fp_MonthRate_Sheet1.Cells.Get(9, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType64.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType64.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType64.Items = new string[] {
        "第一套日费率表",
        "第二套日费率表"};
            this.fp_MonthRate_Sheet1.Cells.Get(10, 0).CellType = comboBoxCellType64;
            this.fp_MonthRate_Sheet1.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_MonthRate_Sheet1.Cells.Get(10, 0).Value = -1;
            this.fp_MonthRate_Sheet1.Cells.Get(10, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType65.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType65.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType65.Items = new string[] {
        "第一套日费率表",
        "第二套日费率表"};
            this.fp_MonthRate_Sheet1.Cells.Get(11, 0).CellType = comboBoxCellType65;
            this.fp_MonthRate_Sheet1.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_MonthRate_Sheet1.Cells.Get(11, 0).Value = -1;
            this.fp_MonthRate_Sheet1.Cells.Get(11, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_MonthRate_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "日费率表";
            this.fp_MonthRate_Sheet1.ColumnHeader.Visible = false;
            this.fp_MonthRate_Sheet1.Columns.Get(0).Label = "日费率表";
            this.fp_MonthRate_Sheet1.Columns.Get(0).Width = 238F;
            this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(0, 0).Value = "1月";
            this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(1, 0).Value = "2月";
            this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(2, 0).Value = "3月";
            this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(3, 0).Value = "4月";
            this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(4, 0).Value = "5月";
            this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(5, 0).Value = "6月";
            this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(6, 0).Value = "7月";
            this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(7, 0).Value = "8月";
            this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(8, 0).Value = "9月";
            this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(9, 0).Value = "10月";
            this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(10, 0).Value = "11月";
            this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(11, 0).Value = "12月";
            // 
            // fp_MonthRate_Sheet1.RowHeader
            // 
            this.fp_MonthRate_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_MonthRate_Sheet1.RowHeader.Columns.Get(0).Width = 60F;
            this.fp_MonthRate_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tc_Setup
            // 
            this.tc_Setup.Controls.Add(this.tp_Basic);
            this.tc_Setup.Controls.Add(this.tp_Singal);
            this.tc_Setup.Controls.Add(this.tp_Demand);
            this.tc_Setup.Controls.Add(this.RelayTab);
            this.tc_Setup.Controls.Add(this.tp_alarm);
            this.tc_Setup.Controls.Add(this.tp_Rate);
            this.tc_Setup.Controls.Add(this.tp_Other);
            this.tc_Setup.Location = new System.Drawing.Point(9, 10);
            this.tc_Setup.Name = "tc_Setup";
            this.tc_Setup.SelectedIndex = 0;
            this.tc_Setup.Size = new System.Drawing.Size(1238, 605);
            this.tc_Setup.TabIndex = 90;
            //
            // timer_AdHocNetwork
            //
            this.timer_AdHocNetwork.Interval = 1000;
            this.timer_AdHocNetwork.Tick += new System.EventHandler(this.timer_AdHocNetwork_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tp_M);
            this.tabControl1.Controls.Add(this.tp_C);
            this.tabControl1.Location = new System.Drawing.Point(21, 73);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1258, 646);
            this.tabControl1.TabIndex = 91;
            // 
            // tp_M
            // 
            this.tp_M.Controls.Add(this.tc_Setup);
            this.tp_M.Location = new System.Drawing.Point(4, 22);
            this.tp_M.Name = "tp_M";
            this.tp_M.Padding = new System.Windows.Forms.Padding(3);
            this.tp_M.Size = new System.Drawing.Size(1250, 620);
            this.tp_M.TabIndex = 0;
            this.tp_M.Text = "TALSATOR-M3";
            this.tp_M.UseVisualStyleBackColor = true;
            // 
            // tp_C
            // 
            this.tp_C.Controls.Add(this.gb_Torterix700C);
            this.tp_C.Location = new System.Drawing.Point(4, 22);
            this.tp_C.Name = "tp_C";
            this.tp_C.Padding = new System.Windows.Forms.Padding(3);
            this.tp_C.Size = new System.Drawing.Size(1042, 620);
            this.tp_C.TabIndex = 1;
            this.tp_C.Text = "701-C";
            this.tp_C.UseVisualStyleBackColor = true;
            // 
            // gb_Torterix700C
            //
            this.gb_Torterix700C.Controls.Add(this.groupBox4);
            this.gb_Torterix700C.Controls.Add(this.groupBox3);
            this.gb_Torterix700C.Controls.Add(this.fpSystem_C);
            this.gb_Torterix700C.Controls.Add(this.btn_AdHocNetwork);
            this.gb_Torterix700C.Controls.Add(this.fpModules);
            this.gb_Torterix700C.Location = new System.Drawing.Point(25, 21);
            this.gb_Torterix700C.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gb_Torterix700C.Name = "gb_Torterix700C";
            this.gb_Torterix700C.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gb_Torterix700C.Size = new System.Drawing.Size(862, 580);
            this.gb_Torterix700C.TabIndex = 1;
            this.gb_Torterix700C.TabStop = false;
            //
            //groupBox4
            //
            this.groupBox4.Controls.Add(this.btn_Mread);
            this.groupBox4.Controls.Add(this.btn_Mwrite);
            this.groupBox4.Controls.Add(this.fpSpread1);
            this.groupBox4.Location = new System.Drawing.Point(33, 18);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(373, 125);
            this.groupBox4.TabIndex = 69;
            this.groupBox4.TabStop = false;
            //
            //btn_Mread
            //
            this.btn_Mread.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Mread.ForeColor = System.Drawing.Color.Black;
            this.btn_Mread.Location = new System.Drawing.Point(9, 84);
            this.btn_Mread.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_Mread.Name = "btn_Mread";
            this.btn_Mread.Size = new System.Drawing.Size(98, 32);
            this.btn_Mread.TabIndex = 88;
            this.btn_Mread.Text = "上传";
            this.btn_Mread.UseVisualStyleBackColor = true;
            this.btn_Mread.Click += new System.EventHandler(this.btn_Mread_Click);
            //
            //btn_Mwrite
            //
            this.btn_Mwrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Mwrite.ForeColor = System.Drawing.Color.Black;
            this.btn_Mwrite.Location = new System.Drawing.Point(124, 86);
            this.btn_Mwrite.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_Mwrite.Name = "btn_Mwrite";
            this.btn_Mwrite.Size = new System.Drawing.Size(89, 30);
            this.btn_Mwrite.TabIndex = 87;
            this.btn_Mwrite.Text = "下载";
            this.btn_Mwrite.UseVisualStyleBackColor = true;
            this.btn_Mwrite.Click += new System.EventHandler(this.btn_Mwrite_Click);
            // 
            // fpSpread1
            // 
            this.fpSpread1.AccessibleDescription = "fpSystem_C, Sheet1, Row 0, Column 0, ";
            this.fpSpread1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fpSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSpread1.Location = new System.Drawing.Point(9, 19);
            this.fpSpread1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.fpSpread1.Name = "fpSpread1";
            this.fpSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.sheetView1});
            this.fpSpread1.Size = new System.Drawing.Size(354, 44);
            this.fpSpread1.TabIndex = 62;
            this.fpSpread1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // sheetView1
            // 
            this.sheetView1.Reset();
            this.sheetView1.SheetName = "Sheet1";
            this.sheetView1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sheetView1.ColumnCount = 2;
            this.sheetView1.RowCount = 1;
            numberCellType47.DecimalPlaces = 0;
            numberCellType47.MaximumValue = 255D;
            numberCellType47.MinimumValue = 1D;
            numberCellType47.SpinButton = true;
            this.sheetView1.Cells.Get(0, 0).CellType = numberCellType47;
            this.sheetView1.Cells.Get(0, 0).Locked = false;
            this.sheetView1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType48.DecimalPlaces = 0;
            numberCellType48.MaximumValue = 255D;
            numberCellType48.MinimumValue = 1D;
            numberCellType48.SpinButton = true;
            this.sheetView1.Cells.Get(0, 1).CellType = numberCellType48;
            this.sheetView1.Cells.Get(0, 1).Locked = false;
            this.sheetView1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.sheetView1.ColumnHeader.Cells.Get(0, 0).Value = "当前";
            this.sheetView1.ColumnHeader.Cells.Get(0, 1).Value = "设置";
            this.sheetView1.Columns.Get(0).Label = "当前";
            this.sheetView1.Columns.Get(0).Width = 87F;
            this.sheetView1.Columns.Get(1).Label = "设置";
            this.sheetView1.Columns.Get(1).Width = 87F;
            this.sheetView1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.sheetView1.RowHeader.Cells.Get(0, 0).Value = "M模块地址";
            this.sheetView1.RowHeader.Columns.Default.Resizable = false;
            this.sheetView1.RowHeader.Columns.Get(0).Width = 176F;
            this.sheetView1.Rows.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sheetView1.Rows.Get(0).Label = "M模块地址";
            this.sheetView1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            //
            //groupBox3
            //
            this.groupBox3.Controls.Add(this.mtxt_XLH);
            this.groupBox3.Controls.Add(this.lbl_SN);
            this.groupBox3.Controls.Add(this.lbl_AddressM);
            this.groupBox3.Controls.Add(this.nud_SN);
            this.groupBox3.Controls.Add(this.lbl_XLH);
            this.groupBox3.Controls.Add(this.btn_ManualNetworking);
            this.groupBox3.Controls.Add(this.nud_AddressM);
            this.groupBox3.Location = new System.Drawing.Point(33, 409);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(386, 162);
            this.groupBox3.TabIndex = 68;
            this.groupBox3.TabStop = false;
            //
            //mtxt_XLH
            //
            this.mtxt_XLH.Font = new System.Drawing.Font("宋体", 9F);
            this.mtxt_XLH.Location = new System.Drawing.Point(183, 100);
            this.mtxt_XLH.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.mtxt_XLH.Masktype = TextBoxOnlyIntOrLetter.MaskedTextBox.MaskType.UpperLetterAndNumber;
            this.mtxt_XLH.MaxLength = 10;
            this.mtxt_XLH.Name = "mtxt_XLH";
            this.mtxt_XLH.Size = new System.Drawing.Size(150, 21);
            this.mtxt_XLH.TabIndex = 68;
            //
            //lbl_SN
            //
            this.lbl_SN.AutoSize = true;
            this.lbl_SN.Location = new System.Drawing.Point(6, 17);
            this.lbl_SN.Name = "lbl_SN";
            this.lbl_SN.Size = new System.Drawing.Size(29, 12);
            this.lbl_SN.TabIndex = 66;
            this.lbl_SN.Text = "序号";
            //
            //lbl_AddressM
            //
            this.lbl_AddressM.AutoSize = true;
            this.lbl_AddressM.Location = new System.Drawing.Point(6, 59);
            this.lbl_AddressM.Name = "lbl_AddressM";
            this.lbl_AddressM.Size = new System.Drawing.Size(29, 12);
            this.lbl_AddressM.TabIndex = 66;
            this.lbl_AddressM.Text = "地址";
            //
            //nud_SN
            //
            this.nud_SN.Location = new System.Drawing.Point(183, 15);
            this.nud_SN.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.nud_SN.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nud_SN.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_SN.Name = "nud_SN";
            this.nud_SN.Size = new System.Drawing.Size(150, 21);
            this.nud_SN.TabIndex = 65;
            this.nud_SN.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            //lbl_XLH
            //
            this.lbl_XLH.AutoSize = true;
            this.lbl_XLH.Location = new System.Drawing.Point(6, 100);
            this.lbl_XLH.Name = "lbl_XLH";
            this.lbl_XLH.Size = new System.Drawing.Size(41, 12);
            this.lbl_XLH.TabIndex = 66;
            this.lbl_XLH.Text = "序列号";
            //
            //btn_ManualNetworking
            //
            this.btn_ManualNetworking.Font = new System.Drawing.Font("Arial", 9F);
            this.btn_ManualNetworking.Location = new System.Drawing.Point(124, 128);
            this.btn_ManualNetworking.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_ManualNetworking.Name = "btn_ManualNetworking";
            this.btn_ManualNetworking.Size = new System.Drawing.Size(160, 30);
            this.btn_ManualNetworking.TabIndex = 64;
            this.btn_ManualNetworking.Text = "手动组网";
            this.btn_ManualNetworking.UseVisualStyleBackColor = true;
            this.btn_ManualNetworking.Click += new System.EventHandler(this.btn_ManualNetworking_Click);
            //
            //nud_AddressM
            //
            this.nud_AddressM.Location = new System.Drawing.Point(183, 57);
            this.nud_AddressM.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.nud_AddressM.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.nud_AddressM.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nud_AddressM.Name = "nud_AddressM";
            this.nud_AddressM.Size = new System.Drawing.Size(150, 21);
            this.nud_AddressM.TabIndex = 65;
            this.nud_AddressM.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // fpSystem_C
            // 
            this.fpSystem_C.AccessibleDescription = "fpSystem_C, Sheet1, Row 0, Column 0, ";
            this.fpSystem_C.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fpSystem_C.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSystem_C.Location = new System.Drawing.Point(33, 149);
            this.fpSystem_C.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.fpSystem_C.Name = "fpSystem_C";
            this.fpSystem_C.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSystem_C_Sheet1});
            this.fpSystem_C.Size = new System.Drawing.Size(374, 264);
            this.fpSystem_C.TabIndex = 61;
            this.fpSystem_C.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSystem_C.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpSystem_C_ButtonClicked);
            // 
            // fpSystem_C_Sheet1
            // 
            this.fpSystem_C_Sheet1.Reset();
            this.fpSystem_C_Sheet1.SheetName = "Sheet1";
            this.fpSystem_C_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSystem_C_Sheet1.ColumnCount = 5;
            this.fpSystem_C_Sheet1.RowCount = 8;
            comboBoxCellType66.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType66.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType66.ItemData = new string[] {
          "0",
          "1",
          "2",
          "3",
          "4"};
            comboBoxCellType66.Items = new string[] {
          "0-1200",
          "1-2400",
          "2-4800",
          "3-9600",
          "4-19200"};
            this.fpSystem_C_Sheet1.Cells.Get(0, 0).CellType = comboBoxCellType66;
            this.fpSystem_C_Sheet1.Cells.Get(0, 0).ColumnSpan = 2;
            this.fpSystem_C_Sheet1.Cells.Get(0, 0).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(0, 0).Value = -1;
            this.fpSystem_C_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType67.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType67.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType67.ItemData = new string[] {
          "0",
          "1",
          "2",
          "3"};
            comboBoxCellType67.Items = new string[] {
          "0-N,8,1",
          "1-E,8,1",
          "2-O,8,1",
          "3-N,8,2"};
            this.fpSystem_C_Sheet1.Cells.Get(0, 1).CellType = comboBoxCellType67;
            this.fpSystem_C_Sheet1.Cells.Get(0, 1).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType68.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType68.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType68.ItemData = new string[] {
          "0",
          "1",
          "2",
          "3"};
            comboBoxCellType68.Items = new string[] {
          "0-N,8,1",
          "1-E,8,1",
          "2-O,8,1",
          "3-N,8,2"};
            this.fpSystem_C_Sheet1.Cells.Get(0, 2).CellType = comboBoxCellType68;
            this.fpSystem_C_Sheet1.Cells.Get(0, 2).ColumnSpan = 3;
            this.fpSystem_C_Sheet1.Cells.Get(0, 2).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(0, 2).Value = -1;
        }
    }
}
