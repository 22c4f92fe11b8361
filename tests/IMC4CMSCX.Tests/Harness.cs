using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SOLVOTEC;
using Xunit;

namespace IMC4CMSCX.Tests
{
    /// <summary>One UI thread for the whole run; tests hand their work to it.</summary>
    public static class Ui
    {
        private static Form host;

        static Ui()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // Mono's beep spins a thread for ever where there is no sound device: give it ALSA's
            // null device.
            var asound = Path.Combine(Path.GetTempPath(), "imc-test-asound.conf");
            File.WriteAllText(asound, "pcm.!default { type null }\n");
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", asound);
            // The thread must not touch the static fields while this constructor runs.
            var ready = new ManualResetEvent(false);
            Form form = null;
            var thread = new Thread(() =>
            {
                form = new Form();
                var handle = form.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            host = form;
        }

        public static void Do(Action action)
        {
            Get(() => { action(); return 0; });
        }

        /// <summary>Runs on the UI thread; a UI thread that does not answer in a minute fails the test.</summary>
        public static T Get<T>(Func<T> func)
        {
            if (!host.InvokeRequired)
                return func();
            var result = host.BeginInvoke(func);
            if (!result.AsyncWaitHandle.WaitOne(60000))
                throw new TimeoutException("the UI thread does not answer; open windows unknown");
            return (T)host.EndInvoke(result);
        }

        public static void Post(Action action)
        {
            host.BeginInvoke(action);
        }

        /// <summary>Waits until the condition, tested on the UI thread, holds.</summary>
        public static void Until(Func<bool> condition, string what, int timeoutMs = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!Get(condition))
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                    throw new TimeoutException("waiting for " + what + "; open windows: " + Windows());
                Thread.Sleep(30);
            }
        }

        /// <summary>
        /// On the UI thread: no Application.DoEvents is under way, so a handler that let the
        /// queue run before its last step has finished.
        /// </summary>
        public static bool OutsideDoEvents()
        {
            return !new StackTrace().GetFrames().Any(f => f.GetMethod() != null && f.GetMethod().Name == "DoEvents");
        }

        public static string Windows()
        {
            return Get(() => string.Join(", ", Application.OpenForms.Cast<Form>()
                .Where(f => f.Visible).Select(f => f.GetType().Name + " '" + f.Text + "' " + MessageText(f))));
        }

