/*
 * Turns the screens' read and write calls into Modbus requests. Each public SendFc03, SendFc04 or
 * SendFc16 overload parses the slave and register text, builds the PDU with ModbusFrames and
 * passes it to Transact, which a transport overrides to send it and return the checked reply PDU.
 * Register data is unpacked high byte first into the caller's byte, short or ushort array, which
 * is filled in place. Every call overwrites modbusStatus, so a screen reads it right after the
 * call it cares about.
 */
using System;

namespace BaseData
{
    /// <summary>
    /// The read and write requests that both transports offer. A subclass sends one request PDU
    /// to a slave and hands back the reply PDU; every failure comes back as false with its reason
    /// in modbusStatus, never as an exception.
    /// </summary>
    public abstract class ModbusMaster
    {
        /// <summary>
        /// Result text of the last call: the parse error, the transport's reason, or the success
        /// message.
        /// </summary>
        public string modbusStatus;

        /// <summary>Sends a PDU to a slave; the reply PDU, or null with modbusStatus set.</summary>
        protected abstract byte[] Transact(byte address, byte[] pdu, int replyDataBytes);

        /// <summary>
        /// Reads count registers with FC03 or FC04 as raw bytes. The reply has already passed the
        /// transport's check, so its data starts after the function byte and the byte-count byte,
        /// hence offset 2.
        /// </summary>
        bool Read(byte function, string slave, string register, int count, byte[] data)
        {
            byte address; ushort start; string error;
            if (!ModbusFrames.Parse(slave, register, out address, out start, out error)) { modbusStatus = error; return false; }
            try
            {
                byte[] reply = Transact(address, ModbusFrames.ReadPdu(function, start, count), count * 2);
                if (reply == null) return false;
                // A data buffer shorter than count*2 receives only its own length, and the rest of
                // the reply is dropped.
                Array.Copy(reply, 2, data, 0, Math.Min(data.Length, count * 2));
                modbusStatus = "Read successful";
                return true;
            }
            catch (Exception ex)
            {
                modbusStatus = "Error in read event: " + ex.Message;
                return false;
            }
        }

        bool Write(string slave, string register, int count, byte[] data)
        {
            byte address; ushort start; string error;
            if (!ModbusFrames.Parse(slave, register, out address, out start, out error)) { modbusStatus = error; return false; }
            try
            {
                // FC16 passes 0 for replyDataBytes because its echo carries no register data; the
                // check only needs five bytes back.
                if (Transact(address, ModbusFrames.WritePdu(start, count, data), 0) == null) return false;
                modbusStatus = "Write successful";
                return true;
            }
            catch (Exception ex)
            {
                modbusStatus = "Error in write event: " + ex.Message;
                return false;
            }
        }

        public bool SendFc03(string slave, string register, int count, ref byte[] values) { return Read(3, slave, register, count, values); }
        public bool SendFc04(string slave, string register, int count, ref byte[] values) { return Read(4, slave, register, count, values); }
        public bool SendFc03(string slave, string register, int count, ref short[] values) { return ReadRegisters(3, slave, register, count, values); }
        public bool SendFc04(string slave, string register, int count, ref short[] values) { return ReadRegisters(4, slave, register, count, values); }
        public bool SendFc03(string slave, string register, int count, ref ushort[] values) { return ReadRegisters(3, slave, register, count, values); }
        public bool SendFc04(string slave, string register, int count, ref ushort[] values) { return ReadRegisters(4, slave, register, count, values); }

        /// <summary>
        /// Example: count 2 and reply PDU 03 04 00 0A FF FE give data 00 0A FF FE and values {10,
        /// -2}; the ushort overload gives 65534 for the second. Registers past the end of values or
        /// data stay untouched.
        /// </summary>
        bool ReadRegisters(byte function, string slave, string register, int count, short[] values)
        {
            byte[] data = new byte[count * 2];
            if (!Read(function, slave, register, count, data)) return false;
            ModbusFrames.ToRegisters(data, values);
            return true;
        }

        bool ReadRegisters(byte function, string slave, string register, int count, ushort[] values)
        {
            byte[] data = new byte[count * 2];
            if (!Read(function, slave, register, count, data)) return false;
            ModbusFrames.ToRegisters(data, values);
            return true;
        }

        /// <summary>
        /// The short and ushort overloads lay the registers out high byte first before the PDU is
        /// built. If data holds fewer than count*2 bytes, the missing register bytes go out as
        /// zero.
        /// </summary>
        public bool SendFc16(string slave, string register, int count, byte[] values) { return Write(slave, register, count, values); }
        public bool SendFc16(string slave, string register, int count, short[] values) { return Write(slave, register, count, ModbusFrames.FromRegisters(values)); }
        public bool SendFc16(string slave, string register, int count, ushort[] values) { return Write(slave, register, count, ModbusFrames.FromRegisters(values)); }
    }
}
