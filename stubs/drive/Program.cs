// Stand-in for the servo drive: reads BriteRa's request frames on standard input and writes each reply
// on standard output in one write; socat joins the two to a pseudo-terminal that the program opens as
// its serial port (stubs/drive/start-drive.sh).
// Usage: mono Drive.exe [TABLE_FILE_OR_FOLDER ...] [--station N] [--control FIFO] [--log FILE]
// Control lines on the FIFO: "alarm HHHH" (0000 clears), "di N 0|1" (DI terminal N), "set HHHH VVVV" (a register
// write), "station N" (answer station N from now on; another number makes the drive silent for the program),
// "drop HHHH" (the next write to register HHHH is lost on the line: neither applied nor answered).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace DriveStandIn
{
    static class Program
    {
        static readonly object sync = new object();
        static Servo drive;
        static Stream output;
        static TextWriter log;
        static int frames, drop = -1;

        static int Main(string[] args)
        {
            int station = 1;
            string control = null;
            List<string> tables = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--station") station = int.Parse(args[++i]);
                else if (args[i] == "--control") control = args[++i];
                else if (args[i] == "--log") log = TextWriter.Synchronized(new StreamWriter(args[++i], true) { AutoFlush = true });
                else tables.Add(args[i]);
            }
            drive = new Servo(0x0201) { Station = station };
            foreach (string t in tables)
                Console.Error.WriteLine("drive stand-in: {0} parameter rows from {1}", drive.Load(t), t);
            output = Console.OpenStandardOutput();
            if (control != null) new Thread(() => Control(control)) { IsBackground = true }.Start();
            new Thread(StreamFrames) { IsBackground = true }.Start();

            Stream input = Console.OpenStandardInput();
            byte[] buf = new byte[4096];
            List<byte> pending = new List<byte>();
            Stopwatch sinceLast = Stopwatch.StartNew();
            int n;
            while ((n = input.Read(buf, 0, buf.Length)) > 0)
            {
                lock (sync)
                {
                    // A partial frame left over from long ago belongs to no request.
                    if (sinceLast.ElapsedMilliseconds > 100) pending.Clear();
                    sinceLast.Restart();
                    for (int i = 0; i < n; i++) pending.Add(buf[i]);
                    byte[] frame;
                    while ((frame = NextFrame(pending)) != null) Answer(frame);
                }
            }
            return 0;
        }

        /// <summary>Takes one whole frame with a good CRC off the front; drops bytes that start none.</summary>
        static byte[] NextFrame(List<byte> p)
        {
            while (p.Count >= 2)
            {
                int len;
                if (p[0] == 0xAC) len = p[1] == 0x50 ? (p.Count < 5 ? -1 : 7 + 2 * p[4]) : 8;
                else if (p[1] == 0x03 || p[1] == 0x06) len = 8;
                else if (p[1] == 0x10) len = p.Count < 7 ? -1 : 9 + p[6];
                else { p.RemoveAt(0); continue; }
                if (len < 0 || p.Count < len) return null;
                byte[] f = p.GetRange(0, len).ToArray();
                ushort crc = Crc(f, len - 2);
                if (f[len - 2] == (crc & 0xFF) && f[len - 1] == crc >> 8)
                {
                    p.RemoveRange(0, len);
                    return f;
                }
                p.RemoveAt(0);
            }
            return null;
        }

        static void Answer(byte[] f)
        {
            drive.Update();
            // Any request ends a running stream.
            if (drive.Streaming)
            {
                drive.StopStream();
                Log("stream stopped after " + frames + " frames");
            }
            byte[] reply = null;
            if (f[0] == 0xAC) reply = AnswerAC(f);
            else if (f[0] == drive.Station && f[1] != 0x03 && (f[2] << 8 | f[3]) == drop) drop = -1;
            else if (f[0] == drive.Station) reply = AnswerModbus(f);
            Log("<- " + Hex(f) + (reply != null ? "  -> " + Hex(reply) : "  (silent)"));
            if (reply == null) return;
            output.Write(reply, 0, reply.Length);
            output.Flush();
        }

        static byte[] AnswerModbus(byte[] f)
        {
            int addr = f[2] << 8 | f[3], count = f[4] << 8 | f[5];
            switch (f[1])
            {
                case 0x03:
                    if (count < 1 || count > 125) return null;
                    List<byte> r = new List<byte> { f[0], 0x03, (byte)(count * 2) };
                    for (int i = 0; i < count; i++)
                    {
                        ushort v = drive.Read(addr + i);
                        r.Add((byte)(v >> 8)); r.Add((byte)v);
                    }
                    return WithCrc(r);
                case 0x06:
                    drive.Write(addr, (ushort)count);
                    return f;
                default:
                    if (f[6] != count * 2) return null;
                    for (int i = 0; i < count; i++) drive.Write(addr + i, (ushort)(f[7 + 2 * i] << 8 | f[8 + 2 * i]));
                    return WithCrc(new List<byte> { f[0], 0x10, f[2], f[3], f[4], f[5] });
            }
        }

        /// <summary>AC34 probe (echoed), AC3x commands (AC31 0001 starts sampling, 0000 stops), AC46 / AC50 write sampling settings.</summary>
        static byte[] AnswerAC(byte[] f)
        {
            int addr = f[2] << 8 | f[3], data = f[4] << 8 | f[5];
            ushort[] s = drive.Sampling;
            switch (f[1])
            {
                case 0x46:
                    if (addr < 6) s[addr] = (ushort)data;
                    return f;
                case 0x50:
                    for (int i = 0; i < f[4]; i++)
                        if (addr + i < 6) s[addr + i] = (ushort)(f[5 + 2 * i] << 8 | f[6 + 2 * i]);
                    return WithCrc(new List<byte> { 0xAC, 0x50, f[2], f[3], 0x00, f[4] });
                case Servo.SamplingCommand:
                    if (data == 1)
                    {
                        drive.StartStream();
                        frames = 0;
                        Log(string.Format("stream started: channels {0} {1} {2} {3}, mode {4}, interval {5}", s[0], s[1], s[2], s[3], s[4], s[5]));
                    }
                    return f;
                default:
                    return (f[1] & 0xF0) == 0x30 ? f : null;
            }
        }

        /// <summary>Writes the sampled frames while a stream runs, each frame whole.</summary>
        static void StreamFrames()
        {
            while (true)
            {
                Thread.Sleep(2);
                lock (sync)
                {
                    if (!drive.Streaming) continue;
                    drive.Update();
                    foreach (byte[] frame in drive.TakeFrames())
                    {
                        output.Write(frame, 0, frame.Length);
                        frames++;
                    }
                    output.Flush();
                }
            }
        }

        /// <summary>Reads control lines from a FIFO (made when missing), reopening it after each writer.</summary>
        static void Control(string path)
        {
            if (!File.Exists(path)) Process.Start("mkfifo", "\"" + path + "\"").WaitForExit();
            while (true)
            {
                using (StreamReader r = new StreamReader(path))
                {
                    string line;
                    while ((line = r.ReadLine()) != null)
                    {
                        string[] w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (w.Length == 0) continue;
                        lock (sync)
                        {
                            drive.Update();
                            if (w[0] == "alarm" && w.Length > 1) drive.SetAlarm(ushort.Parse(w[1], NumberStyles.HexNumber));
                            else if (w[0] == "di" && w.Length > 2) drive.SetTerminal(int.Parse(w[1]), w[2] == "1");
                            else if (w[0] == "station" && w.Length > 1) drive.Station = int.Parse(w[1]);
                            else if (w[0] == "drop" && w.Length > 1) drop = int.Parse(w[1], NumberStyles.HexNumber);
                            else if (w[0] == "set" && w.Length > 2) drive.Write(int.Parse(w[1], NumberStyles.HexNumber), ushort.Parse(w[2], NumberStyles.HexNumber));
                            else { Console.Error.WriteLine("drive stand-in: unknown control line: " + line); continue; }
                        }
                        Log("control: " + line.Trim());
                    }
                }
            }
        }

        static byte[] WithCrc(List<byte> r)
        {
            ushort crc = Crc(r.ToArray(), r.Count);
            r.Add((byte)crc); r.Add((byte)(crc >> 8));
            return r.ToArray();
        }

        /// <summary>CRC-16/Modbus (start FFFF, reflected polynomial A001), sent low byte first.</summary>
        static ushort Crc(byte[] b, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= b[i];
                for (int k = 0; k < 8; k++) crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        static string Hex(byte[] b) { return BitConverter.ToString(b).Replace("-", ""); }

        static void Log(string s) { if (log != null) log.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + s); }
    }
}
