/*
 * Drives the editor's MainForm from xunit tests. Each session makes its own temp directory and
 * points WIN32_SERIALPORT_DIR at it, both for this process and for a child Instrument.exe run
 * under mono. It then builds and shows the form and, unless told not to, presses the connect
 * button. Tests reach the form's non-public fields and methods by reflection, pump the WinForms
 * message loop with Until, and work modal dialogs through a timer in WithDialog. Dispose closes
 * the form first, then stops the instrument if it is still running, then deletes the port
 * directory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using aFrameEdit;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace aFrameEdit.Tests
{
    /// <summary>
    /// The editor's main window as the program builds it, with the instrument stand-in on the
    /// serial line (the tests run with the modem-line preload, as the start script does).
    /// </summary>
    public sealed class EditorSession : IDisposable
    {
        /// <summary>
        /// Built and shown in the constructor; every reflection helper reads from or invokes on
        /// this instance.
        /// </summary>
        public readonly MainForm Form;
        /// <summary>
        /// Replaced on each StartInstrument call; Console and StopInstrument act on the latest
        /// process.
        /// </summary>
        private Process instrument;
        /// <summary>
        /// Unique per session because of the GUID in its name, so sessions never share port files;
        /// it is deleted in Dispose.
        /// </summary>
        private readonly string portDir;

        /// <summary>
        /// With connect false the editor stays offline, for tests that only use the form's tables
        /// and converters; project, when given, is passed to the instrument as its argument.
        /// </summary>
        public EditorSession(bool connect = true, string project = null)
        {
            portDir = Path.Combine(Path.GetTempPath(), "ports-" + Guid.NewGuid().ToString("N"));
            // Set before MainForm is built, so the editor side and the instrument process both use
            // portDir.
            Environment.SetEnvironmentVariable("WIN32_SERIALPORT_DIR", portDir);
            // The instrument is started and its first line awaited before the form exists and
            // before connect is pressed.
            StartInstrument(project);
            Form = new MainForm();
            Form.Show();
            if (connect)
            {
                // Until pumps messages so the form's own startup can enable the button before it
                // is clicked.
                Until(() => Tool("toolStripButton_Con").Enabled);
                Tool("toolStripButton_Con").PerformClick();
                // A failed connect leaves Disconnect disabled, so the session's construction fails
                // here.
                Assert.True(Tool("toolStripButton_Discon").Enabled);
            }
        }

        /// <summary>
        /// Public so a test can start the instrument again after StopInstrument; it reuses the
        /// session's portDir.
        /// </summary>
        public void StartInstrument(string project = null)
        {
            // Instrument.exe is expected in the same directory as the test assembly.
            string exe = Path.Combine(Path.GetDirectoryName(typeof(EditorSession).Assembly.Location), "Instrument.exe");
            // Both paths are quoted so that spaces in them stay inside one argument; with no
            // project only the exe path is passed.
            var info = new ProcessStartInfo("mono", "\"" + exe + "\"" + (project == null ? "" : " \"" + project + "\""))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            info.EnvironmentVariables["WIN32_SERIALPORT_DIR"] = portDir;
            // The child gets the same port directory but not LD_PRELOAD, so the preload applies to
            // the test process only.
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            instrument = Process.Start(info);
            // Blocks until the instrument prints a line; any other text fails the test, and so
            // does end of output, where ReadLine gives null.
            Assert.StartsWith("instrument on", instrument.StandardOutput.ReadLine());
        }

        /// <summary>A line typed on the stand-in's console.</summary>
        public void Console(string line)
        {
            instrument.StandardInput.WriteLine(line);
        }

        public void StopInstrument()
        {
            // The quit command goes through the same console input; the wait is capped at 5
            // seconds and its result is not checked.
            Console("quit");
            instrument.WaitForExit(5000);
        }

        /// <summary>Runs the message loop (timers, painting) until the condition holds.</summary>
        public void Until(Func<bool> condition, int timeoutMs = 10000)
        {
            var watch = Stopwatch.StartNew();
            // The condition is checked before each pump, so one that is already true returns at
            // once without processing messages.
            while (!condition())
            {
                // The timeout is asserted, so a stuck wait fails with "timed out" instead of
                // hanging; the 5 ms sleep keeps the loop from spinning.
                Assert.True(watch.ElapsedMilliseconds < timeoutMs, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        public T Ctl<T>(string name) where T : Control
        {
            // Searches the whole control tree under Form by Name.
            return Find<T>(Form, name);
        }

        public ToolStripButton Tool(string name)
        {
            // Tool strip buttons are not Controls, so they are read from MainForm's fields by name
            // instead of being searched for in the tree.
            return Field<ToolStripButton>(name);
        }

        public T Field<T>(string name)
        {
            // An unknown field name makes GetField return null and this line throw; a wrong T
            // throws an InvalidCastException.
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public object Call(string name, params object[] args)
        {
            // Picks the method by name, argument count and exact runtime argument types. A null
            // argument throws on GetType, and an argument of a derived type does not match a
            // base-type parameter. Single throws when no method or several methods match.
            MethodInfo method = typeof(MainForm).GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Single(m => m.Name == name && m.GetParameters().Length == args.Length
                        && m.GetParameters().Select((p, i) => p.ParameterType == args[i].GetType()).All(same => same));
            // Static methods are included; for them Invoke ignores the Form target.
            return method.Invoke(Form, args);
        }

        /// <summary>The editor's wait for a one-line reply.</summary>
        public int WaitReply(List<string> lines)
        {
            // Invoke writes the ref parameter's final value back into args[0]; the caller sees
            // changes made to the list object it passed in.
            object[] args = { lines };
            // The method is found by its single ref List<string> parameter, and its int result is
            // returned unchanged.
            int ret = (int)typeof(MainForm).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .Single(m => m.Name == "waitAndGetLines" && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(List<string>).MakeByRefType())
                .Invoke(Form, args);
            return ret;
        }

        /// <summary>
        /// Both are read on each access, so they reflect whatever currentToneData holds at that
        /// moment.
        /// </summary>
        public ProjectToneData Inst { get { return Form.currentToneData.instToneData; } }
        public ProjectToneData Effect { get { return Form.currentToneData.effectToneData; } }

        /// <summary>The instrument's edit buffer, read back through the editor.</summary>
        public ProjectToneData ReadBack(int sel)
        {
            var saved = Form.currentToneData;
            // getEditBuff fills whatever currentToneData holds, so a fresh object takes the
            // instrument's buffer and the editor's own data is put back afterwards. A nonzero
            // return fails the assert before that restore.
            Form.currentToneData = new CurrentToneData();
            Assert.Equal(0, Form.getEditBuff(sel));
            // sel 0 reads the inst tone; any other value reads the effect tone.
            ProjectToneData read = sel == 0 ? Form.currentToneData.instToneData : Form.currentToneData.effectToneData;
            Form.currentToneData = saved;
            return read;
        }

        /// <summary>
        /// Opens a modal dialog the way a user does, and works it from the dialog's own message
        /// loop; the dialog is closed afterwards if the work left it open.
        /// </summary>
        public void WithDialog<TForm>(Action open, Action<TForm> work) where TForm : Form
        {
            // A WinForms timer ticks on this thread's message loop, which keeps running inside the
            // modal dialog, so work runs while open() is still blocked.
            var timer = new Timer { Interval = 50 };
            Exception failure = null;
            timer.Tick += (s, e) =>
            {
                TForm dialog = Application.OpenForms.OfType<TForm>().FirstOrDefault();
                // Ticks that come before the dialog is shown do nothing, and polling continues
                // every 50 ms.
                if (dialog == null || !dialog.Visible) return;
                // Stopped before work runs, so later ticks cannot enter work again.
                timer.Stop();
                // Exceptions are caught inside the tick and only rethrown after open() returns.
                try { work(dialog); }
                catch (Exception ex) { failure = ex; }
                // Closing a dialog that work left open ends its modal loop and lets open() return.
                if (!dialog.IsDisposed && dialog.Visible) dialog.Close();
            };
            timer.Start();
            open();
            timer.Dispose();
            // The original exception is kept as InnerException, and its message gets a "dialog: "
            // prefix.
            if (failure != null) throw new Exception("dialog: " + failure.Message, failure);
        }

        /// <summary>A list entry chosen by the user.</summary>
        public static void Choose(ComboBox combo, int index)
        {
            // Setting SelectedIndex does not raise SelectionChangeCommitted, the event a user's
            // pick raises, so the protected OnSelectionChangeCommitted is invoked as well.
            combo.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { EventArgs.Empty });
        }

        /// <summary>A key pressed on a control, through the control's own key handling.</summary>
        public static void Press(Control control, Keys key)
        {
            // Invokes the protected OnKeyDown, which raises the control's KeyDown handlers,
            // without any real key message.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; Single throws when the name is missing or appears more
            // than once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
            Form.Dispose();
            // The instrument is stopped only if it is still running, so a test that already called
            // StopInstrument does not send quit again.
            if (!instrument.HasExited) StopInstrument();
            // The port directory is removed together with everything in it.
            if (Directory.Exists(portDir)) Directory.Delete(portDir, true);
        }
    }
}
