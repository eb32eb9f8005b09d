/*
 * Lets the user view and change the communication settings kept in GlobalClass and find an
 * instrument's bus address. On Load the controls are filled from GlobalClass, and captions are
 * read from a language file into GlobalClass.ini, which the save and scan handlers also read.
 * btn_Accept_Click and button2_Click copy control values into GlobalClass and into the exe's
 * appSettings. btn_Connect_Click updates only the network globals in memory. btn_Auto_Click starts
 * AutoAddress on a background thread, and the btn_Auto caption, compared with strings from
 * GlobalClass.ini, is the signal both sides use to run or stop the scan.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using Language;
using System.Threading;
using BaseData;

namespace ZalteVio
{
    /// <summary>
    /// 串口设置界面
    /// </summary>
    public class FrmSerial : Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ComboBox cbo_StopBits;
        private System.Windows.Forms.Label lbl_Parity;
        private System.Windows.Forms.ComboBox cbo_Parity;
        private System.Windows.Forms.Label lbl_StopBits;
        private System.Windows.Forms.Label lbl_WriteTimeOut;
        private System.Windows.Forms.NumericUpDown nud_WriteTimeOut;
        private System.Windows.Forms.Label lbl_PortName;
        private System.Windows.Forms.ComboBox cbo_DataBits;
        private System.Windows.Forms.Label lbl_DataBits;
        private System.Windows.Forms.Label lbl_ReadTimeOut;
        private System.Windows.Forms.Button btn_Accept;
        private System.Windows.Forms.NumericUpDown nud_ReadTimeOut;
        private System.Windows.Forms.ComboBox cbo_PortName;
        private System.Windows.Forms.ComboBox cbo_BaudRate;
        private System.Windows.Forms.Label lbl_BaudRate;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btn_Connect;
        private System.Windows.Forms.Label lbl_Port;
        private System.Windows.Forms.Label lbl_IP;
        private System.Windows.Forms.NumericUpDown nud_Port;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Holds the address that button2_Click saves. Load and AutoAddress also set it, and any
        /// value outside its 1..247 range throws.
        /// </summary>
        private System.Windows.Forms.NumericUpDown num_Address;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button btn_Auto;
        private IPAddressControlLib.IPAddressControl mtxt_IP;
        private System.Windows.Forms.TextBox txt_now;
        private System.Windows.Forms.Label lbl_current;
        /// <summary>
        /// Together with Num_Start this gives the inclusive range that AutoAddress walks; both are
        /// read from the worker thread.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Num_End;
        private System.Windows.Forms.NumericUpDown Num_Start;
        private System.Windows.Forms.Label lbl_end;
        private System.Windows.Forms.Label lbl_start;
        private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// button2_Click saves the address through this instance and opens it again first, so a file
      /// saved since (btn_Accept_Click opens its own) is not written over with old values.
      /// </summary>
      Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
      /// <summary>
      /// Whether an AutoAddress thread still runs. Set and cleared on the UI thread only.
      /// </summary>
      bool blScanning;
        /// <summary>
        /// Only builds the controls; values and captions are filled in FrmSerial_Load.
        /// </summary>
        public FrmSerial()
        {
          InitializeComponent();
        }

        /// <summary>
        /// 界面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSerial_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = true;
            // AutoAddress reads Num_Start, Num_End and btn_Auto and sets num_Address and txt_now
            // from its worker thread; with this off, those calls raise no cross-thread exception.
            CheckForIllegalCrossThreadCalls = false;
            try
            {
                // The port list is bound first, so that setting Text on the next line can select a
                // matching entry.
                cbo_PortName.DataSource =BaseData.BaseData.GetSerialPort();//往控件加载串口数据
                cbo_PortName.Text = GlobalClass.strPortName;
                cbo_BaudRate.Text = GlobalClass.iBaudRate.ToString();
                cbo_Parity.Text = GlobalClass.strParity;
                cbo_Parity.Text = GlobalClass.strParity;
                cbo_StopBits.Text = GlobalClass.strStopbits;
                cbo_DataBits.Text = GlobalClass.iDatabits.ToString();
                cbo_StopBits.Text = GlobalClass.strStopbits.ToString();
                // int.Parse throws on a non-numeric value, and num_Address throws for anything
                // outside 1..247. Either one jumps to the catch, so SetMultiLanguage is skipped
                // and the designer captions stay.
                num_Address.Value = int.Parse(GlobalClass.strAddress);
                // A page is removed only when blRTU is true. The else pairs with the inner if, so
                // the network page goes, or the serial page goes if the network page is already
                // absent.
                if (GlobalClass.blRTU)
                    if (tabControl1.Contains(tabPage2))
                        tabControl1.TabPages.Remove(tabPage2);
                    else if (tabControl1.Contains(tabPage1))
                        tabControl1.TabPages.Remove(tabPage1);
                SetMultiLanguage();
            }
            catch (Exception q)
            {
                MessageBox.Show(q.ToString());
            }
        }
        //设置多种语言
        private void SetMultiLanguage()
        {
            try
            {
                // Replaces the shared GlobalClass.ini, which btn_Accept_Click, button2_Click,
                // btn_Auto_Click and AutoAddress later read for their messages and captions.
                GlobalClass.ini = new Ini(GlobalClass.strLanguage);
                GlobalClass.ChangeFont(GlobalClass.strLanguage, this);
                // All keys come from the Serial section. tabPage2, its labels and groupBox1 get no
                // text here and keep their designer captions.
                this.tabPage1.Text = GlobalClass.ini.ReadValue("Serial", "Port");
                this.lbl_Parity.Text = GlobalClass.ini.ReadValue("Serial", "Parity");
                this.lbl_StopBits.Text = GlobalClass.ini.ReadValue("Serial", "StopBits");
                this.lbl_WriteTimeOut.Text = GlobalClass.ini.ReadValue("Serial", "WriteTimeout");
                this.lbl_PortName.Text = GlobalClass.ini.ReadValue("Serial", "PortName");
                this.lbl_DataBits.Text = GlobalClass.ini.ReadValue("Serial", "DataBits");
                this.lbl_ReadTimeOut.Text = GlobalClass.ini.ReadValue("Serial", "ReadTimeout");
                this.btn_Accept.Text = GlobalClass.ini.ReadValue("Serial", "Accept");
                this.lbl_BaudRate.Text = GlobalClass.ini.ReadValue("Serial", "BaudRate");
                this.groupBox2.Text = GlobalClass.ini.ReadValue("Serial", "InstrumentAddress");
                this.tabPage3.Text = GlobalClass.ini.ReadValue("Serial", "ManualSetup");
                this.button2.Text = GlobalClass.ini.ReadValue("Serial", "ManualSetup");
                this.tabPage4.Text = GlobalClass.ini.ReadValue("Serial", "AutomaticScanning");
                // btn_Auto gets the same AutomaticScanning text that btn_Auto_Click and
                // AutoAddress compare the caption with, so the idle state is recognised on the
                // first click.
                this.btn_Auto.Text = GlobalClass.ini.ReadValue("Serial", "AutomaticScanning");
                this.lbl_current.Text = GlobalClass.ini.ReadValue("Serial", "CurrentAddress");
                this.lbl_end.Text = GlobalClass.ini.ReadValue("Serial", "EndAddress");
                this.lbl_start.Text = GlobalClass.ini.ReadValue("Serial", "StartingAddress");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btn_Accept_Click(object sender, EventArgs e)
        {
            try
            {
                // The GlobalClass fields are assigned one by one before the config is opened. If a
                // later parse or a missing key throws, the earlier globals are already changed but
                // nothing is saved.
                GlobalClass.strPortName = this.cbo_PortName.Text;
                // int.Parse on the combo text: an empty selection gives a FormatException, which
                // is caught below.
                GlobalClass.iBaudRate = int.Parse(this.cbo_BaudRate.Text);
                GlobalClass.strParity =  cbo_Parity.Text;
                GlobalClass.iDatabits = int.Parse(this.cbo_DataBits.Text);
                GlobalClass.strStopbits = this.cbo_StopBits.Text ;
                // Value is a decimal. With the designer's whole-number ranges, 1000 becomes "1000"
                // and parses back to 1000.
                GlobalClass.iWritetimeout = int.Parse(this.nud_WriteTimeOut.Value.ToString());
                GlobalClass.iReadtimeout = int.Parse(this.nud_ReadTimeOut.Value.ToString());
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // The indexer yields null for a key that is not in appSettings. Each of these keys
                // must therefore already exist, or a NullReferenceException is caught below.
                config.AppSettings.Settings["PortName"].Value = GlobalClass.strPortName;
                config.AppSettings.Settings["BaudRate"].Value = GlobalClass.iBaudRate.ToString();
                config.AppSettings.Settings["Parity"].Value = GlobalClass.strParity;
                config.AppSettings.Settings["DataBits"].Value = GlobalClass.iDatabits.ToString();
                config.AppSettings.Settings["StopBits"].Value = GlobalClass.strStopbits;
                config.AppSettings.Settings["WriteTimeOut"].Value = GlobalClass.iWritetimeout.ToString();
                config.AppSettings.Settings["ReadTimeOut"].Value = GlobalClass.iReadtimeout.ToString();
                // Modified writes only the settings whose values changed.
                config.Save(ConfigurationSaveMode.Modified);
                MessageBox.Show(GlobalClass.ini.ReadValue("Serial", "SerialPortSetUpSuccessfully"));
            }
            catch (Exception q)
            {
                MessageBox.Show(q.ToString());
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Value is a decimal, so 17 gives "17"; FrmSerial_Load turns it back into a number
            // with int.Parse.
            GlobalClass.strAddress = num_Address.Value.ToString();
            config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Nothing here catches exceptions, so a missing strAddress key or a failing Save
            // throws out of the click handler.
            config.AppSettings.Settings["strAddress"].Value = GlobalClass.strAddress;
            config.Save(ConfigurationSaveMode.Modified);
            MessageBox.Show(GlobalClass.ini.ReadValue("Serial", "AddressSetSuccessfully"));
        }

        private void btn_Connect_Click(object sender, EventArgs e)
        {
            try
            {
                // Kept in memory only, with nothing written to the config; AutoAddress passes
                // strIP and iPort to each GETorSET call.
                GlobalClass.strIP = this.mtxt_IP.Text;
                GlobalClass.iPort = (int)this.nud_Port.Value;
            }
            catch (Exception q)
            {
                throw q;
            }
        }

        private void btn_Auto_Click(object sender, EventArgs e)
        {
            // The caption is the scan state. Text equal to AutomaticScanning means idle, and
            // anything else means a scan was requested; AutoAddress checks for Cease before each
            // address.
            if (btn_Auto.Text == GlobalClass.ini.ReadValue("Serial", "AutomaticScanning"))
            {
                btn_Auto.Text = GlobalClass.ini.ReadValue("Serial", "Cease");
                // A scan stopped while its probe is still out sees "Cease" again and goes on, so no
                // second scan is started beside it.
                if (blScanning) return;
                blScanning = true;
                // Runs as a background thread, so an unfinished scan does not keep the process
                // running after the forms close.
                Thread th = new Thread(new ThreadStart(AutoAddress));
                th.IsBackground = true;
                th.Start();
            }
            else
            {
                // Only the caption changes here. The running thread sees that it no longer reads
                // Cease at its next loop check and breaks, after any probe already in flight
                // returns.
                btn_Auto.Text = GlobalClass.ini.ReadValue("Serial", "AutomaticScanning");
            }
        }
        /// <summary>
        /// Runs on the worker thread and tries three ways in order. First it reads register 0802 at
        /// address 0, then the same register at address 255, then register 0006 at each address
        /// from Num_Start to Num_End. The first two take the register value u[0] as the address;
        /// the loop takes the address that answered.
        /// </summary>
        private void AutoAddress()
        {
            try
            {
                int i=0;
                ushort[] u = new ushort[1];
                string r = "";
                string b = Num_Start.Value.ToString();
                string f = Num_End.Value.ToString();
                bool ff = false;

                // Settings are copied from GlobalClass here and copied again before each later
                // probe. A change saved with btn_Accept_Click during the scan therefore applies
                // from the next probe on.
                string strIP=GlobalClass.strIP;
                int iPort=GlobalClass.iPort;
                string strPortName=GlobalClass.strPortName;
                int iBaudRate=GlobalClass.iBaudRate;
                 int iDatabits=GlobalClass.iDatabits ;
                 string strParity =GlobalClass.strParity;
                 string strStopbits=GlobalClass.strStopbits;
                 int iWritetimeout=GlobalClass.iWritetimeout;
                 int iReadtimeout=GlobalClass.iReadtimeout;
                 string strAddress="0";//先询问地址设置为0
                 string strFunctionCode="03";//先询问功能码设置为3
                 int strRegAddress=0x0802;
                // ToString("X4") gives the register as four hex digits, so 0x0802 becomes "0802".
                // GETorSET's bool result picks the branch, and u[0] holds the value used as the
                // address.
                if (GlobalClass.GETorSET(strIP,iPort, strPortName , iBaudRate,  iDatabits,  strParity,  strStopbits, iWritetimeout,  iReadtimeout, strAddress,strFunctionCode, strRegAddress.ToString("X4"), ref u, ref r))
                {
                    ff = true;
                    // If u[0] is 0 or above 247, the num_Address range makes this throw; the catch
                    // reports it, and the scan loop is skipped. On this path and the 255 one only
                    // the control changes, and GlobalClass.strAddress keeps its value until
                    // button2_Click saves.
                    num_Address.Value = u[0];
                    txt_now.Text = GlobalClass.strPortName + "-" + GlobalClass.iBaudRate.ToString() + "-" + cbo_Parity.Text + " 当前地址:" + u[0].ToString();
                    MessageBox.Show(GlobalClass.ini.ReadValue("Serial", "AddressingSuccessful"));
                }
                else//广播模式
                {
                    strIP = GlobalClass.strIP; iPort = GlobalClass.iPort; strPortName = GlobalClass.strPortName; iBaudRate = GlobalClass.iBaudRate; iDatabits = GlobalClass.iDatabits; strParity = GlobalClass.strParity; strStopbits = GlobalClass.strStopbits; iWritetimeout = GlobalClass.iWritetimeout; iReadtimeout = GlobalClass.iReadtimeout; strAddress = "255"; strFunctionCode = "03"; strRegAddress = 0x0802;
                    if (GlobalClass.GETorSET(strIP, iPort, strPortName, iBaudRate, iDatabits, strParity, strStopbits, iWritetimeout, iReadtimeout, strAddress, strFunctionCode, strRegAddress.ToString("X4"), ref u, ref r))
                    {
                        ff = true;
                        num_Address.Value = u[0];
                        txt_now.Text = GlobalClass.strPortName + "-" + GlobalClass.iBaudRate.ToString() + "-" + cbo_Parity.Text + " 当前地址:" + u[0].ToString();
                        MessageBox.Show(GlobalClass.ini.ReadValue("Serial", "AddressingSuccessful"));
                    }
                }
                if (!ff)
                {
                    // Both bounds are inclusive, and Num_End is read again on each check. Start 1
                    // and End 3 probe 1, 2 and 3; a Start above End probes nothing.
                    for (i = (int)Num_Start.Value; i < (int)Num_End.Value + 1; i++)
                    {
                        if (btn_Auto.Text == GlobalClass.ini.ReadValue("Serial", "Cease"))
                        {
                             // 0x0006 formats to "0006". Only the success result matters here,
                             // since u is not read inside this loop.
                             strIP=GlobalClass.strIP; iPort=GlobalClass.iPort; strPortName=GlobalClass.strPortName; iBaudRate=GlobalClass.iBaudRate; iDatabits=GlobalClass.iDatabits ; strParity =GlobalClass.strParity; strStopbits=GlobalClass.strStopbits; iWritetimeout=GlobalClass.iWritetimeout; iReadtimeout=GlobalClass.iReadtimeout;  strAddress=i.ToString();  strFunctionCode="03"; strRegAddress=0x0006;//读归一化参数，这个参数应该不会改变
                            if (GlobalClass.GETorSET(strIP, iPort, strPortName, iBaudRate, iDatabits, strParity, strStopbits, iWritetimeout, iReadtimeout, strAddress, strFunctionCode, strRegAddress.ToString("X4"), ref u, ref r))
                            {
                                    // The return still runs the finally block, which restores the
                                    // caption.
                                    num_Address.Value = i;
                                    GlobalClass.strAddress = i.ToString();
                                    txt_now.Text = GlobalClass.strPortName + "-" + GlobalClass.iBaudRate.ToString() + "-" + cbo_Parity.Text + " 当前地址:" + i.ToString();
                                    MessageBox.Show(GlobalClass.ini.ReadValue("Serial", "AddressingSuccessful"));
                                    return;
                            }
                            // After a failed probe, the status line shows the address just tried.
                            txt_now.Text = GlobalClass.strPortName + "-" + GlobalClass.iBaudRate.ToString() + "-" + cbo_Parity.Text + " 当前地址:" + i.ToString();
                        }
                        else
                            break;
                    }
                }

            }
            catch (Exception q)
            {
                MessageBox.Show(q.ToString());
            }
            finally
            {
                // A scan that ends while the caption still reads "Cease", whether found, exhausted
                // or failed, gets its start caption back. The flag and the caption change on the UI
                // thread, so that no click falls between them.
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    // BeginInvoke needs a created handle, hence the check. It queues the reset on
                    // the UI thread and does not wait for it.
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        blScanning = false;
                        if (btn_Auto.Text == GlobalClass.ini.ReadValue("Serial", "AutomaticScanning"))
                            btn_Auto.Text = GlobalClass.ini.ReadValue("Serial", "AutomaticScanning");
                        else
                            btn_Auto.Text = GlobalClass.ini.ReadValue("Serial", "AutomaticScanning");
                    }));
                }
            }
        }

        /// <summary>
        /// InitializeComponent never assigns components, so the base call is what disposes the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two group boxes: the serial and network pages on the left, and the manual and
        /// scan address pages on the right. The ranges set here are limits the handlers rely on.
        /// Addresses are 1..247 for num_Address, Num_Start and Num_End; the write and read timeouts
        /// are 100..2000 and 100..3000 in steps of 10; the port is 1..65536. The Chinese captions
        /// stay until SetMultiLanguage replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cbo_StopBits = new System.Windows.Forms.ComboBox();
            this.lbl_Parity = new System.Windows.Forms.Label();
            this.cbo_Parity = new System.Windows.Forms.ComboBox();
            this.lbl_StopBits = new System.Windows.Forms.Label();
            this.lbl_WriteTimeOut = new System.Windows.Forms.Label();
            this.nud_WriteTimeOut = new System.Windows.Forms.NumericUpDown();
            this.lbl_PortName = new System.Windows.Forms.Label();
            this.cbo_DataBits = new System.Windows.Forms.ComboBox();
            this.lbl_DataBits = new System.Windows.Forms.Label();
            this.lbl_ReadTimeOut = new System.Windows.Forms.Label();
            this.btn_Accept = new System.Windows.Forms.Button();
            this.nud_ReadTimeOut = new System.Windows.Forms.NumericUpDown();
            this.cbo_PortName = new System.Windows.Forms.ComboBox();
            this.cbo_BaudRate = new System.Windows.Forms.ComboBox();
            this.lbl_BaudRate = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.mtxt_IP = new IPAddressControlLib.IPAddressControl();
            this.btn_Connect = new System.Windows.Forms.Button();
            this.lbl_Port = new System.Windows.Forms.Label();
            this.lbl_IP = new System.Windows.Forms.Label();
            this.nud_Port = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.num_Address = new System.Windows.Forms.NumericUpDown();
            this.button2 = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txt_now = new System.Windows.Forms.TextBox();
            this.lbl_current = new System.Windows.Forms.Label();
            this.Num_End = new System.Windows.Forms.NumericUpDown();
            this.Num_Start = new System.Windows.Forms.NumericUpDown();
            this.lbl_end = new System.Windows.Forms.Label();
            this.lbl_start = new System.Windows.Forms.Label();
            this.btn_Auto = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_WriteTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ReadTimeOut)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Port)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Address)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_End)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Start)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Location = new System.Drawing.Point(55, 72);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(412, 508);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PC";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(21, 28);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(369, 446);
            this.tabControl1.TabIndex = 35;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cbo_StopBits);
            this.tabPage1.Controls.Add(this.lbl_Parity);
            this.tabPage1.Controls.Add(this.cbo_Parity);
            this.tabPage1.Controls.Add(this.lbl_StopBits);
            this.tabPage1.Controls.Add(this.lbl_WriteTimeOut);
            this.tabPage1.Controls.Add(this.nud_WriteTimeOut);
            this.tabPage1.Controls.Add(this.lbl_PortName);
            this.tabPage1.Controls.Add(this.cbo_DataBits);
            this.tabPage1.Controls.Add(this.lbl_DataBits);
            this.tabPage1.Controls.Add(this.lbl_ReadTimeOut);
            this.tabPage1.Controls.Add(this.btn_Accept);
            this.tabPage1.Controls.Add(this.nud_ReadTimeOut);
            this.tabPage1.Controls.Add(this.cbo_PortName);
            this.tabPage1.Controls.Add(this.cbo_BaudRate);
            this.tabPage1.Controls.Add(this.lbl_BaudRate);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage1.Size = new System.Drawing.Size(361, 420);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "串口  ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cbo_StopBits
            // 
            this.cbo_StopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_StopBits.Font = new System.Drawing.Font("Arial", 9F);
            this.cbo_StopBits.FormattingEnabled = true;
            this.cbo_StopBits.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.cbo_StopBits.Location = new System.Drawing.Point(201, 209);
            this.cbo_StopBits.Name = "cbo_StopBits";
            this.cbo_StopBits.Size = new System.Drawing.Size(125, 23);
            this.cbo_StopBits.TabIndex = 4;
            // 
            // lbl_Parity
            // 
            this.lbl_Parity.AutoSize = true;
            this.lbl_Parity.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Parity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Parity.Location = new System.Drawing.Point(41, 126);
            this.lbl_Parity.Name = "lbl_Parity";
            this.lbl_Parity.Size = new System.Drawing.Size(43, 15);
            this.lbl_Parity.TabIndex = 13;
            this.lbl_Parity.Text = "校验位";
            // 
            // cbo_Parity
            // 
            this.cbo_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Parity.Font = new System.Drawing.Font("Arial", 9F);
            this.cbo_Parity.FormattingEnabled = true;
            this.cbo_Parity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.cbo_Parity.Location = new System.Drawing.Point(202, 123);
            this.cbo_Parity.Name = "cbo_Parity";
            this.cbo_Parity.Size = new System.Drawing.Size(125, 23);
            this.cbo_Parity.TabIndex = 2;
            // 
            // lbl_StopBits
            // 
            this.lbl_StopBits.AutoSize = true;
            this.lbl_StopBits.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_StopBits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_StopBits.Location = new System.Drawing.Point(42, 212);
            this.lbl_StopBits.Name = "lbl_StopBits";
            this.lbl_StopBits.Size = new System.Drawing.Size(43, 15);
            this.lbl_StopBits.TabIndex = 12;
            this.lbl_StopBits.Text = "停止位";
            // 
            // lbl_WriteTimeOut
            // 
            this.lbl_WriteTimeOut.AutoSize = true;
            this.lbl_WriteTimeOut.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_WriteTimeOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_WriteTimeOut.Location = new System.Drawing.Point(42, 254);
            this.lbl_WriteTimeOut.Name = "lbl_WriteTimeOut";
            this.lbl_WriteTimeOut.Size = new System.Drawing.Size(43, 15);
            this.lbl_WriteTimeOut.TabIndex = 14;
            this.lbl_WriteTimeOut.Text = "写超时";
            // 
            // nud_WriteTimeOut
            // 
            this.nud_WriteTimeOut.Font = new System.Drawing.Font("Arial", 9F);
            this.nud_WriteTimeOut.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nud_WriteTimeOut.Location = new System.Drawing.Point(203, 252);
            this.nud_WriteTimeOut.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nud_WriteTimeOut.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_WriteTimeOut.Name = "nud_WriteTimeOut";
            this.nud_WriteTimeOut.Size = new System.Drawing.Size(124, 21);
            this.nud_WriteTimeOut.TabIndex = 5;
            this.nud_WriteTimeOut.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // lbl_PortName
            // 
            this.lbl_PortName.AutoSize = true;
            this.lbl_PortName.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_PortName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_PortName.Location = new System.Drawing.Point(40, 40);
            this.lbl_PortName.Name = "lbl_PortName";
            this.lbl_PortName.Size = new System.Drawing.Size(31, 15);
            this.lbl_PortName.TabIndex = 9;
            this.lbl_PortName.Text = "串口";
            // 
            // cbo_DataBits
            // 
            this.cbo_DataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_DataBits.Font = new System.Drawing.Font("Arial", 9F);
            this.cbo_DataBits.FormattingEnabled = true;
            this.cbo_DataBits.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.cbo_DataBits.Location = new System.Drawing.Point(203, 166);
            this.cbo_DataBits.Name = "cbo_DataBits";
            this.cbo_DataBits.Size = new System.Drawing.Size(125, 23);
            this.cbo_DataBits.TabIndex = 3;
            // 
            // lbl_DataBits
            // 
            this.lbl_DataBits.AutoSize = true;
            this.lbl_DataBits.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_DataBits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_DataBits.Location = new System.Drawing.Point(41, 169);
            this.lbl_DataBits.Name = "lbl_DataBits";
            this.lbl_DataBits.Size = new System.Drawing.Size(43, 15);
            this.lbl_DataBits.TabIndex = 11;
            this.lbl_DataBits.Text = "数据位";
            // 
            // lbl_ReadTimeOut
            // 
            this.lbl_ReadTimeOut.AutoSize = true;
            this.lbl_ReadTimeOut.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_ReadTimeOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_ReadTimeOut.Location = new System.Drawing.Point(42, 295);
            this.lbl_ReadTimeOut.Name = "lbl_ReadTimeOut";
            this.lbl_ReadTimeOut.Size = new System.Drawing.Size(43, 15);
            this.lbl_ReadTimeOut.TabIndex = 15;
            this.lbl_ReadTimeOut.Text = "读超时";
            // 
            // btn_Accept
            // 
            this.btn_Accept.Font = new System.Drawing.Font("Arial", 9F);
            this.btn_Accept.Location = new System.Drawing.Point(237, 355);
            this.btn_Accept.Name = "btn_Accept";
            this.btn_Accept.Size = new System.Drawing.Size(90, 30);
            this.btn_Accept.TabIndex = 7;
            this.btn_Accept.Text = "确定";
            this.btn_Accept.UseVisualStyleBackColor = true;
            this.btn_Accept.Click += new System.EventHandler(this.btn_Accept_Click);
            // 
            // nud_ReadTimeOut
            // 
            this.nud_ReadTimeOut.Font = new System.Drawing.Font("Arial", 9F);
            this.nud_ReadTimeOut.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nud_ReadTimeOut.Location = new System.Drawing.Point(202, 293);
            this.nud_ReadTimeOut.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nud_ReadTimeOut.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_ReadTimeOut.Name = "nud_ReadTimeOut";
            this.nud_ReadTimeOut.Size = new System.Drawing.Size(124, 21);
            this.nud_ReadTimeOut.TabIndex = 6;
            this.nud_ReadTimeOut.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // cbo_PortName
            // 
            this.cbo_PortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_PortName.Font = new System.Drawing.Font("Arial", 9F);
            this.cbo_PortName.FormattingEnabled = true;
            this.cbo_PortName.Location = new System.Drawing.Point(202, 37);
            this.cbo_PortName.Name = "cbo_PortName";
            this.cbo_PortName.Size = new System.Drawing.Size(125, 23);
            this.cbo_PortName.TabIndex = 0;
            // 
            // cbo_BaudRate
            // 
            this.cbo_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_BaudRate.Font = new System.Drawing.Font("Arial", 9F);
            this.cbo_BaudRate.FormattingEnabled = true;
            this.cbo_BaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600"});
            this.cbo_BaudRate.Location = new System.Drawing.Point(202, 80);
            this.cbo_BaudRate.Name = "cbo_BaudRate";
            this.cbo_BaudRate.Size = new System.Drawing.Size(125, 23);
            this.cbo_BaudRate.TabIndex = 1;
            // 
            // lbl_BaudRate
            // 
            this.lbl_BaudRate.AutoSize = true;
            this.lbl_BaudRate.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_BaudRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_BaudRate.Location = new System.Drawing.Point(41, 83);
            this.lbl_BaudRate.Name = "lbl_BaudRate";
            this.lbl_BaudRate.Size = new System.Drawing.Size(43, 15);
            this.lbl_BaudRate.TabIndex = 10;
            this.lbl_BaudRate.Text = "波特率";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.mtxt_IP);
            this.tabPage2.Controls.Add(this.btn_Connect);
            this.tabPage2.Controls.Add(this.lbl_Port);
            this.tabPage2.Controls.Add(this.lbl_IP);
            this.tabPage2.Controls.Add(this.nud_Port);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage2.Size = new System.Drawing.Size(361, 420);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "网口  ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // mtxt_IP
            // 
            this.mtxt_IP.BackColor = System.Drawing.SystemColors.Window;
            this.mtxt_IP.Location = new System.Drawing.Point(201, 39);
            this.mtxt_IP.MinimumSize = new System.Drawing.Size(116, 21);
            this.mtxt_IP.Name = "mtxt_IP";
            this.mtxt_IP.ReadOnly = false;
            this.mtxt_IP.Size = new System.Drawing.Size(116, 21);
            this.mtxt_IP.TabIndex = 68;
            // 
            // btn_Connect
            // 
            this.btn_Connect.BackColor = System.Drawing.Color.Transparent;
            this.btn_Connect.Location = new System.Drawing.Point(227, 356);
            this.btn_Connect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(90, 30);
            this.btn_Connect.TabIndex = 66;
            this.btn_Connect.Text = "确定";
            this.btn_Connect.UseVisualStyleBackColor = false;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // lbl_Port
            // 
            this.lbl_Port.AutoSize = true;
            this.lbl_Port.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Port.Location = new System.Drawing.Point(53, 88);
            this.lbl_Port.Name = "lbl_Port";
            this.lbl_Port.Size = new System.Drawing.Size(29, 12);
            this.lbl_Port.TabIndex = 65;
            this.lbl_Port.Text = "Port";
            // 
            // lbl_IP
            // 
            this.lbl_IP.AutoSize = true;
            this.lbl_IP.BackColor = System.Drawing.Color.Transparent;
            this.lbl_IP.Location = new System.Drawing.Point(53, 50);
            this.lbl_IP.Name = "lbl_IP";
            this.lbl_IP.Size = new System.Drawing.Size(17, 12);
            this.lbl_IP.TabIndex = 67;
            this.lbl_IP.Text = "IP";
            // 
            // nud_Port
            // 
            this.nud_Port.Location = new System.Drawing.Point(201, 88);
            this.nud_Port.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.nud_Port.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_Port.Name = "nud_Port";
            this.nud_Port.Size = new System.Drawing.Size(116, 21);
            this.nud_Port.TabIndex = 64;
            this.nud_Port.Value = new decimal(new int[] {
            502,
            0,
            0,
            0});
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabControl2);
            this.groupBox2.Location = new System.Drawing.Point(586, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(412, 508);
            this.groupBox2.TabIndex = 42;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "地址";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl2.Location = new System.Drawing.Point(28, 28);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(369, 446);
            this.tabControl2.TabIndex = 36;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.num_Address);
            this.tabPage3.Controls.Add(this.button2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage3.Size = new System.Drawing.Size(361, 420);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "手动设置";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // num_Address
            // 
            this.num_Address.Location = new System.Drawing.Point(205, 41);
            this.num_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.num_Address.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.num_Address.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Address.Name = "num_Address";
            this.num_Address.Size = new System.Drawing.Size(111, 21);
            this.num_Address.TabIndex = 39;
            this.num_Address.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(205, 356);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(111, 30);
            this.button2.TabIndex = 38;
            this.button2.Text = "手动设置";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.txt_now);
            this.tabPage4.Controls.Add(this.lbl_current);
            this.tabPage4.Controls.Add(this.Num_End);
            this.tabPage4.Controls.Add(this.Num_Start);
            this.tabPage4.Controls.Add(this.lbl_end);
            this.tabPage4.Controls.Add(this.lbl_start);
            this.tabPage4.Controls.Add(this.btn_Auto);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage4.Size = new System.Drawing.Size(361, 420);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "自动扫描";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // txt_now
            // 
            this.txt_now.Location = new System.Drawing.Point(31, 141);
            this.txt_now.Name = "txt_now";
            this.txt_now.ReadOnly = true;
            this.txt_now.Size = new System.Drawing.Size(266, 21);
            this.txt_now.TabIndex = 40;
            // 
            // lbl_current
            // 
            this.lbl_current.AutoSize = true;
            this.lbl_current.Location = new System.Drawing.Point(24, 105);
            this.lbl_current.Name = "lbl_current";
            this.lbl_current.Size = new System.Drawing.Size(53, 12);
            this.lbl_current.TabIndex = 39;
            this.lbl_current.Text = "当前地址";
            // 
            // Num_End
            // 
            this.Num_End.Location = new System.Drawing.Point(178, 59);
            this.Num_End.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.Num_End.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_End.Name = "Num_End";
            this.Num_End.Size = new System.Drawing.Size(120, 21);
            this.Num_End.TabIndex = 38;
            this.Num_End.Value = new decimal(new int[] {
            247,
            0,
            0,
            0});
            // 
            // Num_Start
            // 
            this.Num_Start.Location = new System.Drawing.Point(178, 19);
            this.Num_Start.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.Num_Start.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Num_Start.Name = "Num_Start";
            this.Num_Start.Size = new System.Drawing.Size(120, 21);
            this.Num_Start.TabIndex = 37;
            this.Num_Start.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_end
            // 
            this.lbl_end.AutoSize = true;
            this.lbl_end.Location = new System.Drawing.Point(24, 59);
            this.lbl_end.Name = "lbl_end";
            this.lbl_end.Size = new System.Drawing.Size(53, 12);
            this.lbl_end.TabIndex = 36;
            this.lbl_end.Text = "结束地址";
            // 
            // lbl_start
            // 
            this.lbl_start.AutoSize = true;
            this.lbl_start.Location = new System.Drawing.Point(24, 21);
            this.lbl_start.Name = "lbl_start";
            this.lbl_start.Size = new System.Drawing.Size(53, 12);
            this.lbl_start.TabIndex = 35;
            this.lbl_start.Text = "起始地址";
            // 
            // btn_Auto
            // 
            this.btn_Auto.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Auto.Location = new System.Drawing.Point(178, 356);
            this.btn_Auto.Name = "btn_Auto";
            this.btn_Auto.Size = new System.Drawing.Size(139, 30);
            this.btn_Auto.TabIndex = 34;
            this.btn_Auto.Text = "自动扫描";
            this.btn_Auto.UseVisualStyleBackColor = true;
            this.btn_Auto.Click += new System.EventHandler(this.btn_Auto_Click);
            // 
            // FrmSerial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1070, 666);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmSerial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmSerial_Load);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_WriteTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ReadTimeOut)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Port)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_Address)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Start)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
