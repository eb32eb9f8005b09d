using System;
using System.IO;
using System.IO.Ports;

namespace BaseData
{
    /// <summary>
    /// Helpers shared by the screens: the log, the serial port list, and the decoders of the
    /// high-byte-first register buffers that GlobalClass.FloattoByte/InttoByte/LongtoByte encode.
    /// </summary>
    public static class BaseData
    {
        static readonly object logLock = new object();

        /// <summary>Appends a time-stamped line to Log.txt beside the exe when writing is on.</summary>
        public static void WriteLog(bool write, string text)
        {
            if (!write) return;
            try
            {
                lock (logLock)
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>This machine's serial port names, sorted.</summary>
        public static string[] GetSerialPort()
        {
            string[] names = SerialPort.GetPortNames();
            Array.Sort(names, StringComparer.Ordinal);
            return names;
        }

        /// <summary>Four bytes high byte first, as FloattoByte writes them, back to a float.</summary>
        public static float ByteToFloatInverse(byte[] bytes, int index)
        {
            byte[] b = { bytes[index + 3], bytes[index + 2], bytes[index + 1], bytes[index] };
            return BitConverter.ToSingle(b, 0);
        }

        /// <summary>Two bytes high byte first, as InttoByte writes them, back to a signed value.</summary>
        public static short ByteToInt16(byte[] bytes, int index)
        {
            return (short)((bytes[index] << 8) | bytes[index + 1]);
        }

        /// <summary>Four bytes high byte first, as LongtoByte writes them, back to a signed value.</summary>
        public static int ByteToInt32(byte[] bytes, int index)
        {
            return (bytes[index] << 24) | (bytes[index + 1] << 16) | (bytes[index + 2] << 8) | bytes[index + 3];
        }

        public static uint ByteToUInt32(byte[] bytes, int index)
        {
            return (uint)ByteToInt32(bytes, index);
        }

        /// <summary>The text reversed ("倒置"): the screens turn a binary string LSB first with it.</summary>
        public static string StringDaoZhi(string text)
        {
            char[] c = text.ToCharArray();
            Array.Reverse(c);
            return new string(c);
        }
    }
}
