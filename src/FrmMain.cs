/*
 * Runs the main MDI window: its menu opens one of four child screens, switches protocol and
 * language, and opens a modal help dialog. Load reads the configuration and shows the calibration
 * item only if a given file exists beside the executable. It then checks the menu item for the
 * configured language and applies localized captions. A language change saves the "Language" app
 * setting, updates GlobalClass and the thread UI culture, and reloads captions. It also closes any
 * open child screens, so they are rebuilt with the new texts the next time they are opened.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Language;
using BaseData;
using System.Globalization;
using System.Configuration;

namespace ZalteVio
{
    public partial class FrmMain : Form
    {
        #region 窗体对象
        /// <summary>
        /// Each field is null until its screen is first opened; once the child is closed and
        /// disposed, the next menu click builds a new instance.
        /// </summary>
        FrmMeasuring frmmeas;
        FrmSerial frmsp;
        FrmSetup frmset;
        FrmCalibration frmcalibr;
        #endregion

        #region 构造函数
        public FrmMain()
        {
            InitializeComponent();
        }
        #endregion

        #region 按协议显示菜单
        /// <summary>
        /// 按协议显示菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSMI_RTU_Click(object sender, EventArgs e)
        {
            // Keeps the RTU and TCP check marks mutually exclusive and records the choice in the
            // shared GlobalClass.blRTU.
            TSMI_RTU.Checked = true;
            TSMI_TCP.Checked = !TSMI_RTU.Checked;
            GlobalClass.blRTU = true;
        }

        /// <summary>
        /// Mirror of the RTU handler; the TCP item starts hidden in the designer.
        /// </summary>
        private void TSMI_TCP_Click(object sender, EventArgs e)
        {
            TSMI_TCP.Checked = true;
            TSMI_RTU.Checked = !TSMI_TCP.Checked;
            GlobalClass.blRTU = false;
        }
        #endregion

        #region 菜单点击
        /// <summary>
        /// 菜单点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSMI_Serial_Click(object sender, EventArgs e)
        {
            // Shared by the Interface, Measuring, Setup and Calibration items, and dispatched on
            // the sender's Name, so renaming an item in the designer drops its clicks into the
            // default case.
            try
            {
                // panel1 covers the MDI client area, so it is hidden, along with the picture,
                // before a child is shown; the language handlers show it again.
                this.panel1.Visible = this.pictureBox1.Visible = false; 
                // A sender that is not a ToolStripMenuItem throws here and ends in the message box
                // below.
                ToolStripMenuItem a = (ToolStripMenuItem)sender;
                switch (a.Name)
                {
                    case "TSMI_Serial":
                        break;
                    // Only the measuring screen sets clsbool.Value to true. Every other screen
                    // clears it before the form is shown.
                    case "TSMI_Interface":
                        //判断是否检查权限
                        GlobalClass.clsbool.Value = false;

                        //弹出串口窗体
                        if (frmsp == null || frmsp.IsDisposed)
                        {
                            // Both branches set the same properties; the first one only adds
                            // constructing the instance, and an existing child is re-parented,
                            // maximized and brought back with Show.
                            frmsp = new FrmSerial();
                            frmsp.MdiParent = this;
                            frmsp.WindowState = FormWindowState.Maximized;
                            frmsp.ControlBox = false;
                            frmsp.Height = this.Height;
                            frmsp.Show();
                        }
                        else
                        {
                            frmsp.MdiParent = this;
                            frmsp.WindowState = FormWindowState.Maximized;
                            frmsp.ControlBox = false;
                            frmsp.Height = this.Height;
                            frmsp.Show();
                        }
                        break;
                    case "TSMI_Measuring":
                        //打开测量窗口，检查权限

                        GlobalClass.clsbool.Value = true;

                        //弹出测量窗体
                        if (frmmeas == null || frmmeas.IsDisposed)
                        {
                            // The flag is set before construction and Show, so the measuring
                            // form's constructor and Load already see true.
                            frmmeas = new FrmMeasuring();
                            frmmeas.MdiParent = this;
                            frmmeas.WindowState = FormWindowState.Maximized;
                            frmmeas.ControlBox = false;
                            frmmeas.Height = this.Height;
                            frmmeas.Show();
                        }
                        else
                        {
                            frmmeas.MdiParent = this;
                            frmmeas.WindowState = FormWindowState.Maximized;
                            frmmeas.ControlBox = false;
                            frmmeas.Height = this.Height;
                            frmmeas.Show();
                        }
                        break;
                    case "TSMI_Setup":
                        //打开设置窗体
                        GlobalClass.clsbool.Value = false;

                        //弹出设置窗体
                        if (frmset == null || frmset.IsDisposed)
                        {
                            frmset = new FrmSetup();
                            frmset.MdiParent = this;
                            frmset.WindowState = FormWindowState.Maximized;
                            frmset.ControlBox = false;
                            frmset.Height = this.Height;
                            frmset.Show();
                        }
                        else
                        {
                            frmset.MdiParent = this;
                            frmset.WindowState = FormWindowState.Maximized;
                            frmset.ControlBox = false;
                            frmset.Height = this.Height;
                            frmset.Show();
                        }
                        break;
                    case "TSMI_Calibr":
                        //打开校准窗体
                        GlobalClass.clsbool.Value = false;

                        //弹出校准窗体
                        if (frmcalibr == null || frmcalibr.IsDisposed)
                        {
                            frmcalibr = new FrmCalibration();
                            frmcalibr.MdiParent = this;
                            frmcalibr.WindowState = FormWindowState.Maximized;
                            frmcalibr.ControlBox = false;
                            frmcalibr.Height = this.Height;
                            frmcalibr.Show();
                        }
                        else
                        {
                            frmcalibr.MdiParent = this;
                            frmcalibr.WindowState = FormWindowState.Maximized;
                            frmcalibr.ControlBox = false;
                            frmcalibr.Height = this.Height;
                            frmcalibr.Show();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown, and nothing else is undone, so panel1 stays
                // hidden.
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region 帮助点击事件
        /// <summary>
        /// 帮助点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSMI_Help_Click(object sender, EventArgs e)
        {
            // A fresh help form is built on each click; ShowDialog blocks this window until it
            // closes.
            FrmHelp frm = new FrmHelp();
            frm.ShowDialog();
        }
        #endregion

        #region 窗口载入事件
        /// <summary>
        /// 窗口载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The setting is static, so it applies to every control in the process, not only this
            // form.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Resets the size to 9 points while keeping the current family and style.
            this.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, this.Font.Style);
            //首先获取安装目录的语言选项
            try
            {
                // The switch below reads GlobalClass.strLanguage right after this call. Any
                // exception skips the file check, the check marks and the captions, leaving the
                // designer texts in place.
                GlobalClass.ReadConfig();
                //是否工厂校准
                ReadFactory();
                /********************多语言设置************************/
                switch (GlobalClass.strLanguage)
                {
                    // An unrecognized or empty culture falls to the default and checks English,
                    // but strLanguage itself is left unchanged, so SetMultiLanguage still loads
                    // with that value.
                    case "fr-FR":
                        TSMI_FY.Checked = true;
                        break;
                    case "zh-CN":
                        TSMI_CN.Checked = true;
                        break;
                    case "ru-RU":
                        TSMI_EY.Checked = true;
                        break;
                    case "en-US":
                    default:
                        TSMI_EN.Checked = true;
                        break;
                }
                SetMultiLanguage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }
        }
        #endregion

        #region 取工厂校准
        /// <summary>
        /// 取工厂校准
        /// </summary>
        private void ReadFactory()
        {
            // Any exception is swallowed and leaves the calibration item's visibility as it was.
            try
            {
                //判断是否暂存文档是否存在 存在则为工厂校准
                string startPath = System.Windows.Forms.Application.StartupPath;
                // Only the file's presence is tested, not its content; the path is the startup
                // folder joined with a backslash.
                string finame = "Torterix.hgy";
                string wllj = startPath + "\\" + finame;
                if (File.Exists(wllj))
                {
                    TSMI_Calibr.Visible = true;
                }
                else
                {
                    TSMI_Calibr.Visible = false;
                }
            }
            catch
            {
                
            }
        }
        #endregion 

        #region 英文
        /// <summary>
        /// ModifyLanguage runs only when this item is not already checked, and the check marks move
        /// only if it succeeds. The open children are closed even when the same language is clicked
        /// again.
        /// </summary>
        private void TSMI_EN_Click(object sender, EventArgs e)
        {
            if (!this.TSMI_EN.Checked)
            {
                if (ModifyLanguage("en-US"))
                {
                    this.TSMI_EN.Checked = true;
                    this.TSMI_CN.Checked = false;
                    this.TSMI_FY.Checked = false;
                    this.TSMI_EY.Checked = false;
                }
            }
            // Closing disposes these non-modal children, so the IsDisposed test in
            // TSMI_Serial_Click rebuilds them with the new captions.
            if (frmsp != null)
            { frmsp.Close(); }
            if (frmmeas != null)
            { frmmeas.Close(); }
            if (frmset != null)
            { frmset.Close(); }
            if (frmcalibr != null)
            { frmcalibr.Close(); }
            // Restores the panel that the screen handlers hid, because all children are now
            // closed.
            this.panel1.Visible = true;
        }
        #endregion

        #region 中文
        /// <summary>
        /// Same flow as the English handler, with "zh-CN".
        /// </summary>
        private void TSMI_CN_Click(object sender, EventArgs e)
        {
            if (!this.TSMI_CN.Checked)
            {
                if (ModifyLanguage("zh-CN"))
                {
                    this.TSMI_CN.Checked = true;
                    this.TSMI_EN.Checked = false;
                    this.TSMI_FY.Checked = false;
                    this.TSMI_EY.Checked = false;
                }
            }
            if (frmsp != null)
            { frmsp.Close(); }
            if (frmmeas != null)
            { frmmeas.Close(); }
            if (frmset != null)
            { frmset.Close(); }
            if (frmcalibr != null)
            { frmcalibr.Close(); }
            this.panel1.Visible = true;
        }
        #endregion

        #region 修改app语言设置
        /// <summary>
        /// 修改app语言设置
        /// </summary>
        /// <param name="strLanguage">语言标志</param>
        private bool ModifyLanguage(string strLanguage)
        {
            // The config file is saved before any in-memory state changes. If the "Language" key
            // is missing, the indexer yields null, the assignment throws, and the method returns
            // false with strLanguage unchanged.
            try
            {
                Configuration conf = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                conf.AppSettings.Settings["Language"].Value = strLanguage;
                conf.Save(ConfigurationSaveMode.Modified);

                GlobalClass.strLanguage = strLanguage;
                // Runs after the save, so an unknown culture name throws here and returns false
                // with the new value already written to the config file and
                // GlobalClass.strLanguage.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(GlobalClass.strLanguage);
                // Refreshes the main menu captions at once; child screens pick up the language
                // when they are rebuilt.
                SetMultiLanguage();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
        }
        #endregion

        #region 设置多语言
        /// <summary>
        /// 设置多语言
        /// </summary>
        private void SetMultiLanguage()
        {
            // Builds a new shared Ini for the current language and reads the menu captions. The
            // calibration caption is set even when the item is hidden, and an exception leaves the
            // captions read so far in place.
            try
            {
                GlobalClass.ini = new Ini(GlobalClass.strLanguage);
                this.TSMI_Serial.Text = GlobalClass.ini.ReadValue("Main", "Serial");
                this.TSMI_Measuring.Text = GlobalClass.ini.ReadValue("Main", "Measuring");
                this.TSMI_Setup.Text = GlobalClass.ini.ReadValue("Main", "Setup");
                this.TSMI_Help.Text = GlobalClass.ini.ReadValue("Main", "Help");
                this.TSMI_Language.Text = GlobalClass.ini.ReadValue("Main", "Language");
                this.TSMI_Protocol.Text = GlobalClass.ini.ReadValue("Main", "Protocol");
                this.TSMI_Interface.Text = GlobalClass.ini.ReadValue("Main", "Interface");
                this.TSMI_Calibr.Text = GlobalClass.ini.ReadValue("Main", "Calibration");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }
        }
        #endregion

        #region 法语
        /// <summary>
        /// Same flow with "fr-FR"; this item starts hidden in the designer.
        /// </summary>
        private void TSMI_FY_Click(object sender, EventArgs e)
        {
            if (!this.TSMI_FY.Checked)
            {
                if (ModifyLanguage("fr-FR"))
                {
                    this.TSMI_EN.Checked = false;
                    this.TSMI_CN.Checked = false;
                    this.TSMI_FY.Checked = true;
                    this.TSMI_EY.Checked = false;
                }
            }
            if (frmsp != null)
            { frmsp.Close(); }
            if (frmmeas != null)
            { frmmeas.Close(); }
            if (frmset != null)
            { frmset.Close(); }
            if (frmcalibr != null)
            { frmcalibr.Close(); }
            this.panel1.Visible = true;
        }
        #endregion

        #region 俄语
        /// <summary>
        /// Same flow with "ru-RU".
        /// </summary>
        private void TSMI_EY_Click(object sender, EventArgs e)
        {
            if (!this.TSMI_EY.Checked)
            {
                if (ModifyLanguage("ru-RU"))
                {
                    this.TSMI_EN.Checked = false;
                    this.TSMI_CN.Checked = false;
                    this.TSMI_FY.Checked = false;
                    this.TSMI_EY.Checked = true;
                }
            }
            if (frmsp != null)
            { frmsp.Close(); }
            if (frmmeas != null)
            { frmmeas.Close(); }
            if (frmset != null)
            { frmset.Close(); }
            if (frmcalibr != null)
            { frmcalibr.Close(); }
            this.panel1.Visible = true;
        }
        #endregion
    }
}
