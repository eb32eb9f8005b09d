/*
 * Configures the setup form's grids: communication, address and time cells on one sheet, an
 * auto-network button, and address/text cells for module rows 0 to 19.
 */
using System;
using System.Globalization;


using System.Windows.Forms;
using FarPoint.Win.Spread;

using Language;
using System.Runtime;
using FarPoint.Win.Spread.CellType;
using ZedGraph;

namespace ZalteVio
{
	/// <summary>
	/// FrmSetup 的摘要说明。
	/// </summary>
	public partial class FrmSetup : System.Windows.Forms.Form
	{
        /// <summary>
        /// Combo cells use EditorValue.Index, so they store the selected index rather than the item
        /// text.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetup));
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("zh-CN", false);
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType1 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType2 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType3 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType4 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType5 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType6 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType2 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType3 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType4 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType5 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType6 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType1 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ButtonCellType buttonCellType1 = new FarPoint.Win.Spread.CellType.ButtonCellType();
            FarPoint.Win.Spread.CellType.ButtonCellType buttonCellType2 = new FarPoint.Win.Spread.CellType.ButtonCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType7 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType8 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType9 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType7 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType10 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType8 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType9 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType11 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType10 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType11 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType12 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType12 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType13 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType13 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType14 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType15 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType14 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType16 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType17 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType15 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType18 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType19 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType16 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType20 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType21 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType17 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType22 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType23 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType18 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType24 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType25 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType19 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType26 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType27 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType20 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType28 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType29 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType21 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType30 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType31 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType22 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType32 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType33 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType23 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType34 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType35 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType24 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType36 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType37 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType25 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType38 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType39 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType26 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType40 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType41 = new FarPoint.Win.Spread.CellType.TextCellType();

            this.fpSystem_C_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSystem_C_Sheet1.Cells.Get(0, 3).Locked = false;

            comboBoxCellType1.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType1.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType1.ItemData = new string[] {
        "0",
        "1",
        "2",
        "3",
        "4"};
            comboBoxCellType1.Items = new string[] {
        "0-1200",
        "1-2400",
        "2-4800",
        "3-9600",
        "4-19200"};
            this.fpSystem_C_Sheet1.Cells.Get(1, 0).CellType = comboBoxCellType1;
            this.fpSystem_C_Sheet1.Cells.Get(1, 0).ColumnSpan = 2;
            this.fpSystem_C_Sheet1.Cells.Get(1, 0).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(1, 0).Value = -1;
            this.fpSystem_C_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;

            comboBoxCellType2.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType2.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType2.ItemData = new string[] {
        "0",
        "1",
        "2",
        "3"};
            comboBoxCellType2.Items = new string[] {
        "0-N,8,1",
        "1-E,8,1",
        "2-O,8,1",
        "3-N,8,2"};
            this.fpSystem_C_Sheet1.Cells.Get(1, 1).CellType = comboBoxCellType2;
            this.fpSystem_C_Sheet1.Cells.Get(1, 1).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;

