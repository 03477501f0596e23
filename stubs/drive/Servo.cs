// Stand-in for the servo drive: its register store and the motor state that the monitor values, the
// IO status and the sampled waveforms are computed from. The registers are the ones BriteRa's
// FunctionTimerUsed and StaticPicture chose (kept in step with the constants at the top of those
// classes); the parameter registers start from the program's own parameter table.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;

namespace DriveStandIn
{
    class Servo
    {
        // Register map (FunctionTimerUsed.cs and StaticPicture.cs use the same).
        public const int ModelWord = 0x0101, JogSpeed = 0x0604, JogRamp = 0x0605, SoftReset = 0x0D00, AlarmReset = 0x0D01,
            ServoOn = 0x0D02, JogCommand = 0x0D03, MonitorFirst = 0x0B00, MonitorLast = 0x0B38,
            IOStatusLow = 0x3A00, IOStatusHigh = 0x3A01, DIFunction = 0x0302, DOFunction = 0x0400,
            TriggerChannel = 0x0C2A, TriggerEdge = 0x0C2B, TriggerLevel = 0x0C2E;
        // Alarm records the error page reads (MainWindow.Monitoring.cs): five records of 16 registers from 3B00, newest
        // first: +0 alarm, +1 bus voltage, +2 temperature, +3 speed, +4 torque, +5 DI terminals, +6/7 position, +8/9 deviation.
        public const int AlarmRecords = 0x3B00;
        // Sampling settings addressed by the AC frames: 0-3 channel codes CH1-CH4, 4 mode, 5 interval
        // index. AC31 with data 0001 starts the stream, with 0000 stops it.
        public const int SamplingCommand = 0x31;
        const double PulsesPerRev = 10000, EncoderPerRev = 131072;

        readonly Dictionary<int, ushort> regs = new Dictionary<int, ushort>();
        public readonly ushort[] Sampling = new ushort[6];
        readonly Stopwatch clock = Stopwatch.StartNew();
        long simMs;
        double speed, target, accel, torque, loadAvg, posCmd, encoder;
        ushort alarm, lastAlarm, alarmCount;
        int diTerminals;
        public int Station = 1;

        // Sampling state: records of four words, emitted in frames of eight once triggered.
        public bool Streaming;
        bool triggered;
        long nextSampleMs, periodMs;
        short lastTrigger;
        readonly List<ushort[]> records = new List<ushort[]>();

        public Servo(ushort model) { regs[ModelWord] = model; }

        #region parameter table
        /// <summary>Loads a table file, or every Parameter_easy*.txt in a folder; a register already set keeps its value.</summary>
        public int Load(string path)
        {
            if (Directory.Exists(path))
            {
                int n = 0;
                string[] files = Directory.GetFiles(path, "Parameter_easy*.txt");
                Array.Sort(files, StringComparer.Ordinal);
                foreach (string f in files) n += Load(f);
                return n;
            }
            int rows = 0;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                // Bit rows start with a tab; rows have ten fields PaNumber,PaName,PaValue,Min,Max,Default,Unit,EffectiveTime,DisposeFlag,ExplainNumber.
                if (line.StartsWith("\t")) continue;
                string[] f = line.Split(',');
                if (f.Length < 10) continue;
                int reg = Register(f[0].Trim());
                if (reg < 0 || regs.ContainsKey(reg)) continue;
                string flag = f[8].Trim();
                Put(reg, flag, f[2]);
                rows++;
            }
            return rows;
        }

        /// <summary>"Pgg-nn": gg kept as hex, nn decimal: P0C-41 is 0C29.</summary>
        static int Register(string number)
        {
            int group, index;
            if (number.Length < 6 || number[0] != 'P' || number[3] != '-') return -1;
            if (!int.TryParse(number.Substring(1, 2), NumberStyles.HexNumber, null, out group)) return -1;
            if (!int.TryParse(number.Substring(4, 2), out index)) return -1;
            return (group << 8) | index;
        }

