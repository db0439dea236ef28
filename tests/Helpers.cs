using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Loader.Classes;
using Loader.Forms;
using Timer = System.Windows.Forms.Timer;

namespace Loader.Tests
{
    static class Helpers
    {
        private static Controller current;
        private static readonly FieldInfo LogWriter = typeof(Controller).GetField("MyLogWriter", BindingFlags.NonPublic | BindingFlags.Instance);

        public static string StartupFile(string name)
        {
            return Path.Combine(Application.StartupPath, name);
        }

        /// <summary>
        /// A new Controller as Program.Main makes one, with an empty log. One process can open
        /// loader.log only once, so the previous controller's log is closed first.
        /// </summary>
        public static Controller NewController()
        {
            if (current != null) ((StreamWriter) LogWriter.GetValue(current)).Close();
            File.Delete(StartupFile("loader.log"));
            return current = new Controller();
        }

        public static void WriteLoaderXml(string settings)
        {
            File.WriteAllText(StartupFile("loader.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><loader>" + settings + "</loader>");
        }

        public static string Log()
        {
            using (var reader = new StreamReader(new FileStream(StartupFile("loader.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T) parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Shows the main form as Program.Main does and agrees to the disclaimer once the agree
        /// button has come.
        /// </summary>
        public static frmMain ShowMainPanel(Controller controller)
        {
            var main = new frmMain(controller);
            main.Show();
            var agreed = Find<Button>(main, "btnAgreed");
            Pump(() => agreed.Visible);
            agreed.PerformClick();
            return main;
        }

        /// <summary>
        /// Clicks a control that has no PerformClick, such as a picture.
        /// </summary>
        public static void ClickControl(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] {EventArgs.Empty});
        }

        /// <summary>
        /// Clicks the button with this name or text; closes the form when it has none.
        /// </summary>
        public static void Click(Form form, string nameOrText)
        {
            var button = form.Controls.Find(nameOrText, true).OfType<Button>().FirstOrDefault()
                         ?? form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == nameOrText);
            if (button == null) form.Close();
            else button.PerformClick();
        }

        /// <summary>
        /// Lets the form's timers and messages run until done() holds, five seconds at most.
        /// </summary>
        public static void Pump(Func<bool> done)
        {
            var giveUp = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < giveUp)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs the actions in turn, each on the next form that opens (modal dialogs included).
        /// When an awaited form does not come within ten seconds, the forms opened since are closed
        /// so that the test ends.
        /// </summary>
        public static void Answer(params Action<Form>[] actions)
        {
            var initial = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Next(new Queue<Action<Form>>(actions), new HashSet<Form>(initial), initial);
        }

        private static void Next(Queue<Action<Form>> queue, HashSet<Form> handled, HashSet<Form> initial)
        {
            if (queue.Count == 0) return;
            var giveUp = DateTime.Now.AddSeconds(10);
            // A timer does not tick again while its own handler waits in a dialog, so each action
            // gets a timer of its own.
            var timer = new Timer {Interval = 50};
            timer.Tick += (sender, e) =>
            {
                var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (DateTime.Now > giveUp)
                {
                    if (top == null || initial.Contains(top)) timer.Dispose();
                    else top.Close();
                    return;
                }
                if (top == null || handled.Contains(top)) return;
                timer.Dispose();
                handled.Add(top);
                var action = queue.Dequeue();
                Next(queue, handled, initial);
                action(top);
            };
            timer.Start();
        }
    }
}
