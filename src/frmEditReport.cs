/*
 * A dialog with date and description boxes and OK/Cancel; callers fill the boxes before showing it
 * and read them afterwards.
 */
namespace VitalSignManager {
    using System;
    using System.Windows.Forms;

    public class frmEditReport : frmDialog {
        public TextBox tbDate;
        public TextBox tbDescription;

        public frmEditReport() : base("Edit Report") {
            this.tbDate = this.AddRow("Date:", new TextBox());
            this.tbDescription = this.AddRow("Description:", new TextBox());
            this.AddButtons("OK", "Cancel");
        }

    }
}
