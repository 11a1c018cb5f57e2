/*
 * Exercises the report workflow of the main window through the test user helper: creating,
 * viewing, editing, deleting and finding reports, adding events in a report window, and the Window
 * menu's arrangements. Each test runs its UI steps inside user.Do and uses user.Answer to queue
 * what the dialogs opened by the next click should do. Values captured inside dialogs are checked
 * after Do returns.
 */
namespace VitalSignManager.Tests {
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class ReportTests {
        [Fact]
        public void NewReportNeedsLogonThenAddsAndOpensIt() {
            User user = new User();
            string date = null;
            user.Do(() => {
                frmMain main = user.Start();
                User.Click(main, "newReportToolStripMenuItem");
                // Before logon the menu must refuse with exactly this message.
                Assert.Equal("You must be logged in to be able to add a Vitals Report.", user.Last);
                user.LogOn(main);
                // The answer records the date the dialog was prefilled with, then types the
                // description.
                user.Answer(form => { date = User.Field<TextBox>(form, "tbDate").Text; User.Fill("tbShortDescription", "Checkup")(form); });
                User.Click(main, "newReportToolStripMenuItem");
                Assert.Equal("Checkup", User.Reports(main).Items[0].SubItems[1].Text);
                Assert.Equal("Checkup", ((frmReportDetails)Assert.Single(main.MdiChildren)).lblShortDescription.Text);
            });
            // The invariant culture keeps the slashes in MM/dd/yy, whatever the machine's culture.
            Assert.Equal(DateTime.Now.ToString("MM/dd/yy", CultureInfo.InvariantCulture), date);
        }

        [Fact]
        public void ViewReportShowsItsDetailsInOneWindow() {
            User user = new User();
            user.Do(() => {
                frmMain main = user.LogOn();
                user.NewReport(main, "Checkup");
                // The window that NewReport opened is closed so that View has to open a fresh one.
                main.MdiChildren[0].Close();
                Report report = (Report)main.ReportsList[0];
                // The report is changed directly, with no window open, so the new window must read
                // its comments and events from the Report object.
                report.Comments = "calm";
                ReportEvent anEvent = new ReportEvent();
                anEvent.BloodPressure = "120/80";
                report.Events.Add(anEvent);
                User.Reports(main).Items[0].Selected = true;
                User.Click(main, "viewReportToolStripMenuItem");
                // A second View click must still leave exactly one window.
                User.Click(main, "viewReportToolStripMenuItem");
                frmReportDetails window = (frmReportDetails)Assert.Single(main.MdiChildren);
                Assert.Equal(report.Date, window.lblDate.Text);
                Assert.Equal("calm", window.tbComments.Text);
                // Cell 1 is Blood Pressure, following the events list's column order.
                Assert.Equal("120/80", User.Field<ListView>(window, "lvEvents").Items[0].SubItems[1].Text);
            });
        }

        [Fact]
        public void AReportWindowAddsEventsAndKeepsComments() {
            User user = new User();
            user.Do(() => {
                frmMain main = user.LogOn();
                user.NewReport(main, "Checkup");
                frmReportDetails window = (frmReportDetails)main.MdiChildren[0];
                // Setting the text alone must update the report, since TextChanged writes to it.
                window.tbComments.Text = "calm";
                User.Field<TextBox>(window, "tbTime").Text = "08:30";
                User.Field<TextBox>(window, "tbBloodPressure").Text = "120/80";
                User.Field<NumericUpDown>(window, "nudHeartRate").Value = 72;
                User.Field<NumericUpDown>(window, "nudRespiratoryRate").Value = 16;
                User.Field<NumericUpDown>(window, "nudSpO2").Value = 98;
                User.Field<TextBox>(window, "tbEventComments").Text = "resting";
                User.Field<Button>(window, "btnAddEvent").PerformClick();

                Report report = (Report)main.ReportsList[0];
                Assert.Equal("calm", report.Comments);
                ReportEvent anEvent = (ReportEvent)Assert.Single(report.Events);
                // The numbers come back as ints, and the list must show the same six values as
                // text in the same order.
                Assert.Equal(new object[] { "08:30", "120/80", 72, 16, 98, "resting" },
                    new object[] { anEvent.Time, anEvent.BloodPressure, anEvent.HeartRate, anEvent.RespiratoryRate, anEvent.SpO2, anEvent.Comments });
                Assert.Equal(new[] { "08:30", "120/80", "72", "16", "98", "resting" },
                    User.Field<ListView>(window, "lvEvents").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text));
            });
        }

