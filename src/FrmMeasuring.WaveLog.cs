/*
 * Draws and refreshes a six-curve waveform chart, with curves labelled V1 to V3 and I1 to I3, and
 * stops the form's reader thread on disposal. SetWaveLog lays out the ZedGraph pane, seeds six
 * 32-point lists and binds a curve to each. DrawWaveDate reads two 96-value blocks through
 * GlobalClass.GETorSET and overwrites those points in place for each curve whose checkbox is
 * ticked. SetWaveLog must therefore run before DrawWaveDate, which indexes the seeded lists and
 * uses the curve fields it sets. Dispose unhooks the form from GlobalClass.clsbool and asks a live
 * measuringThread to stop before releasing components.
 */
using System;
using System.Windows.Forms;
using BaseData;
using ZedGraph;
namespace ZalteVio
{
    public partial class FrmMeasuring : Form
    {
        private void SetWaveLog()
        {
            try
            {
                // Titles, axis scales and the X axis itself are hidden, so only the legend, the
                // grid and the traces show.
                zedGraphControl_WaveLog.GraphPane.Title.IsVisible = false;
                zedGraphControl_WaveLog.GraphPane.Legend.FontSpec.Size = 14;
                zedGraphControl_WaveLog.GraphPane.Legend.Position = LegendPos.Top;
                zedGraphControl_WaveLog.GraphPane.XAxis.Title.IsVisible = false;
                zedGraphControl_WaveLog.GraphPane.XAxis.Scale.IsVisible = false;
                zedGraphControl_WaveLog.GraphPane.XAxis.MajorGrid.IsVisible = true;
                zedGraphControl_WaveLog.GraphPane.XAxis.Type = AxisType.DateAsOrdinal;
                zedGraphControl_WaveLog.GraphPane.XAxis.IsVisible = false;
                zedGraphControl_WaveLog.GraphPane.YAxis.Title.IsVisible = false;
                zedGraphControl_WaveLog.GraphPane.YAxis.Scale.IsVisible = false;
                zedGraphControl_WaveLog.GraphPane.YAxis.MajorGrid.IsVisible = true;
                //初始曲线列表
                for (int i = 0; i < 32; i++)
                {
                    // Each list gets exactly 32 points at y = 0, so DrawWaveDate can replace
                    // points by index 0 to 31 without growing the lists.
                    list_WaveLog_Ua.Add(i, 0);
                    list_WaveLog_Ub.Add(i, 0);
                    list_WaveLog_Uc.Add(i, 0);
                    list_WaveLog_Ia.Add(i, 0);
                    list_WaveLog_Ib.Add(i, 0);
                    list_WaveLog_Ic.Add(i, 0);
                }
                myCurve_WaveLog_Ua = zedGraphControl_WaveLog.GraphPane.AddCurve("V1",
                    list_WaveLog_Ua, GlobalClass.color_Ua, SymbolType.None);
                myCurve_WaveLog_Ub = zedGraphControl_WaveLog.GraphPane.AddCurve("V2",
                    list_WaveLog_Ub, GlobalClass.color_Ub, SymbolType.None);
                myCurve_WaveLog_Uc = zedGraphControl_WaveLog.GraphPane.AddCurve("V3",
                    list_WaveLog_Uc, GlobalClass.color_Uc, SymbolType.None);
                myCurve_WaveLog_Ia = zedGraphControl_WaveLog.GraphPane.AddCurve("I1",
                    list_WaveLog_Ia, GlobalClass.color_Ia, SymbolType.None);
                myCurve_WaveLog_Ib = zedGraphControl_WaveLog.GraphPane.AddCurve("I2",
                    list_WaveLog_Ib, GlobalClass.color_Ib, SymbolType.None);
                myCurve_WaveLog_Ic = zedGraphControl_WaveLog.GraphPane.AddCurve("I3",
                    list_WaveLog_Ic, GlobalClass.color_Ic, SymbolType.None);

                // AxisChange recomputes the scale ranges from the current points, and Refresh
                // repaints the control.
                zedGraphControl_WaveLog.AxisChange();
                zedGraphControl_WaveLog.Refresh();
            }
            catch (Exception ex)
            {
                // Failures here are only logged, so the form still opens, but the curve fields may
                // stay unset.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:SetWaveLog():" + ex.ToString());
            }
        }

