/*
 * Shows one report in a window and edits the Report object in place. Each change to the comments
 * box is written straight into the report, and Add Event builds a ReportEvent from the bottom row,
 * appends it to the report's events and refills the list. No save step happens here, so anyone
 * holding the same Report sees the changes. The constructor sets only the title, so the labels,
 * the first comments text and the first call to UpdateEvents are left to the caller.
 */
namespace VitalSignManager {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The MDI window of one report: its date, description and comments, the list of its events,
    /// and a row to add an event.
    /// </summary>
    public class frmReportDetails : System.Windows.Forms.Form {
        public Report activeReport = null;
        public Label lblDate;
        public Label lblShortDescription;
        public TextBox tbComments;
        private Label lblComments;
        private ListView lvEvents;
        private FlowLayoutPanel pnlAddEvent;
        private TextBox tbTime;
        private TextBox tbBloodPressure;
        private NumericUpDown nudHeartRate;
        private NumericUpDown nudRespiratoryRate;
        private NumericUpDown nudSpO2;
        private TextBox tbEventComments;
        private Button btnAddEvent;

        #region constructors

        /// <summary>
        /// InitializeComponent has to come first, because it creates tbComments and btnAddEvent,
        /// which the handlers are then attached to; the title joins date and description with " -
        /// ".
        /// </summary>
        public frmReportDetails(Report report) {
            this.activeReport = report;
            this.InitializeComponent();
            this.Text = report.Date + " - " + report.ShortDescription;

            //bind our local event handlers to the events of interest.
            this.tbComments.TextChanged += new EventHandler(this.tbComments_TextChanged);
            this.btnAddEvent.Click += new EventHandler(this.btnAddEvent_Click);
        }

        #endregion constructors.

        /// <summary>
        /// Fills the events list from the report's events.
        /// </summary>
        public void UpdateEvents() {
            // Clearing first makes each call a full rebuild, so repeated calls never duplicate
            // rows; the cells follow the column order Time, Blood Pressure, Heart Rate, Resp.
            // Rate, SpO2, Comments.
            this.lvEvents.Items.Clear();
            foreach (ReportEvent anEvent in this.activeReport.Events) {
                this.lvEvents.Items.Add(new ListViewItem(new string[] { anEvent.Time, anEvent.BloodPressure,
                    anEvent.HeartRate.ToString(), anEvent.RespiratoryRate.ToString(), anEvent.SpO2.ToString(), anEvent.Comments }));
            }
        }

        #region local event handlers.

        private void tbComments_TextChanged(object sender, EventArgs e) {
            this.activeReport.Comments = this.tbComments.Text;
        }
        private void btnAddEvent_Click(object sender, EventArgs e) {
            ReportEvent anEvent = new ReportEvent();
            anEvent.Time = this.tbTime.Text;
            anEvent.BloodPressure = this.tbBloodPressure.Text;
            // The values are decimals with no decimal places, so the casts keep them whole; the
            // boxes' default range of 0 to 100, with Heart Rate raised to 300, bounds what can be
            // stored.
            anEvent.HeartRate = (int)this.nudHeartRate.Value;
            anEvent.RespiratoryRate = (int)this.nudRespiratoryRate.Value;
            anEvent.SpO2 = (int)this.nudSpO2.Value;
            anEvent.Comments = this.tbEventComments.Text;
            this.activeReport.Events.Add(anEvent);
            this.UpdateEvents();
        }

        #endregion local event handlers.

        #region Windows Form Designer generated code

        /// <summary>
        /// Adds a field of the new event, after its label, to the row under the events.
        /// </summary>
        private T AddEventField<T>(string label, T box, int width) where T : Control {
            // The label is created here and added just before its box, so each label stays beside
            // its own field in the flow row.
            Label lblField = new Label();
            lblField.AutoSize = true;
            lblField.Margin = new System.Windows.Forms.Padding(3, 6, 0, 0);
            lblField.Text = label;
            box.Width = width;
            this.pnlAddEvent.Controls.Add(lblField);
            this.pnlAddEvent.Controls.Add(box);
            return box;
        }
        /// <summary>
        /// Docked controls are laid out in reverse order of adding, so lvEvents, added first, fills
        /// whatever space is left: lblDate sits at the very top, then the short description, the
        /// comments label and box, pnlAddEvent at the bottom, and the events list between them.
        /// </summary>
        private void InitializeComponent() {
            this.lblDate = new System.Windows.Forms.Label();
            this.lblShortDescription = new System.Windows.Forms.Label();
            this.lblComments = new System.Windows.Forms.Label();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.lvEvents = new System.Windows.Forms.ListView();
            this.pnlAddEvent = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddEvent = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // lblShortDescription
            // 
            this.lblShortDescription.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // lblComments
            // 
            this.lblComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblComments.Text = "Comments:";
            // 
            // tbComments
            // 
            this.tbComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbComments.Height = 60;
            this.tbComments.Multiline = true;
            this.tbComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // lvEvents
            // 
            this.lvEvents.Columns.Add("Time", 70);
            this.lvEvents.Columns.Add("Blood Pressure", 95);
            this.lvEvents.Columns.Add("Heart Rate", 70);
            this.lvEvents.Columns.Add("Resp. Rate", 70);
            this.lvEvents.Columns.Add("SpO2", 50);
            this.lvEvents.Columns.Add("Comments", 240);
            this.lvEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvEvents.FullRowSelect = true;
            this.lvEvents.GridLines = true;
            this.lvEvents.View = System.Windows.Forms.View.Details;
            // 
            // pnlAddEvent
            // 
            this.pnlAddEvent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAddEvent.AutoSize = true;
            this.tbTime = this.AddEventField("Time:", new TextBox(), 60);
            this.tbBloodPressure = this.AddEventField("Blood Pressure:", new TextBox(), 60);
            this.nudHeartRate = this.AddEventField("Heart Rate:", new NumericUpDown(), 50);
            this.nudHeartRate.Maximum = 300;
            this.nudRespiratoryRate = this.AddEventField("Resp. Rate:", new NumericUpDown(), 50);
            this.nudSpO2 = this.AddEventField("SpO2:", new NumericUpDown(), 50);
            this.tbEventComments = this.AddEventField("Comments:", new TextBox(), 200);
            this.pnlAddEvent.Controls.Add(this.btnAddEvent);
            // 
            // btnAddEvent
            // 
            this.btnAddEvent.Text = "Add Event";
            // 
            // frmReportDetails
            // 
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.lvEvents);
            this.Controls.Add(this.pnlAddEvent);
            this.Controls.Add(this.tbComments);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.lblShortDescription);
            this.Controls.Add(this.lblDate);
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code.

    }
}
