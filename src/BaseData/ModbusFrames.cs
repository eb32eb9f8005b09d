using System;
using System.Globalization;

namespace BaseData
{
    /// <summary>
    /// The Modbus requests and replies that Modbus (RTU) and ModbusTCPIP share: the PDU of
    /// FC03/FC04/FC16 and the copying of register values between buffers and replies.
    /// </summary>
    static class ModbusFrames
    {
        /// <summary>CRC-16/MODBUS of a frame; sent low byte first.</summary>
        internal static ushort Crc(byte[] frame, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= frame[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        /// <summary>A slave address as decimal text, a register address as hex text without prefix.</summary>
        internal static bool Parse(string slave, string register, out byte address, out ushort start, out string error)
        {
            error = null;
            start = 0;
            if (!byte.TryParse(slave, out address))
                error = "Invalid slave address: " + slave;
            else if (!ushort.TryParse(register, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out start))
                error = "Invalid register address: " + register;
            return error == null;
        }

        /// <summary>The PDU of a read: function, start register, register count.</summary>
        internal static byte[] ReadPdu(byte function, ushort start, int count)
        {
            return new byte[] { function, (byte)(start >> 8), (byte)start, (byte)(count >> 8), (byte)count };
        }

        /// <summary>The PDU of FC16: function, start, count, byte count, the registers high byte first.</summary>
        internal static byte[] WritePdu(ushort start, int count, byte[] data)
        {
            byte[] pdu = new byte[6 + count * 2];
            pdu[0] = 16;
            pdu[1] = (byte)(start >> 8); pdu[2] = (byte)start;
            pdu[3] = (byte)(count >> 8); pdu[4] = (byte)count;
            pdu[5] = (byte)(count * 2);
            Array.Copy(data, 0, pdu, 6, Math.Min(data.Length, count * 2));
            return pdu;
        }

        internal static byte[] FromRegisters(short[] values)
        {
            byte[] data = new byte[values.Length * 2];
            for (int i = 0; i < values.Length; i++) { data[i * 2] = (byte)(values[i] >> 8); data[i * 2 + 1] = (byte)values[i]; }
            return data;
        }

        internal static byte[] FromRegisters(ushort[] values)
        {
            byte[] data = new byte[values.Length * 2];
            for (int i = 0; i < values.Length; i++) { data[i * 2] = (byte)(values[i] >> 8); data[i * 2 + 1] = (byte)values[i]; }
            return data;
        }

        internal static void ToRegisters(byte[] data, short[] values)
        {
            for (int i = 0; i < values.Length && i * 2 + 1 < data.Length; i++) values[i] = (short)((data[i * 2] << 8) | data[i * 2 + 1]);
        }

        internal static void ToRegisters(byte[] data, ushort[] values)
        {
            for (int i = 0; i < values.Length && i * 2 + 1 < data.Length; i++) values[i] = (ushort)((data[i * 2] << 8) | data[i * 2 + 1]);
        }

        /// <summary>What a reply PDU says: null when it is the answer the request asks for, else why not.</summary>
        internal static string Check(byte[] reply, byte function, int dataBytes)
        {
            if (reply.Length >= 2 && reply[0] == (function | 0x80))
                return "Exception reply, code " + reply[1];
            if (reply.Length == 0 || reply[0] != function)
                return "Unexpected function in reply";
            if (function == 16) return reply.Length >= 5 ? null : "Short reply";
            if (reply.Length < 2 || reply[1] != dataBytes || reply.Length < 2 + dataBytes)
                return "Unexpected byte count in reply";
            return null;
        }

        internal static string ToHex(byte[] data, int count)
        {
            return BitConverter.ToString(data, 0, count).Replace("-", "");
        }

        internal static byte[] FromHex(string hex)
        {
            hex = hex.Replace(" ", "");
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++) data[i] = byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return data;
        }
    }
}
