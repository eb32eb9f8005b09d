// Stand-in for the power meter, a device these machines don't have. It holds a bank of 16-bit
// registers seeded from registers.txt and answers as one Modbus slave: RTU frames on one end of
// a virtual serial line (a socat pty pair) and Modbus-TCP on 127.0.0.1. It does not compute a
// meter's measurements. Each request and its answer are printed on one line.
//
//   MeterStandIn [--line /tmp/meter-line] [--address N | --config App.config] [--tcp-port 5020]
//                [--scan] [--data registers.txt]
//
// --scan also answers the address scan's probes to slaves 0 and 255 (register 0x0802).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;

static class Program
{
    static readonly ushort[] registers = new ushort[65536];
    static readonly bool[] mapped = new bool[65536];
    static readonly object bankLock = new object();
    static byte address = 1;
    static bool scan;

    static int Main(string[] args)
    {
        string line = "/tmp/meter-line", data = Path.Combine(AppContext.BaseDirectory, "registers.txt"), config = "src/App.config";
        string given = null;
        int tcpPort = 5020;
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--line": line = args[++i]; break;
                case "--address": given = args[++i]; break;
                case "--config": config = args[++i]; break;
                case "--tcp-port": tcpPort = int.Parse(args[++i]); break;
                case "--data": data = args[++i]; break;
                case "--scan": scan = true; break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }
        if (given == null && File.Exists(config))
            given = XDocument.Load(config).Descendants("add").Where(a => (string)a.Attribute("key") == "strAddress").Select(a => (string)a.Attribute("value")).FirstOrDefault();
        address = byte.Parse(given ?? "1");
        Load(data);
        Console.Out.Flush();
        TcpListener listener = new TcpListener(IPAddress.Loopback, tcpPort);
        listener.Start();
        using FileStream lineStream = new FileStream(line, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        Log($"meter stand-in: slave {address}, line {line}, tcp 127.0.0.1:{tcpPort}{(scan ? ", answers scan probes" : "")}");
        new Thread(() => ServeTcp(listener)) { IsBackground = true }.Start();
        ServeLine(lineStream);
        return 0;
    }

    static void Log(string text)
    {
        lock (Console.Out) { Console.WriteLine(text); Console.Out.Flush(); }
    }

    // ---- registers.txt ----------------------------------------------------------------------

    /// <summary>
    /// Lines "range FIRST LAST" map registers that read as 0; lines "START TYPE VALUES" seed
    /// values from START (u16, i16, u32, i32, f32: two registers high word first; text: the rest
    /// of the line, two characters a register, first character in the low byte). "v*N" repeats v.
    /// </summary>
    static void Load(string path)
    {
        foreach (string raw in File.ReadAllLines(path))
        {
            string text = raw.Trim();
            if (text.Length == 0 || text[0] == '#') continue;
            string[] parts = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (parts[0] == "range")
            {
                for (int r = Number(parts[1]); r <= Number(parts[2]); r++) mapped[r] = true;
                continue;
            }
            int at = Number(parts[0]);
            if (parts[1] == "text")
            {
                string s = text.Substring(text.IndexOf("text", StringComparison.Ordinal) + 4).Trim();
                for (int i = 0; i < s.Length; i += 2)
                    Set(at++, (ushort)((i + 1 < s.Length ? s[i + 1] << 8 : 0) | s[i]));
                continue;
            }
            foreach (string item in parts.Skip(2))
            {
                string[] rep = item.Split('*');
                for (int n = rep.Length > 1 ? int.Parse(rep[1]) : 1; n > 0; n--)
                    at = Put(at, parts[1], rep[0]);
            }
        }
    }

    static int Number(string s)
    {
        return s.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? int.Parse(s.Substring(2), NumberStyles.HexNumber) : int.Parse(s);
    }

    static void Set(int register, ushort value) { registers[register] = value; mapped[register] = true; }

    static int Put(int at, string type, string value)
    {
        uint word;
        switch (type)
        {
            case "u16": Set(at, (ushort)Number(value)); return at + 1;
            case "i16": Set(at, (ushort)short.Parse(value, CultureInfo.InvariantCulture)); return at + 1;
            case "f32": word = BitConverter.SingleToUInt32Bits(float.Parse(value, CultureInfo.InvariantCulture)); break;
            case "u32": word = uint.Parse(value, CultureInfo.InvariantCulture); break;
            case "i32": word = (uint)int.Parse(value, CultureInfo.InvariantCulture); break;
            default: throw new InvalidDataException("unknown type " + type);
        }
        Set(at, (ushort)(word >> 16));
        Set(at + 1, (ushort)word);
        return at + 2;
    }

