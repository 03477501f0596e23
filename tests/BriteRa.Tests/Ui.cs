using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BriteRa.Tests
{
    /// <summary>
    /// Runs the program's MainWindow on a thread of its own, as a user would meet it: controls are
    /// clicked through their events, worker threads are waited for by pumping the window's messages,
    /// and modal dialogs are answered by a timer (message boxes are read and closed, file dialogs get
    /// the next queued file name, other dialogs get the next queued action).
    /// </summary>
    public class Ui : IDisposable
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<string> FileNames = new Queue<string>();
        public readonly Queue<Action<Form>> DialogActions = new Queue<Action<Form>>();
        public MainWindow Window;
        System.Windows.Forms.Timer answer;

        /// <summary>
        /// Runs body on a new thread with a shown MainWindow; rethrows what it throws. MyConfig.INI
        /// holds the given language ("0" Chinese, "1" English) first; null leaves the file as it is.
        /// </summary>
        public static void Run(Action<Ui> body, string language = "0")
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                using (Ui ui = new Ui())
                {
                    try
                    {
                        if (language != null)
                            File.WriteAllText(Path.Combine(Application.StartupPath, "MyConfig.INI"), "[Choose Language]\nLanguage Name=" + language + "\n");
                        ui.Open();
                        body(ui);
                    }
                    catch (Exception e) { error = e; }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(180000)) throw new TimeoutException("UI test hung");
            if (error != null) throw new Exception(error.Message, error);
        }

        void Open()
        {
            // Gives this thread its message queue first: Mono parks a timer started on a thread without one
            // and hands it to the next thread that runs a modal loop (a worker's message box), so it never
            // ticks here again.
            Application.DoEvents();
            answer = new System.Windows.Forms.Timer { Interval = 50 };
            answer.Tick += (s, e) => AnswerDialogs();
            answer.Start();
            Window = new MainWindow();
            Window.Show();
            Pump(300);
        }

        void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form == Window || !form.Visible) continue;
                FieldInfo text = form.GetType().GetField("msgbox_text", Any);
                FieldInfo owner = form.GetType().GetField("owner", Any);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(form));
                    form.DialogResult = DialogResult.OK;
                    form.Close();
                }
                else if (owner != null && owner.GetValue(form) is FileDialog dialog && FileNames.Count > 0)
                {
                    ((ComboBox)Get(dialog, "fileNameComboBox")).Text = FileNames.Dequeue();
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Any).Invoke(dialog, new object[] { null, EventArgs.Empty });
                }
                else if (owner == null && DialogActions.Count > 0 && form.Modal)
                    DialogActions.Dequeue()(form);
            }
        }

        /// <summary>Pumps the window's messages for ms milliseconds.</summary>
        public static void Pump(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(5); }
        }

        /// <summary>Pumps until done holds; fails after timeout milliseconds.</summary>
        public static void Until(Func<bool> done, int timeout = 15000, string what = "condition")
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > timeout) throw new TimeoutException("waited for " + what);
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static object Get(object owner, string name)
        {
            for (Type t = owner as Type ?? owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(owner is Type ? null : owner);
                PropertyInfo p = t.GetProperty(name, Any | BindingFlags.DeclaredOnly);
                if (p != null) return p.GetValue(owner is Type ? null : owner);
            }
            throw new MissingMemberException(owner.ToString(), name);
        }

        /// <summary>A control or item of the window by its field name.</summary>
        public T Control<T>(string name) => (T)Get(Window, name);

        /// <summary>Whether the window's worker thread held in the named field is running.</summary>
        public bool Running(string thread) => Get(Window, thread) is Thread t && t.IsAlive;

        /// <summary>Clicks a button, ribbon item or project-window link of the window, as a user does.</summary>
        public void Click(string name)
        {
            object item = Get(Window, name);
            if (item is System.Windows.Forms.Control c)
                Raise(c, "OnClick", EventArgs.Empty);
            else
                item.GetType().GetMethod("PerformClick").Invoke(item, null);
            Pump(50);
        }

        /// <summary>Calls a protected On... method of a control, as the user's input would.</summary>
        public static void Raise(System.Windows.Forms.Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, Any, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        public void Dispose()
        {
            if (Window != null)
            {
                try { if ((bool)Get(Window, "isOpen")) Click("Btn_SerialDisconnect"); } catch { }
                Window.Dispose();
            }
            answer?.Dispose();
        }
    }

    /// <summary>The drive stand-in (stubs/drive) on a pseudo-terminal of its own.</summary>
    public class Drive : IDisposable
    {
        public readonly string Port;
        readonly Process socat;
        readonly string folder = Path.Combine(Path.GetTempPath(), "briteRa-" + Guid.NewGuid().ToString("N"));

        public Drive(params string[] args)
        {
            Directory.CreateDirectory(folder);
            Port = Path.Combine(folder, "COM1");
            string script = Path.Combine(Root, "stubs", "drive", "start-drive.sh");
            socat = Process.Start(new ProcessStartInfo("sh", "\"" + script + "\" COM1 --control \"" + Port + ".ctl\" " + string.Join(" ", args))
            { WorkingDirectory = folder, UseShellExecute = false });
            Stopwatch watch = Stopwatch.StartNew();
            while (!File.Exists(Port) || !File.Exists(Port + ".ctl"))
            {
                if (watch.ElapsedMilliseconds > 60000) throw new TimeoutException("drive stand-in did not start");
                Thread.Sleep(50);
            }
            Thread.Sleep(300);
        }

        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        /// <summary>Sends a console line to the stand-in ("alarm HHHH", "di N 0|1", "set HHHH VVVV", "drop HHHH").</summary>
        public void Command(string line)
        {
            using (StreamWriter w = new StreamWriter(new FileStream(Port + ".ctl", FileMode.Open, FileAccess.Write))) w.Write(line + "\n");
            Thread.Sleep(100);
        }

        public void Dispose()
        {
            try { socat.Kill(); socat.WaitForExit(5000); } catch { }
            try { Directory.Delete(folder, true); } catch { }
        }
    }
}
