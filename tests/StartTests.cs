/*
 * Drives the main window through its start, logon and exit as a user would. Each test goes through
 * a User that runs the jobs on the program's thread and answers its dialogs in order. The first
 * two tests cover the first start, where a password is either set or refused. The third checks
 * what logon unlocks. The last saves a report on exit and reads it back on two later starts, which
 * share one data folder because they use the same User.
 */
namespace VitalSignManager.Tests {
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class StartTests {
        [Fact]
        public void FirstStartShowsTheSplashAndKeepsThePasswordEncrypted() {
            User user = new User();
            bool splash = false;
            user.Do(() => {
                // The splash is checked from inside the password dialog's answer, because it is
                // already gone by the time the frmMain constructor returns. Fill types the secret
                // and presses the accept button. The message box that follows finds the queue
                // empty and is cancelled.
                user.Answer(form => { splash = Application.OpenForms.OfType<frmSplash>().Any(); User.Fill("tbPassword", User.Secret)(form); });
                frmMain main = new frmMain();
                Assert.Equal("Vital Sign Manager", main.Text);
                Assert.Equal(new[] { "&File", "&Window", "&Tools", "&Help" }, User.Field<MenuStrip>(main, "mainMenu").Items.Cast<ToolStripItem>().Select(item => item.Text));
                Assert.Empty(Application.OpenForms.OfType<frmSplash>());
            });
            Assert.True(splash);
            // Only two dialogs appear: the password prompt, noted by its Text, and the message box
            // that confirms the password.
            Assert.Equal(new[] { "Set Password", "Your password has been set." }, user.Said);
            Assert.False(Globals.FirstBoot);
            Assert.NotEqual(String.Empty, Globals.EncryptedPassword);
            // The stored password is not empty and does not hold the typed secret as plain text.
            Assert.DoesNotContain(User.Secret, Globals.EncryptedPassword);
        }

        [Fact]
        public void CancellingTheFirstPasswordEndsTheProgram() {
            User user = new User();
            bool shown = false;
            user.Do(() => {
                // Program.Main shows the window held in the static FORM_MAIN, so subscribing
                // before cancelling records whether it ever became visible.
                user.Answer(form => { frmMain.FORM_MAIN.VisibleChanged += (s, e) => shown = true; User.Press(DialogResult.Cancel)(form); });
                Program.Main();
            });
            Assert.Equal(new[] { "Set Password" }, user.Said);
            // Cancelling leaves FirstBoot set, so the next start asks for a password again.
            Assert.True(Globals.FirstBoot);
            Assert.False(shown);
        }

        [Fact]
        public void LogonTakesOnlyTheRightPassword() {
            User user = new User();
            user.Do(() => {
                frmMain main = user.Start();
                ToolStripMenuItem file = User.Field<ToolStripMenuItem>(main, "fileToolStripMenuItem");
                // Fill presses the accept button with the wrong password. The error message box
                // after it has no answer left and is cancelled.
                user.Answer(User.Fill("tbPassword", "wrong"));
                User.Click(main, "logonToolStripMenuItem");
                Assert.Equal("You entered the wrong password, please try again.", user.Last);
                Assert.False(User.Field<Panel>(main, "pnlReports").Visible);
                file.ShowDropDown();
                Assert.False(User.Field<ToolStripItem>(main, "newReportToolStripMenuItem").Enabled);
                file.HideDropDown();

                // LogOn queues the right secret and clicks the same menu item.
                user.LogOn(main);
                Assert.True(User.Field<Panel>(main, "pnlReports").Visible);
                Assert.False(User.Field<ToolStripItem>(main, "logonToolStripMenuItem").Enabled);
                file.ShowDropDown();
                Assert.True(User.Field<ToolStripItem>(main, "newReportToolStripMenuItem").Enabled);
                Assert.True(User.Field<ToolStripItem>(main, "connectToVSMServerToolStripMenuItem").Enabled);
                file.HideDropDown();
            });
            // With the right password, the last dialog is the Logon prompt itself, so no message
            // box follows a successful logon.
            Assert.Equal("Logon", user.Last);
        }

        [Fact]
        public void ExitAsksThenSavesAndTheNextStartsHaveItAll() {
            User user = new User();
            user.Do(() => {
                frmMain main = user.LogOn();
                user.NewReport(main, "Checkup");
                Report report = (Report)main.ReportsList[0];
                report.Comments = "calm";
                ReportEvent anEvent = new ReportEvent();
                anEvent.BloodPressure = "120/80";
                report.Events.Add(anEvent);
                // Answering No to the exit question keeps the window open and undisposed, while
                // Yes closes and disposes it.
                user.Answer(User.Press(DialogResult.No));
                main.Close();
                Assert.False(main.IsDisposed);
                user.Answer(User.Press(DialogResult.Yes));
                main.Close();
                Assert.True(main.IsDisposed);
            });
            // The window was closed in its normal state, so it is saved as not maximized.
            Assert.False(Globals.StartMaximized);

            // Clearing Said keeps only what the next two starts show.
            user.Said.Clear();
            user.Do(() => {
                // The next start, maximized and left without logging on. Mono 6.8 on 64 bits misreads
                // the maximized state of a window once shown, so this one has its handle but is not shown.
                frmMain main = new frmMain();
                Assert.NotEqual(IntPtr.Zero, main.Handle);
                main.WindowState = FormWindowState.Maximized;
                user.Answer(User.Press(DialogResult.Yes));
                main.Close();
            });
            // Closing while maximized saves that state, and the next constructor restores it
            // before the window is shown.
            Assert.True(Globals.StartMaximized);
            user.Do(() => {
                frmMain main = new frmMain();
                Assert.Equal(FormWindowState.Maximized, main.WindowState);
                main.Show();
                user.LogOn(main);
                Report report = (Report)main.ReportsList[0];
                // The report's description appears in the second column of the reports list view.
                Assert.Equal("Checkup", User.Reports(main).Items[0].SubItems[1].Text);
                Assert.Equal("calm", report.Comments);
                Assert.Equal("120/80", ((ReportEvent)Assert.Single(report.Events)).BloodPressure);
            });
            // No password dialogs appear because FirstBoot is clear. The one exit question comes
            // from the maximized start, and the last start is only logged on.
            Assert.Equal(new[] { "Are you sure you would like to exit Vital Sign Manager?", "Logon" }, user.Said);
        }
    }
}
