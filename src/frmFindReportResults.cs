/*
 * Lists found reports in a single-select, full-row details view, and closes with OK only when Open
 * is pressed with a row selected.
 */
namespace VitalSignManager {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Lists the reports found (clones of frmMain's items, Tag = Report); OK answers only with one
    /// of them selected.
    /// </summary>
    public class frmFindReportResults : frmDialog {
        public ListView lvResults;

        public frmFindReportResults() : base("Find Report Results") {
            this.lvResults = new ListView();
            this.lvResults.Columns.Add("Date", 80);
            this.lvResults.Columns.Add("Description", 250);
            this.lvResults.FullRowSelect = true;
            this.lvResults.Height = 160;
            this.lvResults.MultiSelect = false;
            this.lvResults.View = View.Details;
            this.AddRow(null, this.lvResults);
            Button btnOK = this.AddButtons("Open", "Cancel");
            // None stops Open from closing the dialog by itself, so btnOK_Click decides.
            btnOK.DialogResult = DialogResult.None;
            btnOK.Click += new EventHandler(this.btnOK_Click);
        }

        private void btnOK_Click(object sender, EventArgs e) {
            // With MultiSelect off the count is 0 or 1; at 0 nothing happens and the dialog stays
            // open.
            if (this.lvResults.SelectedItems.Count == 1) this.DialogResult = DialogResult.OK;
        }

    }
}
