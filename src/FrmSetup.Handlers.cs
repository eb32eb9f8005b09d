/*
 * Handles the setup form's device actions. The button and grid-button handlers build a request and
 * send it through GlobalClass.GETorSET (register reads with "03", writes with "16") or through
 * GlobalClass.SendCalibration (raw byte frames). Most report the outcome in a message box whose
 * text comes from GlobalClass.ini. GetTorterix701C pulls system values, module addresses, names,
 * serial values and the clock into the fpSystem_C and fpModules grids, and SetTorterix701C writes
 * those grids back in the matching layout. The module address pair depends on order:
 * btn_Mread_Click stores the address it reads in the add field, and btn_Mwrite_Click later writes
 * to that address.
 */
using System;
using System.Windows.Forms;

namespace ZalteVio
{
    public partial class FrmSetup : Form
    {
        #region AdHocNetwork
        /// <summary>
        /// Sends a fixed six-byte frame to the unit at GlobalClass.strAddress. On success it shows
        /// a modal waiting window, which timer_AdHocNetwork closes after 20 ticks.
        /// </summary>
        private void btn_AdHocNetwork_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] bytSend = { 0x00, 0x1E, 0xAA, 0xBB, 0x00, 0x00 };
                if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, bytSend, ref strMsg))
                {
                    // The countdown and timer are set before ShowDialog because ShowDialog blocks
                    // here until the window closes. The timer keeps ticking during the modal loop,
                    // and it is what closes the window.
                    iWait_AdHocNetwork = 20;
                    timer_AdHocNetwork.Enabled = true;
                    frmRuning = new FrmRuning(GlobalClass.ini.ReadValue("Setup", "netting"));
                    frmRuning.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Counts iWait_AdHocNetwork down once per tick. At zero or below it stops the timer and
        /// closes the waiting window, which lets ShowDialog in the click handler return.
        /// </summary>
        private void timer_AdHocNetwork_Tick(object sender, EventArgs e)
        {
            try
            {
                iWait_AdHocNetwork--;
                if (iWait_AdHocNetwork <= 0)
                {
                    timer_AdHocNetwork.Enabled = false;
                    if (frmRuning != null)
                        frmRuning.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region lan
        #region 
        /// <summary>
        /// Reads one register at 802 from the module whose address is typed in cell [0,0]. The
        /// typed address is kept in the add field, which btn_Mwrite_Click uses as its target, so a
        /// read has to come before a write.
        /// </summary>
        private void btn_Mread_Click(object sender, EventArgs e)
        {
            string strMsg = "";
            try
            {
                if (fpSpread1.Sheets[0].Cells[0, 0].Value != null)
                {
                    add = fpSpread1.Sheets[0].Cells[0, 0].Value.ToString();
                    short[] decdataA = new short[1];
                    if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, add, "03", "802", ref decdataA, ref strMsg))
                    {
                        // The value read back replaces the typed address in cell [0,0].
                        fpSpread1.Sheets[0].Cells[0, 0].Value = decdataA[0];
                        MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "UploadSucceed"));
                    }
                    else
                        MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "UploadFailed"));
                }
                else
                    MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "AddressNotFilledIn"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the new address from cell [0,1] to register 802 of the module in add, after
        /// rejecting a value already in the module list. Example: the current address 3 sits in row
        /// 2 and the new value is 5. If row 7 also holds 5, the write is refused; entering 3 again
        /// passes because row 2 is skipped.
        /// </summary>
        private void btn_Mwrite_Click(object sender, EventArgs e)
        {
            string strMsg = "";
            try
            {
                if (fpSpread1.Sheets[0].Cells[0, 1].Value != null)
                {
                    int iChange = -1;
                    // Finds the grid row that holds the module's current address. If none matches,
                    // iChange stays -1, and no row is then left out of the duplicate check.
                    for (int i = 0; i < 32; i++)
                    {
                        if (fpSpread1.Sheets[0].Cells[0, 0].Value.ToString() == fpModules.Sheets[0].Cells[i, 0].Value.ToString())
                        {
                            iChange = i;
                            break;
                        }
                    }
                    // Compares against all 32 rows of fpModules column 0 except iChange, so
                    // keeping the current address is not counted as a duplicate.
                    for (int i = 0; i < 32; i++)
                    {
                        if (i != iChange && fpSpread1.Sheets[0].Cells[0, 1].Value.ToString() == fpModules.Sheets[0].Cells[i, 0].Value.ToString())
                        {
                            MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "TheSetAddressIsDuplicateWithTheExistingAddress"));
                            return;
                        }
                    }
                    short[] decdataA = new short[1];
                    // short.Parse throws on non-numeric or out-of-range text, and the catch below
                    // reports it before anything is sent.
                    decdataA[0] = short.Parse(fpSpread1.Sheets[0].Cells[0, 1].Value.ToString());
                    // The target is add from the last read, not cell [0,0]. Whatever decdataA[0]
                    // holds after the call is shown in cell [0,1].
                    if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, add, "16", "802", ref decdataA, ref strMsg))
                    {
                        fpSpread1.Sheets[0].Cells[0, 1].Value = decdataA[0];
                        MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadSucceed"));
                    }
                    else
                        MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadFailed"));
                }
                else
                    MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "AddressNotFilledIn"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Builds a 12-byte frame from the serial text, nud_AddressM and nud_SN, sends it with
        /// SendCalibration, then re-reads the whole unit so the grids show the result.
        /// </summary>
        private void btn_ManualNetworking_Click(object sender, EventArgs e)
        {
            string strMsg = "";
            try
            {
                if (string.IsNullOrEmpty(mtxt_XLH.Text))
                {
                    MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "NoCannotBeNull"));
                    mtxt_XLH.Focus();
                    return;
                }
                // 4294967295 is the largest unsigned 32-bit value. long.Parse throws on
                // non-numeric text, which the catch reports.
                if (long.Parse(mtxt_XLH.Text.ToString()) > 4294967295)
                {
                    MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "XLHBNDY") + "4294967295");
                    mtxt_XLH.Focus();
                    return;
                }
                // Cell [4,0] must already hold a value before nud_SN can be checked against it, so
                // focus moves to btn_Read.
                if (fpSystem_C_Sheet1.Cells[4, 0].Value == null)
                {
                    MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DMMKS"));
                    btn_Read.Focus();
                    return;
                }
                // nud_SN may go one past the value in cell [4,0]. With 5 there, 1 to 6 pass and 7
                // is refused.
                if (nud_SN.Value > (int.Parse(fpSystem_C_Sheet1.Cells[4, 0].Value.ToString()) + 1))
                {
                    MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "XLHBNDY") + (int.Parse(fpSystem_C_Sheet1.Cells[4, 0].Value.ToString()) + 1));
                    nud_SN.Focus();
                    return;
                }
                // Bytes 4 to 7 are zero placeholders that the serial bytes fill next. Byte 9 is
                // nud_SN minus one, so SN 1 is sent as 0. The decimal-to-byte casts throw
                // OverflowException for values outside 0 to 255.
                byte[] bb = new byte[12] { 0x00, 0x1E, 0xAF, 0x01, 0, 0, 0, 0, (byte)nud_AddressM.Value, (byte)(nud_SN.Value - 1), 0, 0 };
                // The bytes LongtoByte returns are copied into bb starting at index 4, over the
                // placeholders.
                GlobalClass.LongtoByte(long.Parse(mtxt_XLH.Text)).CopyTo(bb, 4);
                if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, bb, ref strMsg))
                {
                    MessageBox.Show(GlobalClass.ini.ReadValue("torterix700", "ManualNettingSucceed"));
                    // Waits one second, blocking the UI thread, before the re-read.
                    System.Threading.Thread.Sleep(1000);
                    GetTorterix701C();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
        #region 
        /// <summary>
        /// Reads five register blocks in a fixed order, each only after the one before succeeds.
        /// The grids are filled only when all five arrive, and the method returns whether they did.
        /// Register addresses are passed as four-digit hex text, as the X4 formatting shows.
        /// </summary>
        private bool GetTorterix701C()
        {
            string strMsg = "";
            try
            {
                bool b_flag = false;
                
                // 40 shorts: six paired system values, two single values, then one address for
                // each of 32 modules.
                short[] sys = new short[20 * 2];
                // bt_703 joins the three 220-byte name reads into one 660-byte buffer, so the
                // offsets below can run across block edges.
                byte[] bt_703 = new byte[11 * 60];
                byte[] tx = new byte[11 * 20];
                byte[] addname = new byte[11 * 20];
                byte[] addname2 = new byte[11 * 20];
                byte[] s_time = new byte[38 * 2];
                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", "803", ref sys, ref strMsg))
                {
                    System.Threading.Thread.Sleep(50);
                    if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", "830", ref tx, ref strMsg))
                    {
                        System.Threading.Thread.Sleep(50);
                        // A 220-byte block spans 110 registers (SetTorterix701C halves byte counts
                        // the same way). So this block starts at 0x830 + 110, formatted as 089E,
                        // and the next at 0x830 + 220, formatted as 090C.
                        if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", (0x830 + 110).ToString("X4"), ref addname, ref strMsg))
                        {
                            System.Threading.Thread.Sleep(50);
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", (0x830 + 220).ToString("X4"), ref addname2, ref strMsg))
                            {
                                System.Threading.Thread.Sleep(50);
                                // Register 700 supplies 76 bytes, of which bytes 68 to 73 give the
                                // clock shown below.
                                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", "700", ref s_time, ref strMsg))
                                    b_flag = true;
                            }
                        }
                    }
                }
                if (b_flag)
                {
                    // Layout of the joined buffer: bytes 0 to 15 hold the text for cell [5,0],
                    // bytes 16 to 527 hold 32 module names of 16 bytes each, and bytes 532 to 659
                    // hold 32 four-byte values for column 1.
                    tx.CopyTo(bt_703, 0);
                    addname.CopyTo(bt_703, 220);
                    addname2.CopyTo(bt_703, 440);

                    // Rows 0 to 2 take pairs from sys. For example, row 1 gets sys[2] in column 0
                    // and sys[3] in column 2.
                    for (int i = 0; i < 3; i++)
                    {
                        fpSystem_C.Sheets[0].Cells[i, 0].Value = sys[i * 2];
                        fpSystem_C.Sheets[0].Cells[i, 2].Value = sys[i * 2 + 1];
                    }
                    fpSystem_C.Sheets[0].Cells[3, 0].Value = sys[6];
                    fpSystem_C.Sheets[0].Cells[4, 0].Value = sys[7];
                    // All zero bytes and all spaces are removed, including spaces inside the text,
                    // so a name shorter than 16 bytes shows without padding.
                    txmk = System.Text.Encoding.UTF8.GetString(bt_703, 0, 16).Replace("\0", "").Replace(" ", "");
                    fpSystem_C.Sheets[0].Cells[5, 0].Value = txmk;

                    for (int i = 0; i < 32; i++)
                    {
                        fpModules.Sheets[0].Cells[i, 0].Value = sys[8 + i];
                        // For module 31 the value starts at 532 + 124 = 656 and ends at byte 659,
                        // the last byte of the buffer. Column 0 likewise ends at sys[39], the last
                        // of the 40 shorts.
                        fpModules_Sheet1.Cells[i, 1].Value = BaseData.BaseData.ByteToUInt32(bt_703, 532 + i * 4);
                        fpModules_Sheet1.Cells[i, 2].Text = System.Text.Encoding.UTF8.GetString(bt_703, 16 + i * 16, 16).Replace("\0", "").Replace(" ", "");
                    }
                    // The custom format "2000" prints a literal 2 followed by three zero-padded
                    // digits, so a year byte of 24 becomes 2024. The other fields are padded to
                    // two digits, which gives yyyy-MM-dd HH:mm:ss text.
                    fpSystem_C_Sheet1.Cells[6, 0].Value = s_time[68].ToString("2000") + "-" + s_time[69].ToString().PadLeft(2, '0') + "-" + s_time[70].ToString().PadLeft(2, '0') + " " + s_time[71].ToString().PadLeft(2, '0') + ":" + s_time[72].ToString().PadLeft(2, '0') + ":" + s_time[73].ToString().PadLeft(2, '0');
                    
                    MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "UploadSucceed"));
                }
                else
                    MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "UploadFailed"));
                return b_flag;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Writes the grids back in the same register layout that GetTorterix701C reads, with the
        /// system values at 0x803, 0x809 and 0x80B and the names from 0x830. It stops at the first
        /// failed write, so a failure partway leaves the earlier blocks already written on the
        /// unit.
        /// </summary>
        private bool SetTorterix701C()
        {
            string strMsg = "";
            try
            {
                bool b_flag = false;

                #region 
                // sys holds the six paired values and goes to 0x803. sysM holds rows 3 and 4 and
                // goes to 0x809, just past those six registers. mod holds the 32 module addresses
                // and goes to 0x80B. Together they are the 40 registers GetTorterix701C reads at
                // 0x803.
                short[] sys = new short[3 * 2];
                short[] sysM = new short[2];

                #endregion 
                #region 
                short[] mod = new short[32];
                #endregion
                // 528 bytes: 16 bytes for cell [5,0], then 32 names of 16 bytes. Unused bytes stay
                // zero, which the read side strips. The column-1 values at byte 532 onward are not
                // part of this write.
                byte[] bt_703 = new byte[528];
                byte[] tx = new byte[200];
                byte[] addname = new byte[200];
                // addname2 takes the remaining 528 - 400 = 128 bytes.
                byte[] addname2 = new byte[bt_703.Length - 400];
                for (int i = 0; i < 3; i++)
                {
                    // Every cell is parsed before the first send. An empty, null or non-numeric
                    // cell throws into the catch, which returns false with nothing written.
                    sys[i * 2] = short.Parse(fpSystem_C.Sheets[0].Cells[i, 0].Value.ToString());
                    sys[i * 2 + 1] = short.Parse(fpSystem_C.Sheets[0].Cells[i, 2].Value.ToString());
                }
                sysM[0] = short.Parse(fpSystem_C.Sheets[0].Cells[3, 0].Value.ToString());
                sysM[1] = short.Parse(fpSystem_C.Sheets[0].Cells[4, 0].Value.ToString());
                System.Text.Encoding.UTF8.GetBytes(fpSystem_C.Sheets[0].Cells[5, 0].Value.ToString()).CopyTo(bt_703, 0);
                for (int i = 0; i < 32; i++)
                {
                    mod[i] = short.Parse(fpModules.Sheets[0].Cells[i, 0].Value.ToString());

                    // Each name is expected to fit 16 UTF-8 bytes. Longer text runs into the next
                    // slot, and for row 31 at offset 512 it makes CopyTo throw.
                    System.Text.Encoding.UTF8.GetBytes(fpModules.Sheets[0].Cells[i, 2].Value.ToString()).CopyTo(bt_703, 16 * (i + 1));
                }
                System.Array.Copy(bt_703, 0, tx, 0, tx.Length);
                System.Array.Copy(bt_703, tx.Length, addname, 0, addname.Length);
                System.Array.Copy(bt_703, tx.Length + addname.Length, addname2, 0, addname2.Length);
                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "16", "803", ref sys, ref strMsg))
                {
                    System.Threading.Thread.Sleep(50);
                    if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "16", "809", ref sysM, ref strMsg))
                    {
                        System.Threading.Thread.Sleep(50);
                        if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "16", "80B", ref mod, ref strMsg))
                        {
                            System.Threading.Thread.Sleep(50);
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "16", "830", ref tx, ref strMsg))
                            {
                                System.Threading.Thread.Sleep(50);
                                // Byte offsets are halved into registers, so 0x830 + 100 is 0894
                                // and 0x830 + 200 is 08F8. The 200-byte blocks split differently
                                // from the 220-byte reads, but each byte maps to the same
                                // register.
                                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "16", (0x830 + tx.Length / 2).ToString("X4"), ref addname, ref strMsg))
                                {
                                    System.Threading.Thread.Sleep(50);

                                    if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "16", (0x830 + tx.Length / 2 + addname.Length / 2).ToString("X4"), ref addname2, ref strMsg))
                                    {
                                        b_flag = true;  //成功
                                    }
                                }
                            }
                        }
                    }
                }
                if (b_flag)
                {
                    MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadSucceed"));
                }
                else
                    MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadFailed"));
                
                return b_flag;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
        }

        #endregion
        #endregion
        private void FrmSetup_Activated(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Rows 6 and 7 of fpSystem_C carry buttons. Row 7 first stamps the current time into cell
        /// [6,0], and either row then sends the time in that cell to the unit as a 14-byte frame.
        /// </summary>
        private void fpSystem_C_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            try
            {
                if (e.Row == 6 || e.Row == 7)
                {
                    if (e.Row == 7)
                        fpSystem_C_Sheet1.Cells[6, 0].Value = DateTime.Now;
                    // DateTime.Parse reads back either the yyyy-MM-dd HH:mm:ss text
                    // GetTorterix701C writes or the DateTime stored for row 7.
                    DateTime dt = DateTime.Parse(fpSystem_C_Sheet1.Cells[6, 0].Value.ToString());
                    byte[] bytDate = new byte[14];
                    // byte.Parse throws unless strAddress is a number from 0 to 255.
                    bytDate[0] = byte.Parse(GlobalClass.strAddress);
                    bytDate[1] = 0x0E;
                    bytDate[2] = 0xA3;
                    bytDate[3] = 0x00;
                    // Only the last two digits of the year are sent: a year of 2024 gives the text
                    // 24 and the byte 24.
                    bytDate[4] = (byte)ushort.Parse(dt.Year.ToString().Substring(2));
                    bytDate[5] = (byte)dt.Month;
                    bytDate[6] = (byte)dt.Day;
                    bytDate[7] = (byte)dt.Hour;
                    bytDate[8] = (byte)dt.Minute;
                    bytDate[9] = (byte)dt.Second;
                    // DayOfWeek counts from Sunday as 0 to Saturday as 6. Bytes 12 and 13 stay
                    // zero.
                    bytDate[10] = (byte)dt.DayOfWeek;
                    // fp_Time_ButtonClicked sends the same frame with 0x00 here, and the two
                    // frames differ only in this byte.
                    bytDate[11] = 0x55;
                    string strMsg = "";
                    if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, bytDate, ref strMsg))
                    {
                        MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "SucceedInSetting"));
                    }
                    else
                    {
                        MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "FailToSetting"));
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures here go to the log through WriteLog instead of a message box.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmMain:fpSystem_C_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e):" + ex.ToString());
            }
        }
        /// <summary>
        /// Uses the same time-setting steps as fpSystem_C_ButtonClicked, driven by rows 0 and 1 of
        /// fp_Time with cell [0,0] as the time source. On failure the message also shows strMsg,
        /// which SendCalibration receives by ref.
        /// </summary>
        private void fp_Time_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            try
            {
                if (e.Row == 0||e.Row==1)
                {
                    if (e.Row == 1)
                        fp_Time_Sheet1.Cells[0, 0].Value = DateTime.Now;
                    DateTime dt = DateTime.Parse(fp_Time_Sheet1.Cells[0, 0].Value.ToString());
                    byte[] bytDate = new byte[14];
                    bytDate[0] = Convert.ToByte(GlobalClass.strAddress);
                    bytDate[1] = 0x0E;
                    bytDate[2] = 0xA3;
                    bytDate[3] = 0x00;
                    bytDate[4] = (byte)ushort.Parse(dt.Year.ToString().Substring(2));
                    bytDate[5] = (byte)dt.Month;
                    bytDate[6] = (byte)dt.Day;
                    bytDate[7] = (byte)dt.Hour;
                    bytDate[8] = (byte)dt.Minute;
                    bytDate[9] = (byte)dt.Second;
                    bytDate[10] = (byte)dt.DayOfWeek;
                    bytDate[11] = 0x00;
                    
                    if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, bytDate, ref strMsg))
                        MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "SucceedInSetting"));
                    else
                        MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "FailToSetting") + "\r\n" + strMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Row 37 writes 0xAAAA to register 0x6978 and row 36 writes 1 to register 0x5DC8, each as
        /// one unsigned value with a "16" write. The boo field is cleared on either row before
        /// sending.
        /// </summary>
        private void fp_alarm_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            try
            {
                if (e.Row == 36 || e.Row == 37)
                {
                    ushort[] decdataA = { 0xAAAA };
                    boo = false;
                    // The initial values match row 37, and the branch below sets both values again
                    // for each row.
                    int laddress = 0x6978;
                    if (e.Row == 37)
                    {
                        decdataA[0] = 0xAAAA;
                        laddress = 0x6978;
                    }
                    else
                    {
                        decdataA[0] = 1;
                        laddress = 0x5DC8;
                    }
                    if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "16", laddress.ToString("X4"), ref decdataA, ref strMsg))
                        MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadSucceed"));
                    else
                        MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadFailed"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// When called from Dispose rather than a finalizer, releases the components container
        /// before the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
