/*
 * The main MDI window of the program: it guards access with a password, keeps the list of reports,
 * and hosts one child window per open report. On first boot it asks for a new password, encrypts
 * it with RC4 using the shared Globals key and stores the result in Globals. Logging on decrypts
 * that value and compares it with what was typed, then calls Begin, which reveals the reports
 * panel and sets loggedon so report and tool actions are allowed. ReportsList is loaded from the
 * database on first need and rebuilt into lvReports, where each row's Tag holds its Report so that
 * view, edit, delete and search can reach the object behind a row. Closing goes through Exit and
 * the closing flag, which confirm with the user, record the window state and save ReportsList
 * before the application ends.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using VSM.Client;
using bWare.RC4Engine;
using System.Net.Mail;
using VSM.Shared;

namespace VitalSignManager
{
	/// <summary>
	///Summary description for frmMain.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
        #region Fields
        /// <summary>
        /// Designer-created controls; InitializeComponent builds and lays them out, so none of them
        /// may be used before it runs.
        /// </summary>
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem newReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileHorizontalToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutVitalSignManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openErowidToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportABugToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem connectToVSMServerToolStripMenuItem;
        /// <summary>
        /// Left-docked panel that holds the reports list; the designer makes it hidden, and only
        /// Begin shows it after a good logon.
        /// </summary>
        private System.Windows.Forms.Panel pnlReports;
        /// <summary>
        /// Reports list: two columns (date, short description), one row per Report, single
        /// selection, sorted ascending by the row text.
        /// </summary>
        private System.Windows.Forms.ListView lvReports;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader cDate;
        private System.Windows.Forms.ColumnHeader cDescription;
        private System.Windows.Forms.ContextMenuStrip reportsMenu;
        private System.Windows.Forms.ToolStripMenuItem newReportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem viewReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem eventHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalVitalSignsToolStripMenuItem;
        #endregion

        #region Members
        /// <summary>
        /// these global variables are easy accessible
        /// to all clasess in this namespace
        /// </summary>
        public static frmMain FORM_MAIN = null;     // global mainform
        /// <summary>
        /// Set by Exit once the user confirms quitting; frmMain_FormClosing reads it to tell a
        /// confirmed close from a first close request.
        /// </summary>
        private bool closing = false;               // is the app currently closing?
        /// <summary>
        /// Set only by Begin; the menu opening handlers and NewReport, ReportBug, find and the web
        /// launcher check it before acting.
        /// </summary>
        public bool loggedon = false;               // have we logged on yet?
        /// <summary>
        /// Holds Report objects; stays null until UpdateReports loads it from the database, and
        /// Exit saves it back.
        /// </summary>
        public ArrayList ReportsList = null;        // list of reports (Report objects)
        #endregion

        #region Constructors
        /// <summary>
        /// Shows the splash window with this form as owner, builds the controls, publishes the
        /// instance in FORM_MAIN, attaches handlers, applies the saved window state and runs
        /// first-boot password setup before closing the splash.
        /// </summary>
        public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
            frmSplash frm = new frmSplash(); frm.Show(this);
			// Must run before the handlers below are attached, because the menu items and list
			// view are created here.
			InitializeComponent();
			FORM_MAIN = this;
			this.FormClosing += new FormClosingEventHandler(frmMain_FormClosing);
			this.fileToolStripMenuItem.DropDownOpening += new EventHandler(fileToolStripMenuItem_DropDownOpening);
			this.toolsToolStripMenuItem.DropDownOpening += new EventHandler(toolsToolStripMenuItem_DropDownOpening);
            // Context menu items are enabled or disabled each time the menu opens, according to
            // the current selection.
            this.reportsMenu.Opening += new CancelEventHandler(reportsMenu_Opening);
            lvReports.ItemActivate += new EventHandler(lvReports_ItemActivate);
			
			// if starting maximized, do so
			if (Globals.StartMaximized) WindowState = FormWindowState.Maximized;
			// if its the first booting of the program
			if (Globals.FirstBoot)
			{
				// setting new password, as this is the first boot
				frmSetPassword frmPassword = new frmSetPassword();
				// The typed password is encrypted and stored only when the dialog returns OK; any
				// other result calls Application.Exit instead.
				if (frmPassword.ShowDialog(this) == DialogResult.OK)
				{
					// subscribe to the encryption class
					RC4Engine rc4 = new RC4Engine();
					// set the key
					rc4.EncryptionKey = Globals.EncryptionKey;
					// set the message you want to encrypt
					rc4.InClearText = frmPassword.tbPassword.Text;
					// encrypt the password
					rc4.Encrypt();	
					// apply to the global variable
					Globals.EncryptedPassword = rc4.CryptedText;
					
					// its no longer the first boot
					Globals.FirstBoot = false;

					// FirstBoot has already been cleared at this point, so this setup runs only
					// once for a given Globals state.
					MessageBox.Show("Your password has been set.",Globals.ApplicationName,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
				else
				{
					// you didnt set the password, force cancel!
					Application.Exit();
				}
                // Loads ReportsList and fills the list on first boot; the panel stays hidden until
                // Begin runs after a logon.
                UpdateReports();
			}
            // The splash stays up through the password dialog and the initial load, and closes
            // only at the end of construction.
            frm.Close();
		}
        #endregion

        #region EventHandlers
        private void lvReports_ItemActivate(object sender, EventArgs e)
        {
            // The designer sets activation to two clicks and single select, so a count of exactly
            // one means the activated row is the one to open.
            if (lvReports.SelectedItems.Count == 1) ViewReportDetails((Report)lvReports.SelectedItems[0].Tag);   
        }
        private void reportsMenu_Opening(object sender, CancelEventArgs e)
        {
            // Viewing, deleting and editing each need exactly one selected row, since their
            // handlers read SelectedItems[0].Tag.
            viewReportToolStripMenuItem.Enabled = (lvReports.SelectedItems.Count == 1);
            deleteReportToolStripMenuItem.Enabled = (lvReports.SelectedItems.Count == 1);
            editReportToolStripMenuItem.Enabled = (lvReports.SelectedItems.Count == 1);
        }
        private void toolsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The website launcher is only offered once the user has logged on.
            this.openErowidToolStripMenuItem.Enabled = loggedon;
        }
        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // New Report and server connection are enabled only after a logon; the state is
            // refreshed each time the File menu drops down.
            this.newReportToolStripMenuItem.Enabled = loggedon;
            this.connectToVSMServerToolStripMenuItem.Enabled = loggedon;
        }
        private void frmReports_VisibleChanged(object sender, EventArgs e)
        {
            // Rebuilds the rows from ReportsList.
            UpdateReports();
        }
        /// <summary>
        /// Runs for the window's close box and also for Application.Exit. First request: closing is
        /// false, so Exit asks the user; if they say Yes, closing becomes true, the data is saved
        /// and Application.Exit raises this event again, which now passes both checks. If they say
        /// No, closing stays false and the close is cancelled.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // call the Exit method, to give the user a chance to change their mind,
            // unless they already have (Application.Exit raises this event again).
            if (!closing) Exit();
            // check if we should close the form or if the user cancelled the operation
            if (!closing) e.Cancel = true;
        }
        private void logonToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // open the logon form
            frmLogon frm = new frmLogon();	
            // Only an OK result is checked; cancelling the logon dialog does nothing.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // On a wrong password the user stays logged off and may try again from the menu.
                if (CheckPassword(frm.tbPassword.Text))
                {
                    // begin!
                    Begin();
                }
                else	
                {
                    // wrong password
                    MessageBox.Show("You entered the wrong password, please try again.",Globals.ApplicationName,MessageBoxButtons.OK,MessageBoxIcon.Stop); 
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// if closing, exit, otherwise give the user a chance to cancel abortion
        /// </summary>
        private void Exit()
        {
            // if closing then close all other windows
            if (closing)
            {
                // Reached when closing is already true, so the application ends without asking
                // again.
                Application.Exit();
            }
            else
            {
                // otherwise, first confirm that they are sure
                if (MessageBox.Show("Are you sure you would like to exit Vital Sign Manager?", Globals.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) 
                {
                    // close = true if yes!
                    closing = true;
                    
                    // record the preference for maximized
                    if (WindowState == FormWindowState.Maximized) Globals.StartMaximized = true;
                    else if (WindowState == FormWindowState.Minimized) Globals.StartMaximized = false;

                    // save the database before exiting
                    VSM.Shared.Database.SaveDatabase(ReportsList);

                    // exit the program
                    Application.Exit();
                }
            }
        }
        /// <summary>
        /// mark the program as begun
        /// </summary>
        private void Begin()
        {
            // set the reports panel to visible
            pnlReports.Show();

            // update the reports list
            UpdateReports();

            // you are officially logged on
            loggedon = true;
            
            // disable the logon menu item
            logonToolStripMenuItem.Enabled = !loggedon;
        }	
        /// <summary>
        /// stores the reports into the listview for easy access
        /// </summary>
        private void UpdateReports()
        {
            // make sure we have something to do
            if (ReportsList == null) ReportsList = VSM.Shared.Database.RetreiveDatabase();

            // catch any failures
            try
            {
                // make sure the list is clear
                lvReports.Items.Clear();

                // assign to each report stored in the database, a ListViewItem, and display it in the listView
                foreach(Report aReport in ReportsList)
                {
                    // The first column holds the Date string, and ascending sorting compares that
                    // text character by character, not as a date: "03/05/24" sorts before
                    // "11/02/23".
                    ListViewItem newItem = new ListViewItem(aReport.Date);
                    // Second column; Search matches against this sub-item at index 1.
                    newItem.SubItems.Add(aReport.ShortDescription);
                    // a linked report object to each item! rather than adding the custom data 
                    // to an entire new datastructure, this method is quickest and most efficient
                    // as well as the most dynamic
                    newItem.Tag = aReport;
                    // Any exception raised while rows are added is caught and ignored, which keeps
                    // whatever rows were added before it.
                    lvReports.Items.Add(newItem);      
                }
            }
            catch {/* there is no catch */}
        }
        /// <summary>
        /// add a report to the database
        /// </summary>
        /// <param name="date">the date of the report</param>
        /// <param name="shortDescription">shortdescription of the report</param>
        private void AddReport(string date, string shortDescription)
        {
            // attempt the add process
            try 
            {
                // create a new blank report
                Report aReport = new Report();
                // ReportsList is expected to be non-null here; NewReport only gets this far after
                // a logon, and Begin has already loaded the list through UpdateReports.
                aReport.Date = date;
                // Any exception in this sequence is shown to the user in a message box instead of
                // being passed on.
                aReport.ShortDescription = shortDescription;
                // add the new report
                ReportsList.Add(aReport);
                // update the list so it properly reflects the added report
                UpdateReports();
                // view the report right after its been added
                ViewReportDetails(aReport);
            }
            catch (Exception e){MessageBox.Show(e.Message,Globals.ApplicationName,MessageBoxButtons.OK,MessageBoxIcon.Stop);}
        }
        /// <summary>
        /// checks the user supplied passowrd for determining correct passwords
        /// </summary>
        /// <param name="password">password the user has entered</param>
        /// <returns>true if correct, false if wrong</returns>
        private bool CheckPassword(string password)
        {
            // first, decrypt our created password
            RC4Engine rc4 = new RC4Engine();
            // set the key
            rc4.EncryptionKey = Globals.EncryptionKey;
            // set the message you want to encrypt or decrypt
            rc4.CryptedText = Globals.EncryptedPassword;
            // decrypt the password
            rc4.Decrypt();
            // Decrypts the stored value with the same Globals key used on first boot and compares
            // it with the typed text, case-sensitively and character by character.
            if (rc4.InClearText == password)
                // correct
                return true;
            else
                // incorrect
                return false;
        }
        /// <summary>
        /// view the details of a specific report
        /// </summary>
        /// <param name="report">specific report to view details of</param>
        public void ViewReportDetails(Report report)
        {
            // make sure the report isnt already open
            if (!IsReportOpen(report))
            {
                // IsReportOpen prevents a second child window for the same Report instance; if one
                // is already open, nothing happens.
                frmReportDetails frmReport = new frmReportDetails(report);
                // specify form properties
                frmReport.MdiParent = this;
                // Places the child at the top-left of the MDI client area; its fields are then
                // filled from the Report and UpdateEvents is called before the window is shown.
                frmReport.Location = new Point(0,0);

                // open the report with all the details shown
                frmReport.lblDate.Text = report.Date;
                frmReport.lblShortDescription.Text = report.ShortDescription;
                frmReport.tbComments.Text = report.Comments;
                frmReport.UpdateEvents();
                
                // show the report frame
                frmReport.Show();
            }
        }
        /// <summary>
        /// checks whether the report is already open
        /// </summary>
        /// <param name="report">report to evaluate</param>
        /// <returns>true if open, false otherwise</returns>
        private bool IsReportOpen(Report report)
        {
            // if there are MDI children
            if (this.MdiChildren.Length > 0) 
            {
                // evaulate each MDI child until a success
                foreach (frmReportDetails frm in MdiChildren)
                {
                    // Compares by reference, so only the same Report object counts as open, not an
                    // equal copy; every MDI child is treated as a frmReportDetails.
                    if (frm.activeReport == report) return true;
                }
                // failure, doesnt exist
                return false;
            }
            else return false;
        }
        /// <summary>
        /// Removes a report from ReportsList. With prompt it first asks the user and, on Yes, also
        /// closes any child window showing that report. Without prompt it removes it silently,
        /// which the edit handler relies on after closing all children itself. The list is rebuilt
        /// in every case, even when the user answers No.
        /// </summary>
        public void DeleteReport(Report report, bool prompt)
        {
            if (prompt)
            {
                // prompt the user with an are you sure box
                if (MessageBox.Show("Are you sure you want to delete " + report.ShortDescription + "?",Globals.ApplicationName,MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
                {
                    // close down the form, if its open, to avoid complications
                    ReportsList.Remove(report);
                    // MdiChildren returns a new array, so closing a child inside this loop does
                    // not disturb the iteration.
                    if (this.MdiChildren.Length > 0)
                    {
                        // close any open windows
                        foreach (frmReportDetails frm in MdiChildren)
                            if (frm.activeReport == report) frm.Close();
                    }               
                }
            }
            else ReportsList.Remove(report);
            UpdateReports();
        }
        /// <summary>
        /// show the about box|
        /// </summary>
        private void ShowAbout()
        {
            // Modal with this form as owner, so the main window is blocked until the box is
            // closed.
            frmAbout frm = new frmAbout(); frm.ShowDialog(this);
        }
        #endregion

        #region MenuItems
        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Application.Exit raises FormClosing, so frmMain_FormClosing still asks for
            // confirmation and saves before the program ends.
            Application.Exit();
        }
        private void newReportToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            NewReport();
        }
        /// <summary>
        /// Offers a new report pre-filled with today's date and adds it if the user clicks OK; it
        /// refuses when no one is logged on.
        /// </summary>
        public void NewReport()
        {
            if (loggedon)
            {
                // show a message and fill the info, if clicked OK add a new report
                frmNewReport frm = new frmNewReport();
                // auto-populate the new report with the current date.

                string dt;
                // Builds MM/DD/YY: month 3 and day 5 become "03" and "05", and a four-digit year
                // keeps its last two characters, giving text like "03/05/" followed by those two
                // digits.
                string mdt;
                string ddt;
                string ydt;

                // get the current month
                if (DateTime.Now.Month < 10)
                    mdt = "0" + DateTime.Now.Month.ToString();
                else
                    mdt = DateTime.Now.Month.ToString();

                // get the current day
                if (DateTime.Now.Day < 10)
                    ddt = "0" + DateTime.Now.Day.ToString();
                else
                    ddt = DateTime.Now.Day.ToString();

                // get the current year
                ydt = DateTime.Now.Year.ToString().Substring(2);
                
                // format them all together
                dt = mdt + "/" + ddt + "/" + ydt;
                
                // set to default starting date and time 
                frm.tbDate.Text = dt; frm.tbShortDescription.Text = "";
                // if they click OK, then do something
                if (frm.ShowDialog(this) == DialogResult.OK) AddReport(frm.tbDate.Text, frm.tbShortDescription.Text);
            }
            else MessageBox.Show("You must be logged in to be able to add a Vitals Report.",Globals.ApplicationName,MessageBoxButtons.OK,MessageBoxIcon.Stop); 
        }
        /// <summary>
        /// Arranges the open report windows; the Window menu also lists them because it is the
        /// strip's MdiWindowListItem.
        /// </summary>
        private void cascadeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }
        private void tileHorizontalToolStripItem_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }
        private void tileVerticalToolStripItem_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }
        private void aboutVitalSignManagerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.ShowAbout();
        }
        public void ReportBug()
        {
            // Feedback requires a logon, like the other report actions.
            if (loggedon)
            {
                // show the bug reporting window
                frmReportABug frm = new frmReportABug();
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // SmtpClient takes its host and delivery settings from the application
                    // configuration; any failure to build or send the message is shown to the user
                    // rather than thrown.
                    try
                    {
                        // email the developers
                        using (SmtpClient client = new SmtpClient())
                        using (MailMessage message = new MailMessage("VitalSignManager@application.example", "developer@mail.example", "Vital Sign Manager", frm.rtbComments.Text))
                            client.Send(message);
                        // Shown only after Send has returned without an exception.
                        MessageBox.Show("Thank you very much for your feedback!", Globals.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception e) { MessageBox.Show("An error has occurred: " + e.Message, Globals.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop); }
                }
            }
            else MessageBox.Show(this,"You must be logged on to send feedback.",Globals.ApplicationName,MessageBoxButtons.OK,MessageBoxIcon.Stop);
        }
        private void openErowidToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Starts the browser process by its executable name with a fixed address; the
            // logged-on check repeats the one on the Tools menu.
            if(loggedon)System.Diagnostics.Process.Start("IEXPLORE","http://www.erowid.org");
            else MessageBox.Show("You must be logged on to launch the Erowid Website.",Globals.ApplicationName,MessageBoxButtons.OK,MessageBoxIcon.Stop);
        }
        private void reportABugToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.ReportBug();
        }
        private void connectToVSMServerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Modal dialog; nothing is read back from it here.
            frmConnectToVSMServer frm = new frmConnectToVSMServer(); frm.ShowDialog(this);
        }
        private void newReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.NewReport();
        }
        /// <summary>
        /// Opens the single selected row's Report, the same way a two-click activation does.
        /// </summary>
        private void viewReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // make sure a report is selected
            if (lvReports.SelectedItems.Count == 1) ViewReportDetails((Report)lvReports.SelectedItems[0].Tag);   
        }
        /// <summary>
        /// Passes prompt as true, so the user confirms and any open window for that report is
        /// closed.
        /// </summary>
        private void deleteReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // make sure a report is selected
            if (lvReports.SelectedItems.Count == 1) DeleteReport((Report)lvReports.SelectedItems[0].Tag, true);   
        }
        private void findReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a logon, or with an empty list, the command does nothing and shows no
            // message.
            if (loggedon)
            {
                // ensure something to show
                if (lvReports.Items.Count > 0)
                {
                    // show the searching window
                    frmFindReport frm = new frmFindReport();
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        // Runs the search with the text typed into the find dialog.
                        this.Search(frm.tbDescription.Text);
                    }
                }
            }
        }
        /// <summary>
        /// Finds rows whose description contains the query or is contained in it, both
        /// case-sensitive: the query "head" matches "headache", and the query "headache" matches a
        /// description of "head". An empty query is contained in every description, so it lists all
        /// reports. Matches are shown in a results dialog and an OK opens the chosen report.
        /// </summary>
        private void Search(string description)
        {
            // show the searching window
            frmFindReportResults frm = new frmFindReportResults();
            // Sized for the worst case where every row matches; matches are packed from index 0
            // and unused slots stay null.
            ListViewItem[] list = new ListViewItem[lvReports.Items.Count];
            int i = 0;

            // add all of the matching items to the new list
            if (lvReports.Items.Count > 0)
            {
                foreach (ListViewItem item in lvReports.Items)
                {
                    // check to see if it matches partially or exactly, our search query, and 
                    // add it to our results
                    string txt = item.SubItems[1].Text;
                    // Index 1 is the description sub-item added in UpdateReports.
                    if (txt.Contains(description) || description.Contains(txt))
                    {
                        list[i] = item;
                        i++;
                    }
                }
                // add all of the items, found by the search query, into the search form result list view
                frm.lvResults.Items.Clear();
                // Null slots after the last match are skipped below.
                foreach (ListViewItem item in list)
                {
                    // A ListViewItem can belong to only one ListView, so a clone goes into the
                    // results list; its Tag is then read back as a Report.
                    if (item != null)
                        frm.lvResults.Items.Add((ListViewItem)item.Clone());
                }
                // An OK result is expected to come with one selected row, since SelectedItems[0]
                // is read without a check.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // user selected an item from the found list, display this 
                    ViewReportDetails((Report)frm.lvResults.SelectedItems[0].Tag);
                }
            }
        }
        /// <summary>
        /// Closes every MDI child, whatever its type.
        /// </summary>
        private void CloseAllChildForms()
        {
            // close all the child forms
            if (this.MdiChildren.Length > 0)
            {
                foreach (Form child in MdiChildren) child.Close();
            }
        }
        private void editReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edits the single selected report in place, then takes it out of ReportsList and puts
            // the same object back at the end.
            if (lvReports.SelectedItems.Count == 1)
            {
                // get the selected report
                Report report = (Report)lvReports.SelectedItems[0].Tag;
                
                // show the editing window
                frmEditReport frm = new frmEditReport();
                // The dialog starts with the current values so an unchanged OK keeps them.
                frm.tbDate.Text = report.Date;
                frm.tbDescription.Text = report.ShortDescription;
                // Cancelling leaves the report and any open windows untouched.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // close all forms, as a failsafe, to prevent saving errors
                    this.CloseAllChildForms();

                    // remove the old report, and add a new one
                    report.ShortDescription = frm.tbDescription.Text;
                    // Changes are written to the same Report object, so anything else holding a
                    // reference to it sees the new values.
                    report.Date = frm.tbDate.Text;
                    // No prompt here; the child windows were already closed above, and this call
                    // also rebuilds the list once.
                    DeleteReport(report, false);
                    // Re-adding moves the report to the end of ReportsList; the display order is
                    // still set by the list view's sorting.
                    ReportsList.Add(report);
                    // Rebuilds the rows again so the re-added report appears.
                    UpdateReports();
                }
            }
        }
        private void eventHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal dialog owned by this form.
            frmEventHelp frm = new frmEventHelp(); frm.ShowDialog(this);
        }
        private void normalVitalSignsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal dialog owned by this form.
            frmNormalVitalSigns frm = new frmNormalVitalSigns(); frm.ShowDialog(this);
        }
        #endregion
        #region Windows Forms Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Base disposal runs in both cases so the form's own handle and controls are released.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-generated layout: the window is an MDI container, the Window menu lists open
        /// children, the reports panel starts hidden, the list view is single-select with two-click
        /// activation and ascending sort, and New Report carries Ctrl+N both in the File menu and
        /// in the list's context menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.logonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToVSMServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openErowidToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportABugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.eventHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalVitalSignsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutVitalSignManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlReports = new System.Windows.Forms.Panel();
            this.lvReports = new System.Windows.Forms.ListView();
            this.cDate = new System.Windows.Forms.ColumnHeader();
            this.cDescription = new System.Windows.Forms.ColumnHeader();
            this.reportsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.viewReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.findReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.mainMenu.SuspendLayout();
            this.pnlReports.SuspendLayout();
            this.reportsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.AllowMerge = false;
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.MdiWindowListItem = this.windowToolStripMenuItem;
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(1016, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "Main Menu";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newReportToolStripMenuItem,
            this.toolStripSeparator1,
            this.logonToolStripMenuItem,
            this.connectToVSMServerToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newReportToolStripMenuItem
            // 
            this.newReportToolStripMenuItem.Image = global::VitalSignManager.Properties.Resources.new_report;
            this.newReportToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.newReportToolStripMenuItem.Name = "newReportToolStripMenuItem";
            this.newReportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newReportToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.newReportToolStripMenuItem.Text = "&New Report...";
            this.newReportToolStripMenuItem.Click += new System.EventHandler(this.newReportToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // logonToolStripMenuItem
            // 
            this.logonToolStripMenuItem.Image = global::VitalSignManager.Properties.Resources.logon;
            this.logonToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.logonToolStripMenuItem.Name = "logonToolStripMenuItem";
            this.logonToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.logonToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.logonToolStripMenuItem.Text = "&Logon...";
            this.logonToolStripMenuItem.Click += new System.EventHandler(this.logonToolStripMenuItem_Click);
            // 
            // connectToVSMServerToolStripMenuItem
            // 
            this.connectToVSMServerToolStripMenuItem.Image = global::VitalSignManager.Properties.Resources.connect;
            this.connectToVSMServerToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.connectToVSMServerToolStripMenuItem.Name = "connectToVSMServerToolStripMenuItem";
            this.connectToVSMServerToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.connectToVSMServerToolStripMenuItem.Text = "&Connect to VSM Server...";
            this.connectToVSMServerToolStripMenuItem.Click += new System.EventHandler(this.connectToVSMServerToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(205, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::VitalSignManager.Properties.Resources.Exit;
            this.exitToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.tileHorizontalToolStripItem,
            this.tileVerticalToolStripItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.windowToolStripMenuItem.Text = "&Window";
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Image = global::VitalSignManager.Properties.Resources.cascade;
            this.cascadeToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.cascadeToolStripMenuItem.Text = "&Cascade";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.cascadeToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripItem
            // 
            this.tileHorizontalToolStripItem.Image = global::VitalSignManager.Properties.Resources.Window_Tile_Horiz;
            this.tileHorizontalToolStripItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tileHorizontalToolStripItem.Name = "tileHorizontalToolStripItem";
            this.tileHorizontalToolStripItem.Size = new System.Drawing.Size(152, 22);
            this.tileHorizontalToolStripItem.Text = "Tile Horizontal";
            this.tileHorizontalToolStripItem.Click += new System.EventHandler(this.tileHorizontalToolStripItem_Click);
            // 
            // tileVerticalToolStripItem
            // 
            this.tileVerticalToolStripItem.Image = global::VitalSignManager.Properties.Resources.Window_Tile_Vert;
            this.tileVerticalToolStripItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tileVerticalToolStripItem.Name = "tileVerticalToolStripItem";
            this.tileVerticalToolStripItem.Size = new System.Drawing.Size(152, 22);
            this.tileVerticalToolStripItem.Text = "Tile Vertical";
            this.tileVerticalToolStripItem.Click += new System.EventHandler(this.tileVerticalToolStripItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openErowidToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // openErowidToolStripMenuItem
            // 
            this.openErowidToolStripMenuItem.Name = "openErowidToolStripMenuItem";
            this.openErowidToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.openErowidToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.openErowidToolStripMenuItem.Text = "Launch &Erowid Website";
            this.openErowidToolStripMenuItem.Click += new System.EventHandler(this.openErowidToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportABugToolStripMenuItem,
            this.toolStripSeparator6,
            this.eventHelpToolStripMenuItem,
            this.normalVitalSignsToolStripMenuItem,
            this.toolStripSeparator3,
            this.aboutVitalSignManagerToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // reportABugToolStripMenuItem
            // 
            this.reportABugToolStripMenuItem.Image = global::VitalSignManager.Properties.Resources.reportbug;
            this.reportABugToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.reportABugToolStripMenuItem.Name = "reportABugToolStripMenuItem";
            this.reportABugToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.reportABugToolStripMenuItem.Text = "&Send Feedback...";
            this.reportABugToolStripMenuItem.Click += new System.EventHandler(this.reportABugToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(221, 6);
            // 
            // eventHelpToolStripMenuItem
            // 
            this.eventHelpToolStripMenuItem.Image = global::VitalSignManager.Properties.Resources.event_help;
            this.eventHelpToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.eventHelpToolStripMenuItem.Name = "eventHelpToolStripMenuItem";
            this.eventHelpToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.eventHelpToolStripMenuItem.Text = "Event Help";
            this.eventHelpToolStripMenuItem.Click += new System.EventHandler(this.eventHelpToolStripMenuItem_Click);
            // 
            // normalVitalSignsToolStripMenuItem
            // 
            this.normalVitalSignsToolStripMenuItem.Image = global::VitalSignManager.Properties.Resources.normal_vitals;
            this.normalVitalSignsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.normalVitalSignsToolStripMenuItem.Name = "normalVitalSignsToolStripMenuItem";
            this.normalVitalSignsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.normalVitalSignsToolStripMenuItem.Text = "Normal Vital Signs";
            this.normalVitalSignsToolStripMenuItem.Click += new System.EventHandler(this.normalVitalSignsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(221, 6);
            // 
            // aboutVitalSignManagerToolStripMenuItem
            // 
            this.aboutVitalSignManagerToolStripMenuItem.Image = global::VitalSignManager.Properties.Resources.about;
            this.aboutVitalSignManagerToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.aboutVitalSignManagerToolStripMenuItem.Name = "aboutVitalSignManagerToolStripMenuItem";
            this.aboutVitalSignManagerToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.aboutVitalSignManagerToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.aboutVitalSignManagerToolStripMenuItem.Text = "&About Vital Sign Manager";
            this.aboutVitalSignManagerToolStripMenuItem.Click += new System.EventHandler(this.aboutVitalSignManagerToolStripMenuItem_Click);
            // 
            // pnlReports
            // 
            this.pnlReports.Controls.Add(this.lvReports);
            this.pnlReports.Controls.Add(this.label1);
            this.pnlReports.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReports.Location = new System.Drawing.Point(0, 24);
            this.pnlReports.Name = "pnlReports";
            this.pnlReports.Size = new System.Drawing.Size(200, 710);
            this.pnlReports.TabIndex = 2;
            this.pnlReports.Visible = false;
            // 
            // lvReports
            // 
            this.lvReports.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.lvReports.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cDate,
            this.cDescription});
            this.lvReports.ContextMenuStrip = this.reportsMenu;
            this.lvReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvReports.FullRowSelect = true;
            this.lvReports.GridLines = true;
            this.lvReports.Location = new System.Drawing.Point(0, 23);
            this.lvReports.MultiSelect = false;
            this.lvReports.Name = "lvReports";
            this.lvReports.Size = new System.Drawing.Size(200, 687);
            this.lvReports.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvReports.TabIndex = 1;
            this.lvReports.UseCompatibleStateImageBehavior = false;
            this.lvReports.View = System.Windows.Forms.View.Details;
            // 
            // cDate
            // 
            this.cDate.Text = "Date";
            // 
            // cDescription
            // 
            this.cDescription.Text = "Description";
            this.cDescription.Width = 133;
            // 
            // reportsMenu
            // 
            this.reportsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newReportToolStripMenuItem1,
            this.toolStripSeparator5,
            this.viewReportToolStripMenuItem,
            this.editReportToolStripMenuItem,
            this.deleteReportToolStripMenuItem,
            this.toolStripSeparator4,
            this.findReportToolStripMenuItem});
            this.reportsMenu.Name = "reportsMenu";
            this.reportsMenu.Size = new System.Drawing.Size(194, 126);
            // 
            // newReportToolStripMenuItem1
            // 
            this.newReportToolStripMenuItem1.Image = global::VitalSignManager.Properties.Resources.new_report;
            this.newReportToolStripMenuItem1.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.newReportToolStripMenuItem1.Name = "newReportToolStripMenuItem1";
            this.newReportToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newReportToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.newReportToolStripMenuItem1.Text = "New Report...";
            this.newReportToolStripMenuItem1.Click += new System.EventHandler(this.newReportToolStripMenuItem1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(190, 6);
            // 
            // viewReportToolStripMenuItem
            // 
            this.viewReportToolStripMenuItem.Name = "viewReportToolStripMenuItem";
            this.viewReportToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.viewReportToolStripMenuItem.Text = "View Report";
            this.viewReportToolStripMenuItem.Click += new System.EventHandler(this.viewReportToolStripMenuItem_Click);
            // 
            // editReportToolStripMenuItem
            // 
            this.editReportToolStripMenuItem.Image = global::VitalSignManager.Properties.Resources.edit;
            this.editReportToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.editReportToolStripMenuItem.Name = "editReportToolStripMenuItem";
            this.editReportToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.editReportToolStripMenuItem.Text = "Edit Report...";
            this.editReportToolStripMenuItem.Click += new System.EventHandler(this.editReportToolStripMenuItem_Click);
            // 
            // deleteReportToolStripMenuItem
            // 
            this.deleteReportToolStripMenuItem.Image = global::VitalSignManager.Properties.Resources.delete;
            this.deleteReportToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.deleteReportToolStripMenuItem.Name = "deleteReportToolStripMenuItem";
            this.deleteReportToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteReportToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.deleteReportToolStripMenuItem.Text = "Delete Report";
            this.deleteReportToolStripMenuItem.Click += new System.EventHandler(this.deleteReportToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(190, 6);
            // 
            // findReportToolStripMenuItem
            // 
            this.findReportToolStripMenuItem.Image = global::VitalSignManager.Properties.Resources.findreport;
            this.findReportToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.findReportToolStripMenuItem.Name = "findReportToolStripMenuItem";
            this.findReportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.findReportToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.findReportToolStripMenuItem.Text = "Find Report...";
            this.findReportToolStripMenuItem.Click += new System.EventHandler(this.findReportToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Reports";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.pnlReports);
            this.Controls.Add(this.mainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenu;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vital Sign Manager";
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.pnlReports.ResumeLayout(false);
            this.reportsMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
