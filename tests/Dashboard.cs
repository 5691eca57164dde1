namespace gMeter.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Threading;
    using System.Windows.Forms;
    using Timer = System.Windows.Forms.Timer;

    /// <summary>
    /// Starts the dashboard as Program does, on sensor readings and GPS fixes that the test writes,
    /// each on a thread of its own, so that no timer of one test ticks into another.
    /// </summary>
    internal sealed class Dashboard : IDisposable
    {
        public readonly gMeter Form;
        private Timer answerer = new Timer();

        private Dashboard(string readings, string fixes)
        {
            // The environment is the process's own, so the tests run one at a time.
            Environment.SetEnvironmentVariable("GMETER_GSENSOR", Write(readings));
            Environment.SetEnvironmentVariable("GMETER_GPS", Write(fixes));
            this.Form = new gMeter();
            this.Form.Show();
        }

        public static void Run(string readings, string fixes, Action<Dashboard> test)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    using (Dashboard dashboard = new Dashboard(readings, fixes))
                    {
                        test(dashboard);
                    }
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)this.Form.Controls.Find(name, true).Single();
        }

        public string Text(string name)
        {
            return this.Get<Control>(name).Text;
        }

        /// <summary>A tap on the named control, or on the form itself when name is null.</summary>
        public void Tap(string name)
        {
            Control target = name == null ? this.Form : this.Get<Control>(name);
            try
            {
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>Runs the message loop until done holds or the time is up.</summary>
        public bool Pump(Func<bool> done, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return done();
        }

        /// <summary>
        /// From now on, answers every message box with the named button, and lists the messages
        /// asked. Mono's message box draws its text, so it is read from the box's own field.
        /// </summary>
        public List<string> Answer(string button)
        {
            List<string> asked = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            this.answerer.Dispose();
            this.answerer = new Timer();
            this.answerer.Interval = 10;
            this.answerer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null && answered.Add(box))
                    {
                        asked.Add((string)text.GetValue(box));
                        box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
                    }
                }
            };
            this.answerer.Start();
            return asked;
        }

        public void Dispose()
        {
            this.answerer.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
        }

        private static string Write(string lines)
        {
            if (lines == null)
            {
                return null;
            }
            string path = Path.GetTempFileName();
            File.WriteAllText(path, lines);
            return path;
        }
    }
}