    // ---- Modbus -----------------------------------------------------------------------------

    static ushort Crc(IReadOnlyList<byte> frame, int count)
    {
        ushort crc = 0xFFFF;
        for (int i = 0; i < count; i++)
        {
            crc ^= frame[i];
            for (int bit = 0; bit < 8; bit++) crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
        }
        return crc;
    }

    static bool IsCustom(byte function) { return function == 0x0E || function == 0x1E; }

    /// <summary>Whether a request to this slave address is this meter's to answer.</summary>
    static bool Mine(byte slave, byte[] pdu)
    {
        if (slave == address) return true;
        // Under Modbus, slaves carry out a broadcast to address 0 without replying, and 255 is not
        // an ordinary slave address. Here a scan probe to either address, or a 0x0E/0x1E frame
        // sent to 0, gets an answer just as a request to this meter's own address would.
        if (scan && (slave == 0 || slave == 255) && pdu.Length >= 3 && pdu[0] == 3 && (pdu[1] << 8 | pdu[2]) == 0x0802) return true;
        return slave == 0 && pdu.Length > 0 && IsCustom(pdu[0]);
    }

    static byte[] Exception(byte function, byte code) { return new byte[] { (byte)(function | 0x80), code }; }

    /// <summary>The reply PDU: FC03/FC04 from the bank, FC16 into it, the program's own 0x0E/0x1E frames acknowledged.</summary>
    static byte[] Answer(byte[] pdu, out string what)
    {
        byte function = pdu[0];
        what = "FC" + function.ToString("X2");
        if (IsCustom(function))
        {
            if (function == 0x0E && pdu.Length >= 9 && pdu[1] == 0xA3)
            {
                // The clock frame: year (two digits), month, day, hour, minute, second into the
                // clock registers that the program reads from 0x0722.
                lock (bankLock)
                    for (int i = 0; i < 3; i++) registers[0x0722 + i] = (ushort)(pdu[3 + i * 2] << 8 | pdu[4 + i * 2]);
                what += $" clock set to 20{pdu[3]:D2}-{pdu[4]:D2}-{pdu[5]:D2} {pdu[6]:D2}:{pdu[7]:D2}:{pdu[8]:D2},";
            }
            what += " custom frame acknowledged";
            return pdu;
        }
        if (function != 3 && function != 4 && function != 16) { what += " illegal function"; return Exception(function, 1); }
        if (pdu.Length < 5) { what += " short request"; return Exception(function, 3); }
        int start = pdu[1] << 8 | pdu[2], count = pdu[3] << 8 | pdu[4];
        what = $"FC{function:D2} register 0x{start:X4} x{count}";
        if (count < 1 || count > (function == 16 ? 123 : 125) || (function == 16 && (pdu.Length < 6 || pdu[5] != count * 2 || pdu.Length < 6 + count * 2)))
        {
            what += " illegal data value";
            return Exception(function, 3);
        }
        lock (bankLock)
        {
            if (start + count > 65536 || Enumerable.Range(start, count).Any(r => !mapped[r]))
            {
                what += " illegal data address";
                return Exception(function, 2);
            }
            if (function == 16)
            {
                for (int i = 0; i < count; i++) registers[start + i] = (ushort)(pdu[6 + i * 2] << 8 | pdu[7 + i * 2]);
                return pdu.Take(5).ToArray();
            }
            byte[] reply = new byte[2 + count * 2];
            reply[0] = function;
            reply[1] = (byte)(count * 2);
            for (int i = 0; i < count; i++) { reply[2 + i * 2] = (byte)(registers[start + i] >> 8); reply[3 + i * 2] = (byte)registers[start + i]; }
            return reply;
        }
    }

    static string Hex(IEnumerable<byte> data) { return string.Concat(data.Select(b => b.ToString("X2"))); }

    // ---- RTU on the virtual serial line -----------------------------------------------------

