/*
 * Finishes the alarm sheet's final rows, headers and sizes, then builds the relay-output tab and
 * its first four grid rows.
 */
using BaseData;
using FarPoint.Win.Spread.CellType;
using Language;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using ZedGraph;

namespace ZalteVio
{
    public partial class FrmSetup : Form
    {
        /// <summary>
        /// Combo cells report the chosen item's index, so the preset value -1 leaves them
        /// unselected.
        /// </summary>
        private void InitializeComponentPart3()
        {
            TextCellType textCellType = new TextCellType();
            TextCellType textCellType2 = new TextCellType();
            CheckBoxCellType checkBoxCellType = new CheckBoxCellType();
            TextCellType textCellType3 = new TextCellType();
            TextCellType textCellType4 = new TextCellType();
            TextCellType textCellType5 = new TextCellType();
            TextCellType textCellType6 = new TextCellType();
            CheckBoxCellType checkBoxCellType2 = new CheckBoxCellType();
            CheckBoxCellType checkBoxCellType3 = new CheckBoxCellType();
            CheckBoxCellType checkBoxCellType4 = new CheckBoxCellType();
            TextCellType textCellType7 = new TextCellType();
            TextCellType textCellType8 = new TextCellType();
            TextCellType textCellType9 = new TextCellType();
            CheckBoxCellType checkBoxCellType5 = new CheckBoxCellType();
            CheckBoxCellType checkBoxCellType6 = new CheckBoxCellType();
            TextCellType textCellType10 = new TextCellType();
            ButtonCellType buttonCellType = new ButtonCellType();
            TextCellType textCellType11 = new TextCellType();
            TextCellType textCellType12 = new TextCellType();
            TextCellType textCellType13 = new TextCellType();
            TextCellType textCellType14 = new TextCellType();
            TextCellType textCellType15 = new TextCellType();
            ButtonCellType buttonCellType2 = new ButtonCellType();
            CheckBoxCellType checkBoxCellType7 = new CheckBoxCellType();
            CheckBoxCellType checkBoxCellType8 = new CheckBoxCellType();
            CheckBoxCellType checkBoxCellType9 = new CheckBoxCellType();
            TextCellType textCellType16 = new TextCellType();
            ComboBoxCellType comboBoxCellType = new ComboBoxCellType();
            ComboBoxCellType comboBoxCellType2 = new ComboBoxCellType();
            ComboBoxCellType comboBoxCellType3 = new ComboBoxCellType();
            TextCellType textCellType17 = new TextCellType();
            TextCellType textCellType18 = new TextCellType();
            TextCellType textCellType19 = new TextCellType();
            ComboBoxCellType comboBoxCellType4 = new ComboBoxCellType();
            ComboBoxCellType comboBoxCellType5 = new ComboBoxCellType();
            ComboBoxCellType comboBoxCellType6 = new ComboBoxCellType();
            TextCellType textCellType20 = new TextCellType();
            TextCellType textCellType21 = new TextCellType();
            TextCellType textCellType22 = new TextCellType();
            ComboBoxCellType comboBoxCellType7 = new ComboBoxCellType();
            ComboBoxCellType comboBoxCellType8 = new ComboBoxCellType();
            ComboBoxCellType comboBoxCellType9 = new ComboBoxCellType();
            ComboBoxCellType comboBoxCellType10 = new ComboBoxCellType();
            ComboBoxCellType comboBoxCellType11 = new ComboBoxCellType();
            NumberCellType numberCellType = new NumberCellType();
            ComboBoxCellType comboBoxCellType12 = new ComboBoxCellType();
            NumberCellType numberCellType2 = new NumberCellType();
            TextCellType textCellType23 = new TextCellType();
            TextCellType textCellType24 = new TextCellType();
            ComboBoxCellType comboBoxCellType13 = new ComboBoxCellType();
            NumberCellType numberCellType3 = new NumberCellType();
            ComboBoxCellType comboBoxCellType14 = new ComboBoxCellType();
            NumberCellType numberCellType4 = new NumberCellType();
            TextCellType textCellType25 = new TextCellType();
            TextCellType textCellType26 = new TextCellType();
            ComboBoxCellType comboBoxCellType15 = new ComboBoxCellType();
            NumberCellType numberCellType5 = new NumberCellType();
            ComboBoxCellType comboBoxCellType16 = new ComboBoxCellType();
            NumberCellType numberCellType6 = new NumberCellType();
            TextCellType textCellType27 = new TextCellType();
            TextCellType textCellType28 = new TextCellType();
            ComboBoxCellType comboBoxCellType17 = new ComboBoxCellType();
            NumberCellType numberCellType7 = new NumberCellType();
            ComboBoxCellType comboBoxCellType18 = new ComboBoxCellType();
            this.fp_alarm_Sheet1.Cells.Get(32, 3).CellType = textCellType;
            this.fp_alarm_Sheet1.Cells.Get(32, 3).ColumnSpan = 3;
            this.fp_alarm_Sheet1.Cells.Get(32, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Cells.Get(32, 3).Value = "--";
            this.fp_alarm_Sheet1.Cells.Get(32, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(32, 4).CellType = textCellType2;
            this.fp_alarm_Sheet1.Cells.Get(32, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Cells.Get(32, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(32, 5).CellType = checkBoxCellType;
            this.fp_alarm_Sheet1.Cells.Get(32, 5).Value = false;
            this.fp_alarm_Sheet1.Cells.Get(33, 0).BackColor = Color.FromArgb(228, 236, 247);
            this.fp_alarm_Sheet1.Cells.Get(33, 0).CellType = textCellType3;
            this.fp_alarm_Sheet1.Cells.Get(33, 0).Locked = true;
            this.fp_alarm_Sheet1.Cells.Get(33, 0).Value = "DI1";
            this.fp_alarm_Sheet1.Cells.Get(33, 1).BackColor = Color.FromArgb(228, 236, 247);
            this.fp_alarm_Sheet1.Cells.Get(33, 1).CellType = textCellType4;
            this.fp_alarm_Sheet1.Cells.Get(33, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(33, 1).Locked = true;
            this.fp_alarm_Sheet1.Cells.Get(33, 1).Value = "DI2";
            this.fp_alarm_Sheet1.Cells.Get(33, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(33, 2).BackColor = Color.FromArgb(228, 236, 247);
            this.fp_alarm_Sheet1.Cells.Get(33, 2).CellType = textCellType5;
            this.fp_alarm_Sheet1.Cells.Get(33, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(33, 2).Locked = true;
            this.fp_alarm_Sheet1.Cells.Get(33, 2).Value = "DI3";
            this.fp_alarm_Sheet1.Cells.Get(33, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(33, 3).CellType = textCellType6;
            this.fp_alarm_Sheet1.Cells.Get(33, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(33, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(34, 0).CellType = checkBoxCellType2;
            this.fp_alarm_Sheet1.Cells.Get(34, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(34, 0).Value = false;
            this.fp_alarm_Sheet1.Cells.Get(34, 1).CellType = checkBoxCellType3;
            this.fp_alarm_Sheet1.Cells.Get(34, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(34, 1).Value = false;
            this.fp_alarm_Sheet1.Cells.Get(34, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(34, 2).CellType = checkBoxCellType4;
            this.fp_alarm_Sheet1.Cells.Get(34, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(34, 2).Value = false;
            this.fp_alarm_Sheet1.Cells.Get(34, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(34, 3).CellType = textCellType7;
            this.fp_alarm_Sheet1.Cells.Get(34, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(34, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(35, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Cells.Get(35, 0).Value = -1;
            this.fp_alarm_Sheet1.Cells.Get(35, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(35, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Cells.Get(35, 1).Value = -1;
            this.fp_alarm_Sheet1.Cells.Get(35, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(35, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Cells.Get(35, 2).Value = -1;
            this.fp_alarm_Sheet1.Cells.Get(35, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(35, 3).CellType = textCellType8;
            this.fp_alarm_Sheet1.Cells.Get(35, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(35, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(35, 4).BackColor = Color.FromArgb(228, 236, 247);
            this.fp_alarm_Sheet1.Cells.Get(35, 4).CellType = textCellType9;
            this.fp_alarm_Sheet1.Cells.Get(35, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Cells.Get(35, 4).Locked = true;
            this.fp_alarm_Sheet1.Cells.Get(35, 4).Value = "浪涌状态使能";
            this.fp_alarm_Sheet1.Cells.Get(35, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(35, 5).CellType = checkBoxCellType5;
            this.fp_alarm_Sheet1.Cells.Get(35, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(35, 5).Value = false;
            this.fp_alarm_Sheet1.Cells.Get(35, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(36, 0).CellType = checkBoxCellType6;
            this.fp_alarm_Sheet1.Cells.Get(36, 0).ColumnSpan = 4;
            this.fp_alarm_Sheet1.Cells.Get(36, 0).Value = false;
            this.fp_alarm_Sheet1.Cells.Get(36, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(36, 1).Value = -1;
            this.fp_alarm_Sheet1.Cells.Get(36, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(36, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(36, 2).Value = -1;
            this.fp_alarm_Sheet1.Cells.Get(36, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(36, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(36, 3).Value = -1;
            this.fp_alarm_Sheet1.Cells.Get(36, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(36, 4).BackColor = Color.FromArgb(228, 236, 247);
            this.fp_alarm_Sheet1.Cells.Get(36, 4).CellType = textCellType10;
            this.fp_alarm_Sheet1.Cells.Get(36, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Cells.Get(36, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            buttonCellType.ButtonColor2 = SystemColors.ButtonFace;
            buttonCellType.Text = "防阻塞使能";
            this.fp_alarm_Sheet1.Cells.Get(36, 5).CellType = buttonCellType;
            this.fp_alarm_Sheet1.Cells.Get(36, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(36, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(37, 0).BackColor = Color.FromArgb(228, 236, 247);
            this.fp_alarm_Sheet1.Cells.Get(37, 0).CellType = textCellType11;
            this.fp_alarm_Sheet1.Cells.Get(37, 0).Value = "A";
            this.fp_alarm_Sheet1.Cells.Get(37, 1).BackColor = Color.FromArgb(228, 236, 247);
            this.fp_alarm_Sheet1.Cells.Get(37, 1).CellType = textCellType12;
            this.fp_alarm_Sheet1.Cells.Get(37, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(37, 1).Value = "B";
            this.fp_alarm_Sheet1.Cells.Get(37, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(37, 2).BackColor = Color.FromArgb(228, 236, 247);
            this.fp_alarm_Sheet1.Cells.Get(37, 2).CellType = textCellType13;
            this.fp_alarm_Sheet1.Cells.Get(37, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(37, 2).Value = "C";
            this.fp_alarm_Sheet1.Cells.Get(37, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(37, 3).CellType = textCellType14;
            this.fp_alarm_Sheet1.Cells.Get(37, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(37, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(37, 4).CellType = textCellType15;
            this.fp_alarm_Sheet1.Cells.Get(37, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(37, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            buttonCellType2.ButtonColor2 = SystemColors.ButtonFace;
            buttonCellType2.Text = "实现防阻塞功能";
            this.fp_alarm_Sheet1.Cells.Get(37, 5).CellType = buttonCellType2;
            this.fp_alarm_Sheet1.Cells.Get(37, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(37, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(38, 0).CellType = checkBoxCellType7;
            this.fp_alarm_Sheet1.Cells.Get(38, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(38, 0).Value = false;
            this.fp_alarm_Sheet1.Cells.Get(38, 1).CellType = checkBoxCellType8;
            this.fp_alarm_Sheet1.Cells.Get(38, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(38, 1).Value = false;
            this.fp_alarm_Sheet1.Cells.Get(38, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(38, 2).CellType = checkBoxCellType9;
            this.fp_alarm_Sheet1.Cells.Get(38, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(38, 2).Value = false;
            this.fp_alarm_Sheet1.Cells.Get(38, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(38, 3).CellType = textCellType16;
            this.fp_alarm_Sheet1.Cells.Get(38, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(38, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType.Items = new string[]
            {
                "状态0报警 ",
                "状态1报警"
            };
            this.fp_alarm_Sheet1.Cells.Get(39, 0).CellType = comboBoxCellType;
            this.fp_alarm_Sheet1.Cells.Get(39, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Cells.Get(39, 0).Value = -1;
            this.fp_alarm_Sheet1.Cells.Get(39, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType2.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType2.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType2.Items = new string[]
            {
                "状态0报警 ",
                "状态1报警"
            };
            this.fp_alarm_Sheet1.Cells.Get(39, 1).CellType = comboBoxCellType2;
            this.fp_alarm_Sheet1.Cells.Get(39, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Cells.Get(39, 1).Value = -1;
            this.fp_alarm_Sheet1.Cells.Get(39, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType3.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType3.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType3.Items = new string[]
            {
                "状态0报警 ",
                "状态1报警"
            };
            this.fp_alarm_Sheet1.Cells.Get(39, 2).CellType = comboBoxCellType3;
            this.fp_alarm_Sheet1.Cells.Get(39, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Cells.Get(39, 2).Value = -1;
            this.fp_alarm_Sheet1.Cells.Get(39, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(39, 3).CellType = textCellType17;
            this.fp_alarm_Sheet1.Cells.Get(39, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(39, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(39, 4).CellType = textCellType18;
            this.fp_alarm_Sheet1.Cells.Get(39, 5).CellType = textCellType19;
            comboBoxCellType4.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType4.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType4.Items = new string[]
            {
                "1合闸 0分闸",
                "1分闸 0合闸"
            };
            this.fp_alarm_Sheet1.Cells.Get(40, 0).CellType = comboBoxCellType4;
            this.fp_alarm_Sheet1.Cells.Get(40, 0).ColumnSpan = 3;
            this.fp_alarm_Sheet1.Cells.Get(40, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Cells.Get(40, 0).Value = -1;
            this.fp_alarm_Sheet1.Cells.Get(40, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType5.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType5.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType5.Items = new string[]
            {
                "分闸 0 合闸1",
                "分闸 1 合闸0"
            };
            this.fp_alarm_Sheet1.Cells.Get(40, 1).CellType = comboBoxCellType5;
            this.fp_alarm_Sheet1.Cells.Get(40, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Cells.Get(40, 1).Value = -1;
            this.fp_alarm_Sheet1.Cells.Get(40, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType6.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType6.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType6.Items = new string[]
            {
                "分闸 0 合闸1",
                "分闸 1 合闸0"
            };
            this.fp_alarm_Sheet1.Cells.Get(40, 2).CellType = comboBoxCellType6;
            this.fp_alarm_Sheet1.Cells.Get(40, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Cells.Get(40, 2).Value = -1;
            this.fp_alarm_Sheet1.Cells.Get(40, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(40, 3).CellType = textCellType20;
            this.fp_alarm_Sheet1.Cells.Get(40, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(40, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Cells.Get(40, 4).CellType = textCellType21;
            this.fp_alarm_Sheet1.Cells.Get(40, 5).CellType = textCellType22;
            this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(0, 0).ColumnSpan = 3;
            this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "上限";
            this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "回滞量";
            this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(0, 3).ColumnSpan = 3;
            this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "下限";
            this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "回滞量";
            this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(1, 0).Value = "值";
            this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(1, 1).Value = "回滞量";
            this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(1, 2).Value = "报警使能";
            this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(1, 3).Value = "值";
            this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(1, 4).Value = "回滞量";
            this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(1, 5).Value = "报警使能";
            this.fp_alarm_Sheet1.ColumnHeader.Rows.Get(0).Height = 22f;
            this.fp_alarm_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Columns.Get(0).Label = "值";
            this.fp_alarm_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Columns.Get(0).Width = 149f;
            this.fp_alarm_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Columns.Get(1).Label = "回滞量";
            this.fp_alarm_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Columns.Get(1).Width = 149f;
            this.fp_alarm_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fp_alarm_Sheet1.Columns.Get(2).Label = "报警使能";
            this.fp_alarm_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Columns.Get(2).Width = 149f;
            this.fp_alarm_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Columns.Get(3).Label = "值";
            this.fp_alarm_Sheet1.Columns.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Columns.Get(3).Width = 73f;
            this.fp_alarm_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Columns.Get(4).Label = "回滞量";
            this.fp_alarm_Sheet1.Columns.Get(4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Columns.Get(4).Width = 134f;
            this.fp_alarm_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.Columns.Get(5).Label = "报警使能";
            this.fp_alarm_Sheet1.Columns.Get(5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_alarm_Sheet1.Columns.Get(5).Width = 242f;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(0, 0).Value = "电压不平衡度(%)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(1, 0).Value = "电流不平衡度(%)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(2, 0).Value = "P(kW)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(3, 0).Value = "Q(kvar)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(4, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(4, 0).Value = "Ua(V)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(5, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(5, 0).Value = "Ub(V)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(6, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(6, 0).Value = "Uc(V)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(7, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(7, 0).Value = "Ia(A)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(8, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(8, 0).Value = "Ib(A)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(9, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(9, 0).Value = "Ic(A)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(10, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(10, 0).Value = "Pa(kW)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(11, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(11, 0).Value = "Pb(kW)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(12, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(12, 0).Value = "Pc(kW)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(13, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(13, 0).Value = "Qa(kvar)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(14, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(14, 0).Value = "Qb(kvar)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(15, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(15, 0).Value = "Qc(kvar)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(16, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(16, 0).Value = "T1(℃)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(17, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(17, 0).Value = "T2(℃)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(18, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(18, 0).Value = "T3(℃)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(19, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(19, 0).Value = "T4(℃)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(20, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(20, 0).Value = "T5(℃)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(21, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(21, 0).Value = "T6(℃)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(22, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(22, 0).Value = "Ir1(mA)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(23, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(23, 0).Value = "Ir2(mA)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(24, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(24, 0).Value = "Ir3(mA)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(25, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(25, 0).Value = "F(Hz)";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(26, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(26, 0).Value = "相序";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(27, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(27, 0).Value = "THD-Ua";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(28, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(28, 0).Value = "THD-Ub";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(29, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(29, 0).Value = "THD-Uc";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(30, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(30, 0).Value = "THD-Ia";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(31, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(31, 0).Value = "THD-Ib";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(32, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(32, 0).Value = "THD-Ic";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(33, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(33, 0).Value = " ";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(34, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(34, 0).Value = "DI分合报警";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(35, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(35, 0).Value = "DI分合报警源选择";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(36, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(36, 0).Value = "电压缺相";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(37, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(37, 0).Value = " ";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(38, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(38, 0).Value = "电压分合闸报警使能";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(39, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(39, 0).Value = "分合闸报警源选择";
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(40, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_alarm_Sheet1.RowHeader.Cells.Get(40, 0).Value = "分合闸状态选择";
            this.fp_alarm_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fp_alarm_Sheet1.RowHeader.Columns.Get(0).Width = 300f;
            this.fp_alarm_Sheet1.Rows.Get(0).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(0).Label = "电压不平衡度(%)";
            this.fp_alarm_Sheet1.Rows.Get(1).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(1).Label = "电流不平衡度(%)";
            this.fp_alarm_Sheet1.Rows.Get(2).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(2).Label = "P(kW)";
            this.fp_alarm_Sheet1.Rows.Get(3).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(3).Label = "Q(kvar)";
            this.fp_alarm_Sheet1.Rows.Get(4).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(4).Label = "Ua(V)";
            this.fp_alarm_Sheet1.Rows.Get(5).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(5).Label = "Ub(V)";
            this.fp_alarm_Sheet1.Rows.Get(6).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(6).Label = "Uc(V)";
            this.fp_alarm_Sheet1.Rows.Get(7).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(7).Label = "Ia(A)";
            this.fp_alarm_Sheet1.Rows.Get(8).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(8).Label = "Ib(A)";
            this.fp_alarm_Sheet1.Rows.Get(9).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(9).Label = "Ic(A)";
            this.fp_alarm_Sheet1.Rows.Get(10).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(10).Label = "Pa(kW)";
            this.fp_alarm_Sheet1.Rows.Get(11).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(11).Label = "Pb(kW)";
            this.fp_alarm_Sheet1.Rows.Get(12).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(12).Label = "Pc(kW)";
            this.fp_alarm_Sheet1.Rows.Get(13).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(13).Label = "Qa(kvar)";
            this.fp_alarm_Sheet1.Rows.Get(14).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(14).Label = "Qb(kvar)";
            this.fp_alarm_Sheet1.Rows.Get(15).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(15).Label = "Qc(kvar)";
            this.fp_alarm_Sheet1.Rows.Get(16).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(16).Label = "T1(℃)";
            this.fp_alarm_Sheet1.Rows.Get(17).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(17).Label = "T2(℃)";
            this.fp_alarm_Sheet1.Rows.Get(18).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(18).Label = "T3(℃)";
            this.fp_alarm_Sheet1.Rows.Get(19).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(19).Label = "T4(℃)";
            this.fp_alarm_Sheet1.Rows.Get(20).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(20).Label = "T5(℃)";
            this.fp_alarm_Sheet1.Rows.Get(21).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(21).Label = "T6(℃)";
            this.fp_alarm_Sheet1.Rows.Get(22).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(22).Label = "Ir1(mA)";
            this.fp_alarm_Sheet1.Rows.Get(23).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(23).Label = "Ir2(mA)";
            this.fp_alarm_Sheet1.Rows.Get(24).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(24).Label = "Ir3(mA)";
            this.fp_alarm_Sheet1.Rows.Get(27).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(27).Label = "THD-Ua";
            this.fp_alarm_Sheet1.Rows.Get(28).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(28).Label = "THD-Ub";
            this.fp_alarm_Sheet1.Rows.Get(29).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(29).Label = "THD-Uc";
            this.fp_alarm_Sheet1.Rows.Get(30).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(30).Label = "THD-Ia";
            this.fp_alarm_Sheet1.Rows.Get(31).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(31).Label = "THD-Ib";
            this.fp_alarm_Sheet1.Rows.Get(32).Height = 21f;
            this.fp_alarm_Sheet1.Rows.Get(32).Label = "THD-Ic";
            this.fp_alarm_Sheet1.Rows.Get(34).Height = 40f;
            this.fp_alarm_Sheet1.Rows.Get(34).Label = "DI分合报警";
            comboBoxCellType7.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType7.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType7.Items = new string[]
            {
                "分报警",
                "合报警"
            };
            this.fp_alarm_Sheet1.Rows.Get(35).CellType = comboBoxCellType7;
            this.fp_alarm_Sheet1.Rows.Get(35).Label = "DI分合报警源选择";
            comboBoxCellType8.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType8.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType8.Items = new string[]
            {
                "分报警",
                "合报警"
            };
            this.fp_alarm_Sheet1.Rows.Get(36).CellType = comboBoxCellType8;
            this.fp_alarm_Sheet1.Rows.Get(36).Label = "电压缺相";
            comboBoxCellType9.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType9.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType9.Items = new string[]
            {
                "分报警",
                "合报警"
            };
            this.fp_alarm_Sheet1.Rows.Get(39).CellType = comboBoxCellType9;
            this.fp_alarm_Sheet1.Rows.Get(39).Label = "分合闸报警源选择";
            comboBoxCellType10.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType10.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType10.Items = new string[]
            {
                "分报警",
                "合报警"
            };
            this.fp_alarm_Sheet1.Rows.Get(40).CellType = comboBoxCellType10;
            this.fp_alarm_Sheet1.Rows.Get(40).Label = "分合闸状态选择";
            this.fp_alarm_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.RelayTab.Controls.Add(this.fp_DO);
            this.RelayTab.Location = new Point(4, 22);
            this.RelayTab.Name = "tp_DO";
            this.RelayTab.Padding = new Padding(3);
            this.RelayTab.Size = new Size(1014, 579);
            this.RelayTab.TabIndex = 5;
            this.RelayTab.Text = "继电器输出";
            this.RelayTab.UseVisualStyleBackColor = true;
            this.fp_DO.AccessibleDescription = "fp_DO, Sheet1, Row 0, Column 0, ";
            this.fp_DO.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fp_DO.Location = new Point(15, 27);
            this.fp_DO.Name = "fp_DO";
            this.fp_DO.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[]
            {
                this.fp_DO_Sheet1
            });
            this.fp_DO.Size = new Size(811, 156);
            this.fp_DO.TabIndex = 4;
            this.fp_DO.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fp_DO_Sheet1.Reset();
            this.fp_DO_Sheet1.SheetName = "Sheet1";
            this.fp_DO_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fp_DO_Sheet1.ColumnCount = 6;
            this.fp_DO_Sheet1.RowCount = 6;
            comboBoxCellType11.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType11.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType11.Items = new string[]
            {
                "关闭",
                "报警 ",
                "遥控"
            };
            this.fp_DO_Sheet1.Cells.Get(0, 0).CellType = comboBoxCellType11;
            this.fp_DO_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(0, 0).Value = -1;
            this.fp_DO_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType.MaximumValue = 99.99;
            numberCellType.MinimumValue = 0.0;
            numberCellType.SpinButton = true;
            this.fp_DO_Sheet1.Cells.Get(0, 1).CellType = numberCellType;
            this.fp_DO_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType12.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType12.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType12.Items = new string[]
            {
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
                "35:T6<"
            };
            this.fp_DO_Sheet1.Cells.Get(0, 2).CellType = comboBoxCellType12;
            this.fp_DO_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(0, 2).Value = -1;
            this.fp_DO_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType2.MaximumValue = 99.99;
            numberCellType2.MinimumValue = 0.0;
            numberCellType2.SpinButton = true;
            this.fp_DO_Sheet1.Cells.Get(0, 3).CellType = numberCellType2;
            this.fp_DO_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DO_Sheet1.Cells.Get(0, 4).CellType = textCellType23;
            this.fp_DO_Sheet1.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DO_Sheet1.Cells.Get(0, 5).CellType = textCellType24;
            this.fp_DO_Sheet1.Cells.Get(0, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(0, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType13.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType13.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType13.Items = new string[]
            {
                "关闭",
                "报警 ",
                "遥控"
            };
            this.fp_DO_Sheet1.Cells.Get(1, 0).CellType = comboBoxCellType13;
            this.fp_DO_Sheet1.Cells.Get(1, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(1, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType3.MaximumValue = 99.99;
            numberCellType3.MinimumValue = 0.0;
            numberCellType3.SpinButton = true;
            this.fp_DO_Sheet1.Cells.Get(1, 1).CellType = numberCellType3;
            this.fp_DO_Sheet1.Cells.Get(1, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(1, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType14.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType14.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType14.Items = new string[]
            {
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
                "35:T6<"
            };
            this.fp_DO_Sheet1.Cells.Get(1, 2).CellType = comboBoxCellType14;
            this.fp_DO_Sheet1.Cells.Get(1, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(1, 2).Value = -1;
            this.fp_DO_Sheet1.Cells.Get(1, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType4.MaximumValue = 99.99;
            numberCellType4.MinimumValue = 0.0;
            numberCellType4.SpinButton = true;
            this.fp_DO_Sheet1.Cells.Get(1, 3).CellType = numberCellType4;
            this.fp_DO_Sheet1.Cells.Get(1, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(1, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DO_Sheet1.Cells.Get(1, 4).CellType = textCellType25;
            this.fp_DO_Sheet1.Cells.Get(1, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(1, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DO_Sheet1.Cells.Get(1, 5).CellType = textCellType26;
            this.fp_DO_Sheet1.Cells.Get(1, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(1, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType15.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType15.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType15.Items = new string[]
            {
                "关闭",
                "报警 ",
                "遥控"
            };
            this.fp_DO_Sheet1.Cells.Get(2, 0).CellType = comboBoxCellType15;
            this.fp_DO_Sheet1.Cells.Get(2, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(2, 0).Value = -1;
            this.fp_DO_Sheet1.Cells.Get(2, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType5.MaximumValue = 99.99;
            numberCellType5.MinimumValue = 0.0;
            numberCellType5.SpinButton = true;
            this.fp_DO_Sheet1.Cells.Get(2, 1).CellType = numberCellType5;
            this.fp_DO_Sheet1.Cells.Get(2, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(2, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType16.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType16.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType16.Items = new string[]
            {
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
                "35:T6<"
            };
            this.fp_DO_Sheet1.Cells.Get(2, 2).CellType = comboBoxCellType16;
            this.fp_DO_Sheet1.Cells.Get(2, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(2, 2).Value = -1;
            this.fp_DO_Sheet1.Cells.Get(2, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType6.MaximumValue = 99.99;
            numberCellType6.MinimumValue = 0.0;
            numberCellType6.SpinButton = true;
            this.fp_DO_Sheet1.Cells.Get(2, 3).CellType = numberCellType6;
            this.fp_DO_Sheet1.Cells.Get(2, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(2, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DO_Sheet1.Cells.Get(2, 4).CellType = textCellType27;
            this.fp_DO_Sheet1.Cells.Get(2, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(2, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fp_DO_Sheet1.Cells.Get(2, 5).CellType = textCellType28;
            this.fp_DO_Sheet1.Cells.Get(2, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(2, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType17.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType17.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType17.Items = new string[]
            {
                "关闭",
                "报警 ",
                "遥控"
            };
            this.fp_DO_Sheet1.Cells.Get(3, 0).CellType = comboBoxCellType17;
            this.fp_DO_Sheet1.Cells.Get(3, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(3, 0).Value = -1;
            this.fp_DO_Sheet1.Cells.Get(3, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType7.MaximumValue = 99.99;
            numberCellType7.MinimumValue = 0.0;
            numberCellType7.SpinButton = true;
            this.fp_DO_Sheet1.Cells.Get(3, 1).CellType = numberCellType7;
            this.fp_DO_Sheet1.Cells.Get(3, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(3, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            comboBoxCellType18.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            comboBoxCellType18.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.Index;
            comboBoxCellType18.Items = new string[]
            {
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
                "35:T6<"
            };
            this.fp_DO_Sheet1.Cells.Get(3, 2).CellType = comboBoxCellType18;
            this.fp_DO_Sheet1.Cells.Get(3, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fp_DO_Sheet1.Cells.Get(3, 2).Value = -1;
            this.fp_DO_Sheet1.Cells.Get(3, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
        }
    }
}
