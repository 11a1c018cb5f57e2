/*
 * Collects a new report's date and short description with OK and Cancel; the caller reads tbDate
 * and tbShortDescription afterwards.
 */
namespace VitalSignManager {
    using System;
    using System.Windows.Forms;

    public class frmNewReport : frmDialog {
        public TextBox tbDate;
        public TextBox tbShortDescription;

        public frmNewReport() : base("New Report") {
            this.tbDate = this.AddRow("Date:", new TextBox());
            this.tbShortDescription = this.AddRow("Description:", new TextBox());
            this.AddButtons("OK", "Cancel");
        }

    }
}