        /// <summary>Value text as the tree shows it: raw hex for flags 1/2/10/20, decimal otherwise; 5/50 take two registers, low word first.</summary>
        void Put(int reg, string flag, string text)
        {
            text = text.Trim();
            long v;
            bool hex = flag == "1" || flag == "2" || flag == "10" || flag == "20";
            if (!(hex ? long.TryParse(text, NumberStyles.HexNumber, null, out v) : long.TryParse(text, out v))
                && !long.TryParse(text, NumberStyles.HexNumber, null, out v)) v = 0;
            regs[reg] = (ushort)(v & 0xFFFF);
            if (flag == "5" || flag == "50") regs[reg + 1] = (ushort)((v >> 16) & 0xFFFF);
        }
        #endregion

        #region registers
        public ushort Read(int reg)
        {
            if (reg >= MonitorFirst && reg <= MonitorLast) return Monitor(reg - MonitorFirst);
            // The IO status words set the bit of each DI function that is off.
            if (reg == IOStatusLow) return (ushort)(~DIFunctionBits() & 0xFFFF);
            if (reg == IOStatusHigh) return (ushort)((~DIFunctionBits() >> 16) & 0xFFFF);
            ushort v;
            return regs.TryGetValue(reg, out v) ? v : (ushort)0;
        }

        public void Write(int reg, ushort value)
        {
            switch (reg)
            {
                case SoftReset:
                    if (value == 1)
                    {
                        Reset();
                        regs[ServoOn] = 0; regs[JogCommand] = 0;
                        speed = target = accel = torque = posCmd = encoder = 0;
                    }
                    value = 0;
                    break;
                case AlarmReset:
                    if (value == 1) Reset();
                    value = 0;
                    break;
            }
            regs[reg] = value;
        }

        public void SetAlarm(ushort code)
        {
            if (code != 0 && code != alarm)
            {
                alarmCount++;
                for (int r = AlarmRecords + 5 * 16 - 1; r >= AlarmRecords + 16; r--) regs[r] = Read(r - 16);
                ushort[] record = { code, Monitor(26), Monitor(27), Monitor(0), Monitor(2), Monitor(32), Monitor(7), Monitor(8), Monitor(15), Monitor(16) };
                for (int i = 0; i < 16; i++) regs[AlarmRecords + i] = i < record.Length ? record[i] : (ushort)0;
                regs[ServoOn] = 0;
                regs[JogCommand] = 0;
            }
            if (code == 0 && alarm != 0) lastAlarm = alarm;
            alarm = code;
        }

        void Reset()
        {
            if (alarm != 0) lastAlarm = alarm;
            alarm = 0;
        }

        public void SetTerminal(int di, bool on)
        {
            if (di < 1 || di > 8) return;
            if (on) diTerminals |= 1 << (di - 1); else diTerminals &= ~(1 << (di - 1));
        }

        bool ServoEnabled { get { return alarm == 0 && Read(ServoOn) == 1; } }

        /// <summary>Bit f-1 is set while DI function f is active: a DI with level 1 (H) is active when its terminal is on, with level 0 (L) when off.</summary>
        int DIFunctionBits()
        {
            int bits = 0;
            for (int k = 0; k < 7; k++)
            {
                int f = Read(DIFunction + 2 * k);
                bool on = (diTerminals >> k & 1) == 1;
                bool active = Read(DIFunction + 2 * k + 1) != 0 ? on : !on;
                if (f >= 1 && f <= 32 && active) bits |= 1 << (f - 1);
            }
            return bits;
        }

        /// <summary>DO functions as the IO page lists them: 1 S_RDY, 2 TGON, 3 ZERO, 4 V_CMP, 5 COIN, 6 NEAR, 9 BRK, 11 ALM, 12-14 ALMO1-3, 17 V_ARR, 21 S_RUN.</summary>
        int DOFunctionBits()
        {
            double a = Math.Abs(speed);
            bool[] on = new bool[23];
            on[1] = alarm == 0;
            on[2] = a >= 20;
            on[3] = a < 10;
            on[4] = Math.Abs(speed - target) < 10;
            on[5] = on[6] = a < 10;
            on[9] = ServoEnabled;
            on[11] = alarm != 0;
            on[12] = (alarm & 1) != 0; on[13] = (alarm & 2) != 0; on[14] = (alarm & 4) != 0;
            on[17] = target != 0 && Math.Abs(speed - target) < 10;
            on[21] = ServoEnabled;
            int bits = 0;
            for (int f = 1; f < on.Length; f++) if (on[f]) bits |= 1 << (f - 1);
            return bits;
        }

