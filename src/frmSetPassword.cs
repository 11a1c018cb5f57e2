namespace VitalSignManager {
    using System;
    using System.Windows.Forms;

    public class frmSetPassword : frmDialog {
        public TextBox tbPassword;

        public frmSetPassword() : base("Set Password") {
            this.AddRow(null, new Label()).Text = "Set the password that you will log on with.";
            this.tbPassword = this.AddRow("Password:", new TextBox());
            this.tbPassword.PasswordChar = '*';
            this.AddButtons("OK", "Cancel");
        }

    }
}