    static void ServeLine(FileStream line)
    {
        BlockingCollection<byte[]> chunks = new BlockingCollection<byte[]>();
        new Thread(() =>
        {
            byte[] buffer = new byte[512];
            for (int n; (n = line.Read(buffer, 0, buffer.Length)) > 0; ) chunks.Add(buffer.Take(n).ToArray());
            chunks.CompleteAdding();
        }) { IsBackground = true }.Start();

        List<byte> pending = new List<byte>();
        while (!chunks.IsCompleted)
        {
            byte[] chunk;
            if (!chunks.TryTake(out chunk, pending.Count == 0 ? Timeout.Infinite : 100))
            {
                if (pending.Count > 0) Log("RTU <- " + Hex(pending) + " | incomplete frame dropped");
                pending.Clear();
                continue;
            }
            pending.AddRange(chunk);
            for (int length; (length = FrameLength(pending)) > 0; )
            {
                byte[] frame = pending.Take(length).ToArray();
                pending.RemoveRange(0, length);
                byte[] reply = Handle(frame);
                if (reply != null) { line.Write(reply, 0, reply.Length); line.Flush(); }
            }
        }
    }

    /// <summary>The length of the complete frame at the head of the bytes, or 0 while more must come.</summary>
    static int FrameLength(List<byte> bytes)
    {
        if (bytes.Count < 4) return 0;
        byte function = bytes[1];
        int length = function == 3 || function == 4 ? 8 : function == 16 ? (bytes.Count >= 7 ? 9 + bytes[6] : 0) : -1;
        if (length > 0) return bytes.Count >= length ? length : 0;
        for (int n = 4; n <= bytes.Count; n++)
            if (Crc(bytes, n - 2) == (bytes[n - 2] | bytes[n - 1] << 8)) return n;
        return 0;
    }

    static byte[] Handle(byte[] frame)
    {
        string request = "RTU <- " + Hex(frame);
        if (Crc(frame, frame.Length - 2) != (frame[frame.Length - 2] | frame[frame.Length - 1] << 8))
        {
            Log(request + " | bad CRC, no answer");
            return null;
        }
        byte[] pdu = frame.Skip(1).Take(frame.Length - 3).ToArray();
        if (!Mine(frame[0], pdu))
        {
            Log(request + $" | slave {frame[0]}: not this meter, no answer");
            return null;
        }
        string what;
        byte[] answer = Answer(pdu, out what);
        byte[] reply = new byte[answer.Length + 3];
        reply[0] = frame[0];
        answer.CopyTo(reply, 1);
        ushort crc = Crc(reply, reply.Length - 2);
        reply[reply.Length - 2] = (byte)crc;
        reply[reply.Length - 1] = (byte)(crc >> 8);
        Log(request + $" | slave {frame[0]} {what} | -> " + Hex(reply));
        return reply;
    }

    // ---- Modbus-TCP ---------------------------------------------------------------------------

    static void ServeTcp(TcpListener listener)
    {
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() =>
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    try
                    {
                        while (true)
                        {
                            byte[] header = ReadExactly(stream, 7);
                            if (header == null) return;
                            byte[] pdu = ReadExactly(stream, (header[4] << 8 | header[5]) - 1);
                            if (pdu == null || pdu.Length == 0) return;
                            string request = "TCP <- " + Hex(header) + " " + Hex(pdu);
                            if (!Mine(header[6], pdu)) { Log(request + $" | unit {header[6]}: not this meter, no answer"); continue; }
                            string what;
                            byte[] answer = Answer(pdu, out what);
                            byte[] reply = header.Take(4).Concat(new[] { (byte)((answer.Length + 1) >> 8), (byte)(answer.Length + 1), header[6] }).Concat(answer).ToArray();
                            Log(request + $" | unit {header[6]} {what} | -> " + Hex(reply));
                            stream.Write(reply, 0, reply.Length);
                        }
                    }
                    catch (IOException)
                    {
                    }
                }
            }) { IsBackground = true }.Start();
        }
    }

    static byte[] ReadExactly(Stream stream, int count)
    {
        byte[] data = new byte[Math.Max(0, count)];
        for (int read = 0; read < data.Length; )
        {
            int n = stream.Read(data, read, data.Length - read);
            if (n == 0) return null;
            read += n;
        }
        return data;
    }
}
