/*
 * Drives the measuring window: it shows an instrument's readings on spreadsheet tabs and a
 * six-trace waveform chart. On load it sets up every spread, labels the harmonic rows and the
 * waveform chart. It then sets GlobalClass.clsbool.Value to true, which reaches
 * clsboll_ValueChanged and starts the background GetData thread. Last, it applies the labels for
 * the current language from GlobalClass.ini. The fixed-size arrays are the buffers that hold each
 * block of device data, one buffer for each tab.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using ZedGraph;
using Language;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using BaseData;

namespace ZalteVio
{
    public partial class FrmMeasuring : System.Windows.Forms.Form
    {
        /// <summary>
        /// Declared here with a starting value; the form's other code decides whether it is used.
        /// </summary>
        private string strMsg = "";
        /// <summary>
        /// Holds only the most recently started reader thread. clsboll_ValueChanged overwrites it
        /// each time it starts a new one.
        /// </summary>
        private Thread measuringThread;
        private bool dataLoaded = false;
        //******************波形图***********************
        private LineItem myCurve_WaveLog_Ua;
        /// <summary>
        /// One chart curve for each of the three voltages and three currents. Each curve pairs with
        /// the chk_WaveLog_* box of the same suffix.
        /// </summary>
        private LineItem myCurve_WaveLog_Ub;
        private LineItem myCurve_WaveLog_Uc;
        private LineItem myCurve_WaveLog_Ia;
        private LineItem myCurve_WaveLog_Ib;
        private LineItem myCurve_WaveLog_Ic;
        /// <summary>
        /// Created with the form, before the constructor body runs, so each list already exists
        /// when InitializeComponent and SetWaveLog run.
        /// </summary>
        private PointPairList list_WaveLog_Ua = new PointPairList();
        private PointPairList list_WaveLog_Ub = new PointPairList();
        private PointPairList list_WaveLog_Uc = new PointPairList();
        private PointPairList list_WaveLog_Ia = new PointPairList();
        private PointPairList list_WaveLog_Ib = new PointPairList();
        private PointPairList list_WaveLog_Ic = new PointPairList();
        private bool moduleFitted; 
        private System.Windows.Forms.Label lbl_Heartbeat;
        /// <summary>
        /// Fixed-length receive buffers, one for each data block. Their lengths are set here and
        /// never change in this code.
        /// </summary>
        private byte[] valuesBanben = new byte[32];
        private byte[] val_electricty = new byte[208];
        private byte[] val_Module = new byte[32];
        private ushort[] val_Module1 = new ushort[24];
        private byte[] val_Extremum = new byte[480];
        private byte[] val_Energy = new byte[100];
        private byte[] val_Quadrant = new byte[100];
        private float[] val_MonthEnergy = new float[65];
        private byte[] val_Demand = new byte[144];
        private byte[] val_PowerQuality = new byte[148];
        /// <summary>
        /// 200 * 2 = 400 Int16 entries. values_U and values_I below hold 48 * 2 = 96 each.
        /// </summary>
        private Int16[] val_PowerQualityTH = new Int16[200 * 2];
        private byte[] val_Record = new byte[44];
        private Int16[] values_U = new Int16[48 * 2];
        private Int16[] values_I = new Int16[48 * 2];
        private byte[] values_system = new byte[28];
        /// <summary>
        /// The five separate systemstatus1–5 strings and the eight entries of the systemstatus
        /// array all start as sixteen '0' characters.
        /// </summary>
        private string systemstatus1 = "0000000000000000";
        private string systemstatus2 = "0000000000000000";
        private string systemstatus3 = "0000000000000000";
        private string systemstatus4 = "0000000000000000";
        private string systemstatus5 = "0000000000000000";
        private string[] systemstatus = { "0000000000000000", "0000000000000000", "0000000000000000", "0000000000000000", "0000000000000000", "0000000000000000", "0000000000000000", "0000000000000000" };
        /// <summary>
        /// 29 * 3 = 87 Int16 entries.
        /// </summary>
        Int16[] systemExtended = new Int16[29 * 3];
        /// <summary>
        /// Enabled in FrmMeasuring_Load before its try block, so the timer runs even if the rest of
        /// the setup throws.
        /// </summary>
        private System.Windows.Forms.Timer timer_Refresh;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tp_electricty;
        private System.Windows.Forms.TabPage tp_Module;
        private System.Windows.Forms.TabPage tp_Extremum;
        private System.Windows.Forms.TabPage tp_Energy;
        private System.Windows.Forms.TabPage tp_Demand;
        private System.Windows.Forms.TabPage tp_PowerQuality;
        private System.Windows.Forms.TabPage tp_Record;
        private FarPoint.Win.Spread.FpSpread fp_Measuring;
        private FarPoint.Win.Spread.SheetView fp_Measuring_Sheet1;
        private FarPoint.Win.Spread.FpSpread fp_Model;
        private FarPoint.Win.Spread.SheetView fp_Model_Sheet1;
        private FarPoint.Win.Spread.FpSpread FunctionSheet;
        private FarPoint.Win.Spread.SheetView fp_F_Sheet1;
        private FarPoint.Win.Spread.FpSpread fp_Extremum;
        private FarPoint.Win.Spread.SheetView fp_Extremum_Sheet1;
        private System.Windows.Forms.TabControl tc_EE;
        private System.Windows.Forms.TabPage tp_PhaseEnergy;
        private FarPoint.Win.Spread.FpSpread fpPhaseEnergy;
        private FarPoint.Win.Spread.SheetView fpPhaseEnergy_Sheet1;
        private System.Windows.Forms.TabPage tp_Quadrant;
        private FarPoint.Win.Spread.FpSpread fpQuadrant;
        private FarPoint.Win.Spread.SheetView fpQuadrant_Sheet1;
        private System.Windows.Forms.TabPage tp_MonthEnergy;
        private FarPoint.Win.Spread.FpSpread fp_MonthEnergy;
        private FarPoint.Win.Spread.SheetView fp_MonthEnergy_Sheet1;
        private FarPoint.Win.Spread.FpSpread fp_Demand;
        private FarPoint.Win.Spread.SheetView fp_Demand_Sheet1;
        private FarPoint.Win.Spread.FpSpread HarmonicSheet;
        private FarPoint.Win.Spread.SheetView fp_HWD_Sheet1;
        private FarPoint.Win.Spread.FpSpread HarmonicSummarySheet;
        private FarPoint.Win.Spread.SheetView fp_HWD2_Sheet1;
        private FarPoint.Win.Spread.FpSpread fp_Record;
        private FarPoint.Win.Spread.SheetView fp_Record_Sheet1;
        private TabPage tp_WaveLog;
        private ZedGraph.ZedGraphControl zedGraphControl_WaveLog;
        private CheckBox chk_WaveLog_Ic;
        private CheckBox chk_WaveLog_Uc;
        private CheckBox chk_WaveLog_Ib;
        private CheckBox chk_WaveLog_Ub;
        private CheckBox chk_WaveLog_Ia;
        private CheckBox chk_WaveLog_Ua;
        private TabPage tp_System;
        private FpSpread fp_System;
        private SheetView fp_System_Sheet1;
        private TabPage tp_DongJieEnergy;

        /// <summary>
        /// The designer's component container. It stays null until InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The field initializers above have already run at this point, so all the buffers and
        /// point lists exist before InitializeComponent builds the controls.
        /// </summary>
        public FrmMeasuring()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setup runs in a fixed order: lock the spreads, label the harmonic rows, set up the wave
        /// log, start the reader thread, then apply the language. An exception at any step skips
        /// every step after it. For example, a failure in SetWaveLog means the handler is never
        /// attached and no reader thread starts.
        /// </summary>
        private void FrmMeasuring_Load(object sender, System.EventArgs e)
        {
            MaximizeBox = true;
            // Turned on outside the try, so it does not depend on the rest of the setup
            // succeeding.
            this.timer_Refresh.Enabled = true;

            try
            {
                // This static switch turns off the WinForms check that throws when a control is
                // touched from a thread other than the one that created it. It applies to the
                // whole application, not only this form, and it is set before the background
                // reader thread is started.
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                // Only controls placed directly on a page of tabControl1 are visited. A spread
                // that sits inside another container on a page, such as a nested tab control, is
                // not reached by this loop.
                foreach (System.Windows.Forms.TabPage tp in tabControl1.TabPages)//遍历所有的TabPage
                {
                    foreach (System.Windows.Forms.Control ctl in tp.Controls)//遍历所有的控件
                    {
                        string concls = ctl.GetType().ToString();
                        // Compares the full type name as a string, so only an exact FpSpread
                        // matches. A control whose type derives from FpSpread has a different name
                        // and is skipped.
                        if (ctl.GetType().ToString() == "FarPoint.Win.Spread.FpSpread")
                        {
                            FarPoint.Win.Spread.FpSpread fp = ctl as FarPoint.Win.Spread.FpSpread;
                            // Only the first sheet of each spread is changed. Every row and every
                            // column on it is marked Locked and non-resizable.
                            for (int i = 0; i < fp.Sheets[0].RowCount; i++)
                            {
                                fp.Sheets[0].Rows[i].Resizable = false;
                                fp.Sheets[0].Rows[i].Locked = true;
                            }
                            for (int i = 0; i < fp.Sheets[0].ColumnCount; i++)
                            {
                                fp.Sheets[0].Columns[i].Resizable = false;
                                fp.Sheets[0].Columns[i].Locked = true;
                            }
                        }
                    }
                }
                // Starts at 1 because row 0 is labelled THD next. Row i is labelled with harmonic
                // number i + 1 as two digits. For example, i = 1 gives "H02" and i = 9 gives
                // "H10". From i = 99 on, the labels grow to three digits.
                for (int i = 1; i < HarmonicSheet.Sheets[0].RowCount; i++)
                {
                    HarmonicSheet.Sheets[0].Rows[i].Label = "H" + (i + 1).ToString("00");
                }
                // Set after the loop, so row 0 reads THD whatever the row count.
                HarmonicSheet.Sheets[0].Rows[0].Label = "THD";

                // Runs before the reader thread is started, so the wave log is already set up when
                // that thread begins.
                SetWaveLog();
                // The handler must be attached before Value is set on the next line. The thread
                // is started from ValueChanged, so reversing the order would leave no reader
                // thread running.
                GlobalClass.clsbool.ValueChanged += new EventHandler(clsboll_ValueChanged);//当Value发生改变时，激发ValueChanged事件方法
                //启动读取数据线程
                GlobalClass.clsbool.Value = true;
                // Runs after the reader thread has been started, so the thread may already be
                // running while the labels are still being set.
                SetMultiLanguage();
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included, to the user.
                MessageBox.Show(ex.ToString());
            }


        }
        #region 多语言设置方法


        /// <summary>
        /// 多语言设置方法
        /// </summary>
        private void SetMultiLanguage()
        {
            try
            {
                #region 1.在事件框架外设置的立体试图
                // A fixed pixel position, set here rather than in the designer layout.
                this.lbl_Heartbeat.Location = new System.Drawing.Point(1203, 25);
                #endregion 1

                #region 2.多语言设置
                // Replaces the shared GlobalClass.ini for the whole application, not only for this
                // form. Every later ReadValue call in this method reads from the new instance.
                GlobalClass.ini = new Language.Ini(GlobalClass.strLanguage);
                GlobalClass.ChangeFont(GlobalClass.strLanguage, this);
                // The check is an exact match on "zh-CN". Any other value, including another
                // Chinese code, gets Calibri at 25 points instead of 宋体 at 15 points.
                if (GlobalClass.strLanguage == "zh-CN")
                    this.lbl_Heartbeat.Font = new System.Drawing.Font("宋体", 15F);
                else
                    this.lbl_Heartbeat.Font = new System.Drawing.Font("Calibri", 25F);

                // Each ReadValue takes a section name and a key. Every key in this method is read
                // from the "Measuring" section, except the two "Setup" keys for fp_System rows 29
                // and 30.
                this.tp_electricty.Text = GlobalClass.ini.ReadValue("Measuring", "BasicData");
                this.tp_Module.Text = GlobalClass.ini.ReadValue("Measuring", "Module");//模块状态
                this.tp_Extremum.Text = GlobalClass.ini.ReadValue("Measuring", "Extreme");//极值
                this.tp_Energy.Text = GlobalClass.ini.ReadValue("Measuring", "Energy");//电能
                this.tp_PhaseEnergy.Text = GlobalClass.ini.ReadValue("Measuring", "SplitPhaseEnergy");//分相电能
                this.tp_Quadrant.Text = GlobalClass.ini.ReadValue("Measuring", "FourQuadrantElectricalEnergy");//四象限电能
                this.tp_MonthEnergy.Text = GlobalClass.ini.ReadValue("Measuring", "MultipleRateElectricity");//复合费率电量
                this.tp_Demand.Text = GlobalClass.ini.ReadValue("Measuring", "Demand");//需量
                this.tp_PowerQuality.Text = GlobalClass.ini.ReadValue("Measuring", "PowerQuality");//电能质量
                tp_Record.Text = GlobalClass.ini.ReadValue("Measuring", "EventRecording");//事件记录
                tp_WaveLog.Text = GlobalClass.ini.ReadValue("Measuring", "WaveformRecording");//故障录波
                tp_System.Text = GlobalClass.ini.ReadValue("Measuring", "SystemState");//系统状态

                //fp_DongJie
                tp_DongJieEnergy.Text = GlobalClass.ini.ReadValue("Measuring", "DJDN");
                // Column 0 and column 1 get the DJDN and Time headers. These match the names of
                // the DongjieEnergy and DongjieTime arrays.
                this.fp_DongJie_Sheet1.ColumnHeader.Cells[0, 0].Value = GlobalClass.ini.ReadValue("Measuring", "DJDN");
                this.fp_DongJie_Sheet1.ColumnHeader.Cells[0, 1].Value = GlobalClass.ini.ReadValue("Measuring", "Time");

                //fp_DongJie1
                this.fp_DongJie1_Sheet1.Columns[0].Label = GlobalClass.ini.ReadValue("Measuring", "DJDN");
                // Row 0 is set through its row-header cell, while rows 1–12 use Rows[i].Label.
                // Both ways set the row-header text. The result is 13 rows: the twelve months and
                // a Year row.
                this.fp_DongJie1_Sheet1.RowHeader.Cells[0, 0].Value = GlobalClass.ini.ReadValue("Measuring", "January");
                this.fp_DongJie1_Sheet1.Rows[1].Label = GlobalClass.ini.ReadValue("Measuring", "February");
                this.fp_DongJie1_Sheet1.Rows[2].Label = GlobalClass.ini.ReadValue("Measuring", "March");
                this.fp_DongJie1_Sheet1.Rows[3].Label = GlobalClass.ini.ReadValue("Measuring", "April");
                this.fp_DongJie1_Sheet1.Rows[4].Label = GlobalClass.ini.ReadValue("Measuring", "May");
                this.fp_DongJie1_Sheet1.Rows[5].Label = GlobalClass.ini.ReadValue("Measuring", "June");
                this.fp_DongJie1_Sheet1.Rows[6].Label = GlobalClass.ini.ReadValue("Measuring", "July");
                this.fp_DongJie1_Sheet1.Rows[7].Label = GlobalClass.ini.ReadValue("Measuring", "August");
                this.fp_DongJie1_Sheet1.Rows[8].Label = GlobalClass.ini.ReadValue("Measuring", "September");
                this.fp_DongJie1_Sheet1.Rows[9].Label = GlobalClass.ini.ReadValue("Measuring", "October");
                this.fp_DongJie1_Sheet1.Rows[10].Label = GlobalClass.ini.ReadValue("Measuring", "November");
                this.fp_DongJie1_Sheet1.Rows[11].Label = GlobalClass.ini.ReadValue("Measuring", "December");
                this.fp_DongJie1_Sheet1.Rows[12].Label = GlobalClass.ini.ReadValue("Measuring", "Year");

                //fp_measuring
                this.fp_Measuring_Sheet1.ColumnHeader.Cells[0, 3].Value = GlobalClass.ini.ReadValue("Measuring", "Total");
                // label1 is declared further down, with the other DongJie fields.
                label1.Text = GlobalClass.ini.ReadValue("Measuring", "CTJXCWHXXYW");

                //扩展模块状态
                this.fp_Model_Sheet1.RowHeader.Cells[0, 0].Value = GlobalClass.ini.ReadValue("Measuring", "ExpansionModule");
                this.fp_Model_Sheet1.RowHeader.Cells[1, 0].Value = GlobalClass.ini.ReadValue("Measuring", "ExtensionModuleVersion");

                //开合状态
                fp_F_Sheet1.RowHeader.Cells[4, 0].Value = GlobalClass.ini.ReadValue("Measuring", "OpeningAndClosingStatus");

                //fp_Extremum
                fp_Extremum_Sheet1.ColumnHeader.Cells[0, 0].Value = GlobalClass.ini.ReadValue("Measuring", "History");
                fp_Extremum_Sheet1.ColumnHeader.Cells[0, 2].Value = GlobalClass.ini.ReadValue("Measuring", "ThisMonth");
                fp_Extremum_Sheet1.ColumnHeader.Cells[0, 4].Value = GlobalClass.ini.ReadValue("Measuring", "LastMonth");
                fp_Extremum_Sheet1.ColumnHeader.Cells[0, 6].Value = GlobalClass.ini.ReadValue("Measuring", "Last2MonthS");
                fp_Extremum_Sheet1.ColumnHeader.Cells[1, 2].Value = GlobalClass.ini.ReadValue("Measuring", "Max");
                fp_Extremum_Sheet1.ColumnHeader.Cells[1, 3].Value = GlobalClass.ini.ReadValue("Measuring", "Min");
                fp_Extremum_Sheet1.ColumnHeader.Cells[1, 4].Value = GlobalClass.ini.ReadValue("Measuring", "Max");
                fp_Extremum_Sheet1.ColumnHeader.Cells[1, 5].Value = GlobalClass.ini.ReadValue("Measuring", "Min");
                fp_Extremum_Sheet1.ColumnHeader.Cells[1, 6].Value = GlobalClass.ini.ReadValue("Measuring", "Max");
                fp_Extremum_Sheet1.ColumnHeader.Cells[1, 7].Value = GlobalClass.ini.ReadValue("Measuring", "Min");

                //分相电能
                this.fpPhaseEnergy_Sheet1.Columns[3].Label = GlobalClass.ini.ReadValue("Measuring", "Total");
                this.fpPhaseEnergy_Sheet1.RowHeader.Cells[0, 0].Value = GlobalClass.ini.ReadValue("Measuring", "Ep+");
                this.fpPhaseEnergy_Sheet1.RowHeader.Cells[1, 0].Value = GlobalClass.ini.ReadValue("Measuring", "Ep-");
                this.fpPhaseEnergy_Sheet1.RowHeader.Cells[2, 0].Value = GlobalClass.ini.ReadValue("Measuring", "Eq+");
                this.fpPhaseEnergy_Sheet1.RowHeader.Cells[3, 0].Value = GlobalClass.ini.ReadValue("Measuring", "Eq-");
                this.fpPhaseEnergy_Sheet1.RowHeader.Cells[4, 0].Value = GlobalClass.ini.ReadValue("Measuring", "ApparentElectricalEnergy");
                this.fpPhaseEnergy_Sheet1.RowHeader.Cells[5, 0].Value = GlobalClass.ini.ReadValue("Measuring", "PositiveFundamentalActiveElectricalEnergy");
                this.fpPhaseEnergy_Sheet1.RowHeader.Cells[6, 0].Value = GlobalClass.ini.ReadValue("Measuring", "ReverseFundamentalActiveEnergy");
                this.fpPhaseEnergy_Sheet1.RowHeader.Cells[7, 0].Value = GlobalClass.ini.ReadValue("Measuring", "ForwardFundamentalReactiveEnergy");
                this.fpPhaseEnergy_Sheet1.RowHeader.Cells[8, 0].Value = GlobalClass.ini.ReadValue("Measuring", "ReverseFundamentalReactiveEnergy");
                //象限电能
                fpQuadrant_Sheet1.Rows[0].Label = GlobalClass.ini.ReadValue("Measuring", "Quadrant1");
                fpQuadrant_Sheet1.Rows[1].Label = GlobalClass.ini.ReadValue("Measuring", "Quadrant2");
                fpQuadrant_Sheet1.Rows[2].Label = GlobalClass.ini.ReadValue("Measuring", "Quadrant3");
                fpQuadrant_Sheet1.Rows[3].Label = GlobalClass.ini.ReadValue("Measuring", "Quadrant4");

                //复合费率电能
                fp_MonthEnergy_Sheet1.ColumnHeader.Cells[0, 0].Value = GlobalClass.ini.ReadValue("Measuring", "Total");
                fp_MonthEnergy_Sheet1.ColumnHeader.Cells[0, 1].Value = GlobalClass.ini.ReadValue("Measuring", "Tip");
                fp_MonthEnergy_Sheet1.ColumnHeader.Cells[0, 2].Value = GlobalClass.ini.ReadValue("Measuring", "Peak");
                fp_MonthEnergy_Sheet1.ColumnHeader.Cells[0, 3].Value = GlobalClass.ini.ReadValue("Measuring", "Flat");
                fp_MonthEnergy_Sheet1.ColumnHeader.Cells[0, 4].Value = GlobalClass.ini.ReadValue("Measuring", "Valley");
                fp_MonthEnergy_Sheet1.RowHeader.Cells[0, 0].Value = GlobalClass.ini.ReadValue("Measuring", "TotalCompoundRateElectricity");
                fp_MonthEnergy_Sheet1.RowHeader.Cells[1, 0].Value = GlobalClass.ini.ReadValue("Measuring", "CurrentMonth'sCompoundRateElectricity");
                fp_MonthEnergy_Sheet1.RowHeader.Cells[2, 0].Value = GlobalClass.ini.ReadValue("Measuring", "LastMonth'sCompoundRateElectricity");
                fp_MonthEnergy_Sheet1.RowHeader.Cells[3, 0].Value = GlobalClass.ini.ReadValue("Measuring", "LastFebruary'sCompoundRateElectricity");
                fp_MonthEnergy_Sheet1.RowHeader.Cells[4, 0].Value = GlobalClass.ini.ReadValue("Measuring", "LastMarch'sCompoundRateElectricity");
                fp_MonthEnergy_Sheet1.RowHeader.Cells[5, 0].Value = GlobalClass.ini.ReadValue("Measuring", "LastApril'sCompoundRateElectricity");
                fp_MonthEnergy_Sheet1.RowHeader.Cells[6, 0].Value = GlobalClass.ini.ReadValue("Measuring", "LastMay'sCompoundRateElectricity");
                fp_MonthEnergy_Sheet1.RowHeader.Cells[7, 0].Value = GlobalClass.ini.ReadValue("Measuring", "LastJune'sCompoundRateElectricity");
                fp_MonthEnergy_Sheet1.RowHeader.Cells[8, 0].Value = GlobalClass.ini.ReadValue("Measuring", "LastJuly'sCompoundRateElectricity");
                fp_MonthEnergy_Sheet1.RowHeader.Cells[9, 0].Value = GlobalClass.ini.ReadValue("Measuring", "LastAugust'sCompoundRateElectricity");
                fp_MonthEnergy_Sheet1.RowHeader.Cells[10, 0].Value = GlobalClass.ini.ReadValue("Measuring", "LastSeptember'sCompoundRateElectricity");
                fp_MonthEnergy_Sheet1.RowHeader.Cells[11, 0].Value = GlobalClass.ini.ReadValue("Measuring", "LastOctober'sCompoundRateElectricity");
                fp_MonthEnergy_Sheet1.RowHeader.Cells[12, 0].Value = GlobalClass.ini.ReadValue("Measuring", "LastNovember'sCompoundRateElectricity");

                //需量
                fp_Demand_Sheet1.ColumnHeader.Cells[0, 0].Value = GlobalClass.ini.ReadValue("Measuring", "AtPresent");
                fp_Demand_Sheet1.ColumnHeader.Cells[0, 1].Value = GlobalClass.ini.ReadValue("Measuring", "PreviousCycle");
                fp_Demand_Sheet1.ColumnHeader.Cells[0, 2].Value = GlobalClass.ini.ReadValue("Measuring", "TheLargestInHistory");
                fp_Demand_Sheet1.ColumnHeader.Cells[0, 3].Value = GlobalClass.ini.ReadValue("Measuring", "LargestOfThisMonth");
                fp_Demand_Sheet1.ColumnHeader.Cells[0, 4].Value = GlobalClass.ini.ReadValue("Measuring", "LargestOfLastMonth");
                fp_Demand_Sheet1.ColumnHeader.Cells[0, 5].Value = GlobalClass.ini.ReadValue("Measuring", "LargestOfLast2Months");

                //电能质量
                fp_HWD2_Sheet1.Cells[0, 0].Value = GlobalClass.ini.ReadValue("Measuring", "PhaseVoltageDeviation");
                fp_HWD2_Sheet1.Cells[1, 0].Value = GlobalClass.ini.ReadValue("Measuring", "LineVoltageDeviation");
                fp_HWD2_Sheet1.Cells[2, 0].Value = GlobalClass.ini.ReadValue("Measuring", "VoltageFundamentalValue");
                fp_HWD2_Sheet1.Cells[3, 0].Value = GlobalClass.ini.ReadValue("Measuring", "VoltageHarmonicContent");
                fp_HWD2_Sheet1.Cells[4, 0].Value = GlobalClass.ini.ReadValue("Measuring", "CurrentFundamentalValue");
                fp_HWD2_Sheet1.Cells[5, 0].Value = GlobalClass.ini.ReadValue("Measuring", "CurrentHarmonicContent");
                fp_HWD2_Sheet1.Cells[6, 0].Value = GlobalClass.ini.ReadValue("Measuring", "FundamentalActivePower");
                fp_HWD2_Sheet1.Cells[7, 0].Value = GlobalClass.ini.ReadValue("Measuring", "PhaseVoltagePhaseAngle");
                fp_HWD2_Sheet1.Cells[8, 0].Value = GlobalClass.ini.ReadValue("Measuring", "CurrentPhaseAngle");
                fp_HWD2_Sheet1.Cells[9, 0].Value = GlobalClass.ini.ReadValue("Measuring", "VoltagePeakCoefficient");
                fp_HWD2_Sheet1.Cells[10, 0].Value = GlobalClass.ini.ReadValue("Measuring", "CurrentKCoefficient");
                fp_HWD2_Sheet1.Cells[11, 0].Value = GlobalClass.ini.ReadValue("Measuring", "CurrentPercentageContent");
                fp_HWD2_Sheet1.Cells[14, 0].Value = GlobalClass.ini.ReadValue("Measuring", "AverageValue");
                // Rows 14 and 16 both read the same AverageValue key, so they show identical text.
                fp_HWD2_Sheet1.Cells[16, 0].Value = GlobalClass.ini.ReadValue("Measuring", "AverageValue");
                fp_HWD2_Sheet1.Cells[19, 0].Value = GlobalClass.ini.ReadValue("Measuring", "PositiveSequence");
                fp_HWD2_Sheet1.Cells[20, 0].Value = GlobalClass.ini.ReadValue("Measuring", "NegativeSequence");
                fp_HWD2_Sheet1.Cells[21, 0].Value = GlobalClass.ini.ReadValue("Measuring", "ZeroSequence");
                fp_HWD2_Sheet1.Cells[22, 0].Value = GlobalClass.ini.ReadValue("Measuring", "UnbalanceDegree");
                fp_HWD2_Sheet1.Cells[24, 0].Value = GlobalClass.ini.ReadValue("Measuring", "TransformerDeratingFactor");
                fp_HWD2_Sheet1.Cells[25, 0].Value = GlobalClass.ini.ReadValue("Measuring", "LoadPercentage");
                fp_HWD2_Sheet1.Cells[26, 0].Value = GlobalClass.ini.ReadValue("Measuring", "VoltageQualificationRate");
                fp_HWD2_Sheet1.Cells[27, 0].Value = GlobalClass.ini.ReadValue("Measuring", "FrequencyQualificationRate");
                fp_HWD2_Sheet1.Cells[28, 0].Value = GlobalClass.ini.ReadValue("Measuring", "FrequencyDeviation");
                // Column 4 of the summary sheet is headed Total.
                fp_HWD2_Sheet1.Columns[4].Label = GlobalClass.ini.ReadValue("Measuring", "Total");


                //事件记录
                fp_Record_Sheet1.ColumnHeader.Cells[0, 0].Value = GlobalClass.ini.ReadValue("Measuring", "Time");
                fp_Record_Sheet1.ColumnHeader.Cells[0, 1].Value = GlobalClass.ini.ReadValue("Measuring", "RecordTimes");
                fp_Record_Sheet1.RowHeader.Cells[0, 0].Value = GlobalClass.ini.ReadValue("Measuring", "InstrumentPowerOnRecord");
                fp_Record_Sheet1.RowHeader.Cells[1, 0].Value = GlobalClass.ini.ReadValue("Measuring", "InstrumentPowerOutageRecord");
                fp_Record_Sheet1.RowHeader.Cells[2, 0].Value = GlobalClass.ini.ReadValue("Measuring", "ParameterModificationRecord");
                fp_Record_Sheet1.RowHeader.Cells[3, 0].Value = GlobalClass.ini.ReadValue("Measuring", "DemandResetRecord");
                fp_Record_Sheet1.RowHeader.Cells[4, 0].Value = GlobalClass.ini.ReadValue("Measuring", "ElectricEnergyClearingRecord");
                fp_Record_Sheet1.RowHeader.Cells[5, 0].Value = GlobalClass.ini.ReadValue("Measuring", "NumberOfAlarms");
                fp_Record_Sheet1.RowHeader.Cells[6, 0].Value = GlobalClass.ini.ReadValue("Measuring", "NumberOfSOEs");

                //状态
                fp_System_Sheet1.ColumnHeader.Cells[0, 0].Value = GlobalClass.ini.ReadValue("Measuring", "HighAlarm");
                fp_System_Sheet1.ColumnHeader.Cells[0, 1].Value = GlobalClass.ini.ReadValue("Measuring", "LowAlarm");
                fp_System_Sheet1.RowHeader.Cells[7, 0].Value = GlobalClass.ini.ReadValue("Measuring", "PhaseSequenceState");
                fp_System_Sheet1.RowHeader.Cells[8, 0].Value = GlobalClass.ini.ReadValue("Measuring", "LYZT");
                fp_System_Sheet1.RowHeader.Cells[9, 0].Value = GlobalClass.ini.ReadValue("Measuring", "DI1FHBJ");
                fp_System_Sheet1.RowHeader.Cells[10, 0].Value = GlobalClass.ini.ReadValue("Measuring", "DI2FHBJ");
                fp_System_Sheet1.RowHeader.Cells[11, 0].Value = GlobalClass.ini.ReadValue("Measuring", "DI3FHBJ");
                fp_System_Sheet1.RowHeader.Cells[12, 0].Value = GlobalClass.ini.ReadValue("Measuring", "AQXBJ");
                fp_System_Sheet1.RowHeader.Cells[13, 0].Value = GlobalClass.ini.ReadValue("Measuring", "BQXBJ");
                fp_System_Sheet1.RowHeader.Cells[14, 0].Value = GlobalClass.ini.ReadValue("Measuring", "CQXBJ");
                // Rows 29 and 30 read from the "Setup" section, unlike every other key in this
                // method.
                fp_System_Sheet1.RowHeader.Cells[29, 0].Value = GlobalClass.ini.ReadValue("Setup", "DYBPHD");
                fp_System_Sheet1.RowHeader.Cells[30, 0].Value = GlobalClass.ini.ReadValue("Setup", "DLBPHD");
                // Rows 31–33 share one localized phrase. They are told apart only by the L1, L2
                // and L3 prefixes.
                fp_System_Sheet1.RowHeader.Cells[31, 0].Value = "L1" + GlobalClass.ini.ReadValue("Measuring", "VoltageOpeningAndClosingStatus");
                fp_System_Sheet1.RowHeader.Cells[32, 0].Value = "L2" + GlobalClass.ini.ReadValue("Measuring", "VoltageOpeningAndClosingStatus");
                fp_System_Sheet1.RowHeader.Cells[33, 0].Value = "L3" + GlobalClass.ini.ReadValue("Measuring", "VoltageOpeningAndClosingStatus");
                fp_System_Sheet1.RowHeader.Cells[34, 0].Value = GlobalClass.ini.ReadValue("Measuring", "D1LKGZTBJ");
                fp_System_Sheet1.RowHeader.Cells[35, 0].Value = GlobalClass.ini.ReadValue("Measuring", "D2LKGZTBJ");
                fp_System_Sheet1.RowHeader.Cells[36, 0].Value = GlobalClass.ini.ReadValue("Measuring", "D3LKGZTBJ");
                fp_System_Sheet1.RowHeader.Cells[37, 0].Value = GlobalClass.ini.ReadValue("Measuring", "TXZTYSW");
                fp_System_Sheet1.RowHeader.Cells[38, 0].Value = GlobalClass.ini.ReadValue("Measuring", "TXZTYMK");
                #endregion 2

            }
            catch (Exception ex)
            {
                // An exception stops the relabelling. Labels assigned before it keep their new
                // text, and the rest keep their previous text.
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region 委托实现
        /// <summary>
        /// Runs on the thread that changed GlobalClass.clsbool.Value. Each call that finds Value
        /// true starts another GetData thread and replaces measuringThread with it. A false Value
        /// does nothing here, so no thread is stopped or joined by this method.
        /// </summary>
        private void clsboll_ValueChanged(object sender, EventArgs e)//当Value发生改变时执行的方法
        {
            try
            {
                if (GlobalClass.clsbool.Value)
                {
                    measuringThread = new Thread(new ThreadStart(GetData));
                    // A background thread does not keep the process alive, so closing the
                    // application does not wait for GetData to return.
                    measuringThread.IsBackground = true;
                    measuringThread.Start();
                }
                else
                {
                }

            }
            catch (Exception er)
            {
                // Errors here are passed to BaseData.WriteLog along with GlobalClass.blWriteLog,
                // rather than shown to the user as the other methods do.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMeasuring: clsboll_ValueChanged:" + er.ToString());

            }

        }
        #endregion
        /// <summary>
        /// A 4444-byte receive buffer, kept next to the DongJie spreads and arrays.
        /// </summary>
        byte[] values_DongJie = new byte[4444];
        private FpSpread fp_DongJie;
        private SheetView fp_DongJie_Sheet1;
        /// <summary>
        /// Declared with the designer-created controls. Nothing in the methods shown here reads it.
        /// </summary>
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private FpSpread fp_DongJie1;
        private SheetView fp_DongJie1_Sheet1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// DongjieEnergy and DongjieTime have the same length, 366. DongjieMonth has 13 entries,
        /// the same count as the month and Year rows labelled on fp_DongJie1.
        /// </summary>
        Int64[] DongjieEnergy = new Int64[366];
        string[] DongjieTime = new string[366];
        Int64[] DongjieMonth = new Int64[13];


    }
}
