/*
 * Exercises GlobalClass.GETorSET and GlobalClass.SendCalibration directly, over the serial line
 * and over Modbus TCP, with byte, short and ushort buffers. The Call overloads pass every
 * connection setting from GlobalClass on each call. A test therefore changes the route by setting
 * strIP, iPort, strAddress or strPortName before calling, and Meter's constructor restores these
 * for the next test. A failure returns false and leaves its reason in the shared status field,
 * which the asserts show or search. The last test plays the meter itself on the raw line so that
 * it can send a reply with a wrong CRC.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

namespace ZalteVio.Tests
{
    /// <summary>BaseData's Modbus masters, through GlobalClass.GETorSET and SendCalibration as the screens call them.</summary>
    public class ModbusTests
    {
        /// <summary>
        /// GETorSET writes its result text here through ref. Because the field is static and
        /// shared, it only ever holds the last call's reason.
        /// </summary>
        static string status;

        /// <summary>
        /// The three overloads differ only in buffer type, which picks the matching GETorSET
        /// overload. A byte buffer holds two bytes per register, as the first check below shows.
        /// </summary>
        static bool Call(string function, int register, ref byte[] values)
        {
            return GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, function, register.ToString("X4"), ref values, ref status);
        }

        static bool Call(string function, int register, ref short[] values)
        {
            return GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, function, register.ToString("X4"), ref values, ref status);
        }

        static bool Call(string function, int register, ref ushort[] values)
        {
            return GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, function, register.ToString("X4"), ref values, ref status);
        }

        /// <summary>
        /// The frame goes over as raw bytes, and unlike GETorSET no function or register is given.
        /// </summary>
        static bool Calibrate(params byte[] frame)
        {
            return GlobalClass.SendCalibration(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, frame, ref status);
        }

        /// <summary>Each buffer kind lands on its registers high byte first, and reads back the same way.</summary>
        static void WriteAndReadEachBufferKind()
        {
            // 0x1234 and 0xABCD, written as two registers at 0x900, read back into four bytes as
            // 12 34 AB CD, high byte first in each register.
            ushort[] u = { 0x1234, 0xABCD };
            Assert.True(Call("16", 0x900, ref u), status);
            byte[] bytes = new byte[4];
            Assert.True(Call("03", 0x900, ref bytes), status);
            Assert.Equal(new byte[] { 0x12, 0x34, 0xAB, 0xCD }, bytes);

            // -2 goes out as 0xFFFE, its 16-bit two's-complement pattern, and comes back unsigned
            // through function 04 at the same address.
            short[] s = { -2, 300 };
            Assert.True(Call("16", 0x902, ref s), status);
            ushort[] back = new ushort[2];
            Assert.True(Call("04", 0x902, ref back), status);
            Assert.Equal(new ushort[] { 0xFFFE, 300 }, back);

            // In the other direction, the bytes 01 02 03 04 pair up high byte first into the
            // shorts 0x0102 and 0x0304.
            byte[] written = { 0x01, 0x02, 0x03, 0x04 };
            Assert.True(Call("16", 0x904, ref written), status);
            short[] read = new short[2];
            Assert.True(Call("03", 0x904, ref read), status);
            Assert.Equal(new short[] { 0x0102, 0x0304 }, read);
        }

        [Fact]
        public void SerialReadsAndWritesLandOnTheRightRegistersInTheRightOrder()
        {
            using (Meter meter = new Meter())
            {
                WriteAndReadEachBufferKind();
                // The log shows the ushort write at 0x0900 going out as a single FC16 of two
                // registers.
                Assert.True(meter.Saw(l => l.StartsWith("RTU <- 01100900000204") && l.Contains("FC16 register 0x0900 x2")));
                Assert.True(Calibrate(1, 0x0E, 0xA9, 0xA0, 0x55, 0x55, 0, 0), status);
                Assert.True(meter.Saw(l => l.StartsWith("RTU <- 010EA9A05555") && l.Contains("acknowledged")));
            }
        }

        [Fact]
        public void ModbusTcpReadsWritesAndSendsCalibrationFrames()
        {
            using (Meter meter = new Meter())
            {
                GlobalClass.strIP = "127.0.0.1";
                GlobalClass.iPort = Meter.TcpPort;
                WriteAndReadEachBufferKind();
                Assert.True(Calibrate(1, 0x0E, 0xA9, 0xA0, 0x55, 0x55, 0, 0), status);
                Assert.True(meter.Saw(l => l.StartsWith("TCP <- ") && l.Contains("custom frame acknowledged")));
                Assert.DoesNotContain(meter.Lines, l => l.StartsWith("RTU"));
                byte[] none = new byte[2];
                GlobalClass.strAddress = "9";
                Assert.False(Call("03", 0x700, ref none));
                Assert.Contains("No reply", status);
            }
        }

        [Fact]
        public void FailuresComeBackAsFalseWithTheirReason()
        {
            byte[] values = new byte[2];
            using (Meter meter = new Meter())
            {
                Assert.False(Call("03", 0x3000, ref values));
                Assert.Contains("Exception reply, code 2", status);

                GlobalClass.strAddress = "9";
                Assert.False(Call("03", 0x700, ref values));
                Assert.Contains("No reply", status);

                GlobalClass.strAddress = "1";
                // A port name with no device fails at open, before any frame is sent. The next
                // test's Meter gets the real name back through ResetProgram.
                GlobalClass.strPortName = "/dev/ttyNoSuchPort";
                Assert.False(Call("03", 0x700, ref values));
                Assert.Contains("Error opening", status);
            }
        }

        [Fact]
        public void AReplyWithABadCrcIsRefused()
        {
            // With standIn false only the socat link is started, so this test answers at
            // /tmp/meter-line itself.
            using (Meter line = new Meter(standIn: false))
            using (FileStream meterEnd = new FileStream("/tmp/meter-line", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                // The background thread plays the meter. It reads exactly the 8-byte request,
                // looping because one Read may return fewer bytes, and then answers.
                Thread device = new Thread(() =>
                {
                    byte[] request = new byte[8];
                    for (int n = 0; n < 8; ) n += meterEnd.Read(request, n, 8 - n);
                    // This reply's CRC does not match its bytes, so GETorSET must refuse it rather
                    // than fill values.
                    byte[] reply = { 0x01, 0x03, 0x02, 0x00, 0x01, 0x00, 0x00 };
                    meterEnd.Write(reply, 0, reply.Length);
                    meterEnd.Flush();
                }) { IsBackground = true };
                // The thread is started before the call, so it is already reading when the request
                // is written.
                device.Start();
                byte[] values = new byte[2];
                Assert.False(Call("03", 0x700, ref values));
                // status names the CRC check as the reason for the failure.
                Assert.Contains("CRC", status);
            }
        }
    }
}
