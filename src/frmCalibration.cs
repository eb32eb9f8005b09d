/*
 * A Windows Forms dialog that builds fixed-layout command frames for a meter and sends each one
 * through GlobalClass.SendCalibration, then shows the result in a message box. Every handler fills
 * a byte array the same way: byte 0 is the meter address parsed from GlobalClass.strAddress, byte
 * 1 is 0x0E, byte 2 is a command group and byte 3 a sub-step, with 0x55 or 0xFF filler after that.
 * The enter/exit button toggles a calibration mode whose only record is the button's BackColor,
 * and entering reveals the input calibration group. The new-module checkbox switches the
 * temperature and leakage frames between two byte layouts and shows or hides the channel 2 and 3
 * leakage buttons. The temperature, leakage and reset handlers close GlobalClass.mdbs in a finally
 * block after every attempt, while the input calibration and enter/exit handlers leave it open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using System.IO.Ports;
using Language;
using BaseData;

namespace ZalteVio
{
	/// <summary>
	/// Summary description for frmCalibration.
	/// </summary>
	public class FrmCalibration : System.Windows.Forms.Form
	{
		/// <summary>
		/// Language resource reader. Setmultilanguage creates it from GlobalClass.strLanguage and
		/// uses it only there, to fetch control captions.
		/// </summary>
		private Ini ini;
        /// <summary>
        /// Receives the reply text by ref from SendCalibration in the temperature, leakage and
        /// reset handlers. Those handlers all share it, so each send may replace the text from the
        /// previous one.
        /// </summary>
        private string strMsg = "";
        /// <summary>
        /// Copied from GlobalClass.strAddress in the constructor. The handlers read
        /// GlobalClass.strAddress directly, so a later change there still reaches the frames.
        /// </summary>
        string Meter_Address;
        private System.Windows.Forms.GroupBox gb_Calibration;
        private System.Windows.Forms.GroupBox gb_InputSingleCalibration;
        private System.Windows.Forms.Button btn_ACSave;
        private System.Windows.Forms.Button btn_PS;
        private System.Windows.Forms.Button btn_Phasic;
        private System.Windows.Forms.Button btn_Q;
        private System.Windows.Forms.Button btn_UIFull;
        private System.Windows.Forms.Button btn_UIZero;
        /// <summary>
        /// Its BackColor doubles as the mode flag: Transparent, the designer default, means
        /// calibration mode has not been entered.
        /// </summary>
        private System.Windows.Forms.Button btn_EnterOrExit;
        private GroupBox gp_Reset;
        private GroupBox gpb_T;
        private Button btn_Tsave;
        private Button btn_T4;
        private Button btn_T3;
        private Button btn_T2;
        private Button btn_T1;
        private Button btn_EE;
        private Label label1;
        /// <summary>
        /// The designer hides it, with a range of 1 to 255 and a default of 2.
        /// </summary>
        private NumericUpDown num_Address;
        private Label label2;
        private GroupBox groupBox1;
        private Button btn_I1;
        private Button btn_Zero;
        private Button btn_Isave;
        private Button btn_EE1;
        private Button btn_EE2;
        private Button btn_Count;
        private Button btn_Alarm;
        private Button btn_SOE;
        private Button btn_Event;
        private Button btn_Extreme;
        private Button btn_Demand;
        /// <summary>
        /// Starts checked. Its state picks the byte layout of the temperature and leakage frames
        /// and controls whether btn_I2 and btn_I3 are visible.
        /// </summary>
        private CheckBox checkBox_NewModul;
        private Button btn_I3;
        private Button btn_I2;
        private Button btn_DongJie;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls and takes a snapshot of the current meter address. The Load handler
		/// replaces the designer captions later.
		/// </summary>
		public FrmCalibration()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            Meter_Address = GlobalClass.strAddress;
        }

        /// <summary>
        /// Shared handler for the five input-calibration steps and their save button, which it
        /// tells apart by the sender's Name. It builds a 12-byte frame: command 0xA0, the step
        /// number 0 to 5 in byte 3, 0xFF in bytes 4 to 7 and zeros in bytes 8 to 11. Steps 0 to 4
        /// first ask the operator to confirm the source is connected and report only failure. Save
        /// (5) sends at once and reports either outcome.
        /// </summary>
        private void btn_SingleCalibration_Click(object sender, System.EventArgs e)
        {
            try
            {

                // The cast holds because the designer wires this handler only to buttons.
                Button btn = (Button)sender;
                string strMessage = "";
                byte[] dataToSend = new byte[12];   //发送命令内容及顺序

                // byte.Parse throws if the address is not numeric or is above 255. The catch below
                // then only logs, and the operator sees no message.
                dataToSend[0] = byte.Parse(GlobalClass.strAddress);    //仪表地址
                dataToSend[1] = 0x0e;    //功能码7EH，单相固定写0x0E
                dataToSend[2] = 0xA0;    //命令码：6=0xA6苏标9=0xA9江苏  Type： 1=0xA1基本功能（00 80） 2=0xA2特殊功能（【8000】/【X-16】） 3=0xA3费率功能（【75】） 4=0xA4带负荷功能  5=A5添加功能
                // Bytes 8 to 11 are never assigned, so they stay zero from array creation.
                dataToSend[4] = 0xFF;    //数据内容    
                dataToSend[5] = 0xFF;    //数据内容
                dataToSend[6] = 0xFF;
                dataToSend[7] = 0xFF;

                // A Name that matches no case sends nothing and shows nothing.
                switch (btn.Name)        //1=01  2=02  F=0F
                {
                    case "btn_UIZero":
                        {
                            // Step 0 clears the coefficients. For address 1 the frame is 01 0E A0
                            // 00 FF FF FF FF 00 00 00 00.
                            dataToSend[3] = 0;
                            // OK goes on to the send. Cancel skips it silently.
                            if (DialogResult.OK == MessageBox.Show("确认源已接入?\r\n380V/额定电流/1.0", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                // A false return shows the failure text for this step. Success
                                // shows nothing for steps 0 to 4.
                                if (!GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                                                 GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, dataToSend, ref strMessage))
                                {
                                    MessageBox.Show("清校准系数失败");
                                }
                            }
                            break;
                        }
                    case "btn_UIFull":
                        {
                            // Step 1 is the voltage/current full-scale step. Its frame differs
                            // from step 0 only in byte 3.
                            dataToSend[3] = 1;
                            if (DialogResult.OK == MessageBox.Show("确认源已接入?\r\n380V/额定电流/1.0", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                if (!GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                                                 GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, dataToSend, ref strMessage))
                                {
                                    MessageBox.Show("电压电流校满失败");
                                }
                            }
                            break;
                        }
                    case "btn_PS":
                        {
                            // Step 2, the PS coefficient, with 2 in byte 3.
                            dataToSend[3] = 2;
                            if (DialogResult.OK == MessageBox.Show("确认源已接入?\r\n380V/额定电流/1.0", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                if (!GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                                                GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, dataToSend, ref strMessage))
                                {
                                    MessageBox.Show("PS系数校准失败");
                                }
                            }
                            break;
                        }
                    case "btn_Q":
                        {
                            // Step 3, the Q coefficient, with 3 in byte 3.
                            dataToSend[3] = 3;
                            if (DialogResult.OK == MessageBox.Show("确认源已接入?\r\n380V/额定电流/1.0", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                if (!GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                                                GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, dataToSend, ref strMessage))
                                {
                                    MessageBox.Show("Q系数校准失败");
                                }
                            }
                            break;
                        }
                    case "btn_Phasic":
                        {
                            // Step 4, the phase step, with 4 in byte 3.
                            dataToSend[3] = 4;
                            if (DialogResult.OK == MessageBox.Show("确认源已接入?\r\n380V/额定电流/1.0", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                            {
                                if (!GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                                                GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, dataToSend, ref strMessage))
                                {
                                    MessageBox.Show("相位校准失败");
                                }
                            }
                            break;
                        }
                    case "btn_ACSave":
                        {
                            // Save is the only case with no confirmation prompt. It reports
                            // success as well as failure.
                            dataToSend[3] = 5;
                            if (!GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                                                GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, dataToSend, ref strMessage))
                            {
                                MessageBox.Show("保存失败");
                            }
                            else
                            {
                                MessageBox.Show("保存成功");
                            }
                            break;
                        }

                }

            }
            catch (Exception ex)
            {
                // Exceptions go to the log writer together with the GlobalClass.blWriteLog flag.
                // No message box is shown.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:btn_SingleCalibration_Click(object sender, EventArgs e):" + ex.ToString());

            }
        }

        /// <summary>
        /// Disables cross-thread call checks, hides the title-bar control box and applies the
        /// language captions.
        /// </summary>
        private void FrmCalibration_Load(object sender, System.EventArgs e)
        {
            // CheckForIllegalCrossThreadCalls is a static Control property, so this affects every
            // control in the application, not just this form.
            CheckForIllegalCrossThreadCalls = false;
            ControlBox = false;
            // Runs after InitializeComponent, so the localized captions replace the designer
            // defaults. Any exception rethrown inside escapes this Load handler uncaught.
            Setmultilanguage();
        }

        /// <summary>
        /// Toggles calibration mode. It sends a 14-byte frame with command 0xAA to enter or 0x00 to
        /// exit, 0x55 in bytes 4 to 11 and zero elsewhere. The caption and color flip only when the
        /// send succeeds, so a failed exit leaves the form in calibration mode.
        /// </summary>
        private void btn_EnterOrExit_Click(object sender, EventArgs e)
        {
            try
            {
                string strMessage = "";
                // Only bytes 0 to 11 are filled. Bytes 12 and 13 stay zero.
                byte[] DataToSend = new byte[14];    //每个字节发送顺序
                #region  参数设置
                // Convert.ToByte throws on a non-numeric or out-of-range address. The catch below
                // then logs the exception and also shows its full text.
                DataToSend[0] = Convert.ToByte(GlobalClass.strAddress);    //仪表地址
                DataToSend[1] = 0x0e;    //功能码7EH，单相固定写0x0E
                DataToSend[2] = 0xAA;    //命令码：Type：1=A1基本功能（【00 80】/【X-16】）2=A2特殊功能（【8000】/【X-16】） 3=A3费率功能（【75】） 4=A4带负荷功能  5.添加功能(6d)
                // Byte 3 is zero in both the enter and the exit frame.
                DataToSend[3] = 0x00;    //仪表类型

                // Bytes 4 to 11 are all 0x55 here, so no real time or pulse constant is sent.
                DataToSend[4] = 0x55;//时间   yy   ten-year time  
                DataToSend[5] = 0x55;//时间   mm    month
                DataToSend[6] = 0x55;//时间   dd    date
                DataToSend[7] = 0x55;//时间   hh    hour
                DataToSend[8] = 0x55;//时间   mm    minute 

                DataToSend[9] = 0x55;//Kb    电表脉冲常数
                DataToSend[10] = 0x55;//Kb    电表脉冲常数
                DataToSend[11] = 0x55;//Kb    电表脉冲常数
                //  电表脉冲常数： Kb0 Kb1 Kb2 Kb3（低位在前）
                #endregion
                if (btn_EnterOrExit.BackColor == Color.Transparent)
                {
                    if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                                                 GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, DataToSend, ref strMessage))
                    {
                        // The caption is set from a literal, so after the first toggle it no
                        // longer follows the language file read in Setmultilanguage.
                        btn_EnterOrExit.Text = "退出校准";
                        btn_EnterOrExit.BackColor = Color.WhiteSmoke;
                        // Reveals the input calibration group. The exit branch leaves its
                        // visibility unchanged.
                        gb_Calibration.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show("进入校准失败");
                    }
                }
                else
                {
                    // Exit reuses the same frame and changes only the command byte. For address 1
                    // the frame starts 01 0E 00 00 55 55.
                    DataToSend[2] = 0x00;
                    if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                                                 GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, DataToSend, ref strMessage))
                    {
                        btn_EnterOrExit.Text = "进入校准";
                        btn_EnterOrExit.BackColor = Color.Transparent;
                    }
                    else
                    {
                        MessageBox.Show("退出校准失败");
                    }
                }

            }
            catch (Exception ex)
            {
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:btn_EnterOrExit_Click(object sender, EventArgs e):" + ex.ToString());
                // Unlike the input calibration handler, this handler also shows the operator the
                // full exception text.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Loads the Ini for GlobalClass.strLanguage, lets GlobalClass.ChangeFont adjust the form,
        /// and reads captions from the Public and Calibration sections. Only some controls are
        /// localized: the enter/exit button, the form title, the two calibration groups, the five
        /// step buttons, the save button and the reset group title. The temperature, leakage and
        /// individual reset buttons keep their designer text.
        /// </summary>
        private void Setmultilanguage()
		{
			try
			{
				this.ini= new Ini(GlobalClass.strLanguage);
                GlobalClass.ChangeFont(GlobalClass.strLanguage, this);
                btn_EnterOrExit.Text = this.ini.ReadValue("Public", "EnterCalibration");
               // The form title and the calibration group share one resource value.
               this.Text = gb_Calibration.Text=this.ini.ReadValue("Public","Calibration");
               gb_InputSingleCalibration.Text=this.ini.ReadValue("Calibration", "Input");
               // Each step caption gets a fixed number prefix and its test conditions appended.
               // For example, "1." plus the ClearCoefficient value plus "(220V/5A 0°)".
               btn_UIZero.Text = "1." + this.ini.ReadValue("Calibration", "ClearCoefficient") + "(220V/5A 0°)";
               btn_UIFull.Text = "2." + this.ini.ReadValue("Calibration", "UICalibration") + "(220V/5A 0°)";
               btn_PS.Text = "3." + this.ini.ReadValue("Calibration", "PSCoefficient") + "(220V/5A 0°)";
               btn_Q.Text = "4."+this.ini.ReadValue("Calibration", "QCoefficient") + "(220V/5A 90°)";
               btn_Phasic.Text = "5." + this.ini.ReadValue("Calibration", "Phase") + "(220V/5A 60°)";
               btn_ACSave.Text= this.ini.ReadValue("Calibration", "InputSave");
               gp_Reset.Text = this.ini.ReadValue("Calibration", "Reset");

            }
			catch (Exception ex)
			{
                
				// Rethrowing the caught object passes the failure up to FrmCalibration_Load, which
				// does not catch it.
				throw ex;
			}
        }

        /// <summary>
        /// Temperature calibration for channel 1. The new-module layout uses command 0xA6, puts the
        /// channel in byte 3 and fills with 0x55. The older layout uses 0xA2 and puts 0x04 in byte
        /// 5 and 0x01 in byte 7. For address 1, checked gives 01 0E A6 01 55 55 55 55, and
        /// unchecked gives 01 0E A2 01 55 04 55 01.
        /// </summary>
        private void btn_T1_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] DataToSend = new byte[14];
                // byte.Parse throws on a bad address before anything is sent. The catch shows
                // ex.Message and the finally block still closes GlobalClass.mdbs.
                DataToSend[0] = byte.Parse(GlobalClass.strAddress);
                DataToSend[1] = 0x0e;
                DataToSend[2] = (this.checkBox_NewModul.Checked ? (byte)0xa6 : (byte)0xa2);
                DataToSend[3] = 1;
                DataToSend[4] = 0x55;
                DataToSend[5] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x04;
                DataToSend[6] = 0x55;
                DataToSend[7] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x01;
                DataToSend[8] = 0x55;
                DataToSend[9] = 0x55;
                DataToSend[10] = 0x55;
                DataToSend[11] = 0x55;

                // The reply text goes into the shared strMsg field rather than a local variable.
                if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, DataToSend, ref strMsg))
                    MessageBox.Show("校准成功");
                else
                    MessageBox.Show("校准失败");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs after success, failure or exception alike. So GlobalClass.mdbs is closed
                // after every click of this button.
                GlobalClass.mdbs.Close();//初始化要在配置界面按配置后，才调，否则会保持

            }

        }

        /// <summary>
        /// Channel 2 temperature calibration. The frame matches the channel 1 frame except for 2 in
        /// byte 3.
        /// </summary>
        private void btn_T2_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] DataToSend = new byte[14];
                DataToSend[0] = byte.Parse(GlobalClass.strAddress);
                DataToSend[1] = 0x0e;
                DataToSend[2] = (this.checkBox_NewModul.Checked ? (byte)0xa6 : (byte)0xa2);
                DataToSend[3] = 2;
                DataToSend[4] = 0x55;
                DataToSend[5] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x04;
                DataToSend[6] = 0x55;
                DataToSend[7] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x01;
                DataToSend[8] = 0x55;
                DataToSend[9] = 0x55;
                DataToSend[10] = 0x55;
                DataToSend[11] = 0x55;

                if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, DataToSend, ref strMsg))
                    MessageBox.Show("校准成功");
                else
                    MessageBox.Show("校准失败");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GlobalClass.mdbs.Close();//初始化要在配置界面按配置后，才调，否则会保持

            }

        }

        /// <summary>
        /// Channel 3 temperature calibration. The frame matches the channel 1 frame except for 3 in
        /// byte 3.
        /// </summary>
        private void btn_T3_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] DataToSend = new byte[14];

                DataToSend[0] = byte.Parse(GlobalClass.strAddress);
                DataToSend[1] = 0x0e;
                DataToSend[2] = (this.checkBox_NewModul.Checked ? (byte)0xa6 : (byte)0xa2);
                DataToSend[3] = 3;
                DataToSend[4] = 0x55;
                DataToSend[5] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x04;
                DataToSend[6] = 0x55;
                DataToSend[7] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x01;
                DataToSend[8] = 0x55;
                DataToSend[9] = 0x55;
                DataToSend[10] = 0x55;
                DataToSend[11] = 0x55;

                if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, DataToSend, ref strMsg))
                    MessageBox.Show("校准成功");
                else
                    MessageBox.Show("校准失败");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GlobalClass.mdbs.Close();//初始化要在配置界面按配置后，才调，否则会保持

            }

        }

        /// <summary>
        /// Channel 4 temperature calibration. The frame matches the channel 1 frame except for 4 in
        /// byte 3.
        /// </summary>
        private void btn_T4_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] DataToSend = new byte[14];

                DataToSend[0] = byte.Parse(GlobalClass.strAddress);
                DataToSend[1] = 0x0e;
                DataToSend[2] = (this.checkBox_NewModul.Checked ? (byte)0xa6 : (byte)0xa2);
                DataToSend[3] = 4;
                DataToSend[4] = 0x55;
                DataToSend[5] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x04;
                DataToSend[6] = 0x55;
                DataToSend[7] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x01;
                DataToSend[8] = 0x55;
                DataToSend[9] = 0x55;
                DataToSend[10] = 0x55;
                DataToSend[11] = 0x55;

                if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, DataToSend, ref strMsg))
                    MessageBox.Show("校准成功");
                else
                    MessageBox.Show("校准失败");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GlobalClass.mdbs.Close();//初始化要在配置界面按配置后，才调，否则会保持

            }

        }

        /// <summary>
        /// Stores the temperature calibration. The command byte is chosen as in the channel steps,
        /// but byte 3 is sub-step 0x0F and bytes 4 to 11 are 0x55 under both layouts.
        /// </summary>
        private void btn_Tsave_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] DataToSend = new byte[14];

                DataToSend[0] = byte.Parse(GlobalClass.strAddress);
                DataToSend[1] = 0x0e;
                // The checkbox is the only thing separating a new-module save (0xA6) from an
                // older-module save (0xA2).
                DataToSend[2] = (this.checkBox_NewModul.Checked ? (byte)0xa6 : (byte)0xa2);
                DataToSend[3] = 0x0f;
                DataToSend[4] = 0x55;
                DataToSend[5] = 0x55;
                DataToSend[6] = 0x55;
                DataToSend[7] = 0x55;
                DataToSend[8] = 0x55;
                DataToSend[9] = 0x55;
                DataToSend[10] = 0x55;
                DataToSend[11] = 0x55;
                if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, DataToSend, ref strMsg))
                    MessageBox.Show("保存成功");
                else
                    MessageBox.Show("保存失败");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GlobalClass.mdbs.Close();//初始化要在配置界面按配置后，才调，否则会保持

            }

        }

        /// <summary>
        /// Leakage calibration for channel 1. The command is 0xA2 in both layouts. The new layout
        /// puts channel 1 in byte 3 and fills with 0x55. The older layout puts 0x55 in byte 3, 0x02
        /// in byte 5 and 0x01 in byte 7. For address 1, checked gives 01 0E A2 01 55 55 55 55, and
        /// unchecked gives 01 0E A2 55 55 02 55 01.
        /// </summary>
        private void btn_I_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] DataToSend = new byte[14];

                DataToSend[0] = byte.Parse(GlobalClass.strAddress);
                DataToSend[1] = 0x0e;
                DataToSend[2] = 0xa2;
                // Unlike the temperature handlers, the two layouts differ here in byte 3, not in
                // byte 2.
                DataToSend[3] = (this.checkBox_NewModul.Checked ? (byte)0x01 : (byte)0x55);
                DataToSend[4] = 0x55;
                DataToSend[5] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x02;
                DataToSend[6] = 0x55;
                DataToSend[7] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x01;
                DataToSend[8] = 0x55;
                DataToSend[9] = 0x55;
                DataToSend[10] = 0x55;
                DataToSend[11] = 0x55;

                if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, DataToSend, ref strMsg))
                    MessageBox.Show("校准成功");
                else
                    MessageBox.Show("校准失败");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GlobalClass.mdbs.Close();//初始化要在配置界面按配置后，才调，否则会保持

            }

        }

        /// <summary>
        /// Leakage zero-drift step. The new layout sends 0x00 in byte 3. The older layout sends
        /// 0x55 there, 0x02 in byte 5 and 0x00 in byte 7, and that last byte is what separates it
        /// from the channel 1 frame.
        /// </summary>
        private void btn_Zero_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] DataToSend = new byte[14];

                DataToSend[0] = byte.Parse(GlobalClass.strAddress);
                DataToSend[1] = 0x0e;
                DataToSend[2] = 0xa2;
                DataToSend[3] = (this.checkBox_NewModul.Checked ? (byte)0x00 : (byte)0x55);
                DataToSend[4] = 0x55;
                DataToSend[5] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x02;
                DataToSend[6] = 0x55;
                DataToSend[7] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x00;
                DataToSend[8] = 0x55;
                DataToSend[9] = 0x55;
                DataToSend[10] = 0x55;
                DataToSend[11] = 0x55;

                if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, DataToSend, ref strMsg))
                    MessageBox.Show("校准成功");
                else
                    MessageBox.Show("校准失败");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GlobalClass.mdbs.Close();//初始化要在配置界面按配置后，才调，否则会保持
            }
        }

        /// <summary>
        /// Stores the leakage calibration with sub-step 0x0F under command 0xA2, whatever the
        /// checkbox state.
        /// </summary>
        private void btn_Isave_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] DataToSend = new byte[14];

                DataToSend[0] = byte.Parse(GlobalClass.strAddress);
                DataToSend[1] = 0x0e;
                DataToSend[2] = 0xa2;
                DataToSend[3] = 0x0f;
                DataToSend[4] = 0x55;
                DataToSend[5] = 0x55;
                DataToSend[6] = 0x55;
                DataToSend[7] = 0x55;
                DataToSend[8] = 0x55;
                DataToSend[9] = 0x55;
                DataToSend[10] = 0x55;
                DataToSend[11] = 0x55;

                if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, DataToSend, ref strMsg))
                    MessageBox.Show("保存成功");
                else
                    MessageBox.Show("保存失败");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GlobalClass.mdbs.Close();//初始化要在配置界面按配置后，才调，否则会保持
            }
        }

        /// <summary>
        /// Shared reset handler for all eight reset buttons. It sends an 8-byte frame: the address,
        /// 0x0E, command 0xA9, a clear code in byte 3 chosen by the sender's Name, 0x55 in bytes 4
        /// and 5, and zero in bytes 6 and 7. Clearing energy for address 1 sends 01 0E A9 A0 55 55
        /// 00 00.
        /// </summary>
        private void btn_EE_Click(object sender, EventArgs e)
        {
            try
            {
                Button MyButton = (Button)sender;
                byte[] DataToSend = new byte[8];
                DataToSend[0] = byte.Parse(GlobalClass.strAddress);
                DataToSend[1] = 0x0e;
                DataToSend[2] = 0xa9;
                // Preset to 0xA0, so a Name that matches no case still sends the energy clear
                // code.
                DataToSend[3] = 0xA0;
                DataToSend[4] = 0x55;
                DataToSend[5] = 0x55;
                switch (MyButton.Name)
                {
                    case "btn_EE":
                        DataToSend[3] = 0xA0;//清电能
                        break;
                    case "btn_Demand":
                        DataToSend[3] = 0xA1;
                        break;
                    case "btn_Extreme":
                        DataToSend[3] = 0xA2;
                        break;
                    case "btn_Event":
                        DataToSend[3] = 0xA3;
                        break;
                    case "btn_SOE":
                        DataToSend[3] = 0xA4;
                        break;
                    case "btn_Alarm":
                        DataToSend[3] = 0xA5;
                        break;
                    case "btn_DongJie":
                        DataToSend[3] = 0xA7;
                        break;
                    // btn_Count, captioned "clear all" in the designer, maps to 0xAA.
                    case "btn_Count":
                        DataToSend[3] = 0xAA;
                        break;
                    
                }
                
                // Sent with no confirmation prompt, so a single click sends the selected clear
                // command.
                if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, DataToSend, ref strMsg))
                    MessageBox.Show("清零成功");
                else
                    MessageBox.Show("清零失败");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GlobalClass.mdbs.Close();//初始化要在配置界面按配置后，才调，否则会保持
            }
        }

        private void btn_Demand_Click(object sender, EventArgs e)
        {

        }

        private void btn_Extreme_Click(object sender, EventArgs e)
        {

        }

        private void btn_Event_Click(object sender, EventArgs e)
        {

        }

        private void btn_SOE_Click(object sender, EventArgs e)
        {

        }

        private void btn_Alarm_Click(object sender, EventArgs e)
        {

        }

        private void btn_Count_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leakage calibration for channel 2, with 0x02 in byte 3 under the new layout. The
        /// older-layout frame equals the channel 1 frame, because byte 3 is 0x55 in both.
        /// </summary>
        private void btn_I2_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] DataToSend = new byte[14];

                DataToSend[0] = byte.Parse(GlobalClass.strAddress);
                DataToSend[1] = 0x0e;
                DataToSend[2] = 0xa2;
                DataToSend[3] = (this.checkBox_NewModul.Checked ? (byte)0x02 : (byte)0x55);
                DataToSend[4] = 0x55;
                DataToSend[5] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x02;
                DataToSend[6] = 0x55;
                DataToSend[7] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x01;
                DataToSend[8] = 0x55;
                DataToSend[9] = 0x55;
                DataToSend[10] = 0x55;
                DataToSend[11] = 0x55;

                if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, DataToSend, ref strMsg))
                    MessageBox.Show("校准成功");
                else
                    MessageBox.Show("校准失败");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GlobalClass.mdbs.Close();//初始化要在配置界面按配置后，才调，否则会保持

            }

        }

        /// <summary>
        /// Leakage calibration for channel 3, with 0x03 in byte 3 under the new layout. The other
        /// bytes follow the channel 1 pattern.
        /// </summary>
        private void btn_I3_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] DataToSend = new byte[14];

                DataToSend[0] = byte.Parse(GlobalClass.strAddress);
                DataToSend[1] = 0x0e;
                DataToSend[2] = 0xa2;
                DataToSend[3] = (this.checkBox_NewModul.Checked ? (byte)0x03 : (byte)0x55);
                DataToSend[4] = 0x55;
                DataToSend[5] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x02;
                DataToSend[6] = 0x55;
                DataToSend[7] = this.checkBox_NewModul.Checked ? (byte)0x55 : (byte)0x01;
                DataToSend[8] = 0x55;
                DataToSend[9] = 0x55;
                DataToSend[10] = 0x55;
                DataToSend[11] = 0x55;

                if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, DataToSend, ref strMsg))
                    MessageBox.Show("校准成功");
                else
                    MessageBox.Show("校准失败");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                GlobalClass.mdbs.Close();//初始化要在配置界面按配置后，才调，否则会保持
            }
        }

        /// <summary>
        /// Shows btn_I2 and btn_I3 only while the box is checked. The designer sets Checked before
        /// attaching this handler, so it does not run at startup and both buttons start visible by
        /// default.
        /// </summary>
        private void checkBox_NewModul_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_NewModul.Checked)
            {
                this.btn_I2.Visible = this.btn_I3.Visible = true;
            }
            else
            {
                this.btn_I2.Visible = this.btn_I3.Visible = false;
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer component container only on explicit disposal. The base Form
			// then releases its controls and window handle.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.gb_Calibration = new System.Windows.Forms.GroupBox();
            this.gb_InputSingleCalibration = new System.Windows.Forms.GroupBox();
            this.btn_ACSave = new System.Windows.Forms.Button();
            this.btn_PS = new System.Windows.Forms.Button();
            this.btn_Phasic = new System.Windows.Forms.Button();
            this.btn_Q = new System.Windows.Forms.Button();
            this.btn_UIFull = new System.Windows.Forms.Button();
            this.btn_UIZero = new System.Windows.Forms.Button();
            this.btn_EnterOrExit = new System.Windows.Forms.Button();
            this.gp_Reset = new System.Windows.Forms.GroupBox();
            this.btn_Count = new System.Windows.Forms.Button();
            this.btn_Alarm = new System.Windows.Forms.Button();
            this.btn_SOE = new System.Windows.Forms.Button();
            this.btn_Event = new System.Windows.Forms.Button();
            this.btn_Extreme = new System.Windows.Forms.Button();
            this.btn_Demand = new System.Windows.Forms.Button();
            this.btn_EE = new System.Windows.Forms.Button();
            this.gpb_T = new System.Windows.Forms.GroupBox();
            this.btn_Tsave = new System.Windows.Forms.Button();
            this.btn_T4 = new System.Windows.Forms.Button();
            this.btn_T3 = new System.Windows.Forms.Button();
            this.btn_T2 = new System.Windows.Forms.Button();
            this.btn_T1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.num_Address = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_I3 = new System.Windows.Forms.Button();
            this.btn_I2 = new System.Windows.Forms.Button();
            this.btn_Isave = new System.Windows.Forms.Button();
            this.btn_Zero = new System.Windows.Forms.Button();
            this.btn_I1 = new System.Windows.Forms.Button();
            this.checkBox_NewModul = new System.Windows.Forms.CheckBox();
            this.btn_DongJie = new System.Windows.Forms.Button();
            this.gb_Calibration.SuspendLayout();
            this.gb_InputSingleCalibration.SuspendLayout();
            this.gp_Reset.SuspendLayout();
            this.gpb_T.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Address)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_Calibration
            // 
            this.gb_Calibration.Controls.Add(this.gb_InputSingleCalibration);
            this.gb_Calibration.Controls.Add(this.btn_EnterOrExit);
            this.gb_Calibration.Location = new System.Drawing.Point(721, 97);
            this.gb_Calibration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gb_Calibration.Name = "gb_Calibration";
            this.gb_Calibration.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gb_Calibration.Size = new System.Drawing.Size(238, 442);
            this.gb_Calibration.TabIndex = 84;
            this.gb_Calibration.TabStop = false;
            this.gb_Calibration.Text = "校准";
            // 
            // gb_InputSingleCalibration
            // 
            this.gb_InputSingleCalibration.Controls.Add(this.btn_ACSave);
            this.gb_InputSingleCalibration.Controls.Add(this.btn_PS);
            this.gb_InputSingleCalibration.Controls.Add(this.btn_Phasic);
            this.gb_InputSingleCalibration.Controls.Add(this.btn_Q);
            this.gb_InputSingleCalibration.Controls.Add(this.btn_UIFull);
            this.gb_InputSingleCalibration.Controls.Add(this.btn_UIZero);
            this.gb_InputSingleCalibration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_InputSingleCalibration.Location = new System.Drawing.Point(9, 13);
            this.gb_InputSingleCalibration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gb_InputSingleCalibration.Name = "gb_InputSingleCalibration";
            this.gb_InputSingleCalibration.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gb_InputSingleCalibration.Size = new System.Drawing.Size(208, 270);
            this.gb_InputSingleCalibration.TabIndex = 0;
            this.gb_InputSingleCalibration.TabStop = false;
            this.gb_InputSingleCalibration.Text = "输入信号校准";
            // 
            // btn_ACSave
            // 
            this.btn_ACSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ACSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ACSave.Location = new System.Drawing.Point(7, 228);
            this.btn_ACSave.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_ACSave.Name = "btn_ACSave";
            this.btn_ACSave.Size = new System.Drawing.Size(192, 32);
            this.btn_ACSave.TabIndex = 4;
            this.btn_ACSave.Text = "保存";
            this.btn_ACSave.UseVisualStyleBackColor = true;
            this.btn_ACSave.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_PS
            // 
            this.btn_PS.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_PS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_PS.Location = new System.Drawing.Point(7, 108);
            this.btn_PS.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_PS.Name = "btn_PS";
            this.btn_PS.Size = new System.Drawing.Size(192, 32);
            this.btn_PS.TabIndex = 5;
            this.btn_PS.Text = "3. PS系数(220V/额定I 0°)";
            this.btn_PS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_PS.UseVisualStyleBackColor = true;
            this.btn_PS.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_Phasic
            // 
            this.btn_Phasic.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Phasic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Phasic.Location = new System.Drawing.Point(7, 188);
            this.btn_Phasic.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_Phasic.Name = "btn_Phasic";
            this.btn_Phasic.Size = new System.Drawing.Size(192, 32);
            this.btn_Phasic.TabIndex = 6;
            this.btn_Phasic.Text = "5. 相位校准(220V/额定I 60°)";
            this.btn_Phasic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Phasic.UseVisualStyleBackColor = true;
            this.btn_Phasic.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_Q
            // 
            this.btn_Q.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Q.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Q.Location = new System.Drawing.Point(7, 148);
            this.btn_Q.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_Q.Name = "btn_Q";
            this.btn_Q.Size = new System.Drawing.Size(192, 32);
            this.btn_Q.TabIndex = 1;
            this.btn_Q.Text = "4. Q系数(220V/额定I 90°)";
            this.btn_Q.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Q.UseVisualStyleBackColor = true;
            this.btn_Q.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_UIFull
            // 
            this.btn_UIFull.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_UIFull.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_UIFull.Location = new System.Drawing.Point(7, 68);
            this.btn_UIFull.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_UIFull.Name = "btn_UIFull";
            this.btn_UIFull.Size = new System.Drawing.Size(192, 32);
            this.btn_UIFull.TabIndex = 2;
            this.btn_UIFull.Text = "2. 电压电流校准(220V/额定I 0°)";
            this.btn_UIFull.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_UIFull.UseVisualStyleBackColor = true;
            this.btn_UIFull.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_UIZero
            // 
            this.btn_UIZero.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_UIZero.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_UIZero.Location = new System.Drawing.Point(7, 28);
            this.btn_UIZero.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_UIZero.Name = "btn_UIZero";
            this.btn_UIZero.Size = new System.Drawing.Size(192, 32);
            this.btn_UIZero.TabIndex = 3;
            this.btn_UIZero.Text = "1. 清校准系数(220V/额定I 0°)";
            this.btn_UIZero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_UIZero.UseVisualStyleBackColor = true;
            this.btn_UIZero.Click += new System.EventHandler(this.btn_SingleCalibration_Click);
            // 
            // btn_EnterOrExit
            // 
            this.btn_EnterOrExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_EnterOrExit.BackColor = System.Drawing.Color.Transparent;
            this.btn_EnterOrExit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_EnterOrExit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_EnterOrExit.Location = new System.Drawing.Point(16, 314);
            this.btn_EnterOrExit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_EnterOrExit.Name = "btn_EnterOrExit";
            this.btn_EnterOrExit.Size = new System.Drawing.Size(192, 32);
            this.btn_EnterOrExit.TabIndex = 85;
            this.btn_EnterOrExit.Text = "进入校准";
            this.btn_EnterOrExit.UseVisualStyleBackColor = false;
            this.btn_EnterOrExit.Click += new System.EventHandler(this.btn_EnterOrExit_Click);
            // 
            // gp_Reset
            // 
            this.gp_Reset.Controls.Add(this.btn_DongJie);
            this.gp_Reset.Controls.Add(this.btn_Count);
            this.gp_Reset.Controls.Add(this.btn_Alarm);
            this.gp_Reset.Controls.Add(this.btn_SOE);
            this.gp_Reset.Controls.Add(this.btn_Event);
            this.gp_Reset.Controls.Add(this.btn_Extreme);
            this.gp_Reset.Controls.Add(this.btn_Demand);
            this.gp_Reset.Controls.Add(this.btn_EE);
            this.gp_Reset.Location = new System.Drawing.Point(499, 97);
            this.gp_Reset.Name = "gp_Reset";
            this.gp_Reset.Size = new System.Drawing.Size(203, 442);
            this.gp_Reset.TabIndex = 88;
            this.gp_Reset.TabStop = false;
            this.gp_Reset.Text = "复位";
            // 
            // btn_Count
            // 
            this.btn_Count.Location = new System.Drawing.Point(13, 387);
            this.btn_Count.Name = "btn_Count";
            this.btn_Count.Size = new System.Drawing.Size(184, 38);
            this.btn_Count.TabIndex = 6;
            this.btn_Count.Text = "清所有";
            this.btn_Count.UseVisualStyleBackColor = true;
            this.btn_Count.Click += new System.EventHandler(this.btn_EE_Click);
            // 
            // btn_Alarm
            // 
            this.btn_Alarm.Location = new System.Drawing.Point(13, 285);
            this.btn_Alarm.Name = "btn_Alarm";
            this.btn_Alarm.Size = new System.Drawing.Size(184, 38);
            this.btn_Alarm.TabIndex = 5;
            this.btn_Alarm.Text = "清报警";
            this.btn_Alarm.UseVisualStyleBackColor = true;
            this.btn_Alarm.Click += new System.EventHandler(this.btn_EE_Click);
            // 
            // btn_SOE
            // 
            this.btn_SOE.Location = new System.Drawing.Point(13, 232);
            this.btn_SOE.Name = "btn_SOE";
            this.btn_SOE.Size = new System.Drawing.Size(184, 38);
            this.btn_SOE.TabIndex = 4;
            this.btn_SOE.Text = "清SOE记录";
            this.btn_SOE.UseVisualStyleBackColor = true;
            this.btn_SOE.Click += new System.EventHandler(this.btn_EE_Click);
            // 
            // btn_Event
            // 
            this.btn_Event.Location = new System.Drawing.Point(13, 179);
            this.btn_Event.Name = "btn_Event";
            this.btn_Event.Size = new System.Drawing.Size(184, 38);
            this.btn_Event.TabIndex = 3;
            this.btn_Event.Text = "清事件记录";
            this.btn_Event.UseVisualStyleBackColor = true;
            this.btn_Event.Click += new System.EventHandler(this.btn_EE_Click);
            // 
            // btn_Extreme
            // 
            this.btn_Extreme.Location = new System.Drawing.Point(13, 126);
            this.btn_Extreme.Name = "btn_Extreme";
            this.btn_Extreme.Size = new System.Drawing.Size(184, 38);
            this.btn_Extreme.TabIndex = 2;
            this.btn_Extreme.Text = "清极值";
            this.btn_Extreme.UseVisualStyleBackColor = true;
            this.btn_Extreme.Click += new System.EventHandler(this.btn_EE_Click);
            // 
            // btn_Demand
            // 
            this.btn_Demand.Location = new System.Drawing.Point(13, 73);
            this.btn_Demand.Name = "btn_Demand";
            this.btn_Demand.Size = new System.Drawing.Size(184, 38);
            this.btn_Demand.TabIndex = 1;
            this.btn_Demand.Text = "清需量";
            this.btn_Demand.UseVisualStyleBackColor = true;
            this.btn_Demand.Click += new System.EventHandler(this.btn_EE_Click);
            // 
            // btn_EE
            // 
            this.btn_EE.Location = new System.Drawing.Point(13, 20);
            this.btn_EE.Name = "btn_EE";
            this.btn_EE.Size = new System.Drawing.Size(184, 38);
            this.btn_EE.TabIndex = 0;
            this.btn_EE.Text = "清电能";
            this.btn_EE.UseVisualStyleBackColor = true;
            this.btn_EE.Click += new System.EventHandler(this.btn_EE_Click);
            // 
            // gpb_T
            // 
            this.gpb_T.Controls.Add(this.btn_Tsave);
            this.gpb_T.Controls.Add(this.btn_T4);
            this.gpb_T.Controls.Add(this.btn_T3);
            this.gpb_T.Controls.Add(this.btn_T2);
            this.gpb_T.Controls.Add(this.btn_T1);
            this.gpb_T.Location = new System.Drawing.Point(241, 97);
            this.gpb_T.Name = "gpb_T";
            this.gpb_T.Size = new System.Drawing.Size(239, 442);
            this.gpb_T.TabIndex = 89;
            this.gpb_T.TabStop = false;
            this.gpb_T.Text = "温度校准";
            // 
            // btn_Tsave
            // 
            this.btn_Tsave.Location = new System.Drawing.Point(29, 308);
            this.btn_Tsave.Name = "btn_Tsave";
            this.btn_Tsave.Size = new System.Drawing.Size(184, 38);
            this.btn_Tsave.TabIndex = 4;
            this.btn_Tsave.Text = "保存";
            this.btn_Tsave.UseVisualStyleBackColor = true;
            this.btn_Tsave.Click += new System.EventHandler(this.btn_Tsave_Click);
            // 
            // btn_T4
            // 
            this.btn_T4.Location = new System.Drawing.Point(29, 242);
            this.btn_T4.Name = "btn_T4";
            this.btn_T4.Size = new System.Drawing.Size(184, 38);
            this.btn_T4.TabIndex = 3;
            this.btn_T4.Text = "第4路温度校准(10K 25℃)";
            this.btn_T4.UseVisualStyleBackColor = true;
            this.btn_T4.Click += new System.EventHandler(this.btn_T4_Click);
            // 
            // btn_T3
            // 
            this.btn_T3.Location = new System.Drawing.Point(29, 176);
            this.btn_T3.Name = "btn_T3";
            this.btn_T3.Size = new System.Drawing.Size(184, 38);
            this.btn_T3.TabIndex = 2;
            this.btn_T3.Text = "第3路温度校准(10K 25℃)";
            this.btn_T3.UseVisualStyleBackColor = true;
            this.btn_T3.Click += new System.EventHandler(this.btn_T3_Click);
            // 
            // btn_T2
            // 
            this.btn_T2.Location = new System.Drawing.Point(29, 110);
            this.btn_T2.Name = "btn_T2";
            this.btn_T2.Size = new System.Drawing.Size(184, 38);
            this.btn_T2.TabIndex = 1;
            this.btn_T2.Text = "第2路温度校准(10K 25℃)";
            this.btn_T2.UseVisualStyleBackColor = true;
            this.btn_T2.Click += new System.EventHandler(this.btn_T2_Click);
            // 
            // btn_T1
            // 
            this.btn_T1.Location = new System.Drawing.Point(29, 44);
            this.btn_T1.Name = "btn_T1";
            this.btn_T1.Size = new System.Drawing.Size(184, 38);
            this.btn_T1.TabIndex = 0;
            this.btn_T1.Text = "第1路温度校准(10K 25℃)";
            this.btn_T1.UseVisualStyleBackColor = true;
            this.btn_T1.Click += new System.EventHandler(this.btn_T1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(462, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 20);
            this.label1.TabIndex = 90;
            this.label1.Text = "地址：";
            this.label1.Visible = false;
            // 
            // num_Address
            // 
            this.num_Address.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.num_Address.Location = new System.Drawing.Point(540, 12);
            this.num_Address.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_Address.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Address.Name = "num_Address";
            this.num_Address.Size = new System.Drawing.Size(120, 30);
            this.num_Address.TabIndex = 91;
            this.num_Address.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_Address.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(672, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(304, 20);
            this.label2.TabIndex = 92;
            this.label2.Text = "(注：此地址只适用于校准页面)";
            this.label2.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_I3);
            this.groupBox1.Controls.Add(this.btn_I2);
            this.groupBox1.Controls.Add(this.btn_Isave);
            this.groupBox1.Controls.Add(this.btn_Zero);
            this.groupBox1.Controls.Add(this.btn_I1);
            this.groupBox1.Location = new System.Drawing.Point(15, 97);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(207, 442);
            this.groupBox1.TabIndex = 93;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "漏电电流校准";
            // 
            // btn_I3
            // 
            this.btn_I3.Location = new System.Drawing.Point(6, 239);
            this.btn_I3.Name = "btn_I3";
            this.btn_I3.Size = new System.Drawing.Size(184, 38);
            this.btn_I3.TabIndex = 7;
            this.btn_I3.Text = "第3路漏电校准（电流1A）";
            this.btn_I3.UseVisualStyleBackColor = true;
            this.btn_I3.Click += new System.EventHandler(this.btn_I3_Click);
            // 
            // btn_I2
            // 
            this.btn_I2.Location = new System.Drawing.Point(6, 176);
            this.btn_I2.Name = "btn_I2";
            this.btn_I2.Size = new System.Drawing.Size(184, 38);
            this.btn_I2.TabIndex = 6;
            this.btn_I2.Text = "第2路漏电校准（电流1A）";
            this.btn_I2.UseVisualStyleBackColor = true;
            this.btn_I2.Click += new System.EventHandler(this.btn_I2_Click);
            // 
            // btn_Isave
            // 
            this.btn_Isave.Location = new System.Drawing.Point(6, 308);
            this.btn_Isave.Name = "btn_Isave";
            this.btn_Isave.Size = new System.Drawing.Size(184, 38);
            this.btn_Isave.TabIndex = 5;
            this.btn_Isave.Text = "保存";
            this.btn_Isave.UseVisualStyleBackColor = true;
            this.btn_Isave.Click += new System.EventHandler(this.btn_Isave_Click);
            // 
            // btn_Zero
            // 
            this.btn_Zero.Location = new System.Drawing.Point(6, 44);
            this.btn_Zero.Name = "btn_Zero";
            this.btn_Zero.Size = new System.Drawing.Size(184, 38);
            this.btn_Zero.TabIndex = 1;
            this.btn_Zero.Text = "零漂校准";
            this.btn_Zero.UseVisualStyleBackColor = true;
            this.btn_Zero.Click += new System.EventHandler(this.btn_Zero_Click);
            // 
            // btn_I1
            // 
            this.btn_I1.Location = new System.Drawing.Point(6, 110);
            this.btn_I1.Name = "btn_I1";
            this.btn_I1.Size = new System.Drawing.Size(184, 38);
            this.btn_I1.TabIndex = 0;
            this.btn_I1.Text = "第1路漏电校准（电流1A）";
            this.btn_I1.UseVisualStyleBackColor = true;
            this.btn_I1.Click += new System.EventHandler(this.btn_I_Click);
            // 
            // checkBox_NewModul
            // 
            this.checkBox_NewModul.AutoSize = true;
            this.checkBox_NewModul.Checked = true;
            this.checkBox_NewModul.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_NewModul.Location = new System.Drawing.Point(188, 52);
            this.checkBox_NewModul.Name = "checkBox_NewModul";
            this.checkBox_NewModul.Size = new System.Drawing.Size(96, 16);
            this.checkBox_NewModul.TabIndex = 94;
            this.checkBox_NewModul.Text = "最新版本模块";
            this.checkBox_NewModul.UseVisualStyleBackColor = true;
            this.checkBox_NewModul.CheckedChanged += new System.EventHandler(this.checkBox_NewModul_CheckedChanged);
            // 
            // btn_DongJie
            // 
            this.btn_DongJie.Location = new System.Drawing.Point(13, 333);
            this.btn_DongJie.Name = "btn_DongJie";
            this.btn_DongJie.Size = new System.Drawing.Size(184, 38);
            this.btn_DongJie.TabIndex = 7;
            this.btn_DongJie.Text = "清冻结电能与时间记录";
            this.btn_DongJie.UseVisualStyleBackColor = true;
            this.btn_DongJie.Click += new System.EventHandler(this.btn_EE_Click);
            // 
            // FrmCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(982, 635);
            this.Controls.Add(this.checkBox_NewModul);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_Address);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gpb_T);
            this.Controls.Add(this.gp_Reset);
            this.Controls.Add(this.gb_Calibration);
            this.Name = "FrmCalibration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "校准";
            this.Load += new System.EventHandler(this.FrmCalibration_Load);
            this.gb_Calibration.ResumeLayout(false);
            this.gb_InputSingleCalibration.ResumeLayout(false);
            this.gp_Reset.ResumeLayout(false);
            this.gpb_T.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_Address)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		
	}
}
