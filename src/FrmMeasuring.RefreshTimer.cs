/*
 * Refreshes whichever page of the measuring form's tab control is selected, copying numbers from
 * buffers held in the form's fields into FarPoint Spread grids, a label and ZedGraph curves. The
 * work runs on each tick of timer_Refresh, and only while GlobalClass.clsbool.Value is true. The
 * timer is switched off for the duration of the work and switched back on in the finally block.
 * Most buffers are byte arrays read as floats at 4-byte strides through
 * BaseData.BaseData.ByteToFloatInverse, while others hold integers scaled by 0.1, 0.01 or 0.001
 * before formatting. Each buffer must already be sized for the indexes used here, and any
 * exception is reported in a message box while the timer keeps running.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using System.Data.OleDb;

namespace ZalteVio
{
    public partial class FrmMeasuring : Form
    {
        /// <summary>
        /// 定时刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Refresh_Tick(object sender, EventArgs e)
        {
            // Any failure inside the refresh, such as an index past the end of a buffer that is
            // shorter than expected, lands in the catch below, and the finally block still
            // re-enables the timer.
            try
            {
                // Gate for the whole refresh; when it is false nothing on the form changes, and
                // the finally block merely sets Enabled to true on a timer that was never switched
                // off.
                if (GlobalClass.clsbool.Value)
                {
                    // Turned off before any work so no further tick fires while this one runs,
                    // including while the catch block's modal message box is open; finally turns
                    // it back on.
                    timer_Refresh.Enabled = false;
                    // Only the page the user is looking at is redrawn, chosen by the Name of the
                    // selected tab page; a name not listed here matches no case and nothing is
                    // updated.
                    switch (tabControl1.SelectedTab.Name)
                    {
                        case "tp_electricty":
                            // 52 floats are decoded, so val_electricty must hold at least 208
                            // bytes, though only indexes 0 to 26 are placed in the grid below.
                            float[] values_electricty = new float[52];

                            for (int i = 0; i < 52; i++)
                            {
                                // Each float is read from the four bytes at offset i * 4; for i =
                                // 3 that is bytes 12 to 15.
                                values_electricty[i] = BaseData.BaseData.ByteToFloatInverse(val_electricty, i * 4);
                            }
                            // Rows 0 and 1 have three columns, filled from floats 0-2 and 3-5 with
                            // one decimal place, so 230.46 shows as 230.5.
                            for (int i = 0; i < 3; i++)
                            {
                                fp_Measuring.Sheets[0].Cells[0, i].Value = values_electricty[i].ToString("f1");
                                fp_Measuring.Sheets[0].Cells[1, i].Value = values_electricty[i + 3].ToString("f1");
                            }
                            // Rows 2 to 6 have four columns each, taken from consecutive blocks of
                            // four floats starting at 6, 10, 14, 18 and 22 and shown with three
                            // decimals; column i of row 4 is float 14 + i.
                            for (int i = 0; i < 4; i++)
                            {
                                fp_Measuring.Sheets[0].Cells[2, i].Value = values_electricty[i + 6].ToString("f3");
                                fp_Measuring.Sheets[0].Cells[3, i].Value = values_electricty[i + 10].ToString("f3");
                                fp_Measuring.Sheets[0].Cells[4, i].Value = values_electricty[i + 14].ToString("f3");
                                fp_Measuring.Sheets[0].Cells[5, i].Value = values_electricty[i + 18].ToString("f3");
                                fp_Measuring.Sheets[0].Cells[6, i].Value = values_electricty[i + 22].ToString("f3");
                            }
                            // Row 7 has a single value, float 26, with two decimals.
                            fp_Measuring.Sheets[0].Cells[7, 0].Value = values_electricty[26].ToString("f2");
                            // Row 3 (floats 10-13) is the only row coloured by sign: a negative
                            // cell turns red and a zero or positive one is set back to black, so a
                            // cell that recovers does not stay red.
                            for (int i = 0; i < 4; i++)
                            {
                                if (values_electricty[i + 10] < 0)
                                    fp_Measuring.Sheets[0].Cells[3, i].ForeColor = Color.Red;
                                else
                                    fp_Measuring.Sheets[0].Cells[3, i].ForeColor = Color.Black;
                            }

                            // label1 appears when any of those four row-3 values is negative, so
                            // float 12 = -0.002 shows it, and it is hidden again once all four are
                            // zero or more.
                            if (values_electricty[10] < 0 || values_electricty[11] < 0 || values_electricty[12] < 0 || values_electricty[13] < 0)
                                label1.Visible = true;
                            else
                                label1.Visible = false;
                            break;

                        // val_Module1[7] is the module code that drives both the title cell and
                        // the FunctionSheet layout below.
                        case "tp_Module":
                            // Assumed true, then cleared in the final else branch when the code is
                            // not one of the accepted values.
                            moduleFitted = true;
                            // Codes 1 to 5, 9 to 12 and 7 are accepted and shown as "F" followed
                            // by the code minus one, so code 9 shows "F8"; any other code, such as
                            // 6 or 8, falls to the else branch.
                            if ((val_Module1[7] > 0) && (val_Module1[7] <= 5))
                            {
                                fp_Model.Sheets[0].Cells[0, 0].Value = "F" + (val_Module1[7] - 1).ToString();

                            }
                            else if ((val_Module1[7] >= 9) && (val_Module1[7] <= 12))
                            {

                                fp_Model.Sheets[0].Cells[0, 0].Value = "F" + (val_Module1[7] - 1).ToString();
                            }
                            else if (val_Module1[7] == 7)
                            {

                                fp_Model.Sheets[0].Cells[0, 0].Value = "F" + (val_Module1[7] - 1).ToString();
                            }
                            else
                            {
                                // For an unaccepted code the title comes from the NoModule key in
                                // the Measuring section of the ini file, and the text cell and
                                // FunctionSheet keep what an earlier tick wrote.
                                fp_Model.Sheets[0].Cells[0, 0].Value = GlobalClass.ini.ReadValue("Measuring", "NoModule");
                                moduleFitted = false;

                            }
                            // 32-byte buffer for the module text; it is filled only when the code
                            // was accepted.
                            byte[] val_ModuleText = new byte[32];
                            if (moduleFitted == true)
                            {
                                // Swaps the two bytes of each of the 16 byte pairs copied from
                                // val_Module, so source bytes 0 and 1 land at text bytes 1 and 0;
                                // val_Module must hold at least 32 bytes.
                                for (int k = 0; k < 16; k++)
                                {
                                    val_ModuleText[k * 2] = val_Module[k * 2 + 1];
                                    val_ModuleText[k * 2 + 1] = val_Module[k * 2];
                                }
                                // Byte 5 of the rearranged text is overwritten with a period
                                // whatever the source held there.
                                val_ModuleText[5] = (byte)'.';
                                // Decoded with Encoding.Default, then every NUL and every space is
                                // removed, so text padded with spaces or NUL bytes keeps only its
                                // other characters.
                                fp_Model.Sheets[0].Cells[1, 0].Value = Encoding.Default.GetString(val_ModuleText, 0, 32).Replace("\0", "").Replace(" ", "");
                                // Row 1, columns 0 to 5, is blanked first; columns 4 and 5 are
                                // written again only by codes 1 and 12 below, so for other codes
                                // they stay empty.
                                for (int i = 0; i < 6; i++)
                                    FunctionSheet.Sheets[0].Cells[1, i].Value = "";

                                // Each code fills the FunctionSheet cells it uses and blanks the
                                // rest of columns 0 to 3 in rows 0 to 4, so a change of module
                                // leaves no values from the previous layout. Row 0 takes
                                // val_Module1[0..2] and row 1 takes val_Module1[3..6], both
                                // multiplied by 0.1, and rows 2 and 3 show ON/OFF flags from bits
                                // of val_Module1[13] and val_Module1[12].
                                switch (val_Module1[7])
                                {
                                    // Code 1: row 1 carries four scaled values, so a raw 2305
                                    // shows as "230.5"; rows 0 and 2-4 are blank and row 1 columns
                                    // 4 and 5 show "--".
                                    case 1:
                                        for (int i = 0; i < 4; i++)
                                            FunctionSheet.Sheets[0].Cells[1, i].Value = (val_Module1[3 + i] * 0.1).ToString("F1");
                                        for (int i = 0; i < 4; i++)
                                        {
                                            FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[2, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                                        }
                                        for (int i = 4; i < 6; i++)
                                            FunctionSheet.Sheets[0].Cells[1, i].Value = "--";

                                        break;
                                    // Code 2: the four row-1 values plus three flags in row 2.
                                    case 2:
                                        for (int i = 0; i < 4; i++)
                                            FunctionSheet.Sheets[0].Cells[1, i].Value = (val_Module1[3 + i] * 0.1).ToString("F1");
                                        // The value is written as a binary string left-padded to
                                        // 16 digits, so for a value of at most 16 bits the
                                        // character at index 15 - i is bit i; for 5 the string
                                        // ends in "101", giving ON, OFF, ON for columns 0, 1 and
                                        // 2.
                                        string val_USHTTX1 = Convert.ToString(val_Module1[13], 2).PadLeft(16, '0');
                                        for (int i = 0; i < 3; i++)
                                            FunctionSheet.Sheets[0].Cells[2, i].Value = val_USHTTX1[15 - i] == '0' ? "OFF" : "ON";
                                        for (int i = 0; i < 4; i++)
                                        {
                                            FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                                        }
                                        break;
                                    // Code 3: both numeric rows, three values in row 0 and four in
                                    // row 1, with no flags.
                                    case 3:
                                        for (int i = 0; i < 4; i++)
                                            FunctionSheet.Sheets[0].Cells[1, i].Value = (val_Module1[3 + i] * 0.1).ToString("F1");
                                        for (int i = 0; i < 3; i++)
                                            FunctionSheet.Sheets[0].Cells[0, i].Value = (val_Module1[i] * 0.1).ToString("F1");
                                        for (int i = 0; i < 4; i++)
                                        {
                                            FunctionSheet.Sheets[0].Cells[2, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                                        }
                                        break;
                                    // Code 4: flags only; row 1 columns 0-3 are blanked here as
                                    // well.
                                    case 4:
                                        string val_USHTTX2 = Convert.ToString(val_Module1[13], 2).PadLeft(16, '0');
                                        for (int i = 0; i < 3; i++)
                                            FunctionSheet.Sheets[0].Cells[2, i].Value = val_USHTTX2[15 - i] == '0' ? "OFF" : "ON";
                                        for (int i = 0; i < 4; i++)
                                        {
                                            FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[1, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                                        }
                                        break;
                                    // Code 5: the row-1 values plus four flags in row 3 from bits
                                    // 0 to 3 of val_Module1[12], so 0x000A gives OFF, ON, OFF, ON.
                                    case 5:
                                        for (int i = 0; i < 4; i++)
                                            FunctionSheet.Sheets[0].Cells[1, i].Value = (val_Module1[3 + i] * 0.1).ToString("F1");
                                        string val_USHTTX5 = Convert.ToString(val_Module1[12], 2).PadLeft(16, '0');
                                        for (int i = 0; i < 4; i++)
                                            FunctionSheet.Sheets[0].Cells[3, i].Value = val_USHTTX5[15 - i] == '0' ? "OFF" : "ON";
                                        for (int i = 0; i < 4; i++)
                                        {
                                            FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[2, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                                        }
                                        break;
                                    // Code 7: only the three row-0 values; rows 1 to 4 are
                                    // blanked.
                                    case 7:
                                        for (int i = 0; i < 3; i++)
                                            FunctionSheet.Sheets[0].Cells[0, i].Value = (val_Module1[i] * 0.1).ToString("F1");
                                        for (int i = 0; i < 4; i++)
                                        {
                                            FunctionSheet.Sheets[0].Cells[1, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[2, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                                        }
                                        break;
                                    // Code 9: the row-1 values, and only column 0 of rows 0 and 2,
                                    // from val_Module1[0] and bit 0 of val_Module1[13]; columns
                                    // 1-3 of those rows are blanked by the loop at the end.
                                    case 9:
                                        for (int i = 0; i < 4; i++)
                                            FunctionSheet.Sheets[0].Cells[1, i].Value = (val_Module1[3 + i] * 0.1).ToString("F1");
                                        string val_USHTTX34 = Convert.ToString(val_Module1[13], 2).PadLeft(16, '0');
                                        FunctionSheet.Sheets[0].Cells[2, 0].Value = val_USHTTX34[15] == '0' ? "OFF" : "ON";
                                        FunctionSheet.Sheets[0].Cells[0, 0].Value = (val_Module1[0] * 0.1).ToString("F1");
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
                                    // Code 10: like code 9, plus row 3 column 0 from index 10 of
                                    // the padded string of val_Module1[12], which is bit 5 (15 -
                                    // 10), so a raw 32 shows ON.
                                    case 10:
                                        for (int i = 0; i < 4; i++)
                                            FunctionSheet.Sheets[0].Cells[1, i].Value = (val_Module1[3 + i] * 0.1).ToString("F1");
                                        string val_USHTTX36 = Convert.ToString(val_Module1[13], 2).PadLeft(16, '0');
                                        FunctionSheet.Sheets[0].Cells[2, 0].Value = val_USHTTX36[15] == '0' ? "OFF" : "ON";
                                        string val_USHTTX37 = Convert.ToString(val_Module1[12], 2).PadLeft(16, '0');
                                        FunctionSheet.Sheets[0].Cells[3, 0].Value = val_USHTTX37[10] == '0' ? "OFF" : "ON";
                                        FunctionSheet.Sheets[0].Cells[0, 0].Value = (val_Module1[0] * 0.1).ToString("F1");
                                        // The clearing loop starts at column 1 so it does not
                                        // erase the column-0 cells just written above.
                                        for (int i = 1; i < 4; i++)
                                        {
                                            FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[2, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                                        }
                                        break;
                                    // Code 11: three row-2 flags from bits 0-2 of val_Module1[13],
                                    // the bit-5 flag of val_Module1[12] in row 3 column 0, and row
                                    // 0 column 0; row 2 column 3 is blanked separately because the
                                    // loop below skips row 2.
                                    case 11:
                                        for (int i = 0; i < 4; i++)
                                            FunctionSheet.Sheets[0].Cells[1, i].Value = (val_Module1[3 + i] * 0.1).ToString("F1");
                                        string val_USHTTX38 = Convert.ToString(val_Module1[13], 2).PadLeft(16, '0');
                                        FunctionSheet.Sheets[0].Cells[2, 0].Value = val_USHTTX38[15] == '0' ? "OFF" : "ON";
                                        FunctionSheet.Sheets[0].Cells[2, 1].Value = val_USHTTX38[14] == '0' ? "OFF" : "ON";
                                        FunctionSheet.Sheets[0].Cells[2, 2].Value = val_USHTTX38[13] == '0' ? "OFF" : "ON";

                                        string val_USHTTX39 = Convert.ToString(val_Module1[12], 2).PadLeft(16, '0');
                                        FunctionSheet.Sheets[0].Cells[3, 0].Value = val_USHTTX39[10] == '0' ? "OFF" : "ON";
                                        FunctionSheet.Sheets[0].Cells[0, 0].Value = (val_Module1[0] * 0.1).ToString("F1");
                                        for (int i = 1; i < 4; i++)
                                        {
                                            FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                                        }
                                        FunctionSheet.Sheets[0].Cells[2, 3].Value = "";
                                        break;
                                    // Code 12: row 1 gets six values, with columns 4 and 5 taken
                                    // from val_Module1[22] and [23], so val_Module1 must hold at
                                    // least 24 entries for this code.
                                    case 12:
                                        for (int i = 0; i < 4; i++)
                                            FunctionSheet.Sheets[0].Cells[1, i].Value = (val_Module1[3 + i] * 0.1).ToString("F1");
                                        for (int i = 0; i < 2; i++)
                                            FunctionSheet.Sheets[0].Cells[1, i + 4].Value = (val_Module1[22 + i] * 0.1).ToString("F1");

                                        string val_USHTTX211 = Convert.ToString(val_Module1[13], 2).PadLeft(16, '0');
                                        FunctionSheet.Sheets[0].Cells[2, 0].Value = val_USHTTX211[15] == '0' ? "OFF" : "ON";
                                        FunctionSheet.Sheets[0].Cells[2, 1].Value = val_USHTTX211[14] == '0' ? "OFF" : "ON";
                                        FunctionSheet.Sheets[0].Cells[2, 2].Value = val_USHTTX211[13] == '0' ? "OFF" : "ON";

                                        // This loop also blanks row 3 column 0, which is why the
                                        // bit-5 flag from val_Module1[12] is written after it;
                                        // moving that write above the loop would leave the cell
                                        // empty.
                                        for (int i = 0; i < 4; i++)
                                        {
                                            FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                                        }
                                        string val_USHTTX212 = Convert.ToString(val_Module1[12], 2).PadLeft(16, '0');
                                        FunctionSheet.Sheets[0].Cells[3, 0].Value = val_USHTTX212[10] == '0' ? "OFF" : "ON";
                                        FunctionSheet.Sheets[0].Cells[2, 3].Value = "";


                                        break;
                                    default:
                                        for (int i = 0; i < 4; i++)
                                        {
                                            FunctionSheet.Sheets[0].Cells[0, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[1, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[2, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[3, i].Value = "";
                                            FunctionSheet.Sheets[0].Cells[4, i].Value = "";
                                        }
                                        break;
                                }
                            }
                            break;
                        case "tp_Extremum":
                            // 120 floats form 4 groups of 30, and each group splits into two
                            // halves of 15 that fill two adjacent columns, so val_Extremum must
                            // hold at least 480 bytes.
                            float[] values_Extremum = new float[120];
                            for (int i = 0; i < 120; i++)
                            {
                                values_Extremum[i] = BaseData.BaseData.ByteToFloatInverse(val_Extremum, i * 4);
                            }
                            // Column i * 2 + z, row j takes float z * 15 + i * 30 + j, so in group
                            // 1 the second half's row 6 is column 3 and float 51.
                            for (int i = 0; i < 4; i++)
                            {
                                for (int z = 0; z < 2; z++)
                                {
                                    // Rows 0-5 use one decimal, rows 6-13 three decimals and row
                                    // 14 two.
                                    for (int j = 0; j < 6; j++)
                                        fp_Extremum.Sheets[0].Cells[j, i * 2 + z].Value = values_Extremum[z * 15 + i * 30 + j].ToString("f1");
                                    for (int j = 6; j < 14; j++)
                                        fp_Extremum.Sheets[0].Cells[j, i * 2 + z].Value = values_Extremum[z * 15 + i * 30 + j].ToString("f3");
                                    fp_Extremum.Sheets[0].Cells[14, i * 2 + z].Value = values_Extremum[z * 15 + i * 30 + 14].ToString("f2");
                                }
                            }
                            break;
                        case "tp_Energy":
                            // A second tab control selects which energy grid to refresh; a page
                            // name not listed leaves all of them unchanged.
                            switch (tc_EE.SelectedTab.Name)
                            {
                                case "tp_MonthEnergy":
                                    // 13 rows of 5 values are read row by row from
                                    // val_MonthEnergy, so row 2 column 4 is element 14; the
                                    // elements are already numbers, so no byte decoding is done.
                                    for (int i = 0; i < 13; i++)
                                    {
                                        for (int j = 0; j < 5; j++)
                                            fp_MonthEnergy.Sheets[0].Cells[i, j].Value = val_MonthEnergy[i * 5 + j].ToString("f3");
                                    }
                                    break;
                                // Both page names share one branch, so the quadrant and phase
                                // grids are refreshed together whichever of the two is selected.
                                case "tp_PhaseEnergy":
                                case "tp_Quadrant":
                                    // 25 floats are decoded, so val_Energy needs at least 100
                                    // bytes.
                                    float[] values_Energy = new float[25];
                                    for (int i = 0; i < 25; i++)
                                    {
                                        values_Energy[i] = BaseData.BaseData.ByteToFloatInverse(val_Energy, i * 4);
                                    }
                                    // Quadrant rows 0 to 3 read floats 5 to 8 of val_Quadrant, at
                                    // byte offsets 20, 24, 28 and 32, without an intermediate
                                    // array.
                                    for (int i = 0; i < 4; i++)
                                        fpQuadrant.Sheets[0].Cells[i, 0].Value = BaseData.BaseData.ByteToFloatInverse(val_Quadrant, (5 + i) * 4).ToString("f3");

                                    // Column 3 of rows 0-3 takes floats 0-3, row 4 column 0 takes
                                    // float 4, and rows 5-8 column 0 take floats 9-12.
                                    for (int i = 0; i < 4; i++)
                                        fpPhaseEnergy.Sheets[0].Cells[i, 3].Value = values_Energy[i].ToString("f3");
                                    fpPhaseEnergy.Sheets[0].Cells[4, 0].Value = values_Energy[4].ToString("f3");
                                    for (int i = 0; i < 4; i++)
                                        fpPhaseEnergy.Sheets[0].Cells[5 + i, 0].Value = values_Energy[9 + i].ToString("f3");
                                    // Rows 0-3, columns 0-2 take floats 13 to 24 row by row, so
                                    // row 2 column 1 is float 13 + 6 + 1 = 20.
                                    for (int i = 0; i < 4; i++)
                                        for (int j = 0; j < 3; j++)
                                            fpPhaseEnergy.Sheets[0].Cells[i, j].Value = values_Energy[13 + i * 3 + j].ToString("f3");

                                    break;
                            }
                            break;
                        case "tp_Demand":
                            // 36 floats are placed column by column: column i, row j is float i *
                            // 6 + j, so column 2 row 3 is float 15.
                            float[] values_Demand = new float[36];
                            for (int i = 0; i < 36; i++)
                            {
                                values_Demand[i] = BaseData.BaseData.ByteToFloatInverse(val_Demand, i * 4);
                            }
                            for (int i = 0; i < 6; i++)
                                for (int j = 0; j < 6; j++)
                                    fp_Demand.Sheets[0].Cells[j, i].Value = values_Demand[i * 6 + j].ToString("f3");
                            break;
                        case "tp_PowerQuality":
                            // Array length is the byte count divided by 4 with any remainder
                            // dropped; the code below reads up to float 36, so val_PowerQuality
                            // must hold at least 148 bytes.
                            float[] values_PowerQuality = new float[val_PowerQuality.Length / 4];
                            for (int i = 0; i < values_PowerQuality.Length; i++)
                            {
                                values_PowerQuality[i] = BaseData.BaseData.ByteToFloatInverse(val_PowerQuality, i * 4);
                            }
                            // Rows 19-21 take floats 0-2 in column 1 and floats 4-6 in column 2,
                            // while floats 3 and 7 go to row 22 with two decimals.
                            for (int i = 0; i < 3; i++)
                            {
                                HarmonicSummarySheet.Sheets[0].Cells[19 + i, 1].Value = values_PowerQuality[i].ToString("f1");
                                HarmonicSummarySheet.Sheets[0].Cells[19 + i, 2].Value = values_PowerQuality[i + 4].ToString("f1");
                            }
                            HarmonicSummarySheet.Sheets[0].Cells[22, 1].Value = values_PowerQuality[3].ToString("f2");
                            HarmonicSummarySheet.Sheets[0].Cells[22, 2].Value = values_PowerQuality[7].ToString("f2");
                            // Row 14 takes floats 8 and 9, plus float 10 in column 3; row 16 takes
                            // floats 11-13.
                            for (int i = 0; i < 2; i++)
                                HarmonicSummarySheet.Sheets[0].Cells[14, 1 + i].Value = values_PowerQuality[8 + i].ToString("f1");
                            HarmonicSummarySheet.Sheets[0].Cells[14, 3].Value = values_PowerQuality[10].ToString("f3");
                            for (int i = 0; i < 3; i++)
                                HarmonicSummarySheet.Sheets[0].Cells[16, 1 + i].Value = values_PowerQuality[11 + i].ToString("f3");
                            // Rows 0 and 1 take floats 14-16 and 17-19, and float 20 goes to row
                            // 28.
                            for (int i = 0; i < 3; i++)
                            {
                                HarmonicSummarySheet.Sheets[0].Cells[0, 1 + i].Value = values_PowerQuality[14 + i].ToString("f1");
                                HarmonicSummarySheet.Sheets[0].Cells[1, 1 + i].Value = values_PowerQuality[17 + i].ToString("f3");
                            }
                            HarmonicSummarySheet.Sheets[0].Cells[28, 1].Value = values_PowerQuality[20].ToString("f2");
                            // Rows 2 to 6 take triples starting at floats 21, 27, 24, 30 and 33,
                            // so rows 3 and 4 are not in array order; row 6 also has a fourth
                            // column from float 36.
                            for (int i = 0; i < 3; i++)
                            {
                                HarmonicSummarySheet.Sheets[0].Cells[2, 1 + i].Value = values_PowerQuality[21 + i].ToString("f1");
                                HarmonicSummarySheet.Sheets[0].Cells[4, 1 + i].Value = values_PowerQuality[24 + i].ToString("f3");
                                HarmonicSummarySheet.Sheets[0].Cells[3, 1 + i].Value = values_PowerQuality[27 + i].ToString("f1");
                                HarmonicSummarySheet.Sheets[0].Cells[5, 1 + i].Value = values_PowerQuality[30 + i].ToString("f3");
                                HarmonicSummarySheet.Sheets[0].Cells[6, 1 + i].Value = values_PowerQuality[33 + i].ToString("f3");
                            }
                            HarmonicSummarySheet.Sheets[0].Cells[6, 4].Value = values_PowerQuality[36].ToString("f3");

                            // val_PowerQualityTH holds scaled integers: rows 7 and 8 multiply by
                            // 0.1 and rows 9 and 10 by 0.001, so a raw 985 in row 9 shows "0.985".
                            for (int i = 0; i < 3; i++)
                            {
                                HarmonicSummarySheet.Sheets[0].Cells[7, 1 + i].Value = (val_PowerQualityTH[i] * 0.1).ToString("f1");
                                HarmonicSummarySheet.Sheets[0].Cells[8, 1 + i].Value = (val_PowerQualityTH[3 + i] * 0.1).ToString("f1");
                                HarmonicSummarySheet.Sheets[0].Cells[9, 1 + i].Value = (val_PowerQualityTH[6 + i] * 0.001).ToString("f3");
                                HarmonicSummarySheet.Sheets[0].Cells[10, 1 + i].Value = (val_PowerQualityTH[9 + i] * 0.001).ToString("f3");
                            }
                            // Index 15 goes to row 24, indexes 16-18 to row 11, and indexes 19-21
                            // to rows 25-27, all scaled by 0.1.
                            HarmonicSummarySheet.Sheets[0].Cells[24, 1].Value = (val_PowerQualityTH[15] * 0.1).ToString("f1");
                            for (int i = 0; i < 3; i++)
                            {
                                HarmonicSummarySheet.Sheets[0].Cells[11, 1 + i].Value = (val_PowerQualityTH[16 + i] * 0.1).ToString("f1");
                            }
                            HarmonicSummarySheet.Sheets[0].Cells[25, 1].Value = (val_PowerQualityTH[19] * 0.1).ToString("f1");
                            HarmonicSummarySheet.Sheets[0].Cells[26, 1].Value = (val_PowerQualityTH[20] * 0.1).ToString("f1");
                            HarmonicSummarySheet.Sheets[0].Cells[27, 1].Value = (val_PowerQualityTH[21] * 0.1).ToString("f1");


                            // HarmonicSheet rows 0 to 62 with 6 columns read val_PowerQualityTH[22
                            // + i * 6 + j] scaled by 0.01. The three loops cover rows 0-20, 21-41
                            // and 42-62 with the same formula, so the last cell reads index 22 +
                            // 372 + 5 = 399 and the array needs at least 400 entries.
                            for (int i = 0; i < 21; i++)
                            {
                                for (int j = 0; j < 6; j++)
                                    HarmonicSheet.Sheets[0].Cells[i, j].Value = (val_PowerQualityTH[22 + i * 6 + j] * 0.01).ToString("f2");
                            }
                            for (int i = 21; i < 42; i++)
                            {
                                for (int j = 0; j < 6; j++)
                                    HarmonicSheet.Sheets[0].Cells[i, j].Value = (val_PowerQualityTH[22 + i * 6 + j] * 0.01).ToString("f2");
                            }
                            for (int i = 42; i < 63; i++)
                            {
                                for (int j = 0; j < 6; j++)
                                    HarmonicSheet.Sheets[0].Cells[i, j].Value = (val_PowerQualityTH[22 + i * 6 + j] * 0.01).ToString("f2");
                            }
                            break;

                        case "tp_Record":
                            // Five records of 8 bytes each: six date and time fields followed by a
                            // 16-bit value at offset 6 within the record.
                            for (int i = 0; i < 5; i++)
                            {
                                // The custom format "2000" prints a literal 2 followed by the byte
                                // zero-padded to three digits, so a byte of 7 gives "2007". The
                                // other fields are padded to two digits, giving the shape
                                // yyyy-MM-dd, two spaces, HH:mm:ss.
                                fp_Record.Sheets[0].Cells[i, 0].Value = val_Record[i * 8 + 0].ToString("2000") + "-" + val_Record[i * 8 + 1].ToString().PadLeft(2, '0') + "-" + val_Record[i * 8 + 2].ToString().PadLeft(2, '0') + "  " + val_Record[i * 8 + 3].ToString().PadLeft(2, '0') + ":" + val_Record[i * 8 + 4].ToString().PadLeft(2, '0') + ":" + val_Record[i * 8 + 5].ToString().PadLeft(2, '0');
                                // Bytes 6 and 7 of the record are converted by ByteToInt16 and
                                // stored as a number, not text.
                                fp_Record.Sheets[0].Cells[i, 1].Value = BaseData.BaseData.ByteToInt16(val_Record, 6 + i * 8);
                            }
                            // After the five records, offsets 40 and 42 hold two more 16-bit
                            // values for rows 5 and 6, so val_Record must hold at least 44 bytes.
                            fp_Record.Sheets[0].Cells[5, 0].Value = BaseData.BaseData.ByteToInt16(val_Record, 40);
                            fp_Record.Sheets[0].Cells[6, 0].Value = BaseData.BaseData.ByteToInt16(val_Record, 42);
                            break;
                        case "tp_WaveLog":
                            // Each curve's visibility follows its checkbox, and only visible
                            // curves get fresh points; a hidden curve keeps its last points until
                            // it is shown again.
                            myCurve_WaveLog_Ua.IsVisible = chk_WaveLog_Ua.Checked;
                            if (myCurve_WaveLog_Ua.IsVisible)
                            {
                                // values_U holds three blocks of 32 samples, at offsets 0, 32 and
                                // 64, for the three U curves, and the x value is the sample index
                                // 0-31; each list is written by index, so it must already contain
                                // 32 points.
                                for (int i = 0; i < 32; i++)
                                {
                                    list_WaveLog_Ua[i] = new ZedGraph.PointPair(i, values_U[i]);
                                }
                            }

                            myCurve_WaveLog_Ub.IsVisible = chk_WaveLog_Ub.Checked;
                            if (myCurve_WaveLog_Ub.IsVisible)
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    list_WaveLog_Ub[i] = new ZedGraph.PointPair(i, values_U[i + 32]);
                                }
                            }
                            myCurve_WaveLog_Uc.IsVisible = chk_WaveLog_Uc.Checked;
                            if (myCurve_WaveLog_Uc.IsVisible)
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    list_WaveLog_Uc[i] = new ZedGraph.PointPair(i, values_U[i + 64]);
                                }
                            }
                            myCurve_WaveLog_Ia.IsVisible = chk_WaveLog_Ia.Checked;
                            if (myCurve_WaveLog_Ia.IsVisible)
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    list_WaveLog_Ia[i] = new ZedGraph.PointPair(i, values_I[i]);
                                }
                            }
                            myCurve_WaveLog_Ib.IsVisible = chk_WaveLog_Ib.Checked;
                            if (myCurve_WaveLog_Ib.IsVisible)
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    list_WaveLog_Ib[i] = new ZedGraph.PointPair(i, values_I[32 + i]);
                                }
                            }
                            myCurve_WaveLog_Ic.IsVisible = chk_WaveLog_Ic.Checked;
                            if (myCurve_WaveLog_Ic.IsVisible)
                            {
                                for (int i = 0; i < 32; i++)
                                {
                                    list_WaveLog_Ic[i] = new ZedGraph.PointPair(i, values_I[i + 64]);
                                }
                            }

                            // AxisChange recalculates the axis ranges from the new points before
                            // Refresh repaints the control; without it the scale would stay at its
                            // previous range.
                            zedGraphControl_WaveLog.AxisChange();
                            zedGraphControl_WaveLog.Refresh();
                            break;
                        case "tp_System":
                            // Texts for the two states come from the Measuring section of the ini
                            // file.
                            string normal = GlobalClass.ini.ReadValue("Measuring", "Normal");
                            string abnormal = GlobalClass.ini.ReadValue("Measuring", "Abnormal");

                            // Each status element is tested as text: "0" shows the normal text in
                            // black, "1" shows the abnormal text in red, and any other value shows
                            // the abnormal text in black.
                            for (int i = 0; i < 2; i++)
                            {
                                // The paired rows take alternating elements, even indexes in
                                // column 0 and odd indexes in column 1, so row 3 reads
                                // systemstatus[0][6] and [0][7].
                                for (int k = 0; k < 7; k++)
                                {
                                    fp_System_Sheet1.Cells[k, i].Value = systemstatus[0][k * 2 + i].ToString() == "0" ? normal : abnormal;
                                    fp_System_Sheet1.Cells[k, i].ForeColor = systemstatus[0][k * 2 + i].ToString() == "1" ? Color.Red : Color.Black;
                                }
                                // Rows 15-18 read systemstatus[1] at indexes 6 to 13, and row 21
                                // reads indexes 14 and 15.
                                for (int k = 0; k < 4; k++)
                                {
                                    fp_System_Sheet1.Cells[k + 15, i].Value = systemstatus[1][6 + k * 2 + i].ToString() == "0" ? normal : abnormal;
                                    fp_System_Sheet1.Cells[k + 15, i].ForeColor = systemstatus[1][6 + k * 2 + i].ToString() == "1" ? Color.Red : Color.Black;
                                }
                                fp_System_Sheet1.Cells[21, i].Value = systemstatus[1][14 + i].ToString() == "0" ? normal : abnormal;
                                fp_System_Sheet1.Cells[21, i].ForeColor = systemstatus[1][14 + i].ToString() == "1" ? Color.Red : Color.Black;

                                // Rows 22-28 read systemstatus[2][0..13], and rows 19-20 read
                                // systemstatus[7][0..3] in the loop below.
                                for (int k = 0; k < 7; k++)
                                {
                                    fp_System_Sheet1.Cells[k + 22, i].Value = systemstatus[2][k * 2 + i].ToString() == "0" ? normal : abnormal;
                                    fp_System_Sheet1.Cells[k + 22, i].ForeColor = systemstatus[2][k * 2 + i].ToString() == "1" ? Color.Red : Color.Black;
                                }
                                for (int k = 0; k < 2; k++)
                                {
                                    fp_System_Sheet1.Cells[k + 19, i].Value = systemstatus[7][k * 2 + i].ToString() == "0" ? normal : abnormal;
                                    fp_System_Sheet1.Cells[k + 19, i].ForeColor = systemstatus[7][k * 2 + i].ToString() == "1" ? Color.Red : Color.Black;
                                }

                            }

                            // Single-column rows: rows 7 and 8 take systemstatus[0][14] and [15],
                            // rows 9-14 take systemstatus[1][0..5], and rows 29 and 30 take
                            // systemstatus[2][14] and [15].
                            fp_System_Sheet1.Cells[7, 0].Value = systemstatus[0][14].ToString() == "0" ? normal : abnormal;
                            fp_System_Sheet1.Cells[7, 0].ForeColor = systemstatus[0][14].ToString() == "1" ? Color.Red : Color.Black;
                            fp_System_Sheet1.Cells[8, 0].Value = systemstatus[0][15].ToString() == "0" ? normal : abnormal;
                            fp_System_Sheet1.Cells[8, 0].ForeColor = systemstatus[0][15].ToString() == "1" ? Color.Red : Color.Black;

                            for (int i = 0; i < 6; i++)
                            {
                                fp_System_Sheet1.Cells[i + 9, 0].Value = systemstatus[1][i].ToString() == "0" ? normal : abnormal;
                                fp_System_Sheet1.Cells[i + 9, 0].ForeColor = systemstatus[1][i].ToString() == "1" ? Color.Red : Color.Black;
                            }
                            fp_System_Sheet1.Cells[29, 0].Value = systemstatus[2][14].ToString() == "0" ? normal : abnormal;
                            fp_System_Sheet1.Cells[29, 0].ForeColor = systemstatus[2][14].ToString() == "1" ? Color.Red : Color.Black;

                            fp_System_Sheet1.Cells[30, 0].Value = systemstatus[2][15].ToString() == "0" ? normal : abnormal;
                            fp_System_Sheet1.Cells[30, 0].ForeColor = systemstatus[2][15].ToString() == "1" ? Color.Red : Color.Black;

                            // Two further texts from the ini file, used for rows 31-33; these rows
                            // get no colour.
                            string str1 = GlobalClass.ini.ReadValue("Measuring", "fenzha");
                            string str2 = GlobalClass.ini.ReadValue("Measuring", "hezha");

                            for (int i = 0; i < 3; i++)
                            {
                                // systemExtended[0] flips the mapping: when it is 0, a "0" status
                                // shows str1 and anything else shows str2; when it is non-zero,
                                // "0" shows str2 and anything else shows str1.
                                if (0 == systemExtended[0])
                                {
                                    fp_System_Sheet1.Cells[31 + i, 0].Value = systemstatus[3][i].ToString() == "0" ? str1 : str2;
                                }
                                else
                                {
                                    fp_System_Sheet1.Cells[31 + i, 0].Value = systemstatus[3][i].ToString() == "0" ? str2 : str1;
                                }
                                // Rows 34-36 take systemstatus[5][0..2], rows 37 and 38 take
                                // systemstatus[7][4] and [5], and rows 39-44 take
                                // systemstatus[7][6..11].
                                fp_System_Sheet1.Cells[34 + i, 0].Value = systemstatus[5][i].ToString() == "0" ? normal : abnormal;
                                fp_System_Sheet1.Cells[34 + i, 0].ForeColor = systemstatus[5][i].ToString() == "1" ? Color.Red : Color.Black;
                            }
                            fp_System_Sheet1.Cells[37, 0].Value = systemstatus[7][4].ToString() == "0" ? normal : abnormal;
                            fp_System_Sheet1.Cells[37, 0].ForeColor = systemstatus[7][4].ToString() == "1" ? Color.Red : Color.Black;
                            fp_System_Sheet1.Cells[38, 0].Value = systemstatus[7][5].ToString() == "0" ? normal : abnormal;
                            fp_System_Sheet1.Cells[38, 0].ForeColor = systemstatus[7][5].ToString() == "1" ? Color.Red : Color.Black;
                            for (int i = 0; i < 6; i++)
                            {
                                fp_System_Sheet1.Cells[i + 39, 0].Value = systemstatus[7][i + 6].ToString() == "0" ? normal : abnormal;
                                fp_System_Sheet1.Cells[i + 39, 0].ForeColor = systemstatus[7][i + 6].ToString() == "1" ? Color.Red : Color.Black;
                            }
                            break;
                        case "tp_DongJieEnergy":
                            // 366 rows from DongjieEnergy and DongjieTime, and 13 rows from
                            // DongjieMonth, are assigned unformatted, so each array needs at least
                            // that many elements.
                            for (int i = 0; i < 366; i++)
                            {
                                fp_DongJie.Sheets[0].Cells[i, 0].Value = DongjieEnergy[i];
                                fp_DongJie.Sheets[0].Cells[i, 1].Value = DongjieTime[i];
                            }
                            for (int i = 0; i < 13; i++)
                            {
                                fp_DongJie1.Sheets[0].Cells[i, 0].Value = DongjieMonth[i];
                            }
                            break;
                    }


                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace, in a modal box; the
                // timer stays off until the box is closed and the finally block runs.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs on every path, including when the gate is false or an exception was shown,
                // so the refresh carries on at later ticks.
                timer_Refresh.Enabled = true;
            }
        }



    }
}