        [Fact]
        public void EditReportChangesItInTheList() {
            User user = new User();
            string shown = null;
            user.Do(() => {
                frmMain main = user.LogOn();
                user.NewReport(main, "Checkup");
                User.Reports(main).Items[0].Selected = true;
                user.Answer(form => {
                    // The dialog must open prefilled with the selected report's date and
                    // description, which are recorded before being overwritten.
                    shown = User.Field<TextBox>(form, "tbDate").Text + " " + User.Field<TextBox>(form, "tbDescription").Text;
                    User.Fill("tbDate", "01/02/26", "tbDescription", "Evening")(form);
                });
                User.Click(main, "editReportToolStripMenuItem");
                // Editing must change the existing row, not add a second one.
                ListViewItem item = Assert.Single(User.Reports(main).Items.Cast<ListViewItem>());
                Assert.Equal(new[] { "01/02/26", "Evening" }, new[] { item.Text, item.SubItems[1].Text });
            });
            Assert.Equal(DateTime.Now.ToString("MM/dd/yy", CultureInfo.InvariantCulture) + " Checkup", shown);
        }

        [Fact]
        public void DeleteReportAsksThenRemovesItAndClosesItsWindow() {
            User user = new User();
            user.Do(() => {
                frmMain main = user.LogOn();
                user.NewReport(main, "Checkup");
                User.Reports(main).Items[0].Selected = true;
                user.Answer(User.Press(DialogResult.No));
                User.Click(main, "deleteReportToolStripMenuItem");
                // The confirmation names the report by its description, and No must leave the
                // report and its window in place.
                Assert.Equal("Are you sure you want to delete Checkup?", user.Last);
                Assert.Single(main.ReportsList);
                Assert.Single(main.MdiChildren);
                User.Reports(main).Items[0].Selected = true;
                user.Answer(User.Press(DialogResult.Yes));
                User.Click(main, "deleteReportToolStripMenuItem");
                // Yes must remove the report from ReportsList and from the list view, and close
                // its open window.
                Assert.Empty(main.ReportsList);
                Assert.Empty(User.Reports(main).Items);
                Assert.Empty(main.MdiChildren);
            });
        }

        [Fact]
        public void FindReportListsTheMatchesAndOpensTheChosenOne() {
            User user = new User();
            string[] found = null;
            bool openedWithoutChoice = true;
            user.Do(() => {
                frmMain main = user.LogOn();
                // Two of the three descriptions contain "checkup", and closing all windows leaves
                // Find's window as the only one afterwards.
                foreach (string description in new[] { "Morning checkup", "Evening checkup", "Night" }) user.NewReport(main, description);
                foreach (Form window in main.MdiChildren) window.Close();
                // Two answers in order: the first for the search dialog, the second for the
                // results dialog.
                user.Answer(User.Fill("tbDescription", "checkup"), form => {
                    ListView results = User.Field<ListView>(form, "lvResults");
                    found = results.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text).OrderBy(text => text).ToArray();
                    ((Button)form.AcceptButton).PerformClick();
                    // Open with nothing selected must leave the dialog unanswered, because
                    // btnOK_Click needs one selected row.
                    openedWithoutChoice = form.DialogResult == DialogResult.OK;
                    results.Items.Cast<ListViewItem>().First(item => item.SubItems[1].Text == "Evening checkup").Selected = true;
                    ((Button)form.AcceptButton).PerformClick();
                });
                User.Click(main, "findReportToolStripMenuItem");
                Assert.Equal("Evening checkup", ((frmReportDetails)Assert.Single(main.MdiChildren)).activeReport.ShortDescription);
            });
            // Sorting the found descriptions makes the check independent of list order, and
            // "Night" must be absent.
            Assert.Equal(new[] { "Evening checkup", "Morning checkup" }, found);
            Assert.False(openedWithoutChoice);
        }

        [Fact]
        public void WindowMenuArrangesAndListsTheReportWindows() {
            User user = new User();
            user.Do(() => {
                frmMain main = user.LogOn();
                user.NewReport(main, "Morning");
                user.NewReport(main, "Evening");
                Form[] windows = main.MdiChildren;
                // Tile vertical must put the windows side by side, tile horizontal must stack
                // them, and cascade must offset them on both axes.
                User.Click(main, "tileVerticalToolStripItem");
                Assert.Equal(windows[0].Top, windows[1].Top);
                Assert.NotEqual(windows[0].Left, windows[1].Left);
                User.Click(main, "tileHorizontalToolStripItem");
                Assert.Equal(windows[0].Left, windows[1].Left);
                Assert.NotEqual(windows[0].Top, windows[1].Top);
                User.Click(main, "cascadeToolStripMenuItem");
                Assert.NotEqual(windows[0].Left, windows[1].Left);
                Assert.NotEqual(windows[0].Top, windows[1].Top);
                ToolStripMenuItem menu = User.Field<ToolStripMenuItem>(main, "windowToolStripMenuItem");
                // The drop-down is opened so its items, including the window list, are built
                // before they are read; EndsWith allows the number prefix put before each window
                // title.
                menu.ShowDropDown();
                string[] listed = menu.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text).ToArray();
                menu.HideDropDown();
                Assert.Contains(listed, text => text.EndsWith(windows[0].Text));
                Assert.Contains(listed, text => text.EndsWith(windows[1].Text));
            });
        }
    }
}
