/*
 * Runs a Modbus-RTU master over one SerialPort, which Open configures and opens and every exchange
 * then needs. Transact puts the slave address in front of a request PDU, Exchange adds the CRC,
 * writes the frame and reads back a reply whose CRC it checks, and the reply PDU is returned
 * without address or CRC. SendCustomData sends a caller's raw hex frame down the same Exchange
 * path. Each step reports its outcome in modbusStatus, so after a failed call that text holds the
 * reason.
 */
using System;
using System.IO.Ports;

namespace BaseData
{
    /// <summary>A Modbus-RTU master on a serial port: frames with the slave address and a CRC-16.</summary>
    public class Modbus : ModbusMaster
    {
        readonly SerialPort sp = new SerialPort();

        /// <summary>Opens the port; parity as "None"/"Odd"/"Even", stop bits as "1"/"1.5"/"2", times in ms.</summary>
        public bool Open(string portName, int baudRate, int dataBits, string parity, string stopBits, int writeTimeout, int readTimeout)
        {
            try
            {
                // The port is closed first because SerialPort refuses a new PortName while open,
                // so reopening with other settings would fail.
                if (sp.IsOpen) sp.Close();
                sp.PortName = portName;
                sp.BaudRate = baudRate;
                sp.DataBits = dataBits;
                // Case is ignored; an unknown parity name throws and is reported below as an open
                // error.
                sp.Parity = (Parity)Enum.Parse(typeof(Parity), parity, true);
                // Any text other than "2" or "1.5" gives one stop bit.
                sp.StopBits = stopBits == "2" ? StopBits.Two : stopBits == "1.5" ? StopBits.OnePointFive : StopBits.One;
                sp.WriteTimeout = writeTimeout;
                sp.ReadTimeout = readTimeout;
                sp.Open();
                modbusStatus = portName + " opened successfully";
                return true;
            }
            catch (Exception ex)
            {
                modbusStatus = "Error opening " + portName + ": " + ex.Message;
                return false;
            }
        }

        /// <summary>Closes the port; harmless on a closed port.</summary>
        public bool Close()
        {
            try
            {
                if (sp.IsOpen) sp.Close();
                modbusStatus = sp.PortName + " closed successfully";
                return true;
            }
            catch (Exception ex)
            {
                modbusStatus = "Error closing " + sp.PortName + ": " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends a frame given as hex text without its CRC: appends the CRC, sends it, and
        /// succeeds on a reply with a valid CRC from the same slave, same function, no exception.
        /// </summary>
        public bool SendCustomData(ref string hexFrame, ref string reply)
        {
            try
            {
                byte[] body = ModbusFrames.FromHex(hexFrame);
                // Needs at least the address and function bytes; non-hex text throws in FromHex
                // and is reported by the catch below.
                if (body.Length < 2) { modbusStatus = "Frame too short"; return false; }
                byte[] answer = Exchange(WithCrc(body), -1);
                if (answer == null) return false;
                reply = ModbusFrames.ToHex(answer, answer.Length);
                // The reply text is set before these checks, so the caller sees it even when the
                // call fails.
                if (answer[0] != body[0] || (answer[1] & 0x7F) != body[1]) { modbusStatus = "Reply from another slave or function"; return false; }
                if ((answer[1] & 0x80) != 0) { modbusStatus = "Exception reply, code " + answer[2]; return false; }
                modbusStatus = "Send successful";
                return true;
            }
            catch (Exception ex)
            {
                modbusStatus = "Error in send event: " + ex.Message;
                return false;
            }
        }

        static byte[] WithCrc(byte[] body)
        {
            byte[] frame = new byte[body.Length + 2];
            body.CopyTo(frame, 0);
            // The CRC goes low byte first: a CRC of 0x1234 appends 0x34, then 0x12.
            ushort crc = ModbusFrames.Crc(body, body.Length);
            frame[body.Length] = (byte)crc;
            frame[body.Length + 1] = (byte)(crc >> 8);
            return frame;
        }

        protected override byte[] Transact(byte address, byte[] pdu, int replyDataBytes)
        {
            byte[] frame = new byte[pdu.Length + 1];
            frame[0] = address;
            pdu.CopyTo(frame, 1);
            // An FC16 reply is address, function, start, count and CRC, so 8 bytes; a read reply
            // is address, function, byte count, data and CRC, so 10 registers (20 data bytes) give
            // 25.
            byte[] answer = Exchange(WithCrc(frame), pdu[0] == 16 ? 8 : 5 + replyDataBytes);
            if (answer == null) return null;
            if (answer[0] != address) { modbusStatus = "Reply from another slave"; return null; }
            // Drops the address byte and the two CRC bytes.
            byte[] replyPdu = new byte[answer.Length - 3];
            Array.Copy(answer, 1, replyPdu, 0, replyPdu.Length);
            modbusStatus = ModbusFrames.Check(replyPdu, pdu[0], replyDataBytes);
            return modbusStatus == null ? replyPdu : null;
        }

        /// <summary>
        /// Writes a frame and reads the reply: the expected length (an exception reply is 5 bytes),
        /// or, with -1, whatever arrives until the line falls silent. Null on no reply or a bad CRC.
        /// </summary>
        byte[] Exchange(byte[] frame, int expected)
        {
            if (!sp.IsOpen) { modbusStatus = "Serial port not open"; return null; }
            // Clears bytes left from an earlier exchange so they are not taken as this reply.
            sp.DiscardInBuffer();
            sp.Write(frame, 0, frame.Length);
            byte[] buffer = new byte[256];
            int count = 0, timeout = sp.ReadTimeout;
            try
            {
                while (expected < 0 || count < expected)
                {
                    // In open-ended mode, once bytes arrive, a 100 ms silence ends the read.
                    if (count > 0 && expected < 0) sp.ReadTimeout = 100;
                    count += sp.Read(buffer, count, (expected < 0 ? buffer.Length : expected) - count);
                    // A set high bit in the function byte marks a 5-byte exception reply, so a
                    // longer wait would time out.
                    if (count >= 2 && (buffer[1] & 0x80) != 0 && expected > 5) expected = 5;
                    if (count == buffer.Length) break;
                }
            }
            catch (TimeoutException)
            {
                // In open-ended mode a timeout after some bytes is the normal end of the reply.
                if (count == 0 || expected >= 0) { modbusStatus = count == 0 ? "No reply within the read timeout" : "Incomplete reply"; return null; }
            }
            finally
            {
                // Restores the timeout that open-ended mode shortened.
                sp.ReadTimeout = timeout;
            }
            // The CRC covers all but the last two bytes, which hold it low byte first.
            if (count < 4 || ModbusFrames.Crc(buffer, count - 2) != (buffer[count - 2] | buffer[count - 1] << 8))
            {
                modbusStatus = "CRC error in reply";
                return null;
            }
            byte[] answer = new byte[count];
            Array.Copy(buffer, answer, count);
            return answer;
        }
    }
}
