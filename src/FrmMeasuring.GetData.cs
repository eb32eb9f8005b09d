/*
 * Polls a device with function code "03" reads through GlobalClass.GETorSET and stores each block
 * in the form's fields. GetData loops while GlobalClass.clsbool.Value is true. Each cycle does a
 * heartbeat read that colours lbl_Heartbeat, then reads only the blocks for the tab selected in
 * tabControl1 (and in tc_EE for energy), then sleeps one second. A failed read mostly replaces the
 * target field with a zero-filled array of its expected size, but the system and 动结 tabs keep
 * their previous values. For the 动结 tab, GetDongJieEnergy is called once per index 0 to 5 and
 * fills one 60-row slice of DongjieEnergy and DongjieTime each time; GetData then fills slots 360
 * to 365 itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZedGraph;
namespace ZalteVio
{
    public partial class FrmMeasuring : Form
    {
        #region GetData 获取数据
        /// <summary>
        /// 获取数据
        /// </summary>
        private void GetData()
        {
            // Any exception from a read, from GetDongJieEnergy or from indexing the fields ends
            // the polling loop for good. The catch only shows the exception text in a message box,
            // and the method then returns.
            try
            {
                // clsbool.Value is tested once per cycle, so clearing it stops polling only after
                // the current tab's reads and the trailing one-second sleep. The 动结 slice loop is
                // the only place that also checks it mid-cycle.
                while (GlobalClass.clsbool.Value)
                {
                    // Heartbeat read at "FF00" into valuesBanben runs every cycle whatever tab is
                    // shown. Its result only sets the label colour, green on success and red on
                    // failure, and valuesBanben is not reset on failure.
                    if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                        GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                        GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                       "FF00", ref valuesBanben, ref strMsg))
                        lbl_Heartbeat.ForeColor = System.Drawing.Color.Lime;
                    else
                        lbl_Heartbeat.ForeColor = System.Drawing.Color.Red;

                    // Consecutive reads in this method are always separated by a 50 ms pause like
                    // this one.
                    System.Threading.Thread.Sleep(50);

                    // The tab is looked up again each cycle, so only the visible page's blocks are
                    // polled. A tab name not listed here gets the heartbeat read alone.
                    switch (tabControl1.SelectedTab.Name)
                    {
                        case "tp_electricty":
                            #region "电气实时数据"
                            // On failure val_electricty becomes a zero-filled 208-byte array
                            // instead of keeping values from an earlier successful read.
                            if (!GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                  GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                  GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                  "0006", ref val_electricty, ref strMsg))
                                val_electricty = new byte[208];

                            #endregion
                            break;
                        #region  "模块自检、繁忙状态、日历"
                        case "tp_Module":

                            // Only the first read decides dataLoaded; the second read's outcome
                            // does not affect it.
                            dataLoaded = false;
                            // (230).ToString("X4") gives the start address "00E6". Most reads
                            // build their address this way; for example, 1024 gives "0400".
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                   GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                   GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                   (230).ToString("X4"), ref val_Module1, ref strMsg))
                            {
                                dataLoaded = true;
                            }
                            System.Threading.Thread.Sleep(50);
                            // Second block at "FF10" goes into val_Module. This field is reset
                            // only when the first read fails, below.
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                  GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                  GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                  0xff10.ToString("X4"), ref val_Module, ref strMsg))
                            {
                            }
                            // When the first read fails, both module fields are reset to zeros (32
                            // bytes and 24 ushorts), even if the second read succeeded.
                            if (!dataLoaded)
                            {
                                val_Module = new byte[32];
                                val_Module1 = new ushort[24];
                            }
                            break;
                        #endregion

                        #region "极值"
                        case "tp_Extremum":
                            dataLoaded = false;
                            // Both blocks are read into fresh 240-byte locals, so val_Extremum is
                            // only changed after both reads succeed, or reset when either fails.
                            byte[] byt_ChongWeng = new byte[240];
                            byte[] byt_Common = new byte[240];
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                  GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                  GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                  "100", ref byt_ChongWeng, ref strMsg))
                            {
                                System.Threading.Thread.Sleep(50);
                                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                    GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                    GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                    "178", ref byt_Common, ref strMsg))
                                    dataLoaded = true;
                            }

                            if (dataLoaded)
                            {
                                // Layout of val_Extremum: the first block fills bytes 0 to 239 and
                                // the second fills 240 to 479. The field must therefore hold at
                                // least 480 bytes when this copy runs.
                                byt_ChongWeng.CopyTo(val_Extremum, 0);
                                byt_Common.CopyTo(val_Extremum, 240);
                            }
                            else
                                val_Extremum = new byte[480];

                            break;
                        #endregion

                        #region "电能"
                        case "tp_Energy":
                            // Energy reads depend on the inner tab control, and a sub-tab not
                            // listed here reads nothing this cycle.
                            switch (tc_EE.SelectedTab.Name)
                            {
                                case "tp_PhaseEnergy":
                                    // The phase energy and quadrant pages read the same start
                                    // address, "003C", into different fields. Each field is reset
                                    // to 100 zero bytes on failure.
                                    if (!GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                        GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                        GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                        (60).ToString("X4"), ref val_Energy, ref strMsg))
                                        val_Energy = new byte[100];

                                    break;
                                case "tp_Quadrant":
                                    if (!GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                        GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                        GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                        (60).ToString("X4"), ref val_Quadrant, ref strMsg))
                                        val_Quadrant = new byte[100];
                                    break;
                                case "tp_MonthEnergy":
                                    dataLoaded = false;
                                    // 240 bytes hold 60 four-byte floats and 20 bytes hold 5 more,
                                    // which gives the 65 entries of val_MonthEnergy.
                                    byte[] byt_Monthenergy = new byte[240];
                                    byte[] byt_Monthenergy1 = new byte[20];
                                    // The two blocks start at 500 ("01F4") and 620 ("026C"), which
                                    // are 120 apart. The second read runs only after the first
                                    // succeeds.
                                    if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                        GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                        GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                        (500).ToString("X4"), ref byt_Monthenergy, ref strMsg))
                                    {
                                        System.Threading.Thread.Sleep(50);
                                        if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                            GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                            GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                            (620).ToString("X4"), ref byt_Monthenergy1, ref strMsg))
                                            dataLoaded = true;
                                    }
                                    if (dataLoaded)
                                    {
                                        // Float i comes from bytes i*4 to i*4+3 of the first
                                        // block; for example, i = 59 uses bytes 236 to 239. The
                                        // second loop writes entries 60 to 64 from bytes 0 to 19
                                        // of the second block.
                                        for (int i = 0; i < 60; i++)
                                        {
                                            val_MonthEnergy[i] = BaseData.BaseData.ByteToFloatInverse(byt_Monthenergy, i * 4);
                                        }
                                        for (int i = 0; i < 5; i++)
                                        {
                                            val_MonthEnergy[i + 60] = BaseData.BaseData.ByteToFloatInverse(byt_Monthenergy1, i * 4);
                                        }
                                    }
                                    else
                                    {
                                        // On failure the field is replaced with 65 zeros rather
                                        // than keeping old values.
                                        val_MonthEnergy = new float[65];
                                    }
                                    break;
                            }
                            break;
                        #endregion

                        #region"需量"
                        case "tp_Demand":
                            // Demand block starts at 1024 ("0400"). On failure val_Demand becomes
                            // 144 zero bytes.
                            if (!GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                   GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                   GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                   (1024).ToString("X4"), ref val_Demand, ref strMsg))
                                val_Demand = new byte[144];
                            break;
                        #endregion
                        #region "电能质量数据"
                        case "tp_PowerQuality":
                            dataLoaded = false;
                            // The four short blocks of 120, 120, 120 and 40 values make up the 400
                            // entries of val_PowerQualityTH.
                            short[] sh_PowerQuality1 = new short[120];
                            short[] sh_PowerQuality2 = new short[120];
                            short[] sh_PowerQuality3 = new short[120];
                            short[] sh_PowerQuality4 = new short[40];
                            // The reads form a chain in which each runs only if the one before
                            // succeeded. The first goes straight into val_PowerQuality; the next
                            // four start 120 apart (1388, 1508, 1628, 1748) and go into the
                            // locals.
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                 GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                 GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                 (1280).ToString("X4"), ref val_PowerQuality, ref strMsg))
                            {
                                System.Threading.Thread.Sleep(50);
                                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                    GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                    GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                    (1388).ToString("X4"), ref sh_PowerQuality1, ref strMsg))
                                {
                                    System.Threading.Thread.Sleep(50);
                                    if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                        GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                        GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                        (1508).ToString("X4"), ref sh_PowerQuality2, ref strMsg))
                                    {
                                        System.Threading.Thread.Sleep(50);
                                        if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                            GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                            GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                            (1628).ToString("X4"), ref sh_PowerQuality3, ref strMsg))
                                        {
                                            System.Threading.Thread.Sleep(50);
                                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                                GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                                GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                                (1748).ToString("X4"), ref sh_PowerQuality4, ref strMsg))
                                                dataLoaded = true;
                                        }
                                    }
                                }
                            }

                            if (dataLoaded)
                            {
                                // Copy offsets 0, 120, 240 and 360 follow the block lengths, so
                                // the field must hold at least 400 shorts.
                                sh_PowerQuality1.CopyTo(val_PowerQualityTH, 0);
                                sh_PowerQuality2.CopyTo(val_PowerQualityTH, 120);
                                sh_PowerQuality3.CopyTo(val_PowerQualityTH, 240);
                                sh_PowerQuality4.CopyTo(val_PowerQualityTH, 360);
                            }
                            else
                            {
                                // Any failure in the chain resets both fields. This includes
                                // val_PowerQuality even when only a later read failed.
                                val_PowerQuality = new byte[148];
                                val_PowerQualityTH = new short[400];
                            }

                            break;
                        #endregion

                        #region"记录"
                        case "tp_Record":
                            // Record block starts at 2016 ("07E0"). On failure val_Record becomes
                            // 44 zero bytes.
                            if (!GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                    GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                    GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                    (2016).ToString("X4"), ref val_Record, ref strMsg))
                                val_Record = new byte[44];
                            break;
                        #endregion
                        #region " 电能波形"
                        case "tp_WaveLog":
                            dataLoaded = false;
                            // The values_U and values_I blocks start at 1824 and 0x0780 = 1920.
                            // That is 96 apart, matching the 96 shorts each field is reset to.
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                  GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                  GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                  (1824).ToString("X4"), ref values_U, ref strMsg))
                            {
                                System.Threading.Thread.Sleep(50);
                                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                     GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                     GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                     (0x0780).ToString("X4"), ref values_I, ref strMsg))
                                    dataLoaded = true;
                            }

                            // Both arrays are reset together, even when only the second read
                            // failed.
                            if (!dataLoaded)
                            {
                                values_U = new short[96];
                                values_I = new short[96];
                            }
                            break;
                        #endregion
                        #region "系统状态"
                        case "tp_System":
                            dataLoaded = false;
                            // values_system is read from 238 ("00EE"), and systemExtended from
                            // 0x0918 only if that first read succeeded.
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                    GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                    GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                    (238).ToString("X4"), ref values_system, ref strMsg))
                            {
                                System.Threading.Thread.Sleep(50);
                                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                     GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                     GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                     (0x0918).ToString("X4"), ref systemExtended, ref strMsg))
                                    dataLoaded = true;
                            }

                            // Unlike most tabs, a failure here resets nothing, so systemstatus
                            // keeps its previous strings.
                            if (!dataLoaded)
                                break;

                            // Each of the 8 status strings is built from an element pair of
                            // values_system starting at index 12, taking the higher index first: i
                            // = 0 uses elements 13 then 12, and i = 7 uses 27 then 26.
                            // Convert.ToString(x, 2) gives binary without leading zeros (5 gives
                            // "101"). Each part passes through StringDaoZhi and is then
                            // right-padded with '0' to at least 8 characters.
                            for (int i = 0; i < 8; i++)
                                systemstatus[i] = BaseData.BaseData.StringDaoZhi(Convert.ToString(values_system[12 + i * 2 + 1], 2)).PadRight(8, '0')
                                                  + BaseData.BaseData.StringDaoZhi(Convert.ToString(values_system[12 + i * 2], 2)).PadRight(8, '0');

                            break;

                        #endregion
                        #region "动结"
                        case "tp_DongJieEnergy":
                            // byt_Demand here is a local 100-byte block, separate from the demand
                            // tab's val_Demand.
                            byte[] byt_Demand = new byte[100];
                            byte[] byt_DongJieTime = new byte[24];
                            dataLoaded = false;
                            // Reads 100 bytes at 6172 ("181C") and 24 bytes at 4720 ("1270"). The
                            // six 60-row slices are fetched only when both reads succeed.
                            if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                (6172).ToString("X4"), ref byt_Demand, ref strMsg))
                            {
                                System.Threading.Thread.Sleep(50);
                                if (GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                    GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                    GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03",
                                    (4720).ToString("X4"), ref byt_DongJieTime, ref strMsg))
                                {
                                    // Fetches slices 0 to 5 with one GetDongJieEnergy call each,
                                    // stopping early if the user leaves this tab or clsbool turns
                                    // false. A failed slice is zeroed inside GetDongJieEnergy.
                                    for (int i = 0; i < 6; i++)
                                    {
                                        if (tabControl1.SelectedTab.Name != "tp_DongJieEnergy")
                                            break;
                                        if (GlobalClass.clsbool.Value)
                                        {
                                            if (GetDongJieEnergy(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName,
                                            GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity, GlobalClass.strStopbits,
                                            GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, i,
                                            ref strMsg))
                                            { }
                                            System.Threading.Thread.Sleep(50);
                                        }
                                        else
                                            break;
                                    }
                                    // dataLoaded reflects only the two reads above, so it is set
                                    // even when the slice loop stopped early or some slices
                                    // failed.
                                    dataLoaded = true;
                                }
                            }
                            if (dataLoaded)
                            {
                                // DongjieMonth gets 13 ints from bytes 48 to 99 of byt_Demand: 48
                                // + 13*4 = 100, the exact end of the block.
                                for (int i = 0; i < 13; i++)
                                {
                                    DongjieMonth[i] = BaseData.BaseData.ByteToInt32(byt_Demand, i * 4 + 48);
                                }
                                // Slots 360 to 365 follow the six 60-row slices (slots 0 to 359)
                                // written by GetDongJieEnergy, so both arrays need at least 366
                                // entries.
                                for (int i = 0; i < 6; i++)
                                {
                                    DongjieEnergy[360 + i] = BaseData.BaseData.ByteToInt32(byt_DongJieTime, i * 4);
                                    // Each time string comes from the first six bytes of an 8-byte
                                    // record at byt_Demand[i*8]; i = 5 reads bytes 40 to 45, which
                                    // stay clear of the month values from byte 48. Format "2000"
                                    // is a literal 2 followed by three zero placeholders, so a
                                    // first byte of 24 prints as "2024". The other five bytes are
                                    // padded to two digits.
                                    DongjieTime[360 + i] = (((byt_Demand[i * 8 + 0]).ToString("2000") + "-" + (byt_Demand[i * 8 + 1]).ToString().PadLeft(2, '0') + "-" +
                                                (byt_Demand[i * 8 + 2]).ToString().PadLeft(2, '0') + "  " +
                                                (byt_Demand[i * 8 + 3]).ToString().PadLeft(2, '0') + ":" + (byt_Demand[i * 8 + 4]).ToString().PadLeft(2, '0') + ":" + (byt_Demand[i * 8 + 5]).ToString().PadLeft(2, '0')));

                                }

                            }
                            break;
                            #endregion

                    }

                    // The one-second pause paces whole cycles and follows whichever tab's reads
                    // ran.
                    System.Threading.Thread.Sleep(1000);
                }
            }
            catch (Exception ex)
            {
                // Showing the message ends GetData, and polling does not restart here.
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Reads one of six slices: 60 four-byte ints from the block at i, and 60 eight-byte time
        /// records from two 240-byte blocks at j and j + 120. It writes them to DongjieEnergy and
        /// DongjieTime from index*60 to index*60+59 and returns true when all three reads succeed.
        /// Otherwise it sets that slice's energies to zero and its times to empty strings, and
        /// returns false. Exceptions from the reads reach the caller.
        /// </summary>
        public bool GetDongJieEnergy(
          string strIP, int iPort, string portName,
          int baudRate, int databits, string parity, string stopBits,
          int iWriteTimeOut, int iReadTimeOut,
          string strDeviceAddress,
          int index, ref string strMsg)
        {
            // byt_DongJieTime joins the two time blocks into 480 bytes, which is 60 records of 8
            // bytes.
            byte[] byt_energy = new byte[240];
            byte[] byt_DongJieTime = new byte[480];
            byte[] byt = new byte[240];
            byte[] byt_time60 = new byte[240];
            int i = 0;
            int j = 0;
            bool boo = false;
            // Energy start addresses step by 0x78 (120), from 0xFA0 = 4000 to 0x11F8 = 4600. Time
            // start addresses step by 0xF0 (240) from 0x127C = 4732, so the second time read at j
            // + 120 ends where the next index's first time read begins. Any other index leaves i
            // and j at 0.
            switch (index)
            {
                case 0:
                    i = 0xFA0; j = 0x127C;
                    break;
                case 1:
                    i = 0x1018; j = 0x136C;
                    break;
                case 2:
                    i = 0x1090; j = 0x145C;
                    break;
                case 3:
                    i = 0x1108; j = 0x154C;
                    break;
                case 4:
                    i = 0x1180; j = 0x163C;
                    break;
                case 5:
                    i = 0x11F8; j = 0x172C;
                    break;
            }
            try
            {

                // Three reads run in a chain, 50 ms apart, and each runs only after the previous
                // one succeeded.
                if (GlobalClass.GETorSET(strIP, iPort, portName,
                  baudRate, databits, parity, stopBits,
                  iWriteTimeOut, iReadTimeOut, strDeviceAddress, "03",
                 (i).ToString("X4"), ref byt_energy, ref strMsg))
                {
                    System.Threading.Thread.Sleep(50);
                    if (GlobalClass.GETorSET(strIP, iPort, portName,
                        baudRate, databits, parity, stopBits,
                        iWriteTimeOut, iReadTimeOut, strDeviceAddress, "03",
                        (j).ToString("X4"), ref byt, ref strMsg))
                    {
                        System.Threading.Thread.Sleep(50);
                        // For index 0, 4732 + 120 = 4852, which formats as "12F4".
                        if (GlobalClass.GETorSET(strIP, iPort, portName,
                            baudRate, databits, parity, stopBits,
                            iWriteTimeOut, iReadTimeOut, strDeviceAddress, "03",
                            (j + 120).ToString("X4"), ref byt_time60, ref strMsg))
                            boo = true;
                    }
                }

                if (boo)
                {
                    // The time block at j fills records 0 to 29, and the block at j + 120 fills
                    // records 30 to 59.
                    byt.CopyTo(byt_DongJieTime, 0);
                    byt_time60.CopyTo(byt_DongJieTime, 240);
                    for (int line = 0; line < 60; line++)
                    {
                        DongjieEnergy[index * 60 + line] = BaseData.BaseData.ByteToInt32(byt_energy, line * 4);
                        // Uses the same date layout as the caller's slots 360 to 365: six bytes of
                        // an 8-byte record, with the first printed through format "2000" and the
                        // rest padded to two digits.
                        DongjieTime[index * 60 + line] = (((byt_DongJieTime[line * 8 + 0]).ToString("2000") + "-" + (byt_DongJieTime[line * 8 + 1]).ToString().PadLeft(2, '0') + "-" +
                                    (byt_DongJieTime[line * 8 + 2]).ToString().PadLeft(2, '0') + "  " +
                                    (byt_DongJieTime[line * 8 + 3]).ToString().PadLeft(2, '0') + ":" + (byt_DongJieTime[line * 8 + 4]).ToString().PadLeft(2, '0') + ":" + (byt_DongJieTime[line * 8 + 5]).ToString().PadLeft(2, '0')));
                    }
                    return true;
                }
                else
                {
                    // A failed slice is blanked rather than left holding earlier values, so its
                    // rows read as zero with an empty time.
                    for (int line = 0; line < 60; line++)
                    {
                        DongjieEnergy[index * 60 + line] = 0;
                        DongjieTime[index * 60 + line] = "";
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The exception goes back to GetData, whose catch stops polling.
                throw ex;
            }
        }
    }
}
