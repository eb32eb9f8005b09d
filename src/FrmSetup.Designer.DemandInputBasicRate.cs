/*
 * Sets up the grid cells, value ranges and labels for the form's output, demand, signal,
 * communication and tariff tabs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using System.Collections.Generic;  
namespace ZalteVio
{
    public partial class FrmSetup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Combo cells hold the index of the chosen item, not its text.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetup));
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType55 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType7 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType9 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType56 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType10 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType57 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType8 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType9 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType11 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType58 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType12 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType59 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType10 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType11 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType60 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType61 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType13 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType14 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType62 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType63 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType12 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType15 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType16 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType64 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType65 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType66 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType67 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType68 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType69 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType17 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType18 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType70 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType71 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType28 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType19 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType29 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType20 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType30 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType21 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType31 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType22 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType32 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType23 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType33 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType24 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType34 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType25 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType35 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType26 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType36 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.ComboBoxCellType comboBoxCellType27 = new FarPoint.Win.Spread.CellType.ComboBoxCellType(); 
            numberCellType55.MaximumValue = 99.99D;
            numberCellType55.MinimumValue = 0D;
            numberCellType55.SpinButton = true;
            this.fp_DO_Sheet1.Cells.Get(3, 3).CellType = numberCellType55;
            this.fp_DO_Sheet1.Cells.Get(3, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(3, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DO_Sheet1.Cells.Get(3, 4).CellType = textCellType6;
            this.fp_DO_Sheet1.Cells.Get(3, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(3, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DO_Sheet1.Cells.Get(3, 5).CellType = textCellType7;
            this.fp_DO_Sheet1.Cells.Get(3, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(3, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType9.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType9.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType9.Items = new string[] {
        "关闭",
        "报警 ",
        "遥控"};
            this.fp_DO_Sheet1.Cells.Get(4, 0).CellType = comboBoxCellType9;
            this.fp_DO_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(4, 0).Value = -1;
            this.fp_DO_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType56.MaximumValue = 99.99D;
            numberCellType56.MinimumValue = 0D;
            numberCellType56.SpinButton = true;
            this.fp_DO_Sheet1.Cells.Get(4, 1).CellType = numberCellType56;
            this.fp_DO_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType10.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType10.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType10.Items = new string[] {
        "0:U > ",
        "1:U <",
        "2:Ull >",
        "3:Ull <",
        "4:I >",
        "5:I <",
        "6:F >",
        "7:F <",
        "8:P >",
        "9:P <",
        "10:Q > ",
        "11:Q <",
        "12:S >",
        "13:S <",
        "14:PF > ",
        "15:PF <",
        "16:THD_U >",
        "17:THD_U <",
        "18:THD_I >  ",
        "19:THD_I <",
        "20:Alarm",
        "21:DI1-1",
        "22:DI2-1 ",
        "23:DI3-1",
        "24:T1>",
        "25:T1<",
        "26:T2>",
        "27:T2<",
        "28:T3>",
        "29:T3<",
        "30:T4>",
        "31:T4<",
        "32:T5>",
        "33:T5<",
        "34:T6>",
        "35:T6<"};
            this.fp_DO_Sheet1.Cells.Get(4, 2).CellType = comboBoxCellType10;
            this.fp_DO_Sheet1.Cells.Get(4, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(4, 2).Value = -1;
            this.fp_DO_Sheet1.Cells.Get(4, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType57.MaximumValue = 99.99D;
            numberCellType57.MinimumValue = 0D;
            numberCellType57.SpinButton = true;
            this.fp_DO_Sheet1.Cells.Get(4, 3).CellType = numberCellType57;
            this.fp_DO_Sheet1.Cells.Get(4, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(4, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DO_Sheet1.Cells.Get(4, 4).CellType = textCellType8;
            this.fp_DO_Sheet1.Cells.Get(4, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(4, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DO_Sheet1.Cells.Get(4, 5).CellType = textCellType9;
            this.fp_DO_Sheet1.Cells.Get(4, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(4, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType11.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType11.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType11.Items = new string[] {
        "关闭",
        "报警 ",
        "遥控"};
            this.fp_DO_Sheet1.Cells.Get(5, 0).CellType = comboBoxCellType11;
            this.fp_DO_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(5, 0).Value = -1;
            this.fp_DO_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType58.MaximumValue = 99.99D;
            numberCellType58.MinimumValue = 0D;
            numberCellType58.SpinButton = true;
            this.fp_DO_Sheet1.Cells.Get(5, 1).CellType = numberCellType58;
            this.fp_DO_Sheet1.Cells.Get(5, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(5, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType12.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType12.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType12.Items = new string[] {
        "0:U > ",
        "1:U <",
        "2:Ull >",
        "3:Ull <",
        "4:I >",
        "5:I <",
        "6:F >",
        "7:F <",
        "8:P >",
        "9:P <",
        "10:Q > ",
        "11:Q <",
        "12:S >",
        "13:S <",
        "14:PF > ",
        "15:PF <",
        "16:THD_U >",
        "17:THD_U <",
        "18:THD_I >  ",
        "19:THD_I <",
        "20:Alarm",
        "21:DI1-1",
        "22:DI2-1 ",
        "23:DI3-1",
        "24:T1>",
        "25:T1<",
        "26:T2>",
        "27:T2<",
        "28:T3>",
        "29:T3<",
        "30:T4>",
        "31:T4<",
        "32:T5>",
        "33:T5<",
        "34:T6>",
        "35:T6<"};
            this.fp_DO_Sheet1.Cells.Get(5, 2).CellType = comboBoxCellType12;
            this.fp_DO_Sheet1.Cells.Get(5, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(5, 2).Value = -1;
            this.fp_DO_Sheet1.Cells.Get(5, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType59.MaximumValue = 99.99D;
            numberCellType59.MinimumValue = 0D;
            numberCellType59.SpinButton = true;
            this.fp_DO_Sheet1.Cells.Get(5, 3).CellType = numberCellType59;
            this.fp_DO_Sheet1.Cells.Get(5, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(5, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DO_Sheet1.Cells.Get(5, 4).CellType = textCellType10;
            this.fp_DO_Sheet1.Cells.Get(5, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(5, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DO_Sheet1.Cells.Get(5, 5).CellType = textCellType11;
            this.fp_DO_Sheet1.Cells.Get(5, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(5, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DO_Sheet1.ColumnHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DO_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "工作模式";
            this.fp_DO_Sheet1.ColumnHeader.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DO_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "脉冲宽度(0-99.99)";
            this.fp_DO_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "报警项目";
            this.fp_DO_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "报警延时时间(0-99.99s)";
            this.fp_DO_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "报警值";
            this.fp_DO_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "回滞量";
            this.fp_DO_Sheet1.ColumnHeader.Rows.Get(0).Height = 32F;
            this.fp_DO_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DO_Sheet1.Columns.Get(0).Label = "工作模式";
            this.fp_DO_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DO_Sheet1.Columns.Get(0).Width = 91F;
            numberCellType60.MaximumValue = 99.99D;
            numberCellType60.MinimumValue = 0.1D;
            this.fp_DO_Sheet1.Columns.Get(1).CellType = numberCellType60;
            this.fp_DO_Sheet1.Columns.Get(1).Label = "脉冲宽度(0-99.99)";
            this.fp_DO_Sheet1.Columns.Get(1).Width = 125F;
            numberCellType61.MaximumValue = 99.99D;
            numberCellType61.MinimumValue = 0.1D;
            this.fp_DO_Sheet1.Columns.Get(2).CellType = numberCellType61;
            this.fp_DO_Sheet1.Columns.Get(2).Label = "报警项目";
            this.fp_DO_Sheet1.Columns.Get(2).Width = 98F;
            this.fp_DO_Sheet1.Columns.Get(3).Label = "报警延时时间(0-99.99s)";
            this.fp_DO_Sheet1.Columns.Get(3).Width = 144F;
            this.fp_DO_Sheet1.Columns.Get(4).Label = "报警值";
            this.fp_DO_Sheet1.Columns.Get(4).Width = 91F;
            this.fp_DO_Sheet1.Columns.Get(5).Label = "回滞量";
            this.fp_DO_Sheet1.Columns.Get(5).Width = 91F;
            this.fp_DO_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.RowHeader.Cells.Get(0, 0).Value = "DO1(F4)";
            this.fp_DO_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.RowHeader.Cells.Get(1, 0).Value = "DO2(F4)";
            this.fp_DO_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.RowHeader.Cells.Get(2, 0).Value = "DO3(F4)";
            this.fp_DO_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.RowHeader.Cells.Get(3, 0).Value = "DO4(F4)";
            this.fp_DO_Sheet1.RowHeader.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.RowHeader.Cells.Get(4, 0).Value = "DO(自供电)";
            this.fp_DO_Sheet1.RowHeader.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.RowHeader.Cells.Get(5, 0).Value = "DO(F9/F10/F11)";
            this.fp_DO_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_DO_Sheet1.RowHeader.Columns.Get(0).Width = 167F;
            this.fp_DO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.tp_Demand.Controls.Add(this.label3);
            this.tp_Demand.Controls.Add(this.fp_Damend);
            this.tp_Demand.Location = new System.Drawing.Point(4, 22);
            this.tp_Demand.Name = "tp_Demand";
            this.tp_Demand.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Demand.Size = new System.Drawing.Size(1014, 579);
            this.tp_Demand.TabIndex = 2;
            this.tp_Demand.Text = "需量";
            this.tp_Demand.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(413, 36);
            this.label3.TabIndex = 6;
            this.label3.Text = "注：滑差式区块模式：需量计算周期(T)= 滑差时间(t)*周期系数(n)   单位s\r\n\r\n    固定式区块模式：需量计算周期(T)= 滑差时间(t)   单位s";
            this.label3.Visible = false;
            // 
            // fp_Damend
            // 
            this.fp_Damend.AccessibleDescription = "fp_Damend, Sheet1, Row 0, Column 0, ";
            this.fp_Damend.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fp_Damend.Location = new System.Drawing.Point(25, 29);
            this.fp_Damend.Name = "fp_Damend";
            this.fp_Damend.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_Damend_Sheet1});
            this.fp_Damend.Size = new System.Drawing.Size(604, 46);
            this.fp_Damend.TabIndex = 5;
            this.fp_Damend.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fp_Damend_Sheet1
            // 
            this.fp_Damend_Sheet1.Reset();
            this.fp_Damend_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_Damend_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_Damend_Sheet1.ColumnCount = 5;
            this.fp_Damend_Sheet1.RowCount = 1;
            comboBoxCellType13.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType13.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType13.Items = new string[] {
        "Ia",
        "Ib",
        "Ic",
        "P",
        "Q",
        "S"};
            this.fp_Damend_Sheet1.Cells.Get(0, 0).CellType = comboBoxCellType13;
            this.fp_Damend_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_Damend_Sheet1.Cells.Get(0, 0).Locked = true;
            this.fp_Damend_Sheet1.Cells.Get(0, 0).Value = -1;
            this.fp_Damend_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType14.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType14.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType14.Items = new string[] {
        "滑差式区块",
        "固定式区块"};
            this.fp_Damend_Sheet1.Cells.Get(0, 1).CellType = comboBoxCellType14;
            this.fp_Damend_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_Damend_Sheet1.Cells.Get(0, 1).Value = -1;
            this.fp_Damend_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType62.DecimalPlaces = 0;
            numberCellType62.MaximumValue = 9999D;
            numberCellType62.MinimumValue = 1D;
            this.fp_Damend_Sheet1.Cells.Get(0, 2).CellType = numberCellType62;
            this.fp_Damend_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_Damend_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType63.DecimalPlaces = 0;
            numberCellType63.MaximumValue = 30D;
            numberCellType63.MinimumValue = 1D;
            this.fp_Damend_Sheet1.Cells.Get(0, 3).CellType = numberCellType63;
            this.fp_Damend_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_Damend_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_Damend_Sheet1.Cells.Get(0, 4).CellType = textCellType12;
            this.fp_Damend_Sheet1.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_Damend_Sheet1.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_Damend_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "项目";
            this.fp_Damend_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "模式";
            this.fp_Damend_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "滑差时间（t）(1-9999)s";
            this.fp_Damend_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "周期系数(1-30)";
            this.fp_Damend_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "计算周期时间（T）";
            this.fp_Damend_Sheet1.Columns.Get(0).Label = "项目";
            this.fp_Damend_Sheet1.Columns.Get(0).Width = 130F;
            this.fp_Damend_Sheet1.Columns.Get(1).Label = "模式";
            this.fp_Damend_Sheet1.Columns.Get(1).Width = 130F;
            this.fp_Damend_Sheet1.Columns.Get(2).Label = "滑差时间（t）(1-9999)s";
            this.fp_Damend_Sheet1.Columns.Get(2).Width = 180F;
            this.fp_Damend_Sheet1.Columns.Get(3).Label = "周期系数(1-30)";
            this.fp_Damend_Sheet1.Columns.Get(3).Width = 160F;
            this.fp_Damend_Sheet1.Columns.Get(4).Label = "计算周期时间（T）";
            this.fp_Damend_Sheet1.Columns.Get(4).Visible = false;
            this.fp_Damend_Sheet1.Columns.Get(4).Width = 117F;
            this.fp_Damend_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_Damend_Sheet1.RowHeader.Cells.Get(0, 0).Value = "  ";
            this.fp_Damend_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_Damend_Sheet1.RowHeader.Columns.Get(0).Width = 39F;
            this.fp_Damend_Sheet1.RowHeader.Visible = false;
            this.fp_Damend_Sheet1.Rows.Get(0).Height = 22F;
            this.fp_Damend_Sheet1.Rows.Get(0).Label = "  ";
            this.fp_Damend_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.tp_Singal.Controls.Add(this.fp_SingalInput);
            this.tp_Singal.Location = new System.Drawing.Point(4, 22);
            this.tp_Singal.Name = "tp_Singal";
            this.tp_Singal.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Singal.Size = new System.Drawing.Size(1014, 579);
            this.tp_Singal.TabIndex = 1;
            this.tp_Singal.Text = "信号输入";
            this.tp_Singal.UseVisualStyleBackColor = true;
            // 
            // fp_SingalInput
            // 
            this.fp_SingalInput.AccessibleDescription = "fp_SingalInput, Sheet1, Row 0, Column 0, ";
            this.fp_SingalInput.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fp_SingalInput.Location = new System.Drawing.Point(26, 23);
            this.fp_SingalInput.Name = "fp_SingalInput";
            this.fp_SingalInput.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_SingalInput_Sheet1});
            this.fp_SingalInput.Size = new System.Drawing.Size(357, 136);
            this.fp_SingalInput.TabIndex = 1;
            this.fp_SingalInput.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fp_SingalInput_Sheet1
            // 
            this.fp_SingalInput_Sheet1.Reset();
            this.fp_SingalInput_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_SingalInput_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_SingalInput_Sheet1.ColumnCount = 1;
            this.fp_SingalInput_Sheet1.RowCount = 6;
            comboBoxCellType15.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType15.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType15.Items = new string[] {
        "3P4W",
        "3P3W",
        "1P2W"};
            this.fp_SingalInput_Sheet1.Cells.Get(0, 0).CellType = comboBoxCellType15;
            this.fp_SingalInput_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_SingalInput_Sheet1.Cells.Get(0, 0).Value = -1;
            this.fp_SingalInput_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType16.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType16.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType16.Items = new string[] {
        "50Hz",
        "60Hz"};
            this.fp_SingalInput_Sheet1.Cells.Get(1, 0).CellType = comboBoxCellType16;
            this.fp_SingalInput_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_SingalInput_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType64.DecimalPlaces = 0;
            numberCellType64.MaximumValue = 690D;
            numberCellType64.MinimumValue = 1D;
            numberCellType64.SpinButton = true;
            this.fp_SingalInput_Sheet1.Cells.Get(2, 0).CellType = numberCellType64;
            this.fp_SingalInput_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_SingalInput_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType65.DecimalPlaces = 0;
            numberCellType65.MaximumValue = 6D;
            numberCellType65.MinimumValue = 1D;
            numberCellType65.SpinButton = true;
            this.fp_SingalInput_Sheet1.Cells.Get(3, 0).CellType = numberCellType65;
            this.fp_SingalInput_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_SingalInput_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType66.DecimalPlaces = 0;
            numberCellType66.MaximumValue = 999999D;
            numberCellType66.MinimumValue = 1D;
            numberCellType66.SpinButton = true;
            this.fp_SingalInput_Sheet1.Cells.Get(4, 0).CellType = numberCellType66;
            this.fp_SingalInput_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_SingalInput_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType67.DecimalPlaces = 0;
            numberCellType67.MaximumValue = 999999D;
            numberCellType67.MinimumValue = 1D;
            numberCellType67.SpinButton = true;
            this.fp_SingalInput_Sheet1.Cells.Get(5, 0).CellType = numberCellType67;
            this.fp_SingalInput_Sheet1.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_SingalInput_Sheet1.Cells.Get(5, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_SingalInput_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = " ";
            this.fp_SingalInput_Sheet1.ColumnHeader.Visible = false;
            this.fp_SingalInput_Sheet1.Columns.Get(0).Label = " ";
            this.fp_SingalInput_Sheet1.Columns.Get(0).Width = 146F;
            this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(0, 0).Value = "接线方式";
            this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(1, 0).Value = "电网频率";
            this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(2, 0).Value = "PT二次侧电压额定值(1～690)V";
            this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(3, 0).Value = "CT二次侧电流额定值(1～6)A";
            this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(4, 0).Value = "PT一次侧电压额定值(1～999999)V";
            this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(5, 0).Value = "CT一次侧电流额定值(1～999999)A";
            this.fp_SingalInput_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_SingalInput_Sheet1.RowHeader.Columns.Get(0).Width = 207F;
            this.fp_SingalInput_Sheet1.Rows.Get(0).Height = 22F;
            this.fp_SingalInput_Sheet1.Rows.Get(0).Label = "接线方式";
            this.fp_SingalInput_Sheet1.Rows.Get(1).Height = 22F;
            this.fp_SingalInput_Sheet1.Rows.Get(1).Label = "电网频率";
            this.fp_SingalInput_Sheet1.Rows.Get(2).Height = 22F;
            this.fp_SingalInput_Sheet1.Rows.Get(2).Label = "PT二次侧电压额定值(1～690)V";
            this.fp_SingalInput_Sheet1.Rows.Get(3).Height = 22F;
            this.fp_SingalInput_Sheet1.Rows.Get(3).Label = "CT二次侧电流额定值(1～6)A";
            numberCellType68.DecimalPlaces = 0;
            numberCellType68.MaximumValue = 9999999D;
            numberCellType68.MinimumValue = 1D;
            numberCellType68.SpinButton = true;
            this.fp_SingalInput_Sheet1.Rows.Get(4).CellType = numberCellType68;
            this.fp_SingalInput_Sheet1.Rows.Get(4).Height = 22F;
            this.fp_SingalInput_Sheet1.Rows.Get(4).Label = "PT一次侧电压额定值(1～999999)V";
            this.fp_SingalInput_Sheet1.Rows.Get(5).Height = 22F;
            this.fp_SingalInput_Sheet1.Rows.Get(5).Label = "CT一次侧电流额定值(1～999999)A";
            this.fp_SingalInput_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.tp_Basic.Controls.Add(this.fp_basic);
            this.tp_Basic.Location = new System.Drawing.Point(4, 22);
            this.tp_Basic.Name = "tp_Basic";
            this.tp_Basic.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Basic.Size = new System.Drawing.Size(1014, 579);
            this.tp_Basic.TabIndex = 0;
            this.tp_Basic.Text = "通信参数";
            this.tp_Basic.UseVisualStyleBackColor = true;
            // 
            // fp_basic
            // 
            this.fp_basic.AccessibleDescription = "fp_basic, Sheet1, Row 0, Column 0, ";
            this.fp_basic.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fp_basic.Location = new System.Drawing.Point(27, 26);
            this.fp_basic.Name = "fp_basic";
            this.fp_basic.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_basic_Sheet1});
            this.fp_basic.Size = new System.Drawing.Size(251, 64);
            this.fp_basic.TabIndex = 0;
            this.fp_basic.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fp_basic_Sheet1
            // 
            this.fp_basic_Sheet1.Reset();
            this.fp_basic_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_basic_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_basic_Sheet1.ColumnCount = 1;
            this.fp_basic_Sheet1.RowCount = 3;
            numberCellType69.DecimalPlaces = 0;
            numberCellType69.MaximumValue = 247D;
            numberCellType69.MinimumValue = 1D;
            numberCellType69.SpinButton = true;
            this.fp_basic_Sheet1.Cells.Get(0, 0).CellType = numberCellType69;
            this.fp_basic_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_basic_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType17.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType17.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType17.Items = new string[] {
        "1200",
        "2400",
        "4800",
        "9600",
        "19200",
        "38400"};
            this.fp_basic_Sheet1.Cells.Get(1, 0).CellType = comboBoxCellType17;
            this.fp_basic_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_basic_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType18.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType18.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType18.Items = new string[] {
        "N,8,1",
        "E,8,1",
        "O,8,1",
        "N,8,2"};
            this.fp_basic_Sheet1.Cells.Get(2, 0).CellType = comboBoxCellType18;
            this.fp_basic_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_basic_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_basic_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = " ";
            this.fp_basic_Sheet1.ColumnHeader.Visible = false;
            this.fp_basic_Sheet1.Columns.Get(0).Label = " ";
            this.fp_basic_Sheet1.Columns.Get(0).Width = 123F;
            this.fp_basic_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_basic_Sheet1.RowHeader.Cells.Get(0, 0).Value = "仪表地址";
            this.fp_basic_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_basic_Sheet1.RowHeader.Cells.Get(1, 0).Value = "波特率";
            this.fp_basic_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_basic_Sheet1.RowHeader.Cells.Get(2, 0).Value = "校验格式";
            this.fp_basic_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_basic_Sheet1.RowHeader.Columns.Get(0).Width = 124F;
            this.fp_basic_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.tp_Rate.Controls.Add(this.fp_Day);
            this.tp_Rate.Controls.Add(this.tabControl2);
            this.tp_Rate.Location = new System.Drawing.Point(4, 22);
            this.tp_Rate.Name = "tp_Rate";
            this.tp_Rate.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Rate.Size = new System.Drawing.Size(1014, 579);
            this.tp_Rate.TabIndex = 7;
            this.tp_Rate.Text = "费率设置";
            this.tp_Rate.UseVisualStyleBackColor = true;
            // 
            // fp_Day
            // 
            this.fp_Day.AccessibleDescription = "fpSpread2, Sheet1, Row 0, Column 0, ";
            this.fp_Day.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fp_Day.Location = new System.Drawing.Point(32, 19);
            this.fp_Day.Name = "fp_Day";
            this.fp_Day.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_Day_Sheet1});
            this.fp_Day.Size = new System.Drawing.Size(273, 44);
            this.fp_Day.TabIndex = 2;
            this.fp_Day.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fp_Day_Sheet1
            // 
            this.fp_Day_Sheet1.Reset();
            this.fp_Day_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_Day_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_Day_Sheet1.ColumnCount = 1;
            this.fp_Day_Sheet1.RowCount = 2;
            numberCellType70.DecimalPlaces = 0;
            numberCellType70.MaximumValue = 31D;
            numberCellType70.MinimumValue = 1D;
            numberCellType70.SpinButton = true;
            this.fp_Day_Sheet1.Cells.Get(0, 0).CellType = numberCellType70;
            this.fp_Day_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_Day_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType71.DecimalPlaces = 0;
            numberCellType71.MaximumValue = 23D;
            numberCellType71.MinimumValue = 0D;
            numberCellType71.SpinButton = true;
            this.fp_Day_Sheet1.Cells.Get(1, 0).CellType = numberCellType71;
            this.fp_Day_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_Day_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_Day_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "抄表日";
            this.fp_Day_Sheet1.ColumnHeader.Visible = false;
            this.fp_Day_Sheet1.Columns.Get(0).Label = "抄表日";
            this.fp_Day_Sheet1.Columns.Get(0).Width = 156F;
            this.fp_Day_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_Day_Sheet1.RowHeader.Cells.Get(0, 0).Value = "抄表日（1-31）";
            this.fp_Day_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_Day_Sheet1.RowHeader.Cells.Get(1, 0).Value = "抄表时（0-23）";
            this.fp_Day_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_Day_Sheet1.RowHeader.Columns.Get(0).Width = 113F;
            this.fp_Day_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.tabControl2.Controls.Add(this.tp_DayRate);
            this.tabControl2.Controls.Add(this.tp_MonthRate);
            this.tabControl2.Location = new System.Drawing.Point(32, 88);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(915, 370);
            this.tabControl2.TabIndex = 1;
            // 
            // tp_DayRate
            // 
            this.tp_DayRate.Controls.Add(this.fp_DayRate);
            this.tp_DayRate.Location = new System.Drawing.Point(4, 22);
            this.tp_DayRate.Margin = new System.Windows.Forms.Padding(2);
            this.tp_DayRate.Name = "tp_DayRate";
            this.tp_DayRate.Padding = new System.Windows.Forms.Padding(2);
            this.tp_DayRate.Size = new System.Drawing.Size(907, 344);
            this.tp_DayRate.TabIndex = 0;
            this.tp_DayRate.Text = "日费率";
            this.tp_DayRate.UseVisualStyleBackColor = true;
            // 
            // fp_DayRate
            // 
            this.fp_DayRate.AccessibleDescription = "fp_DayRate, Sheet1, Row 0, Column 0, 00:00";
            this.fp_DayRate.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fp_DayRate.Location = new System.Drawing.Point(25, 25);
            this.fp_DayRate.Name = "fp_DayRate";
            this.fp_DayRate.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fp_DayRate_Sheet1});
            this.fp_DayRate.Size = new System.Drawing.Size(519, 284);
            this.fp_DayRate.TabIndex = 0;
            this.fp_DayRate.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // fp_DayRate_Sheet1
            //
            this.fp_DayRate_Sheet1.Reset();
            this.fp_DayRate_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fp_DayRate_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_DayRate_Sheet1.ColumnCount = 4;
            this.fp_DayRate_Sheet1.ColumnHeader.RowCount = 2;
            this.fp_DayRate_Sheet1.RowCount = 12;
            dateTimeCellType28.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType28.Calendar")));
            dateTimeCellType28.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType28.DateDefault = new System.DateTime(2018, 7, 16, 12, 29, 32, 0);
            dateTimeCellType28.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType28.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType28.ReadOnly = true;
            dateTimeCellType28.TimeDefault = new System.DateTime(2018, 7, 16, 12, 29, 32, 0);
            dateTimeCellType28.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(0, 0).CellType = dateTimeCellType28;
            this.fp_DayRate_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(0, 0).Value = new System.DateTime(2018, 7, 16, 0, 0, 0, 0);
            this.fp_DayRate_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType19.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType19.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType19.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(0, 1).CellType = comboBoxCellType19;
            this.fp_DayRate_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType29.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType29.Calendar")));
            dateTimeCellType29.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType29.DateDefault = new System.DateTime(2018, 7, 16, 12, 29, 32, 0);
            dateTimeCellType29.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType29.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType29.ReadOnly = true;
            dateTimeCellType29.TimeDefault = new System.DateTime(2018, 7, 16, 12, 29, 32, 0);
            dateTimeCellType29.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(0, 2).CellType = dateTimeCellType29;
            this.fp_DayRate_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(0, 2).Value = new System.DateTime(2018, 7, 16, 0, 0, 0, 0);
            this.fp_DayRate_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType20.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType20.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType20.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(0, 3).CellType = comboBoxCellType20;
            this.fp_DayRate_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(0, 3).Value = -1;
            this.fp_DayRate_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType30.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType30.Calendar")));
            dateTimeCellType30.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType30.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType30.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType30.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType30.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType30.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(1, 0).CellType = dateTimeCellType30;
            this.fp_DayRate_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType21.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType21.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType21.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(1, 1).CellType = comboBoxCellType21;
            this.fp_DayRate_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType31.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType31.Calendar")));
            dateTimeCellType31.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType31.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType31.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType31.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType31.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType31.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(1, 2).CellType = dateTimeCellType31;
            this.fp_DayRate_Sheet1.Cells.Get(1, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(1, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType22.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType22.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType22.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(1, 3).CellType = comboBoxCellType22;
            this.fp_DayRate_Sheet1.Cells.Get(1, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(1, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType32.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType32.Calendar")));
            dateTimeCellType32.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType32.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType32.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType32.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType32.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType32.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(2, 0).CellType = dateTimeCellType32;
            this.fp_DayRate_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType23.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType23.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType23.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(2, 1).CellType = comboBoxCellType23;
            this.fp_DayRate_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType33.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType33.Calendar")));
            dateTimeCellType33.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType33.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType33.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType33.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType33.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType33.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(2, 2).CellType = dateTimeCellType33;
            this.fp_DayRate_Sheet1.Cells.Get(2, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(2, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType24.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType24.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType24.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(2, 3).CellType = comboBoxCellType24;
            this.fp_DayRate_Sheet1.Cells.Get(2, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(2, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType34.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType34.Calendar")));
            dateTimeCellType34.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType34.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType34.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType34.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType34.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType34.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(3, 0).CellType = dateTimeCellType34;
            this.fp_DayRate_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType25.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType25.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType25.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(3, 1).CellType = comboBoxCellType25;
            this.fp_DayRate_Sheet1.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(3, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType35.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType35.Calendar")));
            dateTimeCellType35.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType35.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType35.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType35.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType35.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType35.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(3, 2).CellType = dateTimeCellType35;
            this.fp_DayRate_Sheet1.Cells.Get(3, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(3, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType26.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType26.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType26.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(3, 3).CellType = comboBoxCellType26;
            this.fp_DayRate_Sheet1.Cells.Get(3, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(3, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType36.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType36.Calendar")));
            dateTimeCellType36.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType36.DateDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType36.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType36.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType36.TimeDefault = new System.DateTime(2018, 7, 16, 12, 28, 33, 0);
            dateTimeCellType36.UserDefinedFormat = "HH:mm";
            this.fp_DayRate_Sheet1.Cells.Get(4, 0).CellType = dateTimeCellType36;
            this.fp_DayRate_Sheet1.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(4, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType27.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType27.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType27.Items = new string[] {
        "尖",
        "峰",
        "平",
        "谷"};
            this.fp_DayRate_Sheet1.Cells.Get(4, 1).CellType = comboBoxCellType27;
            this.fp_DayRate_Sheet1.Cells.Get(4, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_DayRate_Sheet1.Cells.Get(4, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
        }


    }
}
