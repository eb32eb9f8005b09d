using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ZalteVio.Tests
{
    /// <summary>
    /// The meter stand-in on its virtual serial line, started for a test and ended after it:
    /// socat links /dev/ttyUSB0 (App.config's PortName) to /tmp/meter-line, where the stand-in
    /// answers. Its output lines show what the program sent.
    /// </summary>
    sealed class Meter : IDisposable
    {
        public const int TcpPort = 5020;
        public static readonly string Root = FindRoot();
        readonly Process line, meter;
        readonly List<string> output = new List<string>();

        /// <summary>The line alone with standIn false: the test then plays the meter's end itself.</summary>
        public Meter(string options = "", bool standIn = true)
        {
            File.Delete("/tmp/meter-line");
            line = Start("socat", "pty,link=/dev/ttyUSB0,raw,echo=0 pty,link=/tmp/meter-line,raw,echo=0");
            for (int i = 0; i < 50 && !File.Exists("/tmp/meter-line"); i++) Thread.Sleep(100);
            ResetProgram();
            if (!standIn) return;
            meter = Start("dotnet", "\"" + Path.Combine(Root, "stubs/Meter/bin/Debug/net10.0/MeterStandIn.dll") + "\" --config \""
                + Path.Combine(Root, "src/App.config") + "\" --tcp-port " + TcpPort + " " + options);
            meter.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
            meter.BeginOutputReadLine();
            if (!Wait(() => Lines.Any(l => l.StartsWith("meter stand-in")), 20000)) throw new InvalidOperationException("the meter stand-in did not start");
        }

        public string[] Lines { get { lock (output) return output.ToArray(); } }

        /// <summary>Whether the stand-in printed a matching line: its output comes in a moment after its answer.</summary>
        public bool Saw(Func<string, bool> match) { return Wait(() => Lines.Any(match), 5000); }

        /// <summary>
        /// The program's settings as App.config gives them, as FrmMain_Load reads them, and a
        /// fresh measuring switch: the measuring forms of earlier tests stay subscribed to it.
        /// </summary>
        public static void ResetProgram()
        {
            GlobalClass.clsbool = new Clsbool();
            GlobalClass.ReadConfig();
            GlobalClass.strIP = null;
            GlobalClass.blRTU = true;
        }

        static Process Start(string file, string args)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            Process p = Process.Start(info);
            if (file == "socat") { p.BeginOutputReadLine(); p.BeginErrorReadLine(); }
            return p;
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs/Meter"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        /// <summary>Pumps the UI while waiting for a condition.</summary>
        public static bool Wait(Func<bool> done, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public void Dispose()
        {
            foreach (Process p in new[] { meter, line }.Where(p => p != null))
            {
                try { if (!p.HasExited) p.Kill(); p.WaitForExit(5000); } catch (InvalidOperationException) { }
            }
        }
    }

    /// <summary>
    /// Answers OK to every message box the program opens while it is in force, keeping their
    /// texts: most handlers end in one, and an open one would block the test for ever.
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        readonly List<string> texts = new List<string>();
        readonly System.Threading.Timer timer;

        public MessageBoxes()
        {
            timer = new System.Threading.Timer(_ => CloseOpen(), null, 100, 100);
        }

        public string[] Texts { get { lock (texts) return texts.ToArray(); } }

        void CloseOpen()
        {
            Form[] open;
            try { open = Application.OpenForms.Cast<Form>().ToArray(); } catch (InvalidOperationException) { return; }
            foreach (Form f in open.Where(f => f.GetType().Name == "MessageBoxForm"))
            {
                FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                string text = field == null ? f.Text : (string)field.GetValue(f);
                lock (texts) { if (f.Tag as string == "seen") continue; texts.Add(text); }
                f.Tag = "seen";
                try { f.BeginInvoke((MethodInvoker)delegate { f.DialogResult = DialogResult.OK; f.Close(); }); } catch (InvalidOperationException) { }
            }
        }

        public bool WaitFor(int count, int milliseconds) { return Meter.Wait(() => Texts.Length >= count, milliseconds); }

        public void Dispose() { timer.Dispose(); }
    }

    /// <summary>The meter's registers, read and written through the program's own GlobalClass.GETorSET.</summary>
    static class Registers
    {
        public static string Status;

        public static ushort[] Read(int register, int count)
        {
            ushort[] values = new ushort[count];
            Assert(GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "03", register.ToString("X4"), ref values, ref Status));
            return values;
        }

        public static void Write(int register, params ushort[] values)
        {
            Assert(GlobalClass.GETorSET(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.iBaudRate, GlobalClass.iDatabits, GlobalClass.strParity,
                GlobalClass.strStopbits, GlobalClass.iWritetimeout, GlobalClass.iReadtimeout, GlobalClass.strAddress, "16", register.ToString("X4"), ref values, ref Status));
        }

        static void Assert(bool ok) { if (!ok) throw new InvalidOperationException("meter: " + Status); }
    }

    static class Private
    {
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Calls a private handler as the form's own event would.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
