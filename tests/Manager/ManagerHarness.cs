using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using AfasSync.Settings;
using AfasSync.Tests.Service;
using Net2AFASSyncServerMgr;
using Net2AFASSyncServerMgr.Resources;

namespace AfasSync.Tests.Manager
{
    /// <summary>
    /// Runs the manager's windows on one UI thread of their own. The message boxes the pages show
    /// are closed by a timer on that thread as soon as they open, and their caption and text are
    /// kept in Messages, so the program's code runs as it is.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        private static readonly FieldInfo s_messageText =
            typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        private static Form s_host;

        /// <summary>
        /// Starts the UI thread on first use (not in a static constructor, which the thread would
        /// wait for).
        /// </summary>
        private static Form Host()
        {
            lock (Messages)
            {
                if (s_host == null)
                {
                    Form host = null;
                    var ready = new ManualResetEvent(false);
                    var thread = new Thread(() =>
                    {
                        host = new Form();
                        IntPtr handle = host.Handle;
                        var closer = new System.Windows.Forms.Timer { Interval = 50 };
                        closer.Tick += (s, e) => CloseMessageBoxes();
                        closer.Start();
                        ready.Set();
                        Application.Run();
                    });
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start();
                    ready.WaitOne();
                    s_host = host;
                }
                return s_host;
            }
        }

        /// <summary>
        /// Runs the action on the UI thread and rethrows what it throws; gives up after two minutes.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            IAsyncResult done = Host().BeginInvoke((MethodInvoker)(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
            }));
            if (!done.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(2)))
                throw new TimeoutException();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Pumps the UI thread's messages until the condition holds; throws after 20 seconds.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Pumps until a message box has come and gone, and returns its caption and text.
        /// </summary>
        public static string NextMessage()
        {
            WaitFor(() => Messages.Count > 0);
            string message = Messages[0];
            Messages.RemoveAt(0);
            return message;
        }

        private static void CloseMessageBoxes()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(form.Text + ": " + s_messageText.GetValue(form));
                    form.Close();
                }
            }
        }
    }

    /// <summary>
    /// The main form on the service's test stand-ins, with the moves a user makes on its pages.
    /// </summary>
    public sealed class ManagerHarness : IDisposable
    {
        public readonly ServiceHarness Service;
        public MainForm Form;

        public ManagerHarness(ServiceHarness service)
        {
            Service = service;
            Ui.Messages.Clear();
            // The options page takes sync intervals of 10 s and more.
            service.Settings.SetSyncIntervalSec(60);
            Form = new MainForm(service.Settings, new Net2Base.DAO.Net2Connector(service.Database));
            Form.Show();
        }

        public T Page<T>() where T : Control
        {
            return Form.Controls.OfType<T>().Single();
        }

        /// <summary>
        /// The button with this text on the form or inside one of its pages.
        /// </summary>
        public Button Button(string text, Control within = null)
        {
            foreach (Control control in (within ?? Form).Controls)
            {
                Button found = control as Button;
                if (found == null || found.Text != text)
                    found = Button(text, control);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Fetch on the AFAS page; returns the message it ends with.
        /// </summary>
        public string Fetch()
        {
            Button(Lang.fetchData).PerformClick();
            return Ui.NextMessage();
        }

        /// <summary>
        /// Check unique on the sync options page for the key; returns the message it ends with.
        /// </summary>
        public string CheckKey(string key)
        {
            Page<SyncSettingsPanel>().SelectAfasKey(key);
            Button(Lang.checkUnique).PerformClick();
            return Ui.NextMessage();
        }

        /// <summary>
        /// Evaluate on the evaluation page; returns the issues it lists.
        /// </summary>
        public List<string> Evaluate()
        {
            var button = Button(Lang.evaluate);
            button.PerformClick();
            Ui.WaitFor(() => button.Enabled);
            return Page<MappingEvaluationView>().Controls.OfType<ListBox>().Single().Items.Cast<string>().ToList();
        }

        public void Click(string button)
        {
            Button(button).PerformClick();
        }

        public void Dispose()
        {
            Form.Dispose();
            Service.Dispose();
        }
    }
}
