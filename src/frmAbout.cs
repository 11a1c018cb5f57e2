namespace VitalSignManager {
    using System;
    using System.Windows.Forms;

    public class frmAbout : frmDialog {

        public frmAbout() : base("About " + Globals.ApplicationName) {
            Label lblAbout = new Label();
            lblAbout.Height = 40;
            lblAbout.Text = Globals.ApplicationName + "\nVersion " + Application.ProductVersion;
            this.AddRow(null, lblAbout);
            this.AddButtons("OK", null);
        }

    }
}