        /// <summary>DO terminals: a DO with level 0 (Close) closes while its function is active, with level 1 (Open) opens.</summary>
        int DOTerminalBits()
        {
            int fn = DOFunctionBits(), bits = 0;
            for (int k = 0; k < 5; k++)
            {
                int f = Read(DOFunction + 2 * k);
                bool active = f >= 1 && f <= 32 && (fn >> (f - 1) & 1) == 1;
                if (active != (Read(DOFunction + 2 * k + 1) != 0)) bits |= 1 << k;
            }
            return bits;
        }

        /// <summary>The monitor group P0B-00..P0B-56 (0B00..0B38), as Command.userDefinedMonitorList names it.</summary>
        ushort Monitor(int n)
        {
            double mech = ((encoder % EncoderPerRev) + EncoderPerRev) % EncoderPerRev * 3600 / EncoderPerRev;
            double elec = mech * 5 % 3600;
            double amps = ServoEnabled ? 20 + Math.Abs(torque) * 0.16 : 0;
            long seconds = 432000 + clock.ElapsedMilliseconds / 1000;
            int posDev = (int)(speed * EncoderPerRev / 60000 * 2), follow = (int)(speed * PulsesPerRev / 60000 * 2);
            switch (n)
            {
                case 0: return Word(Math.Round(speed));
                case 1: return Word(target);
                case 2: return Word(torque);
                case 3: return (ushort)(DIFunctionBits() & 0xFFFF);
                case 4: return (ushort)(DIFunctionBits() >> 16 & 0xFFFF);
                case 5: return (ushort)(DOFunctionBits() & 0xFFFF);
                case 6: return (ushort)(DOFunctionBits() >> 16 & 0xFFFF);
                case 7: return Low((long)posCmd);
                case 8: return High((long)posCmd);
                case 9: return Word(mech);
                case 10: return Word(elec);
                case 12: return Word(loadAvg);
                case 15: return Low(posDev);
                case 16: return High(posDev);
                case 17: return Low((long)encoder);
                case 18: return High((long)encoder);
                case 19: return Low(seconds);
                case 20: return High(seconds);
                case 23: return Word(torque * 0.98);
                case 24: return Word(amps);
                case 25: return Word(Math.Abs(torque) * Math.Abs(speed) / 3000);
                case 27: return Word(32 + loadAvg / 40);
                case 30: return (ushort)((alarm == 0 ? 1 : 0) | (ServoEnabled ? 2 : 0) | (Math.Abs(speed) >= 1 ? 4 : 0) | (alarm != 0 ? 8 : 0) | (Read(JogCommand) != 0 ? 16 : 0));
                case 31: return alarm;
                case 32: return (ushort)diTerminals;
                case 33: return (ushort)DOTerminalBits();
                case 34: return Read(0x0000);
                case 35: return (ushort)(speed >= 1 ? 1 : speed <= -1 ? 2 : 0);
                case 40: return Word(Math.Abs(speed) >= 0.5 ? 30 * Math.Sign(speed) : 0);
                case 41: return Low((long)(mech * EncoderPerRev / 3600));
                case 42: return High((long)(mech * EncoderPerRev / 3600));
                case 43: return Word(Math.Floor(encoder / EncoderPerRev));
                case 45: return Word(30 + loadAvg / 50);
                case 46: return Word(amps * Math.Sin(elec * Math.PI / 1800));
                case 47: return Word(amps * Math.Sin((elec - 1200) * Math.PI / 1800));
                case 48: return (ushort)(seconds / 3600);
                case 51: return lastAlarm;
                case 52: return alarmCount;
                case 53: return Low(follow);
                case 54: return High(follow);
                case 55: return (ushort)Station;
            }
            // The others are held in the store (from the table where it has a row, else 0).
            ushort v;
            return regs.TryGetValue(MonitorFirst + n, out v) ? v : (ushort)0;
        }

        static ushort Word(double v) { return (ushort)((short)Math.Max(short.MinValue, Math.Min(short.MaxValue, v))); }
        static ushort Low(long v) { return (ushort)(v & 0xFFFF); }
        static ushort High(long v) { return (ushort)((v >> 16) & 0xFFFF); }
        #endregion

