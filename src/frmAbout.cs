/*
 * Shows the program's name and its version, read from Application.ProductVersion, above a single
 * OK button.
 */
namespace VitalSignManager {
    using System;
    using System.Windows.Forms;

    public class frmAbout : frmDialog {

        public frmAbout() : base("About " + Globals.ApplicationName) {
            this.AddText(Globals.ApplicationName + "\nVersion " + Application.ProductVersion, 40);
            this.AddButtons("OK", null);
        }

    }
}
