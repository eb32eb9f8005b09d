/*
 * Holds the application's shared state as static members: serial and TCP connection settings, the
 * language choice, curve colours and one serial and one TCP Modbus client used by every caller.
 * ReadConfig must run first, since it fills the settings and creates the language object from the
 * app settings file. Reads and writes all go through GETorSET, which picks the TCP client when an
 * IP is given and the serial client when it is empty. Each call opens the link, sends one request
 * and closes it again, all under a lock on the chosen client. The byte helpers turn numbers into
 * the high-byte-first order used to build Modbus register data.
 */
using System;
using System.Configuration;
using System.Text;

using System.Windows.Forms;
using System.Drawing;
using Language;

using BaseData;
namespace ZalteVio
{
    /// <summary>
    /// Has no instance members, so it is used only through its statics, which all forms in the
    /// process share.
    /// </summary>
    class GlobalClass
    {
        //引入语言包
        public static Ini ini;

        //本地
        public static string strPortName;//端口号
        /// <summary>
        /// Filled by ReadConfig from the BaudRate setting. Like the other serial fields, it is
        /// passed explicitly into GETorSET by callers rather than read there.
        /// </summary>
        public static int iBaudRate;//波特率
        public static string strParity;//校验位
        public static string strStopbits;//停止位
        public static int iDatabits;//数据位
        public static int iWritetimeout;//发送超时
        public static int iReadtimeout;//接收超时
       

        //远程
        public static string strIP;
        /// <summary>
        /// Used with strIP. An empty strIP makes GETorSET and SendCalibration choose the serial
        /// client instead of TCP.
        /// </summary>
        public static int iPort;

        //地址
        public static string strAddress;//modbus地址
        /// <summary>
        /// Set by GetProductInfo to the trimmed text read from the meter. It is cleared to "" when
        /// that read fails, so an empty value means no successful read yet or the last one failed.
        /// </summary>
        public static string MeterType = "";
        //日志
        public static bool blWriteLog;


        //语言资源
        public static string strLanguage;
        //曲线
        public static System.Drawing.Color color_Ua = System.Drawing.Color.DarkGoldenrod;
        /// <summary>
        /// Each phase keeps a fixed colour so voltage and current curves stay the same from chart
        /// to chart. Changing one here changes it everywhere the field is read.
        /// </summary>
        public static System.Drawing.Color color_Ub =System.Drawing.Color.Green ;
        public static System.Drawing.Color color_Uc = System.Drawing.Color.Red;
        public static System.Drawing.Color color_Ia = System.Drawing.Color.Teal;
        public static System.Drawing.Color color_Ib = System.Drawing.Color.Blue;
        public static System.Drawing.Color color_Ic = System.Drawing.Color.DarkMagenta;
        public static System.Drawing.Color color_In = System.Drawing.Color.LightBlue;

        //用于暂停读取信息
        public static Clsbool clsbool = new Clsbool();