        private void DrawWaveDate()
        {
            try
            {
                // The flag turns true only when both reads below succeed.
                dataLoaded = false;
                short[] sWave1 = new short[96];
                short[] sWave2 = new short[96];
                string strIP=GlobalClass.strIP;int iPort=GlobalClass.iPort;
                string strPortName=GlobalClass.strPortName;int iBaudRate=GlobalClass.iBaudRate;
                int iDatabits=GlobalClass.iDatabits;string strParity=GlobalClass.strParity;
                string strStopbits=GlobalClass.strStopbits;int iWrTimeout=GlobalClass.iWritetimeout;
                int iRdTimeout=GlobalClass.iReadtimeout;string strAdr=GlobalClass.strAddress;
                string strFc = "03";
                // Start addresses go out as four hex digits: 1824 becomes "0720" and 1920 becomes
                // "0780". The second start is 96 past the first, matching the 96 values each
                // buffer holds.
                int hexStart = 1824;
                if (GlobalClass.GETorSET(strIP, iPort, strPortName, iBaudRate,
                        iDatabits, strParity, strStopbits, iWrTimeout, iRdTimeout,
                        strAdr, strFc, hexStart.ToString("X4"), ref sWave1, ref strMsg))
                {
                    hexStart = 1920;
                    if(GlobalClass.GETorSET(strIP, iPort, strPortName, iBaudRate,
                            iDatabits, strParity, strStopbits, iWrTimeout, iRdTimeout,
                            strAdr, strFc, hexStart.ToString("X4"), ref sWave2, ref strMsg))
                    dataLoaded = true;
                }
                // The curves are redrawn from whatever the buffers hold, even when a read did not
                // succeed, because this code runs whatever dataLoaded is.
                myCurve_WaveLog_Ua.IsVisible = chk_WaveLog_Ua.Checked;
                if (myCurve_WaveLog_Ua.IsVisible)
                {
                    // sWave1 holds three 32-value blocks: indices 0 to 31 feed V1, 32 to 63 feed
                    // V2 and 64 to 95 feed V3. For example, point 5 of V2 takes sWave1[37].
                    for (int i = 0; i < 32; i++)
                        list_WaveLog_Ua[i] = new PointPair(i, sWave1[i]);
                }
                // A hidden curve keeps its old points, so ticking its box again shows stale data
                // until the next call.
                myCurve_WaveLog_Ub.IsVisible = chk_WaveLog_Ub.Checked;
                if (myCurve_WaveLog_Ub.IsVisible)
                {
                    for (int i = 0; i < 32; i++)
                        list_WaveLog_Ub[i] = new PointPair(i, sWave1[i + 32]);
                }
                myCurve_WaveLog_Uc.IsVisible = chk_WaveLog_Uc.Checked;
                if (myCurve_WaveLog_Uc.IsVisible)
                {
                    for (int i = 0; i < 32; i++)
                        list_WaveLog_Uc[i] = new PointPair(i, sWave1[i + 64]);
                }
                myCurve_WaveLog_Ia.IsVisible = chk_WaveLog_Ia.Checked;
                if (myCurve_WaveLog_Ia.IsVisible)
                {
                    // sWave2 is split the same way: 0 to 31 for I1, 32 to 63 for I2 and 64 to 95
                    // for I3.
                    for (int i = 0; i < 32; i++)
                        list_WaveLog_Ia[i] = new PointPair(i, sWave2[i]);
                }
                myCurve_WaveLog_Ib.IsVisible = chk_WaveLog_Ib.Checked;
                if (myCurve_WaveLog_Ib.IsVisible)
                {
                    for (int i = 0; i < 32; i++)
                        list_WaveLog_Ib[i] = new PointPair(i, sWave2[32 + i]);
                }
                myCurve_WaveLog_Ic.IsVisible = chk_WaveLog_Ic.Checked;
                if (myCurve_WaveLog_Ic.IsVisible)
                {
                    for (int i = 0; i < 32; i++)
                        list_WaveLog_Ic[i] = new PointPair(i, sWave2[64 + i]);
                }
                zedGraphControl_WaveLog.AxisChange();
                zedGraphControl_WaveLog.Refresh();
            }
            catch (Exception ex)
            {
                // Unlike SetWaveLog, the error is logged and then passed on to the caller.
                BaseData.BaseData.WriteLog(GlobalClass.blWriteLog, "FrmTorterix700Show:DrawWaveDate():" + ex.ToString());
                throw ex;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // A closed form stops its reader and leaves the switch that FrmMeasuring_Load
            // subscribed it to, so that no reader goes on with its disposed controls.
            GlobalClass.clsbool.ValueChanged -= new EventHandler(clsboll_ValueChanged);
            // Value = false is the stop signal. Join waits at most 5000 ms, so Dispose can return
            // while the thread is still running.
            if (measuringThread != null && measuringThread.IsAlive)
            {
                GlobalClass.clsbool.Value = false;
                measuringThread.Join(5000);
            }
            // Components are released only on an explicit dispose. The unhooking and the thread
            // stop above happen on every call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