        #region motor and sampling
        /// <summary>Advances the motor to the present in 1 ms steps: JOG drives the speed while the servo is on, reaching
        /// the JOG speed (P06-04) in the JOG ramp time (P06-05, 2 rpm/ms when 0).</summary>
        public void Update()
        {
            long now = clock.ElapsedMilliseconds;
            if (now - simMs > 2000)
            {
                // After a long quiet spell the motor has settled: move on at the present speed.
                long skip = now - 2000 - simMs;
                posCmd += speed * PulsesPerRev / 60000 * skip;
                encoder += speed * EncoderPerRev / 60000 * skip;
                simMs += skip;
                nextSampleMs = Math.Max(nextSampleMs, simMs);
            }
            while (simMs < now)
            {
                int jog = Read(JogCommand);
                double jogSpeed = Math.Min(6000, (int)Read(JogSpeed));
                target = !ServoEnabled ? 0 : jog == 1 ? jogSpeed : jog == 2 ? -jogSpeed : 0;
                double ramp = Read(JogRamp);
                double step = !ServoEnabled ? 5 : ramp > 0 ? Math.Max(0.01, Math.Max(jogSpeed, Math.Abs(speed)) / ramp) : 2;
                accel = Math.Max(-step, Math.Min(step, target - speed));
                speed += accel;
                posCmd += speed * PulsesPerRev / 60000;
                encoder += speed * EncoderPerRev / 60000;
                double elec = (encoder * 5 / EncoderPerRev) * 2 * Math.PI;
                torque = ServoEnabled ? accel * 100 + (Math.Abs(speed) >= 0.5 ? 30 * Math.Sign(speed) : 0) + 4 * Math.Sin(elec) : 0;
                loadAvg += (Math.Abs(torque) - loadAvg) * 0.002;
                simMs++;
                if (Streaming && simMs >= nextSampleMs)
                {
                    nextSampleMs += periodMs;
                    Sample();
                }
            }
        }

        /// <summary>Channel code c is the number of the program's channel item: 1-30 name P0B-00..P0B-29, 54 and 55 P0B-53 and P0B-54.</summary>
        ushort Channel(int c)
        {
            if (c >= 1 && c <= 30 || c == 54 || c == 55) return Monitor(c - 1);
            return 0;
        }

        void Sample()
        {
            ushort[] rec = new ushort[4];
            for (int i = 0; i < 4; i++) rec[i] = Channel(Sampling[i]);
            if (!triggered)
            {
                // Trigger modes 1 and 2 wait for the trigger channel to cross the level on the chosen edge (0 rising, 1 falling).
                int ch = Math.Max(1, Math.Min(4, (int)Read(TriggerChannel))) - 1;
                int level = Read(TriggerLevel) | Read(TriggerLevel + 1) << 16;
                short v = (short)rec[ch];
                bool rising = Read(TriggerEdge) == 0;
                triggered = rising ? lastTrigger < level && v >= level : lastTrigger > level && v <= level;
                lastTrigger = v;
                if (!triggered) return;
            }
            records.Add(rec);
        }

        public void StartStream()
        {
            Update();
            records.Clear();
            periodMs = Math.Max(1, 2 * Sampling[5]);
            // The first sample comes a moment after the acknowledgement, so the program is streaming before the first frame.
            nextSampleMs = simMs + 100;
            triggered = Sampling[4] == 0;
            lastTrigger = (short)Channel(Sampling[Math.Max(1, Math.Min(4, (int)Read(TriggerChannel))) - 1]);
            Streaming = true;
        }

        public void StopStream()
        {
            Streaming = false;
        }

        /// <summary>Frames A5 CD 20, 32 words little-endian (eight records of CH1-CH4), a sum byte: 68 bytes each.</summary>
        public List<byte[]> TakeFrames()
        {
            List<byte[]> frames = new List<byte[]>();
            while (records.Count >= 8)
            {
                byte[] f = new byte[68];
                f[0] = 0xA5; f[1] = 0xCD; f[2] = 0x20;
                for (int r = 0; r < 8; r++)
                    for (int c = 0; c < 4; c++)
                    {
                        f[3 + (r * 4 + c) * 2] = (byte)(records[r][c] & 0xFF);
                        f[4 + (r * 4 + c) * 2] = (byte)(records[r][c] >> 8);
                    }
                int sum = 0;
                for (int i = 2; i < 67; i++) sum += f[i];
                f[67] = (byte)sum;
                records.RemoveRange(0, 8);
                frames.Add(f);
            }
            return frames;
        }
        #endregion
    }
}
