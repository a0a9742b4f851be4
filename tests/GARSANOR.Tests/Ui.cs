using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace GARSANOR.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: every call runs on one UI thread, and forms
    /// that the program opens with ShowDialog (message boxes included) are handed to the
    /// handlers a test queued with When, in the order they open.
    /// </summary>
    public static class Ui
    {
        private static readonly Thread thread;
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();
        private static readonly List<KeyValuePair<Type, Action<Form>>> handlers = new List<KeyValuePair<Type, Action<Form>>>();
        private static readonly HashSet<Form> seen = new HashSet<Form>();

        /// <summary>The text of every message box shown since the last Reset.</summary>
        public static readonly List<string> Messages = new List<string>();

        static Ui()
        {
            thread = new Thread(() =>
            {
                foreach (Action a in work.GetConsumingEnumerable())
                    a();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Runs the action on the UI thread and rethrows what it throws.</summary>
        public static void Run(Action action)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    var timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) => Pump();
                    timer.Start();
                    try { action(); }
                    catch (Exception ex) { error = ex; }
                    finally
                    {
                        timer.Stop();
                        timer.Dispose();
                        lock (handlers) { handlers.Clear(); }
                        done.Set();
                    }
                });
                if (!done.Wait(TimeSpan.FromSeconds(120)))
                    throw new TimeoutException("The UI thread did not finish in time.");
            }
            if (error != null)
                throw new Exception("UI action failed: " + error.Message, error);
        }

        /// <summary>Clears the recorded messages and the queued handlers.</summary>
        public static void Reset()
        {
            lock (handlers) { handlers.Clear(); }
            Messages.Clear();
        }

        /// <summary>
        /// Queues a handler for the next form of type T that opens. A message box that no
        /// handler takes is recorded in Messages and answered with its first button.
        /// </summary>
        public static void When<T>(Action<T> handler) where T : Form
        {
            lock (handlers) { handlers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => handler((T)f))); }
        }

        private static bool busy;

        private static void Pump()
        {
            if (busy) return;
            busy = true;
            try
            {
                foreach (Form f in OpenForms())
                {
                    if (seen.Contains(f) || !f.Visible)
                        continue;
                    seen.Add(f);
                    Action<Form> handler = null;
                    lock (handlers)
                    {
                        int i = handlers.FindIndex(h => h.Key.IsInstanceOfType(f));
                        if (i >= 0)
                        {
                            handler = handlers[i].Value;
                            handlers.RemoveAt(i);
                        }
                    }
                    if (handler != null)
                    {
                        Form form = f;
                        form.BeginInvoke(new Action(() => handler(form)));
                    }
                    else if (f.GetType().FullName.Contains("MessageBox"))
                    {
                        Messages.Add(MessageText(f));
                        Form box = f;
                        box.BeginInvoke(new Action(() => AnswerMessage(box)));
                    }
                }
            }
            finally
            {
                busy = false;
            }
        }

        private static List<Form> OpenForms()
        {
            var list = new List<Form>();
            foreach (Form f in Application.OpenForms)
                list.Add(f);
            return list;
        }

        /// <summary>The text a message box shows.</summary>
        public static string MessageText(Form box)
        {
            foreach (FieldInfo fi in box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (fi.FieldType == typeof(string) && fi.Name.IndexOf("text", StringComparison.OrdinalIgnoreCase) >= 0)
                    return (string)fi.GetValue(box);
            }
            return box.Text;
        }

        private static void AnswerMessage(Form box)
        {
            foreach (Control c in box.Controls)
            {
                Button b = c as Button;
                if (b != null && b.Visible)
                {
                    b.PerformClick();
                    return;
                }
            }
            box.Close();
        }

        /// <summary>A private field of a form, such as one of its controls.</summary>
        public static T Get<T>(object owner, string field)
        {
            Type t = owner.GetType();
            while (t != null)
            {
                FieldInfo fi = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null)
                    return (T)fi.GetValue(owner);
                t = t.BaseType;
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        /// <summary>Calls a private method of a form, such as an event handler.</summary>
        public static object Call(object owner, string method, params object[] args)
        {
            MethodInfo mi = owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (mi == null)
                throw new MissingMethodException(owner.GetType().Name, method);
            return mi.Invoke(owner, args);
        }

        /// <summary>Sets the text of a control held in a private field.</summary>
        public static void Type(object owner, string field, string text)
        {
            Get<Control>(owner, field).Text = text;
        }

        /// <summary>Clicks a button held in a private field.</summary>
        public static void Click(object owner, string field)
        {
            Get<Button>(owner, field).PerformClick();
        }
    }
}
