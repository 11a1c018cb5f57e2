/*
 * Asks for a description to search the reports by; Find answers OK and Cancel answers Cancel.
 */
namespace VitalSignManager {
    using System;
    using System.Windows.Forms;

    public class frmFindReport : frmDialog {
        public TextBox tbDescription;

        public frmFindReport() : base("Find Report") {
            this.tbDescription = this.AddRow("Description:", new TextBox());
            this.AddButtons("Find", "Cancel");
        }

    }
}
