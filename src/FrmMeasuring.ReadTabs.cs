/*
 * Reads blocks of meter registers with GlobalClass.GETorSET, always using function code "03", and
 * shows the decoded values in the FarPoint spread sheets of the measuring form. Each read method
 * allocates zero-filled buffers, sets the shared dataLoaded field to false, sets it to true only
 * when its requests succeed, and returns it. Float blocks are decoded four bytes at a time with
 * BaseData.BaseData.ByteToFloatInverse, and word blocks are scaled by fixed factors. Cells are
 * written whatever the request result, so a failed read still overwrites the sheet from the
 * buffer. Any exception is passed on to the caller through the catch blocks.
 */
using System;
using System.Threading;
using System.Windows;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Language;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;

namespace ZalteVio
{
    public partial class FrmMeasuring : Form
    {
        /// <summary>
        /// Reads one block of live electrical values starting at register "0006" and fills rows 0
        /// to 7 of fp_Measuring; returns true only if the request succeeded.
        /// </summary>
        bool readElectricty()
        {
            try
            {
                dataLoaded = false;
                // Room for 52 floats of four bytes each (208 bytes), but only fs[0] to fs[26] are
                // shown below.
                byte[] bytes1 = new byte[52 * 4];
                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", "0006", ref bytes1, ref strMsg) == true)
                {
                    dataLoaded = true;
                }
                // One float per four bytes, so fs has 52 entries; float k is decoded from bytes 4k
                // to 4k+3.
                float[] fs = new float[bytes1.Length / 4];
                for (int i = 0; i < fs.Length; i++)
                {
                    fs[i] = BaseData.BaseData.ByteToFloatInverse(bytes1, i * 4);
                }
                // Rows 0 and 1 hold three values each with one decimal: row 0 takes fs[0..2] and
                // row 1 takes fs[3..5].
                for (int i = 0; i < 3; i++)
                {
                    fp_Measuring.Sheets[0].Cells[0, i].Value = fs[i].ToString("f1");
                    fp_Measuring.Sheets[0].Cells[1, i].Value = fs[i + 3].ToString("f1");
                }
                // Rows 2 to 6 hold four values each with three decimals, taken in consecutive runs
                // of four from fs[6] to fs[25]; for example row 4, column 2 shows fs[14 + 2] =
                // fs[16].
                for (int i = 0; i < 4; i++)
                {
                    fp_Measuring.Sheets[0].Cells[2, i].Value = fs[i + 6].ToString("f3");
                    fp_Measuring.Sheets[0].Cells[3, i].Value = fs[i + 10].ToString("f3");
                    fp_Measuring.Sheets[0].Cells[4, i].Value = fs[i + 14].ToString("f3");
                    fp_Measuring.Sheets[0].Cells[5, i].Value = fs[i + 18].ToString("f3");
                    fp_Measuring.Sheets[0].Cells[6, i].Value = fs[i + 22].ToString("f3");
                }
                // The last decoded value, fs[26], goes alone into row 7 with two decimals.
                fp_Measuring.Sheets[0].Cells[7, 0].Value = fs[26].ToString("f2");
                return dataLoaded;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>模块信息</summary>
        bool readModule()
        {
            try
            {

                // The 32-byte text block read from register 0xFF10 (requested as "FF10"); bytes1
                // receives the same bytes with each pair swapped.
                byte[] bytes = new byte[32];
                byte[] bytes1 = new byte[32];
                // Eighteen 16-bit words read from register 0xE6; s[7] selects the module layout,
                // and the other words supply the values shown for it.
                ushort[] s = new ushort[9 * 2];
                string str;

                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", 0xFF10.ToString("X4"), ref bytes, ref strMsg) == true)
                {
                    // Swaps the two bytes of each of the 16 words, so received bytes A,B become
                    // B,A before the text is decoded.
                    for (int i = 0; i < 16; i++)
                    {
                        bytes1[i * 2] = bytes[i * 2 + 1];
                        bytes1[i * 2 + 1] = bytes[i * 2];
                    }
                    // Byte 5 is always overwritten with 0x2E, the ASCII full stop, whatever the
                    // device sent there.
                    bytes1[5] = 0x2E;
                    // Decodes all 32 bytes with the system default code page, then removes NUL
                    // characters and every space, including spaces inside the text.
                    fp_Model.Sheets[0].Cells[1, 0].Value = System.Text.Encoding.Default.GetString(bytes1, 0, 32).Replace("\0", "").Replace(" ", "");
                }
                else
                    fp_Model.Sheets[0].Cells[1, 0].Value = "";
                // dataLoaded is reset only here, so the result of this method depends on the
                // second request alone; a failed first request only blanks the text cell.
                dataLoaded = false;
                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", 0xE6.ToString("X4"), ref s, ref strMsg) == true)
                {
                    dataLoaded = true;
                }
                // Codes 1 to 5 and 9 to 10 are labelled "F" plus one less than the code, so 3
                // gives "F2" and 10 gives "F9". Every other code, including 7 and 11 which still
                // have cases in the switch below, gets the "NoModule" text from the "Measuring"
                // section of the ini file.
                if (s[7] > 0 && s[7] <= 5)
                {
                    fp_Model.Sheets[0].Cells[0, 0].Value = "F" + (s[7] - 1).ToString();
                }
                else if (s[7] == 9 || s[7] == 10)
                {
                    fp_Model.Sheets[0].Cells[0, 0].Value = "F" + (s[7] - 1).ToString();
                }
                else
                    fp_Model.Sheets[0].Cells[0, 0].Value = GlobalClass.ini.ReadValue("Measuring", "NoModule");
                // Each case writes FunctionSheet rows 0 to 4, columns 0 to 3, for one module code.
                // Row 0 holds s[0..2] times 0.1, row 1 holds s[3..6] times 0.1, row 2 holds on/off
                // bits of s[13], and row 3 holds on/off bits of s[12]. Most cases blank the cells
                // they do not fill so values from an earlier module do not remain, and no case
                // writes anything but blanks to row 4.
                switch (s[7])
                {
                    // Code 1 shows only row 1, the four scaled words s[3] to s[6]; a word of 2205
                    // is shown as "220.5".
                    case 0x1:
                        for (int i = 0; i < 4; i++)
                            FunctionSheet.Sheets[0].Cells[1, i].Value = (s[3 + i] * 0.1).ToString("F1");
                        for (int i = 0; i < 4; i++)
                        {
                            FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[2, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                        }
                        break;
                    case 0x2:
                        for (int i = 0; i < 4; i++)
                            FunctionSheet.Sheets[0].Cells[1, i].Value = (s[i + 3] * 0.1).ToString("F1");
                        // Convert.ToString with base 2, padded to 16 characters, puts bit 0 at
                        // str[15], so str[15 - i] is bit i. For s[13] = 5 the string ends in
                        // "101", which shows ON, OFF, ON for bits 0 to 2.
                        str = Convert.ToString(s[0xd], 2).PadLeft(16, '0');
                        for (int i = 0; i < 3; i++)
                            FunctionSheet.Sheets[0].Cells[2, i].Value = (str[15 - i]) == '0' ? "OFF" : "ON";
                        for (int i = 0; i < 4; i++)
                        {
                            FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                        }
                        break;
                    // Code 3 fills row 1 from s[3..6] and row 0, columns 0 to 2, from s[0..2],
                    // both scaled by 0.1, and has no on/off rows.
                    case 0x3:
                        for (int i = 0; i < 4; i++)
                            FunctionSheet.Sheets[0].Cells[1, i].Value = (s[i + 3] * 0.1).ToString("F1");
                        for (int i = 0; i < 3; i++)
                            FunctionSheet.Sheets[0].Cells[0, i].Value = (s[i] * 0.1).ToString("F1");
                        for (int i = 0; i < 4; i++)
                        {
                            FunctionSheet.Sheets[0].Cells[2, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                        }
                        break;
                    // Code 4 shows only the three low bits of s[13] as on/off states in row 2.
                    case 0x4:
                        str = Convert.ToString(s[0xd], 2).PadLeft(16, '0');
                        for (int i = 0; i < 3; i++)
                            FunctionSheet.Sheets[0].Cells[2, i].Value = (str[15 - i]) == '0' ? "OFF" : "ON";
                        for (int i = 0; i < 4; i++)
                        {
                            FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[1, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                        }
                        break;
                    // Code 5 shows row 1 and the four low bits of s[12] in row 3; bit i goes to
                    // column i.
                    case 0x5:
                        for (int i = 0; i < 4; i++)
                            FunctionSheet.Sheets[0].Cells[1, i].Value = (s[i + 3] * 0.1).ToString("F1");
                        str = Convert.ToString(s[0xc], 2).PadLeft(16, '0');
                        for (int i = 0; i < 4; i++)
                            FunctionSheet.Sheets[0].Cells[3, i].Value = (str[15 - i]) == '0' ? "OFF" : "ON";
                        for (int i = 0; i < 4; i++)
                        {
                            FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[2, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                        }
                        break;
                    // Code 7 shows only row 0, the three scaled words s[0] to s[2].
                    case 0x7:
                        for (int i = 0; i < 3; i++)
                            FunctionSheet.Sheets[0].Cells[0, i].Value = (s[i] * 0.1).ToString("F1");
                        for (int i = 0; i < 4; i++)
                        {
                            FunctionSheet.Sheets[0].Cells[1, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[2, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                        }
                        break;
                    // Code 9 shows row 1, one scaled value s[0] in row 0, column 0, and only bit 0
                    // of s[13] in row 2, column 0; the two following loops blank the rest.
                    case 0x9:
                        for (int i = 0; i < 4; i++)
                            FunctionSheet.Sheets[0].Cells[1, i].Value = (s[i + 3] * 0.1).ToString("F1");
                        str = Convert.ToString(s[0xd], 2).PadLeft(16, '0');
                        FunctionSheet.Sheets[0].Cells[2, 0].Value = (str[15]) == '0' ? "OFF" : "ON";
                        FunctionSheet.Sheets[0].Cells[0, 0].Value = (s[0] * 0.1).ToString("F1");
                        for (int i = 0; i < 4; i++)
                        {
                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                        }
                        for (int i = 1; i < 4; i++)
                        {
                            FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[2, i].Value = "";
                        }
                        break;
                    // Code 10 adds to the code 9 layout bit 0 of s[12] in row 3, column 0; its
                    // loop starts at column 1, so column 0 of each row keeps the value just
                    // written and row 4, column 0 is not touched.
                    case 0xa:
                        for (int i = 0; i < 4; i++)
                            FunctionSheet.Sheets[0].Cells[1, i].Value = (s[i + 3] * 0.1).ToString("F1");
                        str = Convert.ToString(s[0xd], 2).PadLeft(16, '0');
                        FunctionSheet.Sheets[0].Cells[2, 0].Value = (str[15]) == '0' ? "OFF" : "ON";
                        str = Convert.ToString(s[0xc], 2).PadLeft(16, '0');
                        FunctionSheet.Sheets[0].Cells[3, 0].Value = (str[15]) == '0' ? "OFF" : "ON";
                        FunctionSheet.Sheets[0].Cells[0, 0].Value = (s[0] * 0.1).ToString("F1");
                        for (int i = 1; i < 4; i++)
                        {
                            FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[2, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                        }
                        break;
                    // Code 11 shows three bits of s[13] in row 2, blanks row 2, column 3 itself,
                    // and shows bit 0 of s[12] plus s[0] scaled in column 0 of rows 3 and 0.
                    case 0xb:
                        for (int i = 0; i < 4; i++)
                            FunctionSheet.Sheets[0].Cells[1, i].Value = (s[i + 3] * 0.1).ToString("F1");
                        str = Convert.ToString(s[0xd], 2).PadLeft(16, '0');
                        for (int i = 0; i < 3; i++)
                            FunctionSheet.Sheets[0].Cells[2, i].Value = (str[15 - i]) == '0' ? "OFF" : "ON";
                        FunctionSheet.Sheets[0].Cells[2, 3].Value = "";
                        str = Convert.ToString(s[0xc], 2).PadLeft(16, '0');
                        FunctionSheet.Sheets[0].Cells[3, 0].Value = (str[15]) == '0' ? "OFF" : "ON";
                        FunctionSheet.Sheets[0].Cells[0, 0].Value = (s[0] * 0.1).ToString("F1");
                        for (int i = 1; i < 4; i++)
                        {
                            FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                        }
                        break;
                    // Unknown codes, including 0, 6 and 8, blank all twenty cells.
                    default:
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                                FunctionSheet.Sheets[0].Cells[1, i].Value = "";
                                FunctionSheet.Sheets[0].Cells[2, i].Value = "";
                                FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                                FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                            }
                        }
                        break;
                }
                return dataLoaded;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>极值</summary>
        bool readExtremum()
        {
            try
            {
                dataLoaded = false;
                // The combined block of 120 floats (480 bytes), built from two requests of 60
                // floats each.
                byte[] bytes1 = new byte[30 * 4 * 4];
                byte[] bytes2 = new byte[30 * 4 * 2];
                byte[] bytes3 = new byte[30 * 4 * 2];

                // The second request is sent only if the first succeeds, and dataLoaded becomes
                // true only when both succeed. The start registers are passed as the literal
                // strings "100" and "178", not padded to four digits like the other requests.
                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", "100", ref bytes2, ref strMsg) == true)
                {
                    if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", "178", ref bytes3, ref strMsg) == true)
                        dataLoaded = true;
                }
                // The first block fills bytes 0 to 239 and the second fills bytes 240 to 479, so
                // floats 0 to 59 come from the first request and floats 60 to 119 from the second.
                bytes2.CopyTo(bytes1, 0);
                bytes3.CopyTo(bytes1, 240);

                float[] fs = new float[bytes1.Length / 4];
                for (int i = 0; i < fs.Length; i++)
                {
                    fs[i] = BaseData.BaseData.ByteToFloatInverse(bytes1, i * 4);
                }
                // The floats form four groups of 30, and each group forms two runs of 15. Group i
                // and run j go to column i * 2 + j, and row k takes fs[j * 15 + i * 30 + k]. For
                // example i = 1, j = 1, k = 2 reads fs[47] into column 3, row 2. Rows 0 to 5 use
                // one decimal, rows 6 to 13 use three, and row 14 uses two.
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        for (int k = 0; k < 6; k++)
                            fp_Extremum.Sheets[0].Cells[k, i * 2 + j].Value = fs[j * 15 + i * 30 + k].ToString("f1");
                        for (int k = 6; k < 14; k++)
                            fp_Extremum.Sheets[0].Cells[k, i * 2 + j].Value = fs[j * 15 + i * 30 + k].ToString("f3");
                        fp_Extremum.Sheets[0].Cells[14, i * 2 + j].Value = fs[j * 15 + i * 30 + 14].ToString("f2");
                    }
                }
                return dataLoaded;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>电能</summary>
        bool readEnergy()
        {
            try
            {
                dataLoaded = false;
                // Twenty-five floats read from register 0x3C; every one of them is written to a
                // cell below, none twice.
                byte[] bytes = new byte[25 * 4];
                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", 0x3C.ToString("X4"), ref bytes, ref strMsg) == true)
                {
                    dataLoaded = true;
                }
                float[] fs = new float[bytes.Length / 4];
                for (int i = 0; i < fs.Length; i++)
                {
                    fs[i] = BaseData.BaseData.ByteToFloatInverse(bytes, i * 4);
                }

                // fs[5] to fs[8] fill the first column of fpQuadrant, rows 0 to 3.
                for (int i = 0; i < 4; i++)
                    fpQuadrant.Sheets[0].Cells[i, 0].Value = fs[5 + i].ToString("f3");

                // In fpPhaseEnergy, fs[0..3] go to column 3, rows 0 to 3, fs[4] goes to row 4,
                // column 0, and fs[9..12] go to column 0, rows 5 to 8.
                for (int i = 0; i < 4; i++)
                    fpPhaseEnergy.Sheets[0].Cells[i, 3].Value = fs[i].ToString("f3");
                fpPhaseEnergy.Sheets[0].Cells[4, 0].Value = fs[4].ToString("f3");
                for (int i = 0; i < 4; i++)
                    fpPhaseEnergy.Sheets[0].Cells[i + 5, 0].Value = fs[9 + i].ToString("f3");

                // The remaining twelve floats fill columns 0 to 2, rows 0 to 3, column by column:
                // column i, row j takes fs[13 + i * 4 + j], so column 2, row 3 takes fs[24], the
                // last float.
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < 4; j++)
                        fpPhaseEnergy.Sheets[0].Cells[j, i].Value = fs[13 + i * 4 + j].ToString("f3");
                }
                return dataLoaded;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>当月电能</summary>
        bool readMonthEnergy()
        {
            try
            {
                dataLoaded = false;
                // Sixty floats (12 rows of 5) from register 0x1F4, then five more floats from
                // 0x26C in bytes2.
                byte[] bytes1 = new byte[12 * 5 * 4];
                byte[] bytes2 = new byte[5 * 4];
                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", 0x1F4.ToString("X4"), ref bytes1, ref strMsg) == true)
                {
                    // The second request runs only after the first succeeds; both must succeed for
                    // dataLoaded to become true.
                    if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", 0x26C.ToString("X4"), ref bytes2, ref strMsg) == true)
                        dataLoaded = true;
                }
                // Sized for both blocks: entries 0 to 59 come from bytes1 and entries 60 to 64
                // from bytes2.
                float[] fs = new float[65];
                for (int i = 0; i < 60; i++)
                {
                    fs[i] = BaseData.BaseData.ByteToFloatInverse(bytes1, i * 4);
                }
                for (int i = 0; i < 5; i++)
                {
                    fs[i + 60] = BaseData.BaseData.ByteToFloatInverse(bytes2, i * 4);
                }
                // Thirteen rows of five columns, where row i, column j takes fs[i * 5 + j]; the
                // twelve rows from the first request are followed by row 12 from the second, so
                // row 12, column 0 shows fs[60], the first float of bytes2.
                for (int i = 0; i < 13; i++)
                {
                    for (int j = 0; j < 5; j++)
                        fp_MonthEnergy.Sheets[0].Cells[i, j].Value = fs[i * 5 + j].ToString("f3");
                }
                return dataLoaded;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>需量</summary>
        bool readDemand()
        {
            try
            {
                dataLoaded = false;
                // Thirty-six floats read from register 0x400, shown as a 6 by 6 grid.
                byte[] bytes = new byte[36 * 4];
                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", 0x400.ToString("X4"), ref bytes, ref strMsg) == true)
                {
                    dataLoaded = true;
                }
                float[] fs = new float[bytes.Length / 4];
                for (int i = 0; i < fs.Length; i++)
                {
                    fs[i] = BaseData.BaseData.ByteToFloatInverse(bytes, i * 4);
                }
                // Filled column by column: column i, row j takes fs[i * 6 + j], so column 2, row 4
                // shows fs[16].
                for (int i = 0; i < 6; i++)
                {
                    for (int j = 0; j < 6; j++)
                        fp_Demand.Sheets[0].Cells[j, i].Value = fs[i * 6 + j].ToString("f3");
                }
                return dataLoaded;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>电能质量</summary>
        bool readQuality()
        {
            try
            {
                dataLoaded = false;
                // Thirty-seven floats from register 0x500. The four short arrays that follow
                // receive 16-bit words from four further start registers: 120, 120, 120 and 40
                // words.
                byte[] bytes1 = new byte[37 * 4];

                short[] ss1 = new short[120];
                short[] ss2 = new short[120];
                short[] ss3 = new short[120];
                short[] ss4 = new short[40];
                short[] ss = new short[400];

                // The five requests are chained: each runs only if the one before it succeeded,
                // with a 50 ms pause on the calling thread before each later request. dataLoaded
                // is true only when all five succeed.
                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", 0x500.ToString("X4"), ref bytes1, ref strMsg) == true)
                {
                    Thread.Sleep(50);
                    if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", 0x56C.ToString("X4"), ref ss1, ref strMsg) == true)
                    {
                        Thread.Sleep(50);
                        if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", 0x5E4.ToString("X4"), ref ss2, ref strMsg) == true)
                        {
                            Thread.Sleep(50);
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", 0x65C.ToString("X4"), ref ss3, ref strMsg) == true)
                            {
                                Thread.Sleep(50);
                                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", 0x6D4.ToString("X4"), ref ss4, ref strMsg) == true)
                                    dataLoaded = true;
                            }
                        }
                    }
                }

                // Joins the four word blocks into one 400-entry array: ss[0..119] from ss1,
                // ss[120..239] from ss2, ss[240..359] from ss3 and ss[360..399] from ss4.
                ss1.CopyTo(ss, 0);
                ss2.CopyTo(ss, 120);
                ss3.CopyTo(ss, 240);
                ss4.CopyTo(ss, 360);

                #region bytes

                float[] fs = new float[bytes1.Length / 4];
                for (int i = 0; i < fs.Length; i++)
                {
                    fs[i] = BaseData.BaseData.ByteToFloatInverse(bytes1, i * 4);
                }



                // Rows 19 and 20 take three values each in columns 1 to 3 (fs[0..2] and fs[4..6]),
                // with fs[3] and fs[7] in column 4 of each row.
                for (int i = 0; i < 3; i++)
                {
                    HarmonicSummarySheet.Sheets[0].Cells[19, i + 1].Value = fs[i].ToString("f1");
                    HarmonicSummarySheet.Sheets[0].Cells[20, i + 1].Value = fs[i + 4].ToString("f1");
                }
                HarmonicSummarySheet.Sheets[0].Cells[19, 4].Value = fs[3].ToString("f2");
                HarmonicSummarySheet.Sheets[0].Cells[20, 4].Value = fs[7].ToString("f2");


                // Row 14 takes fs[8] and fs[9] in columns 1 and 2 and fs[10] in column 3 with
                // three decimals; row 16 then takes fs[11..13].
                for (int i = 0; i < 2; i++)
                {
                    HarmonicSummarySheet.Sheets[0].Cells[14, i + 1].Value = fs[i + 8].ToString("f1");
                }
                HarmonicSummarySheet.Sheets[0].Cells[14, 3].Value = fs[10].ToString("f3");

                for (int i = 0; i < 3; i++)
                {
                    HarmonicSummarySheet.Sheets[0].Cells[16, i + 1].Value = fs[i + 11].ToString("f3");
                }

                // Rows 0 and 1 take fs[14..16] and fs[17..19]; fs[20] goes to row 23, column 4.
                for (int i = 0; i < 3; i++)
                {
                    HarmonicSummarySheet.Sheets[0].Cells[0, i + 1].Value = fs[i + 14].ToString("f1");
                    HarmonicSummarySheet.Sheets[0].Cells[1, i + 1].Value = fs[i + 17].ToString("f3");
                }
                HarmonicSummarySheet.Sheets[0].Cells[23, 4].Value = fs[20].ToString("f2");

                // Each pass writes one column of five rows from runs of three floats starting at
                // fs[21]. Row 4 reads the run at fs[24] and row 3 the run at fs[27], so the row
                // order here differs from the float order.
                for (int i = 0; i < 3; i++)
                {
                    HarmonicSummarySheet.Sheets[0].Cells[2, i + 1].Value = fs[i + 21].ToString("f1");
                    HarmonicSummarySheet.Sheets[0].Cells[4, i + 1].Value = fs[i + 24].ToString("f3");
                    HarmonicSummarySheet.Sheets[0].Cells[3, i + 1].Value = fs[i + 27].ToString("f1");
                    HarmonicSummarySheet.Sheets[0].Cells[5, i + 1].Value = fs[i + 30].ToString("f3");
                    HarmonicSummarySheet.Sheets[0].Cells[6, i + 1].Value = fs[i + 33].ToString("f3");
                }
                // fs[36], the last of the 37 floats, goes to row 6, column 4.
                HarmonicSummarySheet.Sheets[0].Cells[6, 4].Value = fs[36].ToString("f3");

                #endregion

                #region ss

                // The words are signed and scaled by a fixed factor per row: rows 7 and 8 use 0.1
                // (a word of 123 shows "12.3") and rows 9 and 10 use 0.001 (a word of 123 shows
                // "0.123").
                for (int i = 0; i < 3; i++)
                {
                    HarmonicSummarySheet.Sheets[0].Cells[7, i + 1].Value = (ss[i] * 0.1).ToString("f1");
                    HarmonicSummarySheet.Sheets[0].Cells[8, i + 1].Value = (ss[i + 3] * 0.1).ToString("f1");
                    HarmonicSummarySheet.Sheets[0].Cells[9, i + 1].Value = (ss[i + 6] * 0.001).ToString("f3");
                    HarmonicSummarySheet.Sheets[0].Cells[10, i + 1].Value = (ss[i + 9] * 0.001).ToString("f3");
                }

                // ss[15] goes to row 23, column 0, ss[16..18] fill row 11, and ss[19..21] fill row
                // 23, columns 1 to 3; ss[12] to ss[14] are not displayed.
                HarmonicSummarySheet.Sheets[0].Cells[23, 0].Value = (ss[15] * 0.1).ToString("f1");
                for (int i = 0; i < 3; i++)
                {
                    HarmonicSummarySheet.Sheets[0].Cells[11, i + 1].Value = (ss[i + 16] * 0.1).ToString("f1");
                }

                HarmonicSummarySheet.Sheets[0].Cells[23, 1].Value = (ss[19] * 0.1).ToString("f1");
                HarmonicSummarySheet.Sheets[0].Cells[23, 2].Value = (ss[20] * 0.1).ToString("f1");
                HarmonicSummarySheet.Sheets[0].Cells[23, 3].Value = (ss[21] * 0.1).ToString("f1");


                // Sixty-three rows of six columns, where row i, column j takes ss[22 + i * 6 + j]
                // scaled by 0.01, so a word of 345 shows "3.45". The last cell, row 62, column 5,
                // reads ss[22 + 372 + 5] = ss[399], the final entry of the joined array.
                for (int i = 0; i < 63; i++)
                {
                    for (int j = 0; j < 6; j++)
                        HarmonicSheet.Sheets[0].Cells[i, j].Value = (ss[22 + i * 6 + j] * 0.01).ToString("f2");
                }
                #endregion

                return dataLoaded;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>历史数据</summary>
        bool readRecord()
        {
            try
            {
                dataLoaded = false;
                // Five records of eight bytes followed by two 16-bit values: 5 * 8 + 4 = 44 bytes
                // read from register 0x7E0.
                byte[] rs = new byte[44];
                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", 0x7E0.ToString("X4"), ref rs, ref strMsg) == true)
                {
                    dataLoaded = true;
                }
                // In each record, bytes 0 to 5 are year, month, day, hour, minute and second, and
                // bytes 6 and 7 hold a 16-bit value decoded with ByteToInt16 into column 1.
                for (int i = 0; i < 5; i++)
                {
                    // The custom format "2000" prints a literal 2 followed by the year byte padded
                    // to three digits with zero placeholders. The other five bytes are padded to
                    // two digits, and two spaces separate the date from the time.
                    fp_Record.Sheets[0].Cells[i, 0].Value = (rs[i * 8 + 0]).ToString("2000") + "-" + (rs[i * 8 + 1]).ToString().PadLeft(2, '0') + "-" + (rs[i * 8 + 2]).ToString().PadLeft(2, '0') + "  " + (rs[i * 8 + 3]).ToString().PadLeft(2, '0') + ":" + (rs[i * 8 + 4]).ToString().PadLeft(2, '0') + ":" + (rs[i * 8 + 5]).ToString().PadLeft(2, '0');
                    fp_Record.Sheets[0].Cells[i, 1].Value = BaseData.BaseData.ByteToInt16(rs, 6 + i * 8);
                }
                // The two trailing 16-bit values at offsets 40 and 42 go into column 0 of rows 5
                // and 6.
                fp_Record.Sheets[0].Cells[5, 0].Value = BaseData.BaseData.ByteToInt16(rs, 40);
                fp_Record.Sheets[0].Cells[6, 0].Value = BaseData.BaseData.ByteToInt16(rs, 42);
                return dataLoaded;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