            comboBoxCellType3.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType3.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType3.ItemData = new string[] {
        "0",
        "1",
        "2",
        "3"};
            comboBoxCellType3.Items = new string[] {
        "0-N,8,1",
        "1-E,8,1",
        "2-O,8,1",
        "3-N,8,2"};
            this.fpSystem_C_Sheet1.Cells.Get(1, 2).CellType = comboBoxCellType3;
            this.fpSystem_C_Sheet1.Cells.Get(1, 2).ColumnSpan = 3;
            this.fpSystem_C_Sheet1.Cells.Get(1, 2).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(1, 2).Value = -1;
            this.fpSystem_C_Sheet1.Cells.Get(1, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSystem_C_Sheet1.Cells.Get(1, 3).Locked = false;

            comboBoxCellType4.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType4.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType4.ItemData = new string[] {
        "0",
        "1",
        "2",
        "3",
        "4"};
            comboBoxCellType4.Items = new string[] {
        "0-1200",
        "1-2400",
        "2-4800",
        "3-9600",
        "4-19200"};
            this.fpSystem_C_Sheet1.Cells.Get(2, 0).CellType = comboBoxCellType4;
            this.fpSystem_C_Sheet1.Cells.Get(2, 0).ColumnSpan = 2;
            this.fpSystem_C_Sheet1.Cells.Get(2, 0).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(2, 0).Value = -1;
            this.fpSystem_C_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;

            comboBoxCellType5.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType5.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType5.ItemData = new string[] {
        "0",
        "1",
        "2",
        "3"};
            comboBoxCellType5.Items = new string[] {
        "0-N,8,1",
        "1-E,8,1",
        "2-O,8,1",
        "3-N,8,2"};
            this.fpSystem_C_Sheet1.Cells.Get(2, 1).CellType = comboBoxCellType5;
            this.fpSystem_C_Sheet1.Cells.Get(2, 1).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;

            comboBoxCellType6.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType6.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType6.ItemData = new string[] {
        "0",
        "1",
        "2",
        "3"};
            comboBoxCellType6.Items = new string[] {
        "0-N,8,1",
        "1-E,8,1",
        "2-O,8,1",
        "3-N,8,2"};
            this.fpSystem_C_Sheet1.Cells.Get(2, 2).CellType = comboBoxCellType6;
            this.fpSystem_C_Sheet1.Cells.Get(2, 2).ColumnSpan = 3;
            this.fpSystem_C_Sheet1.Cells.Get(2, 2).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(2, 2).Value = -1;
            this.fpSystem_C_Sheet1.Cells.Get(2, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSystem_C_Sheet1.Cells.Get(2, 3).Locked = false;

            numberCellType1.DecimalPlaces = 0;
            numberCellType1.MaximumValue = 247;
            numberCellType1.MinimumValue = 1;
            numberCellType1.SpinButton = true;
            this.fpSystem_C_Sheet1.Cells.Get(3, 0).CellType = numberCellType1;
            this.fpSystem_C_Sheet1.Cells.Get(3, 0).ColumnSpan = 5;
            this.fpSystem_C_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystem_C_Sheet1.Cells.Get(3, 0).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType2.DecimalPlaces = 0;
            numberCellType2.MaximumValue = 247;
            numberCellType2.MinimumValue = 1;
            numberCellType2.SpinButton = true;
            this.fpSystem_C_Sheet1.Cells.Get(3, 1).CellType = numberCellType2;
            this.fpSystem_C_Sheet1.Cells.Get(3, 1).Locked = false;
            numberCellType3.DecimalPlaces = 0;
            numberCellType3.MaximumValue = 247;
            numberCellType3.MinimumValue = 1;
            numberCellType3.SpinButton = true;
            this.fpSystem_C_Sheet1.Cells.Get(3, 2).CellType = numberCellType3;
            this.fpSystem_C_Sheet1.Cells.Get(3, 2).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(3, 3).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(3, 4).Value = "s";
            this.fpSystem_C_Sheet1.Cells.Get(3, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;

            numberCellType4.DecimalPlaces = 0;
            numberCellType4.MaximumValue = 32;
            numberCellType4.MinimumValue = 0;
            numberCellType4.SpinButton = true;
            this.fpSystem_C_Sheet1.Cells.Get(4, 0).CellType = numberCellType4;
            this.fpSystem_C_Sheet1.Cells.Get(4, 0).ColumnSpan = 5;
            this.fpSystem_C_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystem_C_Sheet1.Cells.Get(4, 0).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType5.DecimalPlaces = 0;
            numberCellType5.MaximumValue = 247;
            numberCellType5.MinimumValue = 1;
            numberCellType5.SpinButton = true;
            this.fpSystem_C_Sheet1.Cells.Get(4, 1).CellType = numberCellType5;
            this.fpSystem_C_Sheet1.Cells.Get(4, 1).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(4, 1).Value = "日";
            this.fpSystem_C_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType6.DecimalPlaces = 0;
            numberCellType6.MaximumValue = 247;
            numberCellType6.MinimumValue = 1;
            numberCellType6.SpinButton = true;
            this.fpSystem_C_Sheet1.Cells.Get(4, 2).CellType = numberCellType6;
            this.fpSystem_C_Sheet1.Cells.Get(4, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystem_C_Sheet1.Cells.Get(4, 2).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(4, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSystem_C_Sheet1.Cells.Get(4, 3).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(4, 3).Value = "时";
            this.fpSystem_C_Sheet1.Cells.Get(4, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;

            textCellType1.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.Numeric;
            textCellType1.MaxLength = 16;
            this.fpSystem_C_Sheet1.Cells.Get(5, 0).CellType = textCellType1;
            this.fpSystem_C_Sheet1.Cells.Get(5, 0).ColumnSpan = 5;
            this.fpSystem_C_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystem_C_Sheet1.Cells.Get(5, 0).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(5, 0).ParseFormatInfo = cultureInfo.NumberFormat.Clone();
            ((System.Globalization.NumberFormatInfo)(this.fpSystem_C_Sheet1.Cells.Get(5, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            ((System.Globalization.NumberFormatInfo)(this.fpSystem_C_Sheet1.Cells.Get(5, 0).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
            this.fpSystem_C_Sheet1.Cells.Get(5, 0).ParseFormatString = "E";
            this.fpSystem_C_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSystem_C_Sheet1.Cells.Get(5, 1).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(5, 2).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(5, 3).Locked = false;

            dateTimeCellType1.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType52.Calendar")));
            dateTimeCellType1.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType1.DateDefault = new System.DateTime(2015, 2, 11, 16, 10, 55, 0);
            dateTimeCellType1.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType1.DropDownButton = true;
            dateTimeCellType1.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType1.TimeDefault = new System.DateTime(2015, 2, 11, 16, 10, 55, 0);
            dateTimeCellType1.UserDefinedFormat = "yyyy-MM-dd HH:mm:ss";
            this.fpSystem_C_Sheet1.Cells.Get(6, 0).CellType = dateTimeCellType1;
            this.fpSystem_C_Sheet1.Cells.Get(6, 0).ColumnSpan = 3;
            this.fpSystem_C_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystem_C_Sheet1.Cells.Get(6, 0).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSystem_C_Sheet1.Cells.Get(6, 1).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(6, 2).Locked = false;
            buttonCellType1.ButtonColor2 = System.Drawing.SystemColors.ButtonFace;
            buttonCellType1.Text = "更新";
            this.fpSystem_C_Sheet1.Cells.Get(6, 3).CellType = buttonCellType1;
            this.fpSystem_C_Sheet1.Cells.Get(6, 3).ColumnSpan = 2;
            this.fpSystem_C_Sheet1.Cells.Get(6, 3).Locked = false;
            buttonCellType2.ButtonColor2 = System.Drawing.SystemColors.ButtonFace;
            buttonCellType2.Text = "与PC时间同步";
            this.fpSystem_C_Sheet1.Cells.Get(7, 0).CellType = buttonCellType2;
            this.fpSystem_C_Sheet1.Cells.Get(7, 0).ColumnSpan = 5;
            this.fpSystem_C_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystem_C_Sheet1.Cells.Get(7, 0).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSystem_C_Sheet1.Cells.Get(7, 1).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(7, 2).Locked = false;
            this.fpSystem_C_Sheet1.Cells.Get(7, 3).Locked = false;


            this.fpSystem_C_Sheet1.ColumnHeader.Cells.Get(0, 0).ColumnSpan = 2;
            this.fpSystem_C_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "波特率";
            this.fpSystem_C_Sheet1.ColumnHeader.Cells.Get(0, 2).ColumnSpan = 3;
            this.fpSystem_C_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "校验格式";
            this.fpSystem_C_Sheet1.Columns.Get(0).Label = "波特率";
            this.fpSystem_C_Sheet1.Columns.Get(0).Width = 65F;
            this.fpSystem_C_Sheet1.Columns.Get(1).Width = 70F;
            this.fpSystem_C_Sheet1.Columns.Get(2).Label = "校验格式";
            this.fpSystem_C_Sheet1.Columns.Get(2).Width = 65F;
            this.fpSystem_C_Sheet1.Columns.Get(3).Width = 55F;
            this.fpSystem_C_Sheet1.Columns.Get(4).Width = 15F;
            this.fpSystem_C_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystem_C_Sheet1.RowHeader.Cells.Get(0, 0).Value = "与M模块通信";
            this.fpSystem_C_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystem_C_Sheet1.RowHeader.Cells.Get(1, 0).Value = "与显示头通信";
            this.fpSystem_C_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystem_C_Sheet1.RowHeader.Cells.Get(2, 0).Value = "对外通信";
            this.fpSystem_C_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystem_C_Sheet1.RowHeader.Cells.Get(3, 0).Value = "C模块地址";
            this.fpSystem_C_Sheet1.RowHeader.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystem_C_Sheet1.RowHeader.Cells.Get(4, 0).Value = "M模块数";
            this.fpSystem_C_Sheet1.RowHeader.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystem_C_Sheet1.RowHeader.Cells.Get(5, 0).Value = "通信模块说明";
            this.fpSystem_C_Sheet1.RowHeader.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystem_C_Sheet1.RowHeader.Cells.Get(6, 0).RowSpan = 2;
            this.fpSystem_C_Sheet1.RowHeader.Cells.Get(6, 0).Value = "系统时间";
            this.fpSystem_C_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpSystem_C_Sheet1.RowHeader.Columns.Get(0).Width = 100F;
            this.fpSystem_C_Sheet1.Rows.Get(0).Height = 40F;
            this.fpSystem_C_Sheet1.Rows.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.fpSystem_C_Sheet1.Rows.Get(0).Label = "与M模块通信";
            this.fpSystem_C_Sheet1.Rows.Get(1).Height = 40F;
            this.fpSystem_C_Sheet1.Rows.Get(1).Label = "与显示头通信";
            this.fpSystem_C_Sheet1.Rows.Get(2).Height = 40F;
            this.fpSystem_C_Sheet1.Rows.Get(2).Label = "对外通信";
            this.fpSystem_C_Sheet1.Rows.Get(3).Height = 40F;
            this.fpSystem_C_Sheet1.Rows.Get(3).Label = "C模块地址";
            this.fpSystem_C_Sheet1.Rows.Get(4).Height = 40F;
            this.fpSystem_C_Sheet1.Rows.Get(4).Label = "M模块数";
            this.fpSystem_C_Sheet1.Rows.Get(5).Height = 40F;
            this.fpSystem_C_Sheet1.Rows.Get(5).Label = "通信模块说明";
            this.fpSystem_C_Sheet1.Rows.Get(5).Visible = false;
            this.fpSystem_C_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;

            this.btn_AdHocNetwork.Font = new System.Drawing.Font("Arial", 9F);
            this.btn_AdHocNetwork.Location = new System.Drawing.Point(485, 540);
            this.btn_AdHocNetwork.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_AdHocNetwork.Name = "btn_AdHocNetwork";
            this.btn_AdHocNetwork.Size = new System.Drawing.Size(159, 30);
            this.btn_AdHocNetwork.TabIndex = 63;
            this.btn_AdHocNetwork.Text = "自动组网";
            this.btn_AdHocNetwork.UseVisualStyleBackColor = true;
            this.btn_AdHocNetwork.Click += new System.EventHandler(this.btn_AdHocNetwork_Click);


            this.fpModules.AccessibleDescription = "fpModules, Sheet1, Row 0, Column 0, ";
            this.fpModules.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpModules.Location = new System.Drawing.Point(484, 22);
            this.fpModules.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.fpModules.Name = "fpModules";
            this.fpModules.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpModules_Sheet1});
            this.fpModules.Size = new System.Drawing.Size(372, 508);
            this.fpModules.TabIndex = 62;

            this.fpModules_Sheet1.Reset();
            this.fpModules_Sheet1.SheetName = "Sheet1";
            this.fpModules_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpModules_Sheet1.ColumnCount = 3;
            this.fpModules_Sheet1.RowCount = 32;
            numberCellType7.DecimalPlaces = 0;
            numberCellType7.MaximumValue = 247;
            numberCellType7.MinimumValue = 2;
            numberCellType7.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(0, 0).CellType = numberCellType7;
            this.fpModules_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(0, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType2.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType2.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(0, 1).CellType = textCellType2;
            this.fpModules_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(0, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType3.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(0, 2).CellType = textCellType3;
            this.fpModules_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(0, 2).ParseFormatInfo = cultureInfo.NumberFormat.Clone();
            ((System.Globalization.NumberFormatInfo)(this.fpModules_Sheet1.Cells.Get(0, 2).ParseFormatInfo)).NumberDecimalDigits = 0;
            ((System.Globalization.NumberFormatInfo)(this.fpModules_Sheet1.Cells.Get(0, 2).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
            this.fpModules_Sheet1.Cells.Get(0, 2).ParseFormatString = "E";
            this.fpModules_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType8.DecimalPlaces = 0;
            numberCellType8.MaximumValue = 247;
            numberCellType8.MinimumValue = 2;
            numberCellType8.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(1, 0).CellType = numberCellType8;
            this.fpModules_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(1, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType4.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType4.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(1, 1).CellType = textCellType4;
            this.fpModules_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(1, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType5.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(1, 2).CellType = textCellType5;
            this.fpModules_Sheet1.Cells.Get(1, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(1, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType9.DecimalPlaces = 0;
            numberCellType9.MaximumValue = 247;
            numberCellType9.MinimumValue = 2;
            numberCellType9.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(2, 0).CellType = numberCellType9;
            this.fpModules_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(2, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType6.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType6.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(2, 1).CellType = textCellType6;
            this.fpModules_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(2, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType7.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(2, 2).CellType = textCellType7;
            this.fpModules_Sheet1.Cells.Get(2, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(2, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType10.DecimalPlaces = 0;
            numberCellType10.MaximumValue = 247;
            numberCellType10.MinimumValue = 2;
            numberCellType10.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(3, 0).CellType = numberCellType10;
            this.fpModules_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(3, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType8.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType8.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(3, 1).CellType = textCellType8;
            this.fpModules_Sheet1.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(3, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(3, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType9.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(3, 2).CellType = textCellType9;
            this.fpModules_Sheet1.Cells.Get(3, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(3, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType11.DecimalPlaces = 0;
            numberCellType11.MaximumValue = 247;
            numberCellType11.MinimumValue = 2;
            numberCellType11.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(4, 0).CellType = numberCellType11;
            this.fpModules_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(4, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType10.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType10.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(4, 1).CellType = textCellType10;
            this.fpModules_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(4, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType11.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(4, 2).CellType = textCellType11;
            this.fpModules_Sheet1.Cells.Get(4, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(4, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType12.DecimalPlaces = 0;
            numberCellType12.MaximumValue = 247;
            numberCellType12.MinimumValue = 2;
            numberCellType12.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(5, 0).CellType = numberCellType12;
            this.fpModules_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(5, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType12.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType12.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(5, 1).CellType = textCellType12;
            this.fpModules_Sheet1.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(5, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(5, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType13.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(5, 2).CellType = textCellType13;
            this.fpModules_Sheet1.Cells.Get(5, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(5, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType13.DecimalPlaces = 0;
            numberCellType13.MaximumValue = 247;
            numberCellType13.MinimumValue = 2;
            numberCellType13.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(6, 0).CellType = numberCellType13;
            this.fpModules_Sheet1.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(6, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(6, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType14.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType14.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(6, 1).CellType = textCellType14;
            this.fpModules_Sheet1.Cells.Get(6, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(6, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(6, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType15.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(6, 2).CellType = textCellType15;
            this.fpModules_Sheet1.Cells.Get(6, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(6, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType14.DecimalPlaces = 0;
            numberCellType14.MaximumValue = 247;
            numberCellType14.MinimumValue = 2;
            numberCellType14.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(7, 0).CellType = numberCellType14;
            this.fpModules_Sheet1.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(7, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(7, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType16.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType16.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(7, 1).CellType = textCellType16;
            this.fpModules_Sheet1.Cells.Get(7, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(7, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(7, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType17.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(7, 2).CellType = textCellType17;
            this.fpModules_Sheet1.Cells.Get(7, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(7, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType15.DecimalPlaces = 0;
            numberCellType15.MaximumValue = 247;
            numberCellType15.MinimumValue = 2;
            numberCellType15.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(8, 0).CellType = numberCellType15;
            this.fpModules_Sheet1.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(8, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(8, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType18.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType18.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(8, 1).CellType = textCellType18;
            this.fpModules_Sheet1.Cells.Get(8, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(8, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(8, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType19.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(8, 2).CellType = textCellType19;
            this.fpModules_Sheet1.Cells.Get(8, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(8, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType16.DecimalPlaces = 0;
            numberCellType16.MaximumValue = 247;
            numberCellType16.MinimumValue = 2;
            numberCellType16.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(9, 0).CellType = numberCellType16;
            this.fpModules_Sheet1.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(9, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(9, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType20.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType20.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(9, 1).CellType = textCellType20;
            this.fpModules_Sheet1.Cells.Get(9, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(9, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(9, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType21.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(9, 2).CellType = textCellType21;
            this.fpModules_Sheet1.Cells.Get(9, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(9, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType17.DecimalPlaces = 0;
            numberCellType17.MaximumValue = 247;
            numberCellType17.MinimumValue = 2;
            numberCellType17.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(10, 0).CellType = numberCellType17;
            this.fpModules_Sheet1.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(10, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(10, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType22.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType22.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(10, 1).CellType = textCellType22;
            this.fpModules_Sheet1.Cells.Get(10, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(10, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(10, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType23.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(10, 2).CellType = textCellType23;
            this.fpModules_Sheet1.Cells.Get(10, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(10, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType18.DecimalPlaces = 0;
            numberCellType18.MaximumValue = 247;
            numberCellType18.MinimumValue = 2;
            numberCellType18.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(11, 0).CellType = numberCellType18;
            this.fpModules_Sheet1.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(11, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(11, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType24.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType24.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(11, 1).CellType = textCellType24;
            this.fpModules_Sheet1.Cells.Get(11, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(11, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(11, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType25.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(11, 2).CellType = textCellType25;
            this.fpModules_Sheet1.Cells.Get(11, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(11, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType19.DecimalPlaces = 0;
            numberCellType19.MaximumValue = 247;
            numberCellType19.MinimumValue = 2;
            numberCellType19.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(12, 0).CellType = numberCellType19;
            this.fpModules_Sheet1.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(12, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(12, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType26.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType26.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(12, 1).CellType = textCellType26;
            this.fpModules_Sheet1.Cells.Get(12, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(12, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(12, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType27.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(12, 2).CellType = textCellType27;
            this.fpModules_Sheet1.Cells.Get(12, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(12, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType20.DecimalPlaces = 0;
            numberCellType20.MaximumValue = 247;
            numberCellType20.MinimumValue = 2;
            numberCellType20.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(13, 0).CellType = numberCellType20;
            this.fpModules_Sheet1.Cells.Get(13, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(13, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(13, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType28.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType28.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(13, 1).CellType = textCellType28;
            this.fpModules_Sheet1.Cells.Get(13, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(13, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(13, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType29.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(13, 2).CellType = textCellType29;
            this.fpModules_Sheet1.Cells.Get(13, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(13, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType21.DecimalPlaces = 0;
            numberCellType21.MaximumValue = 247;
            numberCellType21.MinimumValue = 2;
            numberCellType21.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(14, 0).CellType = numberCellType21;
            this.fpModules_Sheet1.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(14, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(14, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType30.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType30.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(14, 1).CellType = textCellType30;
            this.fpModules_Sheet1.Cells.Get(14, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(14, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(14, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType31.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(14, 2).CellType = textCellType31;
            this.fpModules_Sheet1.Cells.Get(14, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(14, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType22.DecimalPlaces = 0;
            numberCellType22.MaximumValue = 247;
            numberCellType22.MinimumValue = 2;
            numberCellType22.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(15, 0).CellType = numberCellType22;
            this.fpModules_Sheet1.Cells.Get(15, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(15, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(15, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType32.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType32.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(15, 1).CellType = textCellType32;
            this.fpModules_Sheet1.Cells.Get(15, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(15, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(15, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType33.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(15, 2).CellType = textCellType33;
            this.fpModules_Sheet1.Cells.Get(15, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(15, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType23.DecimalPlaces = 0;
            numberCellType23.MaximumValue = 247;
            numberCellType23.MinimumValue = 2;
            numberCellType23.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(16, 0).CellType = numberCellType23;
            this.fpModules_Sheet1.Cells.Get(16, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(16, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(16, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType34.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType34.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(16, 1).CellType = textCellType34;
            this.fpModules_Sheet1.Cells.Get(16, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(16, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(16, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType35.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(16, 2).CellType = textCellType35;
            this.fpModules_Sheet1.Cells.Get(16, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(16, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType24.DecimalPlaces = 0;
            numberCellType24.MaximumValue = 247;
            numberCellType24.MinimumValue = 2;
            numberCellType24.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(17, 0).CellType = numberCellType24;
            this.fpModules_Sheet1.Cells.Get(17, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(17, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(17, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType36.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType36.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(17, 1).CellType = textCellType36;
            this.fpModules_Sheet1.Cells.Get(17, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(17, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(17, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType37.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(17, 2).CellType = textCellType37;
            this.fpModules_Sheet1.Cells.Get(17, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(17, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType25.DecimalPlaces = 0;
            numberCellType25.MaximumValue = 247;
            numberCellType25.MinimumValue = 2;
            numberCellType25.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(18, 0).CellType = numberCellType25;
            this.fpModules_Sheet1.Cells.Get(18, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(18, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(18, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType38.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType38.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(18, 1).CellType = textCellType38;
            this.fpModules_Sheet1.Cells.Get(18, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(18, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(18, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType39.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(18, 2).CellType = textCellType39;
            this.fpModules_Sheet1.Cells.Get(18, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(18, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType26.DecimalPlaces = 0;
            numberCellType26.MaximumValue = 247;
            numberCellType26.MinimumValue = 2;
            numberCellType26.SpinButton = true;
            this.fpModules_Sheet1.Cells.Get(19, 0).CellType = numberCellType26;
            this.fpModules_Sheet1.Cells.Get(19, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(19, 0).Locked = false;
            this.fpModules_Sheet1.Cells.Get(19, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType40.CharacterSet = FarPoint.Win.Spread.CellType.CharacterSet.AllIME;
            textCellType40.MaxLength = 10;
            this.fpModules_Sheet1.Cells.Get(19, 1).CellType = textCellType40;
            this.fpModules_Sheet1.Cells.Get(19, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(19, 1).Locked = true;
            this.fpModules_Sheet1.Cells.Get(19, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType41.MaxLength = 16;
            this.fpModules_Sheet1.Cells.Get(19, 2).CellType = textCellType41;
            this.fpModules_Sheet1.Cells.Get(19, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpModules_Sheet1.Cells.Get(19, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
        }
	}
}