        public static int FormType;
        //串口对象
        public static Modbus mdbs = new Modbus();
        //TCPIP
        public static ModbusTCPIP mdbsTcpIP = new ModbusTCPIP();
        //MODBUS地址
        public static string[] strAddressS = new string[36] ;
        /// <summary>
        /// Defaults to true. It is not read or written by the methods in this class.
        /// </summary>
        public static bool blRTU = true;
        /// <summary>
        /// 读取用户配置
        /// </summary>
        /// <returns></returns>
        public static bool ReadConfig()
        {
            // Any missing key makes AppSettings return null, and the ToString call on it then
            // throws. A non-numeric value makes int.Parse throw. Either way the exception leaves
            // the method, so it never returns false.
            try
            {
                strPortName = System.Configuration.ConfigurationManager.AppSettings["PortName"].ToString();
                iBaudRate = int.Parse(System.Configuration.ConfigurationManager.AppSettings["BaudRate"].ToString());
                strParity = System.Configuration.ConfigurationManager.AppSettings["Parity"].ToString();
                iDatabits = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DataBits"].ToString());
                strStopbits = System.Configuration.ConfigurationManager.AppSettings["StopBits"].ToString();
                iWritetimeout = int.Parse(System.Configuration.ConfigurationManager.AppSettings["WriteTimeOut"].ToString());
                iReadtimeout = int.Parse(System.Configuration.ConfigurationManager.AppSettings["ReadTimeOut"].ToString());
                //////////////////////////////
                strAddress = System.Configuration.ConfigurationManager.AppSettings["strAddress"].ToString();
                // Must be read before the Ini object is built on the next lines, because that
                // object is created from this value.
                strLanguage = System.Configuration.ConfigurationManager.AppSettings["Language"].ToString();

                ini = new Ini(strLanguage);

                // Fills the 36 slots with the text "2" through "37" (slot 0 gets "2", slot 35 gets
                // "37"). These are fixed values and do not come from configuration.
                for (int i = 0; i < 36; i++)
                {
                    strAddressS[i] = (i + 2).ToString();
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        /// <summary>
        /// 语言切换
        /// </summary>
        /// <param name="strLanguage"></param>
        /// <param name="C"></param>
        public static void ChangeFont(string strLanguage, Control C)
        {
            // Walks the whole control tree below C. C's own font is not changed, only the fonts of
            // its descendants.
            try
            {
                Font f;

                // Only the exact string "zh-CN" selects the Chinese font. Any other value,
                // including null or a different Chinese culture name, falls through to Calibri.
                if (strLanguage == "zh-CN")
                {
                    f= new Font("宋体", 9);
                }
                else
                {
                    f= new Font("Calibri", 9);
                }
                // One Font instance is created per call level and shared by all children at that
                // level. Each recursive call then builds its own Font for the next level down.
                foreach (Control item in C.Controls)
                {
                    item.Font = f;
                    ChangeFont(strLanguage, item);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// float转换为byte[] 数据高地位调换
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte[] FloattoByte(float value)
        {
            // Modbus carries a float as two registers with the high byte first. BitConverter
            // returns the machine's byte order, so the four bytes are reversed. On a little-endian
            // machine, 1.0f (IEEE 0x3F800000) comes out of GetBytes as 00 00 80 3F and leaves here
            // as 3F 80 00 00.
            byte[] retVal = new byte[4];
            try
            {
                byte[] temp = BitConverter.GetBytes(value);
                retVal[3] = (byte)temp[0];
                retVal[2] = (byte)temp[1];
                retVal[1] = (byte)temp[2];
                retVal[0] = (byte)temp[3];
                return retVal;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public static byte[] LongtoByte(Int64 value)
        {
            // The result is four bytes, so only the first four bytes that GetBytes returns for the
            // 8-byte long are used. On a little-endian machine these are the low 32 bits, written
            // high byte first: 0x12345678 becomes 12 34 56 78, and any higher bits are dropped.
            byte[] retVal = new byte[4];
            try
            {
                byte[] temp = BitConverter.GetBytes(value);
                retVal[3] = (byte)temp[0];
                retVal[2] = (byte)temp[1];
                retVal[1] = (byte)temp[2];
                retVal[0] = (byte)temp[3];
                return retVal;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static byte[] InttoByte(int value)
        {
            // Produces one 16-bit register value, high byte first, from the first two bytes of the
            // int. On a little-endian machine 300 (0x012C) becomes 01 2C. Values above 0xFFFF keep
            // only their low 16 bits.
            byte[] retVal = new byte[2];
            try
            {
                byte[] temp = BitConverter.GetBytes(value);

                retVal[1] = (byte)temp[0];
                retVal[0] = (byte)temp[1];
                return retVal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 读取产品信息
        /// </summary>
        /// <param name="strIP"></param>
        /// <param name="iPort"></param>
        /// <param name="portName"></param>
        /// <param name="baudRate"></param>
        /// <param name="databits"></param>
        /// <param name="parity"></param>
        /// <param name="stopBits"></param>
        /// <param name="iWriteTimeOut"></param>
        /// <param name="iReadTimeOut"></param>
        /// <param name="strDeviceAddress"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static bool GetProductInfo(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ref string strMsg)
        {
            bool blRst = false;
            try
            {
                // 64 bytes is 32 registers, because the byte overload of GETorSET divides the
                // array length by two to get the register count.
                byte[] values = new byte[64];
                string strFunctionCode = "03";
                string strRegisterAddress = "700";
                // Function code 03 reads holding registers. Register address "700" is passed as
                // text, and the Modbus client interprets it.
                blRst = GETorSET(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, strFunctionCode, strRegisterAddress, ref values, ref strMsg);
                if (blRst)
                {
                    // Only the first 32 of the 64 bytes are decoded, using the system's default
                    // ANSI code page. Padding NUL characters and all spaces are then removed, so
                    // "AB 12\0\0" becomes "AB12".
                    MeterType = System.Text.Encoding.Default.GetString(values, 0, 32).Replace('\0'+"","").Replace(" ","");
                }
                else
                {
                    MeterType = "";
                    // Clearing MeterType here means a failed read never leaves the previous meter
                    // type in place.
                    return false;
                }

                return blRst;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 设置或读取
        /// </summary>
        /// <param name="strIP"></param>
        /// <param name="iPort"></param>
        /// <param name="portName"></param>
        /// <param name="baudRate"></param>
        /// <param name="databits"></param>
        /// <param name="parity"></param>
        /// <param name="stopBits"></param>
        /// <param name="iWriteTimeOut"></param>
        /// <param name="iReadTimeOut"></param>
        /// <param name="strDeviceAddress"></param>
        /// <param name="strFunctionCode"></param>
        /// <param name="strRegisterAddress"></param>
        /// <param name="values"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static bool GETorSET(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, string strFunctionCode, string strRegisterAddress, ref byte[] values, ref string strMsg)
        {
            // In this overload each array element is one byte, so the register count sent is
            // values.Length / 2. A 64-byte array requests 32 registers. An odd length drops its
            // last byte from the count, and a null array throws when its length is read.
            try
            {

                bool blRst = false;
                // A null or empty IP selects the serial client, and any other text selects TCP.
                // The serial settings are ignored on the TCP path, and the IP and port are ignored
                // on the serial path.
                if (string.IsNullOrEmpty(strIP))
                {
                    // The lock covers open, send and close as one unit on the shared client.
                    // Without it, two threads could interleave on the same port, or one could
                    // close the link in the middle of another's request.
                    lock (mdbs)
                    {
                        if (mdbs.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            // Only the text codes "03", "04" and "16" send anything. Any other
                            // code, such as "3" or "06", still opens and closes the port but sends
                            // nothing and returns false, while strMsg gets whatever status the
                            // client holds.
                            switch (strFunctionCode)
                            {
                                case "03":
                                    blRst =  mdbs.SendFc03(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                    break;
                                case "04":
                                    blRst =  mdbs.SendFc04(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                    break;
                                case "16":
                                    // Code 16 writes the array to consecutive registers. For 03
                                    // and 04 the client fills values in place through ref.
                                    blRst =  mdbs.SendFc16(strDeviceAddress, strRegisterAddress, values.Length / 2, values);
                                    break;
                            }
                            // The status is taken before closing, so it describes the request. A
                            // failed close replaces it with the close error and returns false even
                            // if the request itself worked.
                            strMsg = mdbs.modbusStatus;
                            if (!mdbs.Close())
                            {
                                strMsg = mdbs.modbusStatus;
                                return false;
                            }

                        }
                        else
                        {
                            // When the port cannot be opened, no request is sent and blRst stays
                            // false. The client's status text explains the failure to the caller.
                            strMsg = mdbs.modbusStatus;
                        }
                    }
                }
                else
                {
                    // The TCP path follows the same open, send, close order, but under a lock on
                    // the TCP client. Serial and TCP calls can therefore run at the same time.
                    lock (mdbsTcpIP)
                    {
                        if (mdbsTcpIP.Open(strIP, iPort))
                        {
                            switch (strFunctionCode)
                            {
                                case "03":
                                    blRst = mdbsTcpIP.SendFc03(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                    break;
                                case "04":
                                    blRst = mdbsTcpIP.SendFc04(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                    break;
                                case "16":
                                    blRst = mdbsTcpIP.SendFc16(strDeviceAddress, strRegisterAddress, values.Length / 2, values);
                                    break;
                            }
                            strMsg = mdbsTcpIP.modbusStatus;
                            if (!mdbsTcpIP.Close())
                            {
                                strMsg = mdbsTcpIP.modbusStatus;
                                return false;
                            }

                        }
                        else
                        {
                            strMsg = mdbsTcpIP.modbusStatus;
                        }
                    }
                }
                // Returns the request result only when the link both opened and closed. Otherwise
                // it returns false, as set on one of the earlier paths.
                return blRst;

            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// Same flow as the byte overload, but each short is one whole register. The count is
        /// therefore values.Length with no halving: a 10-element array reads or writes 10
        /// registers.
        /// </summary>
        public static bool GETorSET(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, string strFunctionCode, string strRegisterAddress, ref short[] values, ref string strMsg)
        {
            try
            {

                bool blRst = false;
                if (string.IsNullOrEmpty(strIP))
                {

                    // Uses the same mdbs lock as the other overloads, so byte, short and ushort
                    // callers are all serialized on the single serial client.
                    lock (mdbs)
                    {
                        if (mdbs.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            switch (strFunctionCode)
                            {
                                case "03":
                                    blRst=mdbs.SendFc03(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                    break;
                                case "04":
                                    blRst=mdbs.SendFc04(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                    break;
                                case "16":
                                    blRst=mdbs.SendFc16(strDeviceAddress, strRegisterAddress, values.Length, values);
                                    break;
                            }
                            strMsg = mdbs.modbusStatus;
                            // Close failure again overrides a successful transfer and returns
                            // false with the close status.
                            if (!mdbs.Close())
                            {
                                strMsg = mdbs.modbusStatus;
                                return false;
                            }

                        }
                        else
                        {
                            strMsg = mdbs.modbusStatus;
                        }
                    }
                }
                else
                {
                    lock (mdbsTcpIP)
                    {
                        if (mdbsTcpIP.Open(strIP, iPort))
                        {
                            switch (strFunctionCode)
                            {
                                case "03":
                                    blRst=mdbsTcpIP.SendFc03(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                    break;
                                case "04":
                                    blRst=mdbsTcpIP.SendFc04(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                    break;
                                case "16":
                                    blRst=mdbsTcpIP.SendFc16(strDeviceAddress, strRegisterAddress, values.Length, values);
                                    break;
                            }
                            strMsg = mdbsTcpIP.modbusStatus;
                            if (!mdbsTcpIP.Close())
                            {
                                strMsg = mdbsTcpIP.modbusStatus;
                                return false;
                            }

                        }
                        else
                        {
                            strMsg = mdbsTcpIP.modbusStatus;
                        }
                    }
                }
                return blRst;

            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// Unsigned variant of the register-per-element overload. The count is values.Length, and
        /// the client fills or sends the array as 16-bit unsigned registers.
        /// </summary>
        public static bool GETorSET(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, string strFunctionCode, string strRegisterAddress, ref ushort[] values, ref string strMsg)
        {
            try
            {

                bool blRst = false;
                if (string.IsNullOrEmpty(strIP))
                {

                    lock (mdbs)
                    {
                        // The port is opened with exactly the settings passed in, not the
                        // GlobalClass fields. Callers that want the saved configuration pass those
                        // fields themselves.
                        if(mdbs.Open(portName,baudRate,databits,parity,stopBits,iWriteTimeOut,iReadTimeOut))
                        {
                            switch (strFunctionCode)
                            {
                                case "03":
                                   blRst= mdbs.SendFc03(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                    break;
                                case "04":
                                    blRst= mdbs.SendFc04(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                    break;
                                case "16":
                                   blRst= mdbs.SendFc16(strDeviceAddress, strRegisterAddress, values.Length, values);
                                    break;
                            }
                            strMsg = mdbs.modbusStatus;
                            if (!mdbs.Close())
                            {
                                strMsg = mdbs.modbusStatus;
                                return false;
                            }

                        }
                        else
                        {
                            strMsg = mdbs.modbusStatus;
                        }
                    }
                }
                else
                {
                    lock (mdbsTcpIP)
                    {
                        // The TCP client gets only the IP and port. Timeouts and serial framing
                        // take no part in this branch.
                        if (mdbsTcpIP.Open(strIP, iPort))
                        {
                            switch (strFunctionCode)
                            {
                                case "03":
                                    blRst=mdbsTcpIP.SendFc03(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                    break;
                                case "04":
                                    blRst=mdbsTcpIP.SendFc04(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                    break;
                                case "16":
                                    blRst=mdbsTcpIP.SendFc16(strDeviceAddress, strRegisterAddress, values.Length, values);
                                    break;
                            }
                            strMsg = mdbsTcpIP.modbusStatus;
                            if (!mdbsTcpIP.Close())
                            {
                                strMsg = mdbsTcpIP.modbusStatus;
                                return false;
                            }

                        }
                        else
                        {
                            strMsg = mdbsTcpIP.modbusStatus;
                        }
                    }
                }
                return blRst;

            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// 发送校准
        /// </summary>
        /// <param name="strIP"></param>
        /// <param name="iPort"></param>
        /// <param name="portName"></param>
        /// <param name="baudRate"></param>
        /// <param name="databits"></param>
        /// <param name="parity"></param>
        /// <param name="stopBits"></param>
        /// <param name="iWriteTimeOut"></param>
        /// <param name="iReadTimeOut"></param>
        /// <param name="strDeviceAddress"></param>
        /// <param name="val"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static bool SendCalibration(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, byte[] val, ref string strMsg)
        {
            // The serial path turns the frame into a hex string, while the TCP path hands over the
            // raw bytes. The two clients therefore receive the same calibration data in different
            // forms.
            bool blRst = false;
            try
            {
                string functioncode="";

                

                // The last two bytes of val are left out of the hex string. Each remaining byte
                // becomes two uppercase hex digits, so {0x01, 0x10, 0xAB, 0xCD} yields "0110".
                // When val has two or fewer bytes the loop does not run and the string stays
                // empty.
                for (int i = 0; i < val.Length - 2; i++)
                {
                    functioncode += val[i].ToString("X2");
                }

                string strRst = "";
                if (string.IsNullOrEmpty(strIP))
                {
                    lock (mdbs)
                    {
                        // Unlike GETorSET, a failed open here returns false without copying the
                        // client status into strMsg, so the caller's message is left unchanged.
                        if (mdbs.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut)==true)
                        {
                            // The hex string and the reply string are both passed by ref, so the
                            // client may rewrite either one. strRst is not returned to the caller.
                            blRst = mdbs.SendCustomData(ref functioncode, ref strRst);
                            strMsg = mdbs.modbusStatus;
                            // A failed close returns false but keeps the status that was captured
                            // after the send.
                            if (!mdbs.Close())
                            {
                                return false;
                            }
                            return blRst;
                       }
                        return false;
                    }
                }
                else
                {
                    lock (mdbsTcpIP)
                    {
                        // The TCP client is given the endpoint and the full frame, including its
                        // last two bytes, with no separate Open or Close call here. Its own status
                        // text is then returned through strMsg.
                        blRst = mdbsTcpIP.SendCalibration(strIP, iPort, val);
                        strMsg = mdbsTcpIP.modbusStatus;
                        return blRst;
                    }
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

    }
}
