using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// One reader stand-in per process: the tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dravoro.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: private handlers through reflection, modal
    /// dialogs closed by a timer, and the message loop pumped while threads report back.
    /// </summary>
    static class TestSupport
    {
        public static readonly MouseEventArgs LeftClick = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Clicks a handler that takes (sender, MouseEventArgs) or (sender, EventArgs).</summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, form, LeftClick);
        }

        /// <summary>Opens a page through its menu entry in the main window, as a user does.</summary>
        public static T OpenPage<T>(MainForm main, string entry) where T : Form
        {
            Call(main, "MenuEntry_MouseDown", Get<Label>(main, entry), LeftClick);
            return Assert.IsType<T>(Get<Panel>(main, "mSubPanel").Controls[0]);
        }

        /// <summary>The text of a page's control (a SkinTextBox gives its inner box's text).</summary>
        public static string Text(object page, string control)
        {
            return Get<Control>(page, control).Text;
        }

        public static void SetText(object page, string control, string text)
        {
            Get<Control>(page, control).Text = text;
        }

        /// <summary>Pumps the message loop until the condition holds; fails after the timeout.</summary>
        public static void PumpUntil(Func<bool> condition, int timeoutMs = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for the program");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs the action; every modal dialog it opens is closed with the given key (Enter when
        /// null, through the dialog's own handler, or a plain Close) and its texts are returned.
        /// </summary>
        public static List<string> Dialogs(Action action)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Modal && f.Visible && seen.Add(f))
                    {
                        texts.Add(string.Join("\n", AllTexts(f)));
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>Like Dialogs, for an action whose single dialog must be seen; returns its text.</summary>
        public static string Dialog(Action action)
        {
            List<string> texts = Dialogs(action);
            Assert.Single(texts);
            return texts[0];
        }

        public static IEnumerable<string> AllTexts(Control c)
        {
            yield return c.Text;
            foreach (Control child in c.Controls)
            {
                foreach (string t in AllTexts(child))
                {
                    yield return t;
                }
            }
        }
    }
}
