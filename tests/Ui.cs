using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ReaderStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace R2000Demo.Tests
{
    /// <summary>
    /// Runs test code on one UI thread with a message loop, as the program does, and closes the
    /// message boxes a click raises, keeping their text.
    /// </summary>
    public static class Ui
    {
        private static readonly Control marshal = StartUiThread();

        // Not in a static constructor: the new thread would wait for it to finish.
        private static Control StartUiThread()
        {
            Control c = null;
            var ready = new ManualResetEvent(false);
            var t = new Thread(() =>
            {
                c = new Control();
                c.CreateControl();
                IntPtr h = c.Handle;
                ready.Set();
                Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
            // Ends the message loop before the runner exits, rather than aborting it mid-paint.
            AppDomain.CurrentDomain.ProcessExit += (s, e) =>
            {
                c.BeginInvoke((MethodInvoker)Application.ExitThread);
                t.Join(2000);
            };
            return c;
        }

        /// <summary>Runs a on the UI thread and waits for it.</summary>
        public static void Run(Action a)
        {
            Exception error = null;
            marshal.Invoke((MethodInvoker)(() => { try { a(); } catch (Exception e) { error = e; } }));
            if (error != null) throw new Exception("on the UI thread: " + error.Message, error);
        }

        public static T Run<T>(Func<T> f)
        {
            T r = default(T);
            Run(() => { r = f(); });
            return r;
        }

        /// <summary>
        /// Runs a on the UI thread and returns the text of every message box it raised
        /// ("caption: text"), each closed as it shows.
        /// </summary>
        public static List<string> Boxes(Action a)
        {
            var seen = new List<string>();
            Run(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null && f.Visible)
                        {
                            seen.Add(f.Text + ": " + text.GetValue(f));
                            f.Close();
                        }
                    }
                };
                timer.Start();
                try { a(); }
                finally { timer.Dispose(); }
            });
            return seen;
        }

        /// <summary>Lets the UI thread run its timers and events for ms milliseconds.</summary>
        public static void Pump(int ms)
        {
            Thread.Sleep(ms);
            Run(() => Application.DoEvents());
        }

        /// <summary>A private field of a form, such as one of its controls.</summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Clicks a form's button as a user does.</summary>
        public static void Click(object form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        /// <summary>The open window of type T, the newest one.</summary>
        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }
    }

    /// <summary>
    /// The reader stand-in on a free loopback port with the given tags, and Form1 connected to it
    /// over the network as a user connects.
    /// </summary>
    public class Rig : IDisposable
    {
        public readonly Stub Stub;
        public readonly Form1 Main;
        public readonly string TagsFile = Path.GetTempFileName();

        public Rig(string tags = "")
        {
            File.WriteAllText(TagsFile, tags);
            Stub = new Stub(0, TagsFile);
            Stub.Start();
            Main = Ui.Run(() =>
            {
                var m = new Form1();
                m.Show();
                Ui.Field<RadioButton>(m, "rB_Net").Checked = true;
                Ui.Field<TextBox>(m, "tB_IP").Text = "127.0.0.1";
                Ui.Field<TextBox>(m, "tB_NetPort").Text = Stub.Port.ToString();
                return m;
            });
            Assert.Empty(Ui.Boxes(() => Ui.Click(Main, "bt_Connect")));
        }

        /// <summary>Opens a window through Form1's button and returns it.</summary>
        public T Open<T>(string button) where T : Form
        {
            return Ui.Run(() => { Ui.Click(Main, button); return Ui.Open<T>(); });
        }

        public void Dispose()
        {
            Ui.Run(() =>
            {
                if (Ui.Field<Button>(Main, "bt_Connect").Text == "断开") Ui.Click(Main, "bt_Connect");
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                ReaderParams.LanguageFlag = 0;
            });
            Stub.Stop();
            File.Delete(TagsFile);
        }
    }
}
