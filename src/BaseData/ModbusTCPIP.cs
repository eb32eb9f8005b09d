/*
 * Carries the ModbusMaster requests over one TCP connection. Open connects within two seconds,
 * Transact wraps each PDU in an MBAP header and reads back exactly the reply length the header
 * announces, and Close drops the connection. A request made before Open, or after a failed Open,
 * gets a null reply and the status "Not connected". SendCalibration opens its own connection,
 * sends one ready-made frame and closes it again in its finally block.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace BaseData
{
    /// <summary>A Modbus-TCP client: each request goes with an MBAP header to the unit it names.</summary>
    public class ModbusTCPIP : ModbusMaster
    {
        const int Timeout = 2000;
        TcpClient client;
        /// <summary>
        /// Id written into each request header and expected back in the reply; it increments per
        /// request and wraps from 65535 to 0.
        /// </summary>
        ushort transaction;

        public bool Open(string ip, int port)
        {
            try
            {
                Close();
                client = new TcpClient { ReceiveTimeout = Timeout, SendTimeout = Timeout };
                // A ConnectAsync failure surfaces from Wait wrapped in an AggregateException,
                // which is why the message below takes the inner exception.
                if (!client.ConnectAsync(ip, port).Wait(Timeout)) throw new TimeoutException("connect timed out");
                modbusStatus = ip + ":" + port + " connected";
                return true;
            }
            catch (Exception ex)
            {
                // Close runs before the status is written because Close sets its own text, which
                // would otherwise replace the error.
                Close();
                modbusStatus = "Error connecting to " + ip + ":" + port + ": " + (ex.InnerException ?? ex).Message;
                return false;
            }
        }

        /// <summary>Closes the connection; harmless when none is open.</summary>
        public bool Close()
        {
            if (client != null) client.Close();
            client = null;
            modbusStatus = "Connection closed";
            return true;
        }

        /// <summary>Sends a calibration frame (address, PDU, CRC slot) on a connection of its own.</summary>
        public bool SendCalibration(string ip, int port, byte[] frame)
        {
            if (!Open(ip, port)) return false;
            try
            {
                // The frame holds the unit address first and two CRC bytes last, which MBAP does
                // not use, so only the bytes between them are sent; a 10-byte frame gives a 7-byte
                // PDU.
                byte[] pdu = new byte[frame.Length - 3];
                Array.Copy(frame, 1, pdu, 0, pdu.Length);
                byte[] reply = Transact(frame[0], pdu, -1);
                if (reply == null) return false;
                if (reply[0] != pdu[0]) { modbusStatus = (reply[0] & 0x80) != 0 ? "Exception reply, code " + reply[1] : "Unexpected function in reply"; return false; }
                modbusStatus = "Send successful";
                return true;
            }
            catch (Exception ex)
            {
                modbusStatus = "Error in send event: " + ex.Message;
                return false;
            }
            finally
            {
                // Closed directly rather than through Close so that the send result in
                // modbusStatus is kept.
                client?.Close();
                client = null;
            }
        }

        /// <summary>One MBAP request and its reply; replyDataBytes below zero takes any reply PDU.</summary>
        protected override byte[] Transact(byte address, byte[] pdu, int replyDataBytes)
        {
            if (client == null) { modbusStatus = "Not connected"; return null; }
            NetworkStream stream = client.GetStream();
            transaction++;
            byte[] request = new byte[7 + pdu.Length];
            request[0] = (byte)(transaction >> 8); request[1] = (byte)transaction;
            // Bytes 2-3, the protocol id, stay zero from the new array. The length counts the unit
            // id plus the PDU, so a 5-byte FC03 PDU gives length 6 and a 12-byte request.
            request[4] = (byte)((pdu.Length + 1) >> 8); request[5] = (byte)(pdu.Length + 1);
            request[6] = address;
            pdu.CopyTo(request, 7);
            stream.Write(request, 0, request.Length);
            try
            {
                byte[] header = ReadExactly(stream, 7);
                if ((header[0] << 8 | header[1]) != transaction) { modbusStatus = "Reply to another transaction"; return null; }
                // The header's length includes the unit id already read as header byte 6, so one
                // less is the reply PDU.
                byte[] reply = ReadExactly(stream, (header[4] << 8 | header[5]) - 1);
                if (replyDataBytes < 0) return reply;
                modbusStatus = ModbusFrames.Check(reply, pdu[0], replyDataBytes);
                return modbusStatus == null ? reply : null;
            }
            catch (IOException)
            {
                // A receive timeout and a connection closed by the peer both end here. A failed
                // Write above is not caught here and reaches the caller's catch instead.
                modbusStatus = "No reply within the read timeout";
                return null;
            }
        }

        static byte[] ReadExactly(NetworkStream stream, int count)
        {
            byte[] data = new byte[Math.Max(0, count)];
            for (int read = 0; read < data.Length; )
            {
                int n = stream.Read(data, read, data.Length - read);
                if (n == 0) throw new IOException("connection closed");
                read += n;
            }
            return data;
        }
    }
}
