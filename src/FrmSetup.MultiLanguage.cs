/*
 * Puts the texts of the current language on the setup screen. It loads the file named by
 * GlobalClass.strLanguage into the shared GlobalClass.ini, then fills button texts, tab titles,
 * sheet headers, row labels and the item lists of the drop-down and button cells from its Setup
 * section. Several cell types are shared by many cells, so setting their items once relabels every
 * cell that uses them. An exception stops the pass where it occurs and is shown in a message box.
 */
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Language;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;
namespace ZalteVio
{
    /// <summary>
    /// Setup의 요약 설명입니다.
    /// </summary>
    public partial class FrmSetup : System.Windows.Forms.Form
    {
        #region 多语言
        /// <summary>
        /// Can run again after strLanguage changes. Each run replaces GlobalClass.ini for all code
        /// that reads that static field and rewrites every text below from the new file.
        /// </summary>
        private void SetMultiLanguage()
        {
            try
            {
                // Must come first because every ReadValue below reads from this object; if it
                // fails, none of the texts change and only the message box appears.
                GlobalClass.ini = new Ini(GlobalClass.strLanguage);
                GlobalClass.ChangeFont(GlobalClass.strLanguage, this);
                btn_Read.Text = GlobalClass.ini.ReadValue("Setup", "Upload");
                btn_Write.Text = GlobalClass.ini.ReadValue("Setup", "Download");
                btn_AdHocNetwork.Text = GlobalClass.ini.ReadValue("Setup", "AutoNetwork");
                // The M-module read and write buttons reuse the Upload and Download keys of
                // btn_Read and btn_Write, so one translation covers both pairs.
                btn_Mread.Text = GlobalClass.ini.ReadValue("Setup", "Upload");
                btn_Mwrite.Text = GlobalClass.ini.ReadValue("Setup", "Download");
                // sheetView1 gets only its two column labels and the header of row 0.
                sheetView1.Columns.Get(0).Label = GlobalClass.ini.ReadValue("Setup", "BeforeOne");
                sheetView1.Columns.Get(1).Label = GlobalClass.ini.ReadValue("Setup", "SetUp");
                sheetView1.RowHeader.Cells.Get(0, 0).Value = GlobalClass.ini.ReadValue("Setup", "MModuleAddress");
                // Only columns 0 and 2 get headers here; column 1 keeps its existing heading.
                fpSystem_C_Sheet1.Columns[0].Label = GlobalClass.ini.ReadValue("Setup", "BaudRate");
                fpSystem_C_Sheet1.Columns[2].Label = GlobalClass.ini.ReadValue("Setup", "DataFromat");
                fpSystem_C_Sheet1.Rows[0].Label = GlobalClass.ini.ReadValue("Setup", "ConnectWithM");//与M层连接
                fpSystem_C_Sheet1.Rows[1].Label = GlobalClass.ini.ReadValue("Setup", "ConnectWithDisp");//与涉网端连接
                fpSystem_C_Sheet1.Rows[2].Label = GlobalClass.ini.ReadValue("Setup", "CommForUser");//与用户用通讯
                fpSystem_C_Sheet1.Rows[3].Label = GlobalClass.ini.ReadValue("Setup", "CModlueAddr");
                fpSystem_C_Sheet1.Rows[4].Label = GlobalClass.ini.ReadValue("Setup", "MModlueNum");
                fpSystem_C_Sheet1.Rows[5].Label = GlobalClass.ini.ReadValue("Setup", "CommModlueSM");
                // Row 6 is labelled through its header cell rather than Rows[6].Label. Its update
                // button below sits in column 3 and spans columns 3 and 4.
                fpSystem_C_Sheet1.RowHeader.Cells[6, 0].Text = GlobalClass.ini.ReadValue("Setup", "RTU");
                buttonCellType5.ButtonColor2 = SystemColors.ButtonFace;
                buttonCellType5.Text = GlobalClass.ini.ReadValue("Setup", "Update");
                fpSystem_C_Sheet1.Cells.Get(6, 3).CellType = this.buttonCellType5;
                fpSystem_C_Sheet1.Cells.Get(6, 3).ColumnSpan = 2;
                // Unlocked so the button can be pressed when the sheet protects its locked cells.
                // The date-time button in row 7 gets no span and no lock change here.
                fpSystem_C_Sheet1.Cells.Get(6, 3).Locked = false;
                buttonCellType6.ButtonColor2 = SystemColors.ButtonFace;
                buttonCellType6.Text = GlobalClass.ini.ReadValue("Setup", "SystemDateTimeSetting");
                fpSystem_C_Sheet1.Cells.Get(7, 0).CellType = this.buttonCellType6;
                //系统参数窗口
                lbl_SN.Text = GlobalClass.ini.ReadValue("Setup", "SN");
                // The Addr key serves both this label and the first column header of
                // fpModules_Sheet1 below.
                lbl_AddressM.Text = GlobalClass.ini.ReadValue("Setup", "Addr");
                lbl_XLH.Text = GlobalClass.ini.ReadValue("Setup", "SerialNo");
                btn_ManualNetworking.Text = GlobalClass.ini.ReadValue("Setup", "ManualNetwork");
                //模块数量
                fpModules_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = GlobalClass.ini.ReadValue("Setup", "Addr");
                // The module list's three columns are address, serial number and description.
                fpModules_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = GlobalClass.ini.ReadValue("Setup", "SerialNo");
                fpModules_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = GlobalClass.ini.ReadValue("Setup", "Description");
                //  TabPage
                this.tp_Basic.Text = GlobalClass.ini.ReadValue("Setup", "CommunicationParameters");
                // The tab pages are retitled in place. Some keys are shared with cell texts
                // elsewhere on this screen; RelayOutputs, for instance, also names a Pulse/DO
                // choice on the other-parameters sheet.
                this.tp_Singal.Text = GlobalClass.ini.ReadValue("Setup", "InputSetup");
                this.tp_Demand.Text = GlobalClass.ini.ReadValue("Setup", "Demand");
                this.RelayTab.Text = GlobalClass.ini.ReadValue("Setup", "RelayOutputs");
                this.tp_alarm.Text = GlobalClass.ini.ReadValue("Setup", "AlarmSettings");
                this.tp_Rate.Text = GlobalClass.ini.ReadValue("Setup", "RateSetting");
                this.tp_DayRate.Text = GlobalClass.ini.ReadValue("Setup", "DailyRate");
                this.tp_MonthRate.Text = GlobalClass.ini.ReadValue("Setup", "MonthlyFeeRate");
                this.tp_Other.Text = GlobalClass.ini.ReadValue("Setup", "OtherParameters");
                //基本设置
                this.fp_basic_Sheet1.RowHeader.Cells.Get(0, 0).Value = GlobalClass.ini.ReadValue("Setup", "InstrumentAddress");
                // Rows 0-2 of the basic sheet reuse the address, baud rate and data format wording
                // of the communication sheet.
                this.fp_basic_Sheet1.RowHeader.Cells.Get(1, 0).Value = GlobalClass.ini.ReadValue("Setup", "BaudRate");
                this.fp_basic_Sheet1.RowHeader.Cells.Get(2, 0).Value = GlobalClass.ini.ReadValue("Setup", "DataFromat");
                //信号输入
                this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(0, 0).Value = GlobalClass.ini.ReadValue("Setup", "WiringMode");
                // Rows 0-5 run wiring mode and grid frequency, then the secondary voltage and
                // current, then their primary values.
                this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(1, 0).Value = GlobalClass.ini.ReadValue("Setup", "GridFrequency");
                this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(2, 0).Value = GlobalClass.ini.ReadValue("Setup", "VoltageSecondaryValue");
                this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(3, 0).Value = GlobalClass.ini.ReadValue("Setup", "CurrentSecondaryValue");
                this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(4, 0).Value = GlobalClass.ini.ReadValue("Setup", "VoltagePrimaryValue");
                this.fp_SingalInput_Sheet1.RowHeader.Cells.Get(5, 0).Value = GlobalClass.ini.ReadValue("Setup", "CurrentPrimaryValue");
                //需量
                comboBoxCellType20.ButtonAlign = ButtonAlign.Left;
                // With EditorValue.Index the cell's value is the position of the chosen item, not
                // its text. The order of Items therefore fixes the number each choice stands for:
                // 0 for the slip mode, 1 for the fixed mode. Translating changes only the text.
                comboBoxCellType20.EditorValue = EditorValue.Index;
                comboBoxCellType20.Items = new string[] { GlobalClass.ini.ReadValue("Setup", "SlipDistrict"), GlobalClass.ini.ReadValue("Setup", "FixedDistrict") };
                // Only row 0 of column 1 gets the mode drop-down.
                this.fp_Damend_Sheet1.Cells.Get(0, 1).CellType = this.comboBoxCellType20;

                this.fp_Damend_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = GlobalClass.ini.ReadValue("Setup", "DemandItem");//需量项目
                this.fp_Damend_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = GlobalClass.ini.ReadValue("Setup", "DemandMode");//需量模式
                this.fp_Damend_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = GlobalClass.ini.ReadValue("Setup", "NeedToMeasureSlipTime");//需量測量滑差時間
                this.fp_Damend_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = GlobalClass.ini.ReadValue("Setup", "SubintervalDuration");//分段时间
                this.fp_Damend_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = GlobalClass.ini.ReadValue("Setup", "DemandCalculationPeriod");//需量计算周期
                //DO工作模式
                comboBoxCellType7.ButtonAlign = ButtonAlign.Left;
                // Index 0, 1 and 2 stand for off, alarm and remote in every language.
                comboBoxCellType7.EditorValue = EditorValue.Index;
                comboBoxCellType7.Items = new string[] { GlobalClass.ini.ReadValue("Setup", "OFF"), GlobalClass.ini.ReadValue("Setup", "Alarm"), GlobalClass.ini.ReadValue("Setup", "Remote") };
                // One cell type object serves DO rows 0 to 5, so the three items set above appear
                // in all six rows.
                this.fp_DO_Sheet1.Cells.Get(0, 0).CellType = this.comboBoxCellType7;
                this.fp_DO_Sheet1.Cells.Get(1, 0).CellType = this.comboBoxCellType7;
                this.fp_DO_Sheet1.Cells.Get(2, 0).CellType = this.comboBoxCellType7;
                this.fp_DO_Sheet1.Cells.Get(3, 0).CellType = this.comboBoxCellType7;
                this.fp_DO_Sheet1.Cells.Get(4, 0).CellType = this.comboBoxCellType7;
                this.fp_DO_Sheet1.Cells.Get(5, 0).CellType = this.comboBoxCellType7;

                // The six DO column headers run work mode, pulse width, alarm item, relay time,
                // alarm value and hysteresis.
                this.fp_DO_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = GlobalClass.ini.ReadValue("Setup", "WorkModel");
                this.fp_DO_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = GlobalClass.ini.ReadValue("Setup", "PulseWidth");
                this.fp_DO_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = GlobalClass.ini.ReadValue("Setup", "AlarmItems");
                this.fp_DO_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = GlobalClass.ini.ReadValue("Setup", "RelayTime");
                this.fp_DO_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = GlobalClass.ini.ReadValue("Setup", "AlarmValue");
                this.fp_DO_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = GlobalClass.ini.ReadValue("Setup", "Hysteresis");
                // Only row 4's header is replaced; the other DO row headers keep their current
                // text.
                this.fp_DO_Sheet1.RowHeader.Cells.Get(4, 0).Value = GlobalClass.ini.ReadValue("Setup", "DO(SelfPowered)");
                //報警設置
                this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = GlobalClass.ini.ReadValue("Setup", "UpperLimit");
                // Header row 0 groups the upper-limit columns 0-1 and the lower-limit columns 3-4;
                // columns 2 and 5 of that row get no text here.
                this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = GlobalClass.ini.ReadValue("Setup", "Hysteresis");
                this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = GlobalClass.ini.ReadValue("Setup", "LowerLimit");
                this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = GlobalClass.ini.ReadValue("Setup", "Hysteresis");

                // Header row 1 repeats value, hysteresis and alarm enable for each group: columns
                // 0-2 for the upper limit, 3-5 for the lower.
                this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(1, 0).Value = GlobalClass.ini.ReadValue("Setup", "Value");
                this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(1, 1).Value = GlobalClass.ini.ReadValue("Setup", "Hysteresis");
                this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(1, 2).Value = GlobalClass.ini.ReadValue("Setup", "AlarmEnable");
                this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(1, 3).Value = GlobalClass.ini.ReadValue("Setup", "Value");
                this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(1, 4).Value = GlobalClass.ini.ReadValue("Setup", "Hysteresis");
                this.fp_alarm_Sheet1.ColumnHeader.Cells.Get(1, 5).Value = GlobalClass.ini.ReadValue("Setup", "AlarmEnable");

                // The percent sign is appended after the lookup, so the language file holds these
                // two labels without a unit.
                this.fp_alarm_Sheet1.RowHeader.Cells.Get(0, 0).Value = GlobalClass.ini.ReadValue("Setup", "DYBPHD") + "(%)";
                this.fp_alarm_Sheet1.RowHeader.Cells.Get(1, 0).Value = GlobalClass.ini.ReadValue("Setup", "DLBPHD") + "(%)";
                this.fp_alarm_Sheet1.RowHeader.Cells.Get(26, 0).Value = GlobalClass.ini.ReadValue("Setup", "XIANGX");
                // Cell (35,4) is a data cell given a text value, beside the drop-downs that row 35
                // gets in columns 0 to 2 below.
                this.fp_alarm_Sheet1.Cells.Get(35, 4).Value = GlobalClass.ini.ReadValue("Setup", "LYZTSN");

                //反相序报警输出状态
                comboBoxCellType70.ButtonAlign = ButtonAlign.Left;
                // Rows 39 and 35 share one list across columns 0-2, while row 40 takes its list in
                // column 0 only. In each list, index 0 is the first key read.
                comboBoxCellType70.EditorValue = EditorValue.Index;
                comboBoxCellType70.Items = new string[] { GlobalClass.ini.ReadValue("Setup", "ZT0BJ"), GlobalClass.ini.ReadValue("Setup", "ZT1BJ") };
                this.fp_alarm_Sheet1.Cells.Get(39, 0).CellType = this.comboBoxCellType70;
                this.fp_alarm_Sheet1.Cells.Get(39, 1).CellType = this.comboBoxCellType70;
                this.fp_alarm_Sheet1.Cells.Get(39, 2).CellType = this.comboBoxCellType70;

                //恢复正序报警输出状态
                comboBoxCellType10.ButtonAlign = ButtonAlign.Left;
                comboBoxCellType10.EditorValue = EditorValue.Index;
                comboBoxCellType10.Items = new string[] { GlobalClass.ini.ReadValue("Setup", "HZ0FZ"), GlobalClass.ini.ReadValue("Setup", "FZ0HZ") };
                this.fp_alarm_Sheet1.Cells.Get(40, 0).CellType = this.comboBoxCellType10;

                //负荷突出锁存报警状态
                comboBoxCellType14.ButtonAlign = ButtonAlign.Left;
                comboBoxCellType14.EditorValue = EditorValue.Index;
                comboBoxCellType14.Items = new string[] { GlobalClass.ini.ReadValue("Setup", "FBJ"), GlobalClass.ini.ReadValue("Setup", "HBJ") };
                this.fp_alarm_Sheet1.Cells[35, 0].CellType = this.comboBoxCellType14;
                this.fp_alarm_Sheet1.Cells[35, 1].CellType = this.comboBoxCellType14;
                this.fp_alarm_Sheet1.Cells[35, 2].CellType = this.comboBoxCellType14;

                // Row headers 34 to 40 are set except row 37, whose header is left as it is. Rows
                // 36 and 37 carry buttons in column 5 below.
                this.fp_alarm_Sheet1.RowHeader.Cells.Get(34, 0).Value = GlobalClass.ini.ReadValue("Setup", "DIFHBJ");
                this.fp_alarm_Sheet1.RowHeader.Cells.Get(35, 0).Value = GlobalClass.ini.ReadValue("Setup", "DIFHBJYXZ");
                this.fp_alarm_Sheet1.RowHeader.Cells.Get(36, 0).Value = GlobalClass.ini.ReadValue("Setup", "DYQX");
                this.fp_alarm_Sheet1.RowHeader.Cells.Get(38, 0).Value = GlobalClass.ini.ReadValue("Setup", "DYFHZBJSN");
                this.fp_alarm_Sheet1.RowHeader.Cells.Get(39, 0).Value = GlobalClass.ini.ReadValue("Setup", "FHZBJYXZ");
                this.fp_alarm_Sheet1.RowHeader.Cells.Get(40, 0).Value = GlobalClass.ini.ReadValue("Setup", "FHZZTXZ");

                // buttonCellType15 and buttonCellType16 each serve one cell, column 5 of rows 36
                // and 37, and get the system button colour like the communication-sheet buttons.
                buttonCellType15.ButtonColor2 = SystemColors.ButtonFace;
                buttonCellType15.Text = GlobalClass.ini.ReadValue("Setup", "FZSSN");
                this.fp_alarm_Sheet1.Cells.Get(36, 5).CellType = this.buttonCellType15;

                buttonCellType16.ButtonColor2 = SystemColors.ButtonFace;
                buttonCellType16.Text = GlobalClass.ini.ReadValue("Setup", "SXFZSGN");
                this.fp_alarm_Sheet1.Cells.Get(37, 5).CellType = this.buttonCellType16;

                //复制参数
                this.fp_Day_Sheet1.Columns.Get(0).Label = GlobalClass.ini.ReadValue("Setup", "CopyDate"); //复制日期
                this.fp_Day_Sheet1.RowHeader.Cells.Get(0, 0).Value = GlobalClass.ini.ReadValue("Setup", "CopyDay");//复制今日
                this.fp_Day_Sheet1.RowHeader.Cells.Get(1, 0).Value = GlobalClass.ini.ReadValue("Setup", "CopyHour");//复制前小时
                //日费率
                this.fp_DayRate_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = GlobalClass.ini.ReadValue("Setup", "TheFirstSetOfDailyRateTable");//日费率第一套
                this.fp_DayRate_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = GlobalClass.ini.ReadValue("Setup", "SecondSetOfDailyRateTable");//日费率第二套
                // Header row 1 splits each rate table into a time-interval column and a rate
                // column: columns 0-1 for the first table, 2-3 for the second.
                this.fp_DayRate_Sheet1.ColumnHeader.Cells.Get(1, 0).Value = GlobalClass.ini.ReadValue("Setup", "TimeInterval");//时间段
                this.fp_DayRate_Sheet1.ColumnHeader.Cells.Get(1, 1).Value = GlobalClass.ini.ReadValue("Setup", "Rate");//费率
                this.fp_DayRate_Sheet1.ColumnHeader.Cells.Get(1, 2).Value = GlobalClass.ini.ReadValue("Setup", "TimeInterval");//时间段
                this.fp_DayRate_Sheet1.ColumnHeader.Cells.Get(1, 3).Value = GlobalClass.ini.ReadValue("Setup", "Rate");//费率
                comboBoxCellType25.ButtonAlign = ButtonAlign.Left;
                comboBoxCellType25.EditorValue = EditorValue.Index;
                // Rate index 0 to 3 stands for tip, peak, flat and valley, in that order.
                comboBoxCellType25.Items = new string[] { GlobalClass.ini.ReadValue("Setup", "Tip"), GlobalClass.ini.ReadValue("Setup", "Peak"), GlobalClass.ini.ReadValue("Setup", "Flat"), GlobalClass.ini.ReadValue("Setup", "Valley") };
                // i picks the table and j the period. Column i*2+1 gives the rate columns 1 and 3
                // for rows 0 to 11, so each table offers 12 periods. Example: i = 1 and j = 5 set
                // the cell at row 5, column 3.
                for (int i = 0; i < 2; i++)
                    for (int j = 0; j < 12; j++)
                        this.fp_DayRate_Sheet1.Cells.Get(j, i * 2 + 1).CellType = this.comboBoxCellType25;
                //月费率
                comboBoxCellType49.ButtonAlign = ButtonAlign.Left;
                comboBoxCellType49.EditorValue = EditorValue.Index;
                // Each month picks a daily table by index: 0 for the first and 1 for the second,
                // matching the two rate tables above.
                comboBoxCellType49.Items = new string[] { GlobalClass.ini.ReadValue("Setup", "TheFirstSetOfDailyRateTable"), GlobalClass.ini.ReadValue("Setup", "SecondSetOfDailyRateTable")};
                // Rows 0-11 are January to December, as the row headers below show, all in column
                // 0.
                for (int i = 0; i < 12; i++)
                    this.fp_MonthRate_Sheet1.Cells.Get(i, 0).CellType = this.comboBoxCellType49;
                this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(0, 0).Value = GlobalClass.ini.ReadValue("Setup", "January");
                this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(1, 0).Value = GlobalClass.ini.ReadValue("Setup", "February"); ;
                this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(2, 0).Value = GlobalClass.ini.ReadValue("Setup", "March");
                this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(3, 0).Value = GlobalClass.ini.ReadValue("Setup", "April");
                this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(4, 0).Value = GlobalClass.ini.ReadValue("Setup", "May");
                this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(5, 0).Value = GlobalClass.ini.ReadValue("Setup", "June");
                this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(6, 0).Value = GlobalClass.ini.ReadValue("Setup", "July");
                this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(7, 0).Value = GlobalClass.ini.ReadValue("Setup", "August");
                this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(8, 0).Value = GlobalClass.ini.ReadValue("Setup", "September"); ;
                this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(9, 0).Value = GlobalClass.ini.ReadValue("Setup", "October");
                this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(10, 0).Value = GlobalClass.ini.ReadValue("Setup", "November");
                this.fp_MonthRate_Sheet1.RowHeader.Cells.Get(11, 0).Value = GlobalClass.ini.ReadValue("Setup", "December");
                //其他参数
                comboBoxCellType1.ButtonAlign = ButtonAlign.Left;
                // The other-parameters sheet has one drop-down per row in column 0 for rows 0 to
                // 4, each with its own cell type because the lists differ; rows 5 to 8 only get
                // header texts.
                comboBoxCellType1.EditorValue = EditorValue.Index;
                comboBoxCellType1.Items = new string[] { GlobalClass.ini.ReadValue("Setup", "AuxiliaryPowerSupply"), GlobalClass.ini.ReadValue("Setup", "SelfPowered") };
                this.fp_Other_Sheet1.Cells.Get(0, 0).CellType = this.comboBoxCellType1;
                comboBoxCellType2.ButtonAlign = ButtonAlign.Left;
                comboBoxCellType2.EditorValue = EditorValue.Index;
                comboBoxCellType2.Items = new string[] { GlobalClass.ini.ReadValue("Setup", "SingleModule"), GlobalClass.ini.ReadValue("Setup", "DualModule") };
                this.fp_Other_Sheet1.Cells.Get(1, 0).CellType = this.comboBoxCellType2;
                comboBoxCellType3.ButtonAlign = ButtonAlign.Left;
                comboBoxCellType3.EditorValue = EditorValue.Index;
                comboBoxCellType3.Items = new string[] { GlobalClass.ini.ReadValue("Setup", "Below100.0A"), GlobalClass.ini.ReadValue("Setup", "100AAndAbove") };
                this.fp_Other_Sheet1.Cells.Get(2, 0).CellType = this.comboBoxCellType3;
                comboBoxCellType4.ButtonAlign = ButtonAlign.Left;
                comboBoxCellType4.EditorValue = EditorValue.Index;
                // The third item, index 2, is a fixed text that reads the same in every language;
                // the other four come from the file.
                comboBoxCellType4.Items = new string[] { GlobalClass.ini.ReadValue("Setup", "80mAOutput"), GlobalClass.ini.ReadValue("Setup", "0.333VOutput"), "10/2.5mA", GlobalClass.ini.ReadValue("Setup", "0.333vSCBK"), GlobalClass.ini.ReadValue("Setup", "100mASC") };
                this.fp_Other_Sheet1.Cells.Get(3, 0).CellType = this.comboBoxCellType4;
                comboBoxCellType5.ButtonAlign = ButtonAlign.Left;
                comboBoxCellType5.EditorValue = EditorValue.Index;
                comboBoxCellType5.Items = new string[] { GlobalClass.ini.ReadValue("Setup", "PulseOutput"), GlobalClass.ini.ReadValue("Setup", "RelayOutputs") };
                this.fp_Other_Sheet1.Cells.Get(4, 0).CellType = this.comboBoxCellType5;
                // These header texts name the drop-downs set above, in the same row order.
                this.fp_Other_Sheet1.RowHeader.Cells.Get(0, 0).Value = GlobalClass.ini.ReadValue("Setup", "MeterModel");
                this.fp_Other_Sheet1.RowHeader.Cells.Get(1, 0).Value = GlobalClass.ini.ReadValue("Setup", "NumberOfModules");
                this.fp_Other_Sheet1.RowHeader.Cells.Get(2, 0).Value = GlobalClass.ini.ReadValue("Setup", "CurrentSize");
                this.fp_Other_Sheet1.RowHeader.Cells.Get(3, 0).Value = GlobalClass.ini.ReadValue("Setup", "TransformerType");
                this.fp_Other_Sheet1.RowHeader.Cells.Get(4, 0).Value = GlobalClass.ini.ReadValue("Setup", "Pulse/DOSelection");
                this.fp_Other_Sheet1.RowHeader.Cells.Get(5, 0).Value = GlobalClass.ini.ReadValue("Setup", "UpperLimitOfVoltageQualificationRate");
                this.fp_Other_Sheet1.RowHeader.Cells.Get(6, 0).Value = GlobalClass.ini.ReadValue("Setup", "LowerLimitOfVoltageQualificationRate");
                this.fp_Other_Sheet1.RowHeader.Cells.Get(7, 0).Value = GlobalClass.ini.ReadValue("Setup", "UpperLimitOfFrequencyQualificationRate");
                this.fp_Other_Sheet1.RowHeader.Cells.Get(8, 0).Value = GlobalClass.ini.ReadValue("Setup", "LowerLimitOfFrequencyQualificationRate");

                // fp_Time repeats the update and date-time buttons of rows 6 and 7 of the
                // communication sheet on a sheet of its own, using DarkGray buttons.
                this.fp_Time.Sheets[0].RowHeader.Cells[0, 0].Text = GlobalClass.ini.ReadValue("Setup", "RTU");
                // New cell types are created on every run, so instances from a previous call are
                // simply replaced in these two cells.
                ButtonCellType timeUpdateButton = new ButtonCellType();
                timeUpdateButton.ButtonColor = Color.DarkGray;
                timeUpdateButton.Text = GlobalClass.ini.ReadValue("Setup", "Update");
                this.fp_Time.Sheets[0].Cells[0, 1].CellType = timeUpdateButton;
                ButtonCellType timeSettingButton = new ButtonCellType();
                timeSettingButton.ButtonColor = Color.DarkGray;
                timeSettingButton.Text = GlobalClass.ini.ReadValue("Setup", "SystemDateTimeSetting");
                this.fp_Time.Sheets[0].Cells[1, 0].CellType = timeSettingButton;
            }
            catch (Exception et)
            {
                // The full exception text is shown. Texts set before the failing statement stay;
                // those after it keep their previous values.
                MessageBox.Show(et.ToString());
            }
        }
        #endregion
    }
}
