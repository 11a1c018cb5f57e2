/*
 * Asks for the logon password, masked with asterisks, under OK and Cancel; the caller reads
 * tbPassword.
 */
namespace VitalSignManager {
    using System;
    using System.Windows.Forms;

    public class frmLogon : frmDialog {
        public TextBox tbPassword;

        public frmLogon() : base("Logon") {
            this.tbPassword = this.AddRow("Password:", new TextBox());
            this.tbPassword.PasswordChar = '*';
            this.AddButtons("OK", "Cancel");
        }

    }
}
