/*
 * Moves a meter's setup values between the FarPoint Spread sheets on the form's tabs and the
 * meter's registers. The Write handler parses the cells of the selected tab, scales them and packs
 * them into byte or ushort arrays, then sends them through GlobalClass.GETorSET with "16". The
 * Read handler fetches the same registers through ReadBlock with "03" and unpacks them into the
 * same cells. Both handlers use the connection settings held in GlobalClass and the form members
 * strMsg and boo, and take their result messages from the "Setup" section of GlobalClass.ini. The
 * byte offsets, register numbers and scales of each tab must match on both sides, so a change to
 * one handler needs the same change in the other.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using FarPoint.Win;
using FarPoint.Win.Spread;

namespace ZalteVio
{
    public partial class FrmSetup : Form
    {
        /// <summary>
        /// Handles the Write button. It dispatches on the Name of the selected page of tc_Setup,
        /// builds that page's payload from its sheet, sends it, and shows the DownloadSucceed or
        /// DownloadFailed text. A page name with no case does nothing and shows no message.
        /// </summary>
        private void btn_Write_Click(object sender, EventArgs e)
        {
            // A parse error or a failing connection call ends the whole handler and shows the
            // exception text instead of a download message. Frames sent before the failing line
            // are not undone.
            try
            {
                // The case labels are the Name values of the tab pages, so renaming a page in the
                // designer drops its branch without any error.
                switch (tc_Setup.SelectedTab.Name)
                {
                    case "tp_Basic":
                        {
                            // Three registers from 0x802, one for each of rows 0..2 of column 0,
                            // passed as ushort values; GETorSET receives the ushort array as it
                            // is.
                            ushort[] d = new ushort[3];

                            for (int i = 0; i < 3; i++)
                            {
                                // ushort.Parse accepts only 0..65535. A blank cell has a null
                                // Value, so ToString throws, and the exception lands in the catch.
                                d[i] = ushort.Parse(fp_basic.Sheets[0].Cells[i, 0].Value.ToString());
                            }

                            // 0X802.ToString("X4") gives "0802"; every register number travels as
                            // four upper-case hex digits.
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                                  GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                                  GlobalClass.strAddress, "16", 0X802.ToString("X4"), ref d, ref strMsg))
                            {
                                MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadSucceed"));
                            }
                            else
                            {
                                MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadFailed"));
                            }
                        }
                        break;
                    case "tp_Singal":
                        {
                            // Sixteen bytes, eight registers from 0x806. Bytes 0 and 1 come from
                            // rows 0 and 1, bytes 4..7 from rows 2 and 3, and bytes 8..15 from
                            // rows 4 and 5. No cell sets bytes 2 and 3.
                            byte[] d = new byte[16];

                            // Reads the block first so that bytes 2 and 3, which no cell sets, go
                            // back to the meter holding what this read returned. The outcome is
                            // not checked, and the write below runs either way.
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                                  GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                                  GlobalClass.strAddress, "03", 0X806.ToString("X4"), ref d, ref strMsg))
                            { }

                            // byte.Parse limits rows 0 and 1 to 0..255, and each of these cells
                            // fills a single byte rather than a whole register.
                            d[0] = byte.Parse(fp_SingalInput.Sheets[0].Cells[0, 0].Value.ToString());
                            d[1] = byte.Parse(fp_SingalInput.Sheets[0].Cells[1, 0].Value.ToString());
                            for (int i = 0; i < 2; i++)
                            {
                                // Only bytes 0 and 1 of each InttoByte result are kept, so rows 2
                                // and 3 each fill one register at offsets 4 and 6. The Read button
                                // decodes them there with ByteToInt16.
                                d[4 + i] = GlobalClass.InttoByte(int.Parse(fp_SingalInput.Sheets[0].Cells[2, 0].Value.ToString()))[i];
                                d[6 + i] = GlobalClass.InttoByte(int.Parse(fp_SingalInput.Sheets[0].Cells[3, 0].Value.ToString()))[i];
                            }
                            for (int i = 0; i < 4; i++)
                            {
                                // Four bytes of each LongtoByte result are kept, so rows 4 and 5
                                // each fill two registers at offsets 8 and 12. The Read button
                                // decodes them with ByteToInt32.
                                d[8 + i] = GlobalClass.LongtoByte(long.Parse(fp_SingalInput.Sheets[0].Cells[4, 0].Value.ToString()))[i];
                                d[12 + i] = GlobalClass.LongtoByte(long.Parse(fp_SingalInput.Sheets[0].Cells[5, 0].Value.ToString()))[i];
                            }
                            // The same address as the read above, now with "16", sends all sixteen
                            // bytes back.
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                                  GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                                  GlobalClass.strAddress, "16", 0X806.ToString("X4"), ref d, ref strMsg))
                            {
                                MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadSucceed"));
                            }
                            else
                            {
                                MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadFailed"));
                            }
                        }
                        break;
                    case "tp_Demand":
                        {
                            // Unlike the Basic tab, the four values come from row 0, columns 0..3,
                            // and go to registers 0x80E..0x811.
                            ushort[] d = new ushort[4];

                            for (int i = 0; i < 4; i++)
                            {
                                d[i] = ushort.Parse(fp_Damend.Sheets[0].Cells[0, i].Value.ToString());
                            }

                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                                  GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                                  GlobalClass.strAddress, "16", 0X80E.ToString("X4"), ref d, ref strMsg))
                            {
                                MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadSucceed"));
                            }
                            else
                            {
                                MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadFailed"));
                            }
                        }
                        break;
                    case "tp_DO":
                        {
                            // Six rows of sixteen bytes, so row i starts at i * 16 and the block
                            // covers 48 registers from 0x816. Within a row: +0 is column 0, +2 is
                            // column 1 ×100, +4 is column 2, +6 is column 3 ×100, and +8 and +12
                            // hold columns 4 and 5 as floats.
                            byte[] d = new byte[96];

                            int iCount;
                            decimal decVoltagex10_100;
                            for (int i = 0; i < 6; i++)
                            {
                                // Column 2 is parsed on its own first because it selects the
                                // multiplier for columns 4 and 5 below.
                                iCount = int.Parse(fp_DO.Sheets[0].Cells[i, 2].Value.ToString());
                                GlobalClass.InttoByte(int.Parse(fp_DO.Sheets[0].Cells[i, 0].Value.ToString())).CopyTo(d, i * 8 * 2);
                                // The decimal is scaled by 100 and the int cast truncates toward
                                // zero, so 2.345 is sent as 234 and reads back as 2.34. A scaled
                                // value outside the int range makes the cast throw
                                // OverflowException.
                                GlobalClass.InttoByte((int)(decimal.Parse(fp_DO.Sheets[0].Cells[i, 1].Value.ToString()) * 100)).CopyTo(d, i * 8 * 2 + 2);
                                GlobalClass.InttoByte(int.Parse(fp_DO.Sheets[0].Cells[i, 2].Value.ToString())).CopyTo(d, i * 8 * 2 + 4);
                                GlobalClass.InttoByte((int)(decimal.Parse(fp_DO.Sheets[0].Cells[i, 3].Value.ToString()) * 100)).CopyTo(d, i * 8 * 2 + 6);

                                // The scale depends on column 2: 16..19 gives 100, 24..31 gives
                                // 10, and anything else gives 1. For example, column 2 = 17 and
                                // column 4 = 1.5 send the float 150, while column 2 = 25 sends 15.
                                if (iCount >= 2 * 8 && iCount <= 2 * 10 - 1) decVoltagex10_100 = 100;
                                else if (iCount >= 3 * 8 && iCount <= 4 * 8 - 1) decVoltagex10_100 = 10;
                                else decVoltagex10_100 = 1;
                                // Scaling happens in decimal and the cast to float comes last, so
                                // the float sent is the one nearest the scaled decimal.
                                GlobalClass.FloattoByte((float)(decimal.Parse(fp_DO.Sheets[0].Cells[i, 4].Value.ToString()) * decVoltagex10_100)).CopyTo(d, i * 8 * 2 + 8);
                                GlobalClass.FloattoByte((float)(decimal.Parse(fp_DO.Sheets[0].Cells[i, 5].Value.ToString()) * decVoltagex10_100)).CopyTo(d, i * 8 * 2 + 12);
                            }
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                            GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                                              GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                                              GlobalClass.strAddress, "16", 0X816.ToString("X4"), ref d, ref strMsg))
                            {
                                MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadSucceed"));
                            }
                            else
                            {
                                MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadFailed"));
                            }
                        }
                        break;
                    case "tp_alarm":
                        {
                            // d6 is the image of 213 registers (426 bytes) starting at 0x850. It
                            // is sent in two parts: outPut6_0 holds 240 bytes (120 registers from
                            // 0x850), and outPut6_1 holds 186 bytes (93 registers from 0x8C8,
                            // since 0x850 + 120 = 0x8C8).
                            byte[] d6 = new byte[426];
                            // outPut is the 16-byte block (eight registers) at 0x848, just below
                            // d6. It holds the float pairs of rows 0 and 1.
                            byte[] outPut = new byte[16];
                            byte[] outPut6_0 = new byte[240];
                            byte[] outPut6_1 = new byte[d6.Length - 240];
                            // outPut6_2 is a separate 80-byte block of 40 registers from 0x966, so
                            // byte offset n inside it is register 0x966 + n / 2.
                            byte[] outPut6_2 = new byte[80];//2406
                            // The three blocks are read before they are filled, so bytes that no
                            // cell below sets keep the values read: d6 bytes 288..295 and
                            // outPut6_2 bytes 18..19. The reads run in order, and each one runs
                            // only if the one before it succeeded.
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                        GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                          GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                          GlobalClass.strAddress, "03", 0X850.ToString("X4"), ref outPut6_0, ref strMsg))
                            {
                                // A 50 ms pause separates consecutive frames, both here and in the
                                // write sequence below.
                                Thread.Sleep(50);
                                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                        GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                          GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                          GlobalClass.strAddress, "03", 0X8C8.ToString("X4"), ref outPut6_1, ref strMsg))
                                {
                                    Thread.Sleep(50);
                                    if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                             GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                               GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                               GlobalClass.strAddress, "03", 0X966.ToString("X4"), ref outPut6_2, ref strMsg))
                                    {
                                        // The two parts reach d6 only when all three reads
                                        // succeed. outPut6_2 is read straight into its own buffer,
                                        // so it does not depend on this branch.
                                        outPut6_0.CopyTo(d6, 0);
                                        outPut6_1.CopyTo(d6, outPut6_0.Length);
                                    }
                                }
                            }
                            // For rows 0 and 1, the floats of columns 0 and 1 go into outPut at i
                            // * 8 and i * 8 + 4, and the column 2 check box goes into outPut6_2 at
                            // register 0x966 + i. A check box counts as set only when its text is
                            // "true", in any letter case.
                            for (int i = 0; i < 2; i++)
                            {
                                GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[i, 0].Value.ToString())).CopyTo(outPut, i * 8);
                                GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[i, 1].Value.ToString())).CopyTo(outPut, i * 8 + 4);

                                GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[i, 2].Value.ToString().ToLower() == "true" ? 1 : 0).CopyTo(outPut6_2, i * 2);
                            }

                            // Fills d6 bytes 0..223 with floats. i is the byte within a float and
                            // j selects the column pair (0/1 or 3/4), so each float lands at base
                            // + j * 4. Rows 2 and 3 use bases 0, 8, 16 and 24.
                            for (int i = 0 + 0; i < 4; i++)
                            {
                                for (int j = 0; j < 2; j++)
                                {
                                    // Each cell is parsed and converted once per byte, four times
                                    // per float, and only byte i of each result is kept.
                                    d6[j * 4 + i] = GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[2, j].Value.ToString()))[i];
                                    d6[j * 4 + 8 + i] = GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[2, j + 3].Value.ToString()))[i];

                                    d6[j * 4 + 16 + i] = GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[3, j].Value.ToString()))[i];
                                    d6[j * 4 + 24 + i] = GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[3, j + 3].Value.ToString()))[i];

                                    // k steps through the three rows of a group, each row 8 bytes
                                    // further on. Rows 4..6 use bases 32/56, rows 7..9 use 80/104,
                                    // rows 10..12 use 128/152, and rows 13..15 use 176/200.
                                    // Example: row 8, column 4 (k = 1, j = 1) lands at 4 + 104 + 8
                                    // = 116..119.
                                    for (int k = 0; k < 3; k++)
                                    {
                                        d6[j * 4 + 32 + k * 8 + i] = GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[k + 2 + 2, j].Value.ToString()))[i];
                                        d6[j * 4 + 56 + k * 8 + i] = GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[k + 2 + 2, j + 3].Value.ToString()))[i];

                                        d6[j * 4 + 80 + k * 8 + i] = GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[k + 5 + 2, j].Value.ToString()))[i];
                                        d6[j * 4 + 104 + k * 8 + i] = GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[k + 5 + 2, j + 3].Value.ToString()))[i];

                                        d6[j * 4 + 128 + k * 8 + i] = GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[k + 8 + 2, j].Value.ToString()))[i];
                                        d6[j * 4 + 152 + k * 8 + i] = GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[k + 8 + 2, j + 3].Value.ToString()))[i];

                                        d6[j * 4 + 176 + k * 8 + i] = GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[k + 11 + 2, j].Value.ToString()))[i];
                                        d6[j * 4 + 200 + k * 8 + i] = GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[k + 11 + 2, j + 3].Value.ToString()))[i];
                                    }
                                }
                            }
                            // Rows 16..19 become two-byte values scaled by 10, starting at offset
                            // 224. Columns 0 and 1 alternate at 224 + i * 4 and 226 + i * 4, and
                            // columns 3 and 4 at 240 + i * 4 and 242 + i * 4. Example: row 18,
                            // column 1 holding 12.3 is stored as 123 at 234.
                            for (int j = 0; j < 2; j++)
                            {
                                for (int i = 0; i < 4; i++)
                                {
                                    GlobalClass.InttoByte((int)(decimal.Parse(fp_alarm.Sheets[0].Cells[i + 14 + 2, j].Value.ToString()) * 10)).CopyTo(d6, j * 2 + 224 + i * 4);
                                    GlobalClass.InttoByte((int)(decimal.Parse(fp_alarm.Sheets[0].Cells[i + 14 + 2, j + 3].Value.ToString()) * 10)).CopyTo(d6, j * 2 + 224 + 16 + i * 4);
                                }
                            }
                            // Rows 22..24 scaled by 10 go to 256 + i * 4 + k * 2 for columns 0 and
                            // 1 and to 268 + i * 4 + k * 2 for columns 3 and 4. Row 25 scaled by
                            // 100 goes to 280 and 284. Here j is the byte index and k the column.
                            // This section ends at byte 287.
                            for (int j = 0; j < 2; j++)
                            {
                                for (int k = 0; k < 2; k++)
                                {
                                    for (int i = 0; i < 3; i++)
                                    {
                                        d6[k * 2 + 224 + 32 + i * 4 + j] = GlobalClass.InttoByte((int)(decimal.Parse(fp_alarm.Sheets[0].Cells[i + 18 + 4, k].Value.ToString()) * 10))[j];
                                        d6[k * 2 + 224 + 32 + 12 + i * 4 + j] = GlobalClass.InttoByte((int)(decimal.Parse(fp_alarm.Sheets[0].Cells[i + 18 + 4, k + 3].Value.ToString()) * 10))[j];
                                    }
                                    d6[k * 2 + 224 + 32 + 24 + j] = GlobalClass.InttoByte((int)(decimal.Parse(fp_alarm.Sheets[0].Cells[25, k].Value.ToString()) * 100))[j];
                                    d6[k * 2 + 224 + 32 + 24 + 4 + j] = GlobalClass.InttoByte((int)(decimal.Parse(fp_alarm.Sheets[0].Cells[25, k + 3].Value.ToString()) * 100))[j];
                                }
                            }
                            // Check box flags for columns 2 and 5, two bytes each, set to 1 or 0.
                            // Rows 4..6 go to 296/302, rows 7..9 to 308/314, rows 10..12 to
                            // 320/326, rows 13..15 to 332/338, rows 16..18 to 344/352, and rows
                            // 22..24 to 360/366.
                            for (int j = 0; j < 2; j++)
                            {
                                for (int i = 0; i < 3; i++)
                                {
                                    d6[296 + i * 2 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[i + 2 + 2, 2].Value.ToString().ToLower() == "true" ? 1 : 0)[j];
                                    d6[302 + i * 2 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[i + 2 + 2, 5].Value.ToString().ToLower() == "true" ? 1 : 0)[j];

                                    d6[308 + i * 2 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[i + 5 + 2, 2].Value.ToString().ToLower() == "true" ? 1 : 0)[j];
                                    d6[314 + i * 2 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[i + 5 + 2, 5].Value.ToString().ToLower() == "true" ? 1 : 0)[j];

                                    d6[320 + i * 2 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[i + 8 + 2, 2].Value.ToString().ToLower() == "true" ? 1 : 0)[j];
                                    d6[326 + i * 2 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[i + 8 + 2, 5].Value.ToString().ToLower() == "true" ? 1 : 0)[j];

                                    d6[332 + i * 2 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[i + 11 + 2, 2].Value.ToString().ToLower() == "true" ? 1 : 0)[j];
                                    d6[338 + i * 2 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[i + 11 + 2, 5].Value.ToString().ToLower() == "true" ? 1 : 0)[j];

                                    d6[344 + i * 2 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[i + 14 + 2, 2].Value.ToString().ToLower() == "true" ? 1 : 0)[j];
                                    d6[352 + i * 2 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[i + 14 + 2, 5].Value.ToString().ToLower() == "true" ? 1 : 0)[j];

                                    d6[360 + i * 2 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[i + 18 + 4, 2].Value.ToString().ToLower() == "true" ? 1 : 0)[j];
                                    d6[366 + i * 2 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[i + 18 + 4, 5].Value.ToString().ToLower() == "true" ? 1 : 0)[j];
                                }
                                // Row 19 fills the gaps at 350 and 358 right after rows 16..18,
                                // because the loop above covers only three rows per group.
                                d6[350 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[19, 2].Value.ToString().ToLower() == "true" ? 1 : 0)[j];
                                d6[358 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[19, 5].Value.ToString().ToLower() == "true" ? 1 : 0)[j];

                                // The remaining single flags follow: row 25 at 372/374, row 26
                                // column 0 at 376, and rows 2 and 3 at 378..384.
                                d6[372 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[25, 2].Value.ToString().ToLower() == "true" ? 1 : 0)[j];
                                d6[374 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[25, 5].Value.ToString().ToLower() == "true" ? 1 : 0)[j];

                                d6[376 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[26, 0].Value.ToString().ToLower() == "true" ? 1 : 0)[j];

                                d6[378 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[2, 2].Value.ToString().ToLower() == "true" ? 1 : 0)[j];
                                d6[380 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[2, 5].Value.ToString().ToLower() == "true" ? 1 : 0)[j];

                                d6[382 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[3, 2].Value.ToString().ToLower() == "true" ? 1 : 0)[j];
                                d6[384 + j] = GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[3, 5].Value.ToString().ToLower() == "true" ? 1 : 0)[j];
                            }
                            // Row 34 check boxes go to 386, 388 and 390, and row 35 integers to
                            // 392, 394 and 396. Row 36 column 0 follows at 398.
                            for (int i = 0; i < 3; i++)
                            {
                                GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[34, i].Value.ToString().ToLower() == "true" ? 1 : 0).CopyTo(d6, 386 + i * 2);
                                GlobalClass.InttoByte(int.Parse(fp_alarm.Sheets[0].Cells[35, i].Value.ToString())).CopyTo(d6, 392 + i * 2);
                            }
                            GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[36, 0].Value.ToString().ToLower() == "true" ? 1 : 0).CopyTo(d6, 398);

                            for (int j = 0; j < 2; j++)
                            {
                                for (int i = 0; i < 2; i++)
                                {
                                    // Rows 20 and 21 scaled by 10 go to 402..409 for columns 0 and
                                    // 1 and to 410..417 for columns 3 and 4, alternating as in
                                    // rows 16..19. Their check boxes follow at 418..425, the last
                                    // bytes of d6.
                                    GlobalClass.InttoByte((int)(decimal.Parse(fp_alarm.Sheets[0].Cells[i + 20, j].Value.ToString()) * 10)).CopyTo(d6, j * 2 + 402 + i * 4);
                                    GlobalClass.InttoByte((int)(decimal.Parse(fp_alarm.Sheets[0].Cells[i + 20, j + 3].Value.ToString()) * 10)).CopyTo(d6, j * 2 + 402 + 8 + i * 4);
                                }
                            }
                            for (int i = 0; i < 2; i++)
                            {
                                GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[i + 20, 2].Value.ToString().ToLower() == "true" ? 1 : 0).CopyTo(d6, 418 + i * 2);
                                GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[i + 20, 5].Value.ToString().ToLower() == "true" ? 1 : 0).CopyTo(d6, 422 + i * 2);
                            }
                            // Offset 4 of outPut6_2 is register 0x968. Rows 38 and 39 then take
                            // registers 0x969..0x96B and 0x96C..0x96E.
                            GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[35, 5].Value.ToString().ToLower() == "true" ? 1 : 0).CopyTo(outPut6_2, 4 * 1 + 1 * 0);
                            for (int i = 0; i < 3; i++)
                            {
                                GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[38, i].Value.ToString().ToLower() == "true" ? 1 : 0).CopyTo(outPut6_2, (i + 3) * 2);
                                GlobalClass.InttoByte(int.Parse(fp_alarm.Sheets[0].Cells[39, i].Value.ToString())).CopyTo(outPut6_2, (i + 6) * 2);
                            }

                            // Row 40 column 0 goes into d6 at 400, between row 36's flag and the
                            // row 20/21 values.
                            GlobalClass.InttoByte(int.Parse(fp_alarm.Sheets[0].Cells[40, 0].Value.ToString())).CopyTo(d6, 396 + 4);
                            for (int i = 0; i < 6; i++)
                            {
                                // (i + 0x970 - 0x966) * 2 is the byte offset of register 0x970 + i
                                // inside the block from 0x966, which gives 20, 22 ... 30 for rows
                                // 27..32. Their float pairs fill offsets 32..79, ending at the
                                // last byte of outPut6_2.
                                GlobalClass.InttoByte(fp_alarm.Sheets[0].Cells[27 + i, 2].Value.ToString().ToLower() == "true" ? 1 : 0).CopyTo(outPut6_2, (i + 0x970 - 0x966) * 2);
                                GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[27 + i, 0].Value.ToString())).CopyTo(outPut6_2, 32 + i * 8);
                                GlobalClass.FloattoByte((float)decimal.Parse(fp_alarm.Sheets[0].Cells[27 + i, 1].Value.ToString())).CopyTo(outPut6_2, 32 + i * 8 + 4);
                            }

                            // Splits the finished image back into the two send buffers. The split
                            // at 240 must match the start address of the second write.
                            Array.Copy(d6, 0, outPut6_0, 0, outPut6_0.Length);
                            Array.Copy(d6, outPut6_0.Length, outPut6_1, 0, outPut6_1.Length);
                            // boo becomes true only when all four writes succeed in order: 0x850,
                            // 0x8C8, 0x966, then 0x848.
                            boo = false;
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                        GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                          GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                          GlobalClass.strAddress, "16", 0X850.ToString("X4"), ref outPut6_0, ref strMsg))
                            {
                                Thread.Sleep(50);
                                // 0x850 + 240 / 2 gives 0x8C8, the register after the last one
                                // covered by outPut6_0.
                                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                        GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                          GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                          GlobalClass.strAddress, "16", (0X850 + outPut6_0.Length / 2).ToString("X4"), ref outPut6_1, ref strMsg))
                                {
                                    Thread.Sleep(50);
                                    if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                             GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                               GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                               GlobalClass.strAddress, "16", 0X966.ToString("X4"), ref outPut6_2, ref strMsg))
                                    {
                                        Thread.Sleep(50);
                                        // outPut is written last, after the blocks from 0x850 and
                                        // 0x966.
                                        if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                              GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                                GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                                GlobalClass.strAddress, "16", 0X848.ToString("X4"), ref outPut, ref strMsg))
                                            boo = true;
                                    }
                                }
                            }

                            if (boo)
                                MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadSucceed"));
                            else
                                MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadFailed"));
                        }
                        break;
                    case "tp_Rate":
                        {
                            // Two bytes from fp_Day rows 0 and 1 make one register at 0x965. The
                            // outcome is not checked and the sub-tab's write follows either way,
                            // so only that later write decides the message.
                            byte[] d1 = new byte[2];

                            d1[0] = byte.Parse(fp_Day.Sheets[0].Cells[0, 0].Value.ToString());
                            d1[1] = byte.Parse(fp_Day.Sheets[0].Cells[1, 0].Value.ToString());

                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                                  GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                                  GlobalClass.strAddress, "16", 0X965.ToString("X4"), ref d1, ref strMsg))
                            { }
                            // Only the selected page of tabControl2 is written. If neither known
                            // page is selected, no message is shown.
                            switch (tabControl2.SelectedTab.Name)
                            {
                                case "tp_DayRate":
                                    {
                                        // 72 bytes (36 registers) from 0x93B, ending at 0x95E just
                                        // below the month table at 0x95F. Bytes 0..47 hold 24
                                        // hour/minute pairs and bytes 48..71 hold one byte per
                                        // slot. j selects columns 0/1 or 2/3, and i selects the
                                        // row.
                                        byte[] d2 = new byte[6 * 12];
                                        for (int j = 0; j < 2; j++)
                                        {
                                            for (int i = 0; i < 12; i++)
                                            {
                                                // DateTime.Parse reads the cell text with the
                                                // current culture, and only the hour and minute are
                                                // kept.
                                                d2[j * 12 * 2 + i * 2] = (byte)DateTime.Parse(fp_DayRate.Sheets[0].Cells[i, j * 2 + 0].Value.ToString()).Hour;
                                                d2[j * 12 * 2 + i * 2 + 1] = (byte)DateTime.Parse(fp_DayRate.Sheets[0].Cells[i, j * 2 + 0].Value.ToString()).Minute;
                                                // The byte for column pair j, row i lands at 48 + j
                                                // * 12 + i. Example: j = 1, i = 3 puts the time at
                                                // bytes 30 and 31 and the byte at 63.
                                                d2[j * 6 * 2 + i + 24 * 2] = byte.Parse(fp_DayRate.Sheets[0].Cells[i, j * 2 + 1].Value.ToString());
                                            }
                                        }
                                        if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                            GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                                              GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                                              GlobalClass.strAddress, "16", 0X93B.ToString("X4"), ref d2, ref strMsg))
                                        {
                                            MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadSucceed"));
                                        }
                                        else
                                        {
                                            MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadFailed"));
                                        }
                                        break;
                                    }
                                case "tp_MonthRate":
                                    {
                                        // Twelve bytes, one per row, make six registers from 0x95F
                                        // that end just below 0x965.
                                        byte[] d2 = new byte[12];
                                        for (int i = 0; i < 12; i++) d2[i] = byte.Parse(fp_MonthRate.Sheets[0].Cells[i, 0].Value.ToString());
                                        if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                            GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                                              GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                                              GlobalClass.strAddress, "16", 0X95F.ToString("X4"), ref d2, ref strMsg))
                                        {
                                            MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadSucceed"));
                                        }
                                        else
                                        {
                                            MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadFailed"));
                                        }
                                        break;
                                    }
                            }
                        }
                        break;
                    case "tp_Other":
                        {
                            // Rows 0..3 are parsed as bytes. d[2] and d[3] go in the first frame
                            // below, and d[0] and d[1] in the second.
                            byte[] d = new byte[4];

                            for (int i = 0; i < 4; i++)
                            {
                                d[i] = byte.Parse(fp_Other.Sheets[0].Cells[i, 0].Value.ToString());
                            }
                            ushort[] d1 = new ushort[1];
                            // Row 4 is one register at 0x805, just below the block the Signal tab
                            // writes at 0x806.
                            d1[0] = ushort.Parse(fp_Other.Sheets[0].Cells[4, 0].Value.ToString());
                            ushort[] d2 = new ushort[4];

                            // Rows 5..8 are scaled by 100 into registers 0x812..0x815. The
                            // decimal-to-ushort cast truncates toward zero and throws
                            // OverflowException when the scaled value falls outside 0..65535; for
                            // example, 1.257 is sent as 125.
                            for (int i = 0; i < 4; i++) d2[i] = (ushort)(decimal.Parse(fp_Other.Sheets[0].Cells[5 + i, 0].Value.ToString()) * 100);

                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                                  GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                                  GlobalClass.strAddress, "16", 0X805.ToString("X4"), ref d1, ref strMsg))
                            {
                                Thread.Sleep(50);
                                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                    GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                                      GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                                      GlobalClass.strAddress, "16", 0X812.ToString("X4"), ref d2, ref strMsg))
                                {
                                    // An eight-byte frame: byte 0 is the device address parsed
                                    // from strAddress, which must be 0..255 or byte.Parse throws.
                                    // Bytes 1..3 are fixed values, and bytes 4 and 5 are two of
                                    // the cell bytes. Bytes 6 and 7 are left zero and passed as
                                    // they are to SendCalibration.
                                    byte[] d3 = new byte[8];
                                    d3[0] = byte.Parse(GlobalClass.strAddress);
                                    d3[1] = 0x0E;
                                    d3[2] = 0xC1;
                                    d3[3] = 0x1C;
                                    d3[4] = d[2];
                                    d3[5] = d[3];
                                    Thread.Sleep(50);
                                    if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                    GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                      GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                      GlobalClass.strAddress, d3, ref strMsg))
                                    {
                                        // The second frame reuses d3 with different fixed bytes 2
                                        // and 3 and carries rows 0 and 1. It is sent only after
                                        // the frame with rows 2 and 3 succeeded.
                                        d3[2] = 0xC2;
                                        d3[3] = 0x2C;
                                        d3[4] = d[0];
                                        d3[5] = d[1];
                                        Thread.Sleep(50);
                                        if (GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                        GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                                          GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                                          GlobalClass.strAddress, d3, ref strMsg))
                                            MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadSucceed"));
                                        else
                                            MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadFailed"));
                                    }
                                    else
                                        MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadFailed"));
                                }
                                else
                                    MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadFailed"));
                            }
                            else
                                MessageBox.Show(GlobalClass.ini.ReadValue("Setup", "DownloadFailed"));
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type and stack trace, not just the message.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Reads one block of registers from the meter into d, d.Length / 2 registers from
        /// register.
        /// </summary>
        private bool ReadBlock(int register, ref byte[] d)
        {
            // register.ToString("X4") turns the int into four upper-case hex digits, so 0x8C8
            // becomes "08C8". "03" is passed where btn_Write_Click passes "16". strMsg is shared
            // with every other call in the form.
            return GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                  GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout,
                  GlobalClass.strAddress, "03", register.ToString("X4"), ref d, ref strMsg);
        }

        /// <summary>
        /// Handles the Read button, the inverse of btn_Write_Click: it reads the registers that
        /// the Write button writes for the selected tab and fills the same cells, with the
        /// scales undone and combo cells given their index.
        /// </summary>
        private void btn_Read_Click(object sender, EventArgs e)
        {
            try
            {
                // blRead holds the outcome of the last read assigned to it and selects
                // UploadSucceed or UploadFailed at the end.
                bool blRead = false;
                switch (tc_Setup.SelectedTab.Name)
                {
                    case "tp_Basic":
                        {
                            // Six bytes for the three registers the Write button sends from ushort
                            // values, each decoded at i * 2.
                            byte[] d = new byte[6];
                            if (blRead = ReadBlock(0X802, ref d))
                                for (int i = 0; i < 3; i++)
                                    fp_basic.Sheets[0].Cells[i, 0].Value = (ushort)BaseData.BaseData.ByteToInt16(d, i * 2);
                        }
                        break;
                    case "tp_Singal":
                        {
                            byte[] d = new byte[16];
                            // Bytes 2 and 3 are read but shown nowhere, just as the Write button
                            // never fills them from a cell.
                            if (blRead = ReadBlock(0X806, ref d))
                            {
                                fp_SingalInput.Sheets[0].Cells[0, 0].Value = d[0];
                                fp_SingalInput.Sheets[0].Cells[1, 0].Value = d[1];
                                fp_SingalInput.Sheets[0].Cells[2, 0].Value = BaseData.BaseData.ByteToInt16(d, 4);
                                fp_SingalInput.Sheets[0].Cells[3, 0].Value = BaseData.BaseData.ByteToInt16(d, 6);
                                fp_SingalInput.Sheets[0].Cells[4, 0].Value = BaseData.BaseData.ByteToInt32(d, 8);
                                fp_SingalInput.Sheets[0].Cells[5, 0].Value = BaseData.BaseData.ByteToInt32(d, 12);
                            }
                        }
                        break;
                    case "tp_Demand":
                        {
                            // Eight bytes for registers 0x80E..0x811, shown across row 0 in the
                            // same order the Write button reads them.
                            byte[] d = new byte[8];
                            if (blRead = ReadBlock(0X80E, ref d))
                                for (int i = 0; i < 4; i++)
                                    fp_Damend.Sheets[0].Cells[0, i].Value = (ushort)BaseData.BaseData.ByteToInt16(d, i * 2);
                        }
                        break;
                    case "tp_DO":
                        {
                            byte[] d = new byte[96];
                            if (blRead = ReadBlock(0X816, ref d))
                            {
                                int iCount;
                                decimal decVoltagex10_100;
                                for (int i = 0; i < 6; i++)
                                {
                                    iCount = BaseData.BaseData.ByteToInt16(d, i * 8 * 2 + 4);
                                    // Each row's fields are read at the Write button's offsets:
                                    // +0, +2 divided by 100, +4, +6 divided by 100, and floats at
                                    // +8 and +12.
                                    fp_DO.Sheets[0].Cells[i, 0].Value = (int)BaseData.BaseData.ByteToInt16(d, i * 8 * 2);
                                    // Dividing by the decimal 100m keeps the fraction, so 234
                                    // shows as 2.34.
                                    fp_DO.Sheets[0].Cells[i, 1].Value = BaseData.BaseData.ByteToInt16(d, i * 8 * 2 + 2) / 100m;
                                    fp_DO.Sheets[0].Cells[i, 2].Value = iCount;
                                    fp_DO.Sheets[0].Cells[i, 3].Value = BaseData.BaseData.ByteToInt16(d, i * 8 * 2 + 6) / 100m;
                                    // The same scale from column 2 as the Write button uses.
                                    if (iCount >= 2 * 8 && iCount <= 2 * 10 - 1) decVoltagex10_100 = 100;
                                    else if (iCount >= 3 * 8 && iCount <= 4 * 8 - 1) decVoltagex10_100 = 10;
                                    else decVoltagex10_100 = 1;
                                    // The float is converted to decimal before dividing, so column
                                    // 2 = 17 with a stored 150 shows 1.5. The float-to-decimal
                                    // conversion throws OverflowException for NaN, infinity or
                                    // out-of-range values.
                                    fp_DO.Sheets[0].Cells[i, 4].Value = (decimal)BaseData.BaseData.ByteToFloatInverse(d, i * 8 * 2 + 8) / decVoltagex10_100;
                                    fp_DO.Sheets[0].Cells[i, 5].Value = (decimal)BaseData.BaseData.ByteToFloatInverse(d, i * 8 * 2 + 12) / decVoltagex10_100;
                                }
                            }
                        }
                        break;
                    case "tp_alarm":
                        {
                            // Same buffers and sizes as the Write button, so offsets in d6,
                            // outPut6_2 and outPut mean the same on both sides.
                            byte[] d6 = new byte[426];
                            byte[] outPut = new byte[16];
                            byte[] outPut6_0 = new byte[240];
                            byte[] outPut6_1 = new byte[d6.Length - 240];
                            byte[] outPut6_2 = new byte[80];
                            // The assignment takes the whole && chain, so blRead is true only if
                            // all four blocks are read. The chain stops at the first failure, and
                            // then no cell changes. No pauses separate these reads.
                            if (blRead = ReadBlock(0X850, ref outPut6_0) && ReadBlock(0X8C8, ref outPut6_1)
                                && ReadBlock(0X966, ref outPut6_2) && ReadBlock(0X848, ref outPut))
                            {
                                outPut6_0.CopyTo(d6, 0);
                                outPut6_1.CopyTo(d6, outPut6_0.Length);
                                for (int i = 0; i < 2; i++)
                                {
                                    // Rows 0 and 1 take their floats from outPut at i * 8 and i *
                                    // 8 + 4. A check box shows true only when the stored value is
                                    // exactly 1.
                                    fp_alarm.Sheets[0].Cells[i, 0].Value = (decimal)BaseData.BaseData.ByteToFloatInverse(outPut, i * 8);
                                    fp_alarm.Sheets[0].Cells[i, 1].Value = (decimal)BaseData.BaseData.ByteToFloatInverse(outPut, i * 8 + 4);
                                    fp_alarm.Sheets[0].Cells[i, 2].Value = BaseData.BaseData.ByteToInt16(outPut6_2, i * 2) == 1;
                                }
                                for (int j = 0; j < 2; j++)
                                {
                                    // Rows 2 and 3, then the groups of three rows from row 4,
                                    // each float where the Write button puts it.
                                    fp_alarm.Sheets[0].Cells[2, j].Value = (decimal)BaseData.BaseData.ByteToFloatInverse(d6, j * 4);
                                    fp_alarm.Sheets[0].Cells[2, j + 3].Value = (decimal)BaseData.BaseData.ByteToFloatInverse(d6, j * 4 + 8);
                                    fp_alarm.Sheets[0].Cells[3, j].Value = (decimal)BaseData.BaseData.ByteToFloatInverse(d6, j * 4 + 16);
                                    fp_alarm.Sheets[0].Cells[3, j + 3].Value = (decimal)BaseData.BaseData.ByteToFloatInverse(d6, j * 4 + 24);
                                    for (int k = 0; k < 3; k++)
                                    {
                                        for (int g = 0; g < 4; g++)
                                        {
                                            // g selects the group of three rows starting at row 4,
                                            // 7, 10 or 13, and g * 48 gives that group's block.
                                            // This reproduces the Write button's bases 32, 80,
                                            // 128, 176 and 56, 104, 152, 200.
                                            fp_alarm.Sheets[0].Cells[k + 4 + g * 3, j].Value = (decimal)BaseData.BaseData.ByteToFloatInverse(d6, j * 4 + 32 + g * 48 + k * 8);
                                            fp_alarm.Sheets[0].Cells[k + 4 + g * 3, j + 3].Value = (decimal)BaseData.BaseData.ByteToFloatInverse(d6, j * 4 + 56 + g * 48 + k * 8);
                                        }
                                        // Rows 22..24 sit at 256 and 268, and rows 16..19 below
                                        // sit at 224 and 240. Each is divided by 10m to undo the
                                        // ×10, so 123 shows as 12.3.
                                        fp_alarm.Sheets[0].Cells[k + 22, j].Value = BaseData.BaseData.ByteToInt16(d6, j * 2 + 256 + k * 4) / 10m;
                                        fp_alarm.Sheets[0].Cells[k + 22, j + 3].Value = BaseData.BaseData.ByteToInt16(d6, j * 2 + 268 + k * 4) / 10m;
                                    }
                                    for (int i = 0; i < 4; i++)
                                    {
                                        fp_alarm.Sheets[0].Cells[i + 16, j].Value = BaseData.BaseData.ByteToInt16(d6, j * 2 + 224 + i * 4) / 10m;
                                        fp_alarm.Sheets[0].Cells[i + 16, j + 3].Value = BaseData.BaseData.ByteToInt16(d6, j * 2 + 240 + i * 4) / 10m;
                                    }
                                    // Row 25 was scaled by 100, so it is divided by 100m.
                                    fp_alarm.Sheets[0].Cells[25, j].Value = BaseData.BaseData.ByteToInt16(d6, j * 2 + 280) / 100m;
                                    fp_alarm.Sheets[0].Cells[25, j + 3].Value = BaseData.BaseData.ByteToInt16(d6, j * 2 + 284) / 100m;
                                    for (int i = 0; i < 2; i++)
                                    {
                                        // Rows 20 and 21 sit at 402 and 410, after the row 34..36
                                        // flags and row 40's value.
                                        fp_alarm.Sheets[0].Cells[i + 20, j].Value = BaseData.BaseData.ByteToInt16(d6, j * 2 + 402 + i * 4) / 10m;
                                        fp_alarm.Sheets[0].Cells[i + 20, j + 3].Value = BaseData.BaseData.ByteToInt16(d6, j * 2 + 410 + i * 4) / 10m;
                                    }
                                }
                                for (int i = 0; i < 3; i++)
                                {
                                    // The enable flags of the row groups, column 2 and column 5.
                                    for (int g = 0; g < 4; g++)
                                    {
                                        // The four groups' flags sit 12 bytes apart: 296, 308, 320
                                        // and 332 for column 2, and 302, 314, 326 and 338 for
                                        // column 5.
                                        fp_alarm.Sheets[0].Cells[i + 4 + g * 3, 2].Value = BaseData.BaseData.ByteToInt16(d6, 296 + g * 12 + i * 2) == 1;
                                        fp_alarm.Sheets[0].Cells[i + 4 + g * 3, 5].Value = BaseData.BaseData.ByteToInt16(d6, 302 + g * 12 + i * 2) == 1;
                                    }
                                    fp_alarm.Sheets[0].Cells[i + 16, 2].Value = BaseData.BaseData.ByteToInt16(d6, 344 + i * 2) == 1;
                                    fp_alarm.Sheets[0].Cells[i + 16, 5].Value = BaseData.BaseData.ByteToInt16(d6, 352 + i * 2) == 1;
                                    fp_alarm.Sheets[0].Cells[i + 22, 2].Value = BaseData.BaseData.ByteToInt16(d6, 360 + i * 2) == 1;
                                    fp_alarm.Sheets[0].Cells[i + 22, 5].Value = BaseData.BaseData.ByteToInt16(d6, 366 + i * 2) == 1;
                                    fp_alarm.Sheets[0].Cells[34, i].Value = BaseData.BaseData.ByteToInt16(d6, 386 + i * 2) == 1;
                                    // Rows 35 and 39 hold plain integers, shown unscaled.
                                    fp_alarm.Sheets[0].Cells[35, i].Value = (int)BaseData.BaseData.ByteToInt16(d6, 392 + i * 2);
                                    fp_alarm.Sheets[0].Cells[38, i].Value = BaseData.BaseData.ByteToInt16(outPut6_2, (i + 3) * 2) == 1;
                                    fp_alarm.Sheets[0].Cells[39, i].Value = (int)BaseData.BaseData.ByteToInt16(outPut6_2, (i + 6) * 2);
                                }
                                // Row 19's flags come from 350 and 358, the gaps the Write button
                                // fills after rows 16..18.
                                fp_alarm.Sheets[0].Cells[19, 2].Value = BaseData.BaseData.ByteToInt16(d6, 350) == 1;
                                fp_alarm.Sheets[0].Cells[19, 5].Value = BaseData.BaseData.ByteToInt16(d6, 358) == 1;
                                fp_alarm.Sheets[0].Cells[25, 2].Value = BaseData.BaseData.ByteToInt16(d6, 372) == 1;
                                fp_alarm.Sheets[0].Cells[25, 5].Value = BaseData.BaseData.ByteToInt16(d6, 374) == 1;
                                fp_alarm.Sheets[0].Cells[26, 0].Value = BaseData.BaseData.ByteToInt16(d6, 376) == 1;
                                fp_alarm.Sheets[0].Cells[2, 2].Value = BaseData.BaseData.ByteToInt16(d6, 378) == 1;
                                fp_alarm.Sheets[0].Cells[2, 5].Value = BaseData.BaseData.ByteToInt16(d6, 380) == 1;
                                fp_alarm.Sheets[0].Cells[3, 2].Value = BaseData.BaseData.ByteToInt16(d6, 382) == 1;
                                fp_alarm.Sheets[0].Cells[3, 5].Value = BaseData.BaseData.ByteToInt16(d6, 384) == 1;
                                fp_alarm.Sheets[0].Cells[36, 0].Value = BaseData.BaseData.ByteToInt16(d6, 398) == 1;
                                // Row 40 is decoded from 400, the offset the Write button writes
                                // as 396 + 4.
                                fp_alarm.Sheets[0].Cells[40, 0].Value = (int)BaseData.BaseData.ByteToInt16(d6, 400);
                                for (int i = 0; i < 2; i++)
                                {
                                    fp_alarm.Sheets[0].Cells[i + 20, 2].Value = BaseData.BaseData.ByteToInt16(d6, 418 + i * 2) == 1;
                                    fp_alarm.Sheets[0].Cells[i + 20, 5].Value = BaseData.BaseData.ByteToInt16(d6, 422 + i * 2) == 1;
                                }
                                // Offset 4 of outPut6_2 is register 0x968.
                                fp_alarm.Sheets[0].Cells[35, 5].Value = BaseData.BaseData.ByteToInt16(outPut6_2, 4) == 1;
                                for (int i = 0; i < 6; i++)
                                {
                                    // Rows 27..32 take their flag from register 0x970 + i and
                                    // their floats from 32 + i * 8 and 36 + i * 8.
                                    fp_alarm.Sheets[0].Cells[27 + i, 2].Value = BaseData.BaseData.ByteToInt16(outPut6_2, (i + 0x970 - 0x966) * 2) == 1;
                                    fp_alarm.Sheets[0].Cells[27 + i, 0].Value = (decimal)BaseData.BaseData.ByteToFloatInverse(outPut6_2, 32 + i * 8);
                                    fp_alarm.Sheets[0].Cells[27 + i, 1].Value = (decimal)BaseData.BaseData.ByteToFloatInverse(outPut6_2, 32 + i * 8 + 4);
                                }
                            }
                        }
                        break;
                    case "tp_Rate":
                        {
                            byte[] d1 = new byte[2];
                            // fp_Day is filled first, and blRead is then replaced by the sub-tab's
                            // read. When tabControl2 shows neither known page, blRead keeps the
                            // result of this first read.
                            if (blRead = ReadBlock(0X965, ref d1))
                            {
                                fp_Day.Sheets[0].Cells[0, 0].Value = d1[0];
                                fp_Day.Sheets[0].Cells[1, 0].Value = d1[1];
                                switch (tabControl2.SelectedTab.Name)
                                {
                                    case "tp_DayRate":
                                        {
                                            byte[] d2 = new byte[6 * 12];
                                            if (blRead = ReadBlock(0X93B, ref d2))
                                                for (int j = 0; j < 2; j++)
                                                    for (int i = 0; i < 12; i++)
                                                    {
                                                        // Only the hour and minute are stored, so the cell
                                                        // gets today's date with that time. The Write button
                                                        // keeps only the hour and minute when it parses the
                                                        // cell back.
                                                        fp_DayRate.Sheets[0].Cells[i, j * 2 + 0].Value = DateTime.Today.AddHours(d2[j * 12 * 2 + i * 2]).AddMinutes(d2[j * 12 * 2 + i * 2 + 1]);
                                                        // The byte for the same row and column pair comes
                                                        // from 48 + j * 12 + i.
                                                        fp_DayRate.Sheets[0].Cells[i, j * 2 + 1].Value = (int)d2[j * 6 * 2 + i + 24 * 2];
                                                    }
                                            break;
                                        }
                                    case "tp_MonthRate":
                                        {
                                            byte[] d2 = new byte[12];
                                            if (blRead = ReadBlock(0X95F, ref d2))
                                                for (int i = 0; i < 12; i++) fp_MonthRate.Sheets[0].Cells[i, 0].Value = (int)d2[i];
                                            break;
                                        }
                                }
                            }
                        }
                        break;
                    case "tp_Other":
                        {
                            // Rows 0..3 go to the meter in calibration frames, not registers, so
                            // only rows 4..8 are read back.
                            byte[] d1 = new byte[2];
                            byte[] d2 = new byte[8];
                            // Register 0x805 holds row 4, and 0x812..0x815 hold rows 5..8. Those
                            // are cast to ushort and then divided by 100m to reverse the ×100, so
                            // 125 shows as 1.25.
                            if (blRead = ReadBlock(0X805, ref d1) && ReadBlock(0X812, ref d2))
                            {
                                fp_Other.Sheets[0].Cells[4, 0].Value = (int)BaseData.BaseData.ByteToInt16(d1, 0);
                                for (int i = 0; i < 4; i++) fp_Other.Sheets[0].Cells[5 + i, 0].Value = (ushort)BaseData.BaseData.ByteToInt16(d2, i * 2) / 100m;
                            }
                        }
                        break;
                    // An unknown tab returns before the message line, so nothing is shown.
                    default:
                        return;
                }
                // One message covers the whole read, chosen by blRead. An exception skips it and
                // shows the exception text instead.
                MessageBox.Show(GlobalClass.ini.ReadValue("Setup", blRead ? "UploadSucceed" : "UploadFailed"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