        /// <summary>A message box that is up: its text, or null.</summary>
        public static string MessageBoxText()
        {
            return Get(() =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(IsMessageBox);
                return box == null ? null : MessageText(box);
            });
        }

        /// <summary>Waits for a message box and presses the button with the given text.</summary>
        public static string Answer(string button = "OK", int timeoutMs = 20000)
        {
            string text = null;
            Until(() => Application.OpenForms.Cast<Form>().Any(IsMessageBox), "a message box", timeoutMs);
            Post(() =>
            {
                var box = Application.OpenForms.Cast<Form>().First(IsMessageBox);
                text = MessageText(box);
                var buttons = All(box).OfType<Button>().ToList();
                var b = buttons.FirstOrDefault(x => x.Text.Replace("&", "") == button);
                if (b == null)
                    throw new InvalidOperationException("no button " + button);
                b.PerformClick();
            });
            Until(() => text != null, "the answer");
            return text;
        }

        private static bool IsMessageBox(Form f)
        {
            return f.Visible && f.GetType().FullName.Contains("MessageBox");
        }

        private static string MessageText(Form f)
        {
            if (!IsMessageBox(f))
                return "";
            var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field != null ? (string)field.GetValue(f) : f.Text;
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (var inner in All(child))
                    yield return inner;
            }
        }
    }

    /// <summary>The controller stand-in (stubs/controller.py) on a pseudo-terminal.</summary>
    public sealed class Stub : IDisposable
    {
        public readonly string Tty;
        private readonly Process process;

        public Stub(string args = "")
        {
            Tty = Path.Combine(Path.GetTempPath(), "imc-test-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root);
            process = Process.Start(new ProcessStartInfo("python3",
                "\"" + Path.Combine(root, "stubs", "controller.py") + "\" " + Tty + " " + args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            Assert.Equal("ready", process.StandardOutput.ReadLine());
        }

        /// <summary>A control line to the stand-in and its one-line answer.</summary>
        public string Ctl(string line)
        {
            lock (process)
            {
                process.StandardInput.WriteLine(line);
                process.StandardInput.Flush();
                return process.StandardOutput.ReadLine();
            }
        }

        public string Get(string name)
        {
            return Ctl("get " + name);
        }

        public void Dispose()
        {
            try
            {
                process.StandardInput.WriteLine("quit");
                process.StandardInput.Flush();
                if (!process.WaitForExit(3000))
                    process.Kill();
            }
            catch (Exception) { }
        }
    }

    /// <summary>
    /// The program started as Program does it, its serial port set to the stand-in in the
    /// setting window, and the start-up scan and parameter read finished.
    /// </summary>
    public sealed class App : IDisposable
    {
        public readonly Stub Stub;
        public frmMain Main;

        public App(string stubArgs = "", bool connect = true, bool wait = true)
        {
            Stub = new Stub(stubArgs);
            Ui.Post(() =>
            {
                Main = new frmMain();
                Main.Show();
            });
            try
            {
                SetPort(Stub.Tty, connect);
                Ui.Until(() => Main != null && Main.Visible, "the main window");
                if (connect && wait)
                    WaitIdle();
            }
            catch (Exception)
            {
                Dispose();
                throw;
            }
        }

        /// <summary>Answers the serial port setting window with a port, or cancels it.</summary>
        public static void SetPort(string port, bool ok)
        {
            Ui.Until(() => Application.OpenForms.OfType<frmSerialPortSetting>().Any(f => f.Visible), "the serial port window");
            Ui.Post(() =>
            {
                var sps = Application.OpenForms.OfType<frmSerialPortSetting>().First(f => f.Visible);
                if (port != null)
                    Ui.All(sps).OfType<ComboBox>().First(c => c.Name == "cmbSPSPort").Text = port;
                Ui.All(sps).OfType<Button>().First(b => b.Name == (ok ? "btnSPSOK" : "btnSPSCancel")).PerformClick();
            });
            Ui.Until(() => !Application.OpenForms.OfType<frmSerialPortSetting>().Any(f => f.Visible), "the serial port window to close");
        }

        /// <summary>Waits for the scan and the reads of the tabs to end (tabno back to the tab shown).</summary>
        public void WaitIdle(int timeoutMs = 30000)
        {
            Ui.Until(() => F<int>("intscanidflag") == 0 && !F<bool>("blSCread") && !F<System.Windows.Forms.Timer>("timer2").Enabled
                && F<int>("mccnt") == -1 && Ui.OutsideDoEvents() && !F<bool>("blDTRet")
                && F<int>("tabno") == F<TabControl>("tabControl1").SelectedIndex, "the program to be idle", timeoutMs);
        }

        /// <summary>A field of frmMain (controls and state alike), read on the UI thread.</summary>
        public T F<T>(string name)
        {
            var field = typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            Assert.True(field != null, "frmMain has no field " + name);
            return Ui.Get(() => (T)field.GetValue(Main));
        }

        public void Set(string name, object value)
        {
            var field = typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            Ui.Do(() => field.SetValue(Main, value));
        }

        /// <summary>Calls a method of frmMain on the UI thread.</summary>
        public object Call(string name, params object[] args)
        {
            var method = typeof(frmMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return Ui.Get(() => method.Invoke(Main, args));
        }

        /// <summary>Calls a method later, for one that waits in a modal dialog.</summary>
        public void Start(string name, params object[] args)
        {
            var method = typeof(frmMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            Ui.Post(() => method.Invoke(Main, args));
        }

        public void Click(string button)
        {
            Ui.Post(() => ((Button)typeof(frmMain).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main)).PerformClick());
        }

        public void Tab(int index)
        {
            Ui.Do(() => F<TabControl>("tabControl1").SelectedIndex = index);
        }

        public void Dispose()
        {
            try
            {
                Ui.Do(() =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != Main && f.Modal).ToList())
                        f.Close();
                });
                // A closing program refuses while the controller was last seen busy.
                Set("blCMNBusy", false);
                Call("serialclose");
                Ui.Do(() =>
                {
                    Main.Close();
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly == typeof(frmMain).Assembly).ToList())
                        f.Dispose();
                });
            }
            catch (Exception) { }
            Stub.Dispose();
        }
    }
}
