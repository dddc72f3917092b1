using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BattConfig.Tests
{
    /// <summary>
    /// Runs test code on one thread that owns every form, as the program's own thread does, and
    /// reaches the pages' private controls.
    /// </summary>
    static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            if (!done.Wait(TimeSpan.FromMinutes(2))) throw new TimeoutException("the UI thread did not finish");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Runs the test on the UI thread in a new application domain, where every static, the
        /// settings and the pages are fresh, as in a new process; its assertions fail the test.
        /// </summary>
        public static void Fresh(CrossAppDomainDelegate test)
        {
            AppDomain domain = AppDomain.CreateDomain("fresh", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                Run(() => domain.DoCallBack(new Guard { Test = test }.Run));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Carries a failure out of the test's domain with its message, which the assertion's own
        /// exception, not serializable, would lose.
        /// </summary>
        [Serializable]
        private class Guard
        {
            public CrossAppDomainDelegate Test;

            public void Run()
            {
                try
                {
                    Test();
                }
                catch (Exception e)
                {
                    throw new Exception(e.ToString());
                }
            }
        }

        public static RegistryKey SettingsKey
        {
            get { return Get<RegistryKey>(typeof(BCSettings), "settingsKey"); }
        }

        /// <summary>
        /// Opens the index page as the program does and, through its button, the page of type T,
        /// which then shows instead of the index page.
        /// </summary>
        public static T Open<T>(string indexButton) where T : Form
        {
            BCIndexForm index = BCIndexForm.GetInstance();
            index.InitAndShow();
            Click(index, indexButton);
            Assert.False(index.Visible);
            return (T)Shown(typeof(T).Name);
        }

        /// <summary>
        /// The one visible form of the named type; fails when there is none.
        /// </summary>
        public static Form Shown(string typeName)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType().Name == typeName && form.Visible)
                {
                    return form;
                }
            }
            throw new Xunit.Sdk.XunitException(typeName + " is not shown");
        }

        public static string Text(Form form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        /// <summary>
        /// The user presses Return in the text box: the key goes down and up through WndProc.
        /// </summary>
        public static void Enter(Control box)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int msg in new[] { 0x0100, 0x0101 })
            {
                Message m = Message.Create(box.Handle, msg, (IntPtr)Keys.Return, (IntPtr)1);
                wndProc.Invoke(box, new object[] { m });
            }
        }

        /// <summary>
        /// The user types the text into the box and presses Return.
        /// </summary>
        public static void Type(Control box, string text)
        {
            box.Text = text;
            Enter(box);
        }

        /// <summary>
        /// Acts on the first visible form of type T once it shows, from within its modal loop.
        /// </summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            WhenShown(form => form is T, form => act((T)form));
        }

        /// <summary>
        /// Closes the next message box, once it shows, and gives its text to the action.
        /// </summary>
        public static void WhenMessageShown(Action<string> act)
        {
            WhenShown(form => form.GetType().Name == "MessageBoxForm", form =>
            {
                form.Close();
                act(Get<string>(form, "msgbox_text"));
            });
        }

        private static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (match(form) && form.Visible)
                    {
                        timer.Stop();
                        act(form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static T Get<T>(object owner, string name)
        {
            Type type = owner as Type ?? owner.GetType();
            FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            return (T)field.GetValue(owner is Type ? null : owner);
        }

        /// <summary>
        /// A tap at the point x, y of the control: the mouse goes down and up, which raises its Click.
        /// </summary>
        public static void Click(Control control, int x = 5, int y = 5)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int msg in new[] { 0x0201, 0x0202 })
            {
                Message m = Message.Create(control.Handle, msg, (IntPtr)1, (IntPtr)((y << 16) | x));
                wndProc.Invoke(control, new object[] { m });
            }
        }

        /// <summary>
        /// A double tap on the control.
        /// </summary>
        public static void DoubleTap(Control control)
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void Click(object owner, string name)
        {
            object item = Get<object>(owner, name);
            if (item is MenuItem) ((MenuItem)item).PerformClick();
            else Click((Control)item);
        }
    }
}
