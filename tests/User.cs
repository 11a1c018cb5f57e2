namespace VitalSignManager.Tests {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Does the program's jobs as a user does: on the program's one thread, with a data folder of
    /// its own for the test, answering each dialog that opens with the next answer given (one left
    /// without an answer is cancelled), and noting what each dialog said.
    /// </summary>
    public class User {
        public const string Secret = "secret";
        public readonly List<string> Said = new List<string>();
        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();

        /// <summary>
        /// The jobs run one after another on one thread, as the program's do: Mono hands an
        /// Application.Exit to the thread that first showed a window.
        /// </summary>
        private static readonly BlockingCollection<Action> Jobs = new BlockingCollection<Action>();

        static User() {
            Thread thread = new Thread(() => { foreach (Action job in Jobs.GetConsumingEnumerable()) job(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
        public User() {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
        }

        public string Last {
            get { return this.Said[this.Said.Count - 1]; }
        }

        public void Answer(params Action<Form>[] next) {
            foreach (Action<Form> answer in next) this.answers.Enqueue(answer);
        }
        public void Do(Action job) {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            Jobs.Add(() => {
                Form last = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += (s, e) => {
                    Form top = null;
                    foreach (Form form in Application.OpenForms) if (form.Modal && form.Visible) top = form;
                    if (top == null || top == last) return;
                    last = top;
                    FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    this.Said.Add(text != null ? (string)text.GetValue(top) : top.Text);
                    top.BeginInvoke(this.answers.Count > 0 ? this.answers.Dequeue() : Press(DialogResult.Cancel), top);
                };
                timer.Start();
                try { job(); } catch (Exception e) { error = e; }
                timer.Dispose();
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                // Drops the quit messages that an Application.Exit left for the next message loop; each
                // DoEvents stops at one, and an Exit leaves two.
                for (int i = 0; i < 3; i++) Application.DoEvents();
                done.Set();
            });
            if (!done.WaitOne(60000)) throw new TimeoutException("The job did not end.");
            if (error != null) throw new Exception("The job failed.", error);
        }

        /// <summary>
        /// Starts the program as far as its shown main window, setting the password on the first start.
        /// </summary>
        public frmMain Start() {
            if (Globals.FirstBoot) this.Answer(Fill("tbPassword", Secret), Press(DialogResult.OK));
            frmMain main = new frmMain();
            main.Show();
            return main;
        }
        public void LogOn(frmMain main) {
            this.Answer(Fill("tbPassword", Secret));
            Click(main, "logonToolStripMenuItem");
        }
        public frmMain LogOn() {
            frmMain main = this.Start();
            this.LogOn(main);
            return main;
        }
        public void NewReport(frmMain main, string description) {
            this.Answer(Fill("tbShortDescription", description));
            main.NewReport();
        }

        public static Action<Form> Press(DialogResult answer) {
            return form => form.DialogResult = answer;
        }
        /// <summary>
        /// Types the values into the dialog's boxes, named in pairs with them, then presses its first button.
        /// </summary>
        public static Action<Form> Fill(params string[] boxesAndValues) {
            return form => {
                for (int i = 0; i < boxesAndValues.Length; i += 2) Field<TextBoxBase>(form, boxesAndValues[i]).Text = boxesAndValues[i + 1];
                ((Button)form.AcceptButton).PerformClick();
            };
        }
        public static T Field<T>(object owner, string name) {
            return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
        public static void Click(frmMain main, string item) {
            Field<ToolStripItem>(main, item).PerformClick();
        }
        public static ListView Reports(frmMain main) {
            return Field<ListView>(main, "lvReports");
        }
    }
}
