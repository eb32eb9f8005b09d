/*
 * Setup form whose fields hold WinForms controls, FarPoint Spread sheets and cell types, alongside
 * a few state values. The constructor builds the controls. When the form loads, it enables
 * maximizing, turns off the cross-thread control access check, hides the tp_C tab page by
 * detaching it, and then calls SetMultiLanguage.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BaseData;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Language;

namespace ZalteVio
{
    public partial class FrmSetup : Form
    {
        #region 声明变量
        private FrmRuning frmRuning;

        private System.Windows.Forms.Button btn_Write;
        private System.Windows.Forms.Button btn_Read;
        private System.Windows.Forms.TabPage tp_Other;
        private FarPoint.Win.Spread.FpSpread fp_Other;
        private FarPoint.Win.Spread.SheetView fp_Other_Sheet1;
        private System.Windows.Forms.TabPage tp_alarm;
        private FarPoint.Win.Spread.FpSpread fp_alarm;
        private FarPoint.Win.Spread.SheetView fp_alarm_Sheet1;
        private System.Windows.Forms.TabPage RelayTab;
        private FarPoint.Win.Spread.FpSpread fp_DO;
        private FarPoint.Win.Spread.SheetView fp_DO_Sheet1;
        private System.Windows.Forms.TabPage tp_Demand;
        private System.Windows.Forms.Label label3;
        private FarPoint.Win.Spread.FpSpread fp_Damend;
        private FarPoint.Win.Spread.SheetView fp_Damend_Sheet1;
        private System.Windows.Forms.TabPage tp_Singal;
        private FarPoint.Win.Spread.FpSpread fp_SingalInput;
        private FarPoint.Win.Spread.SheetView fp_SingalInput_Sheet1;
        private System.Windows.Forms.TabPage tp_Basic;
        private FarPoint.Win.Spread.FpSpread fp_basic;
        private FarPoint.Win.Spread.SheetView fp_basic_Sheet1;
        private System.Windows.Forms.TabPage tp_Rate;
        private FarPoint.Win.Spread.FpSpread fp_Day;
        private FarPoint.Win.Spread.SheetView fp_Day_Sheet1;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tp_DayRate;
        private FarPoint.Win.Spread.FpSpread fp_DayRate;
        private FarPoint.Win.Spread.SheetView fp_DayRate_Sheet1;
        private System.Windows.Forms.TabPage tp_MonthRate;
        private FarPoint.Win.Spread.FpSpread fp_MonthRate;
        private FarPoint.Win.Spread.SheetView fp_MonthRate_Sheet1;
        private System.Windows.Forms.TabControl tc_Setup;
        private System.Windows.Forms.Timer timer_AdHocNetwork;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tp_M;
        private System.Windows.Forms.TabPage tp_C;
        private System.Windows.Forms.GroupBox gb_Torterix700C;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btn_Mread;
        private System.Windows.Forms.Button btn_Mwrite;
        private FarPoint.Win.Spread.FpSpread fpSpread1;
        private FarPoint.Win.Spread.SheetView sheetView1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lbl_SN;
        private System.Windows.Forms.Label lbl_AddressM;
        private System.Windows.Forms.NumericUpDown nud_SN;
        private System.Windows.Forms.Label lbl_XLH;
        private System.Windows.Forms.Button btn_ManualNetworking;
        private System.Windows.Forms.NumericUpDown nud_AddressM;
        private FarPoint.Win.Spread.FpSpread fpSystem_C;
        private FarPoint.Win.Spread.SheetView fpSystem_C_Sheet1;
        private System.Windows.Forms.Button btn_AdHocNetwork;
        private FarPoint.Win.Spread.FpSpread fpModules;
        private FarPoint.Win.Spread.SheetView fpModules_Sheet1;
        private TextBoxOnlyIntOrLetter.MaskedTextBox mtxt_XLH;
        private FarPoint.Win.Spread.FpSpread fp_Time;
        private FarPoint.Win.Spread.SheetView fp_Time_Sheet1;

        string strMsg = "";
        bool boo = false;
        /// <summary>
        /// Field initializers run before the constructor body, so these combo and button cell type
        /// instances already exist when InitializeComponent executes. Each form instance gets its
        /// own set.
        /// </summary>
        ComboBoxCellType comboBoxCellType1 = new ComboBoxCellType();
        ComboBoxCellType comboBoxCellType2 = new ComboBoxCellType();
        ComboBoxCellType comboBoxCellType3 = new ComboBoxCellType();
        ComboBoxCellType comboBoxCellType4 = new ComboBoxCellType();
        ComboBoxCellType comboBoxCellType5 = new ComboBoxCellType();
        ComboBoxCellType comboBoxCellType7 = new ComboBoxCellType();
        ComboBoxCellType comboBoxCellType20 = new ComboBoxCellType();
        ComboBoxCellType comboBoxCellType25 = new ComboBoxCellType();
        ComboBoxCellType comboBoxCellType49 = new ComboBoxCellType();
        ComboBoxCellType comboBoxCellType70 = new ComboBoxCellType();
        ComboBoxCellType comboBoxCellType10 = new ComboBoxCellType();
        ComboBoxCellType comboBoxCellType11 = new ComboBoxCellType();
        ComboBoxCellType comboBoxCellType14 = new ComboBoxCellType();
        ButtonCellType buttonCellType5 = new ButtonCellType();
        ButtonCellType buttonCellType6 = new ButtonCellType();
        ButtonCellType buttonCellType15 = new ButtonCellType();
        ButtonCellType buttonCellType16 = new ButtonCellType();

        /// <summary>
        /// Starts at zero for each new form instance.
        /// </summary>
        int iWait_AdHocNetwork = 0;

        string add = "";
        string txmk = "";

        #endregion

        /// <summary>
        /// InitializeComponent creates and lays out every designer control declared above. Until it
        /// returns, those control fields are null, so nothing may touch them earlier.
        /// </summary>
        public FrmSetup()
        {
            InitializeComponent();
        }

        private void FrmSetup_Load(object sender, EventArgs e)
        {
            // Turns the maximize button on at runtime, whatever value the designer set.
            this.MaximizeBox = true;

            #region 遍历窗口控件赋初值

            // CheckForIllegalCrossThreadCalls is a static property, so this affects every control
            // in the process, not only this form. Afterwards, touching a control from a non-UI
            // thread no longer raises InvalidOperationException under the debugger.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false; //解除跨线程非法调用报错

            // Setting a TabPage's Parent to null removes it from its TabControl, so the tab is not
            // shown. The page and its child controls stay alive through the tp_C field and can be
            // shown again by assigning a TabControl as Parent.
            tp_C.Parent = null;

            #endregion

            // Called last in Load, after the tab page has been detached and the static flag has
            // been set.
            this.SetMultiLanguage();
        }
    }
}
