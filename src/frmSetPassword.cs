/*
 * Asks for the password to log on with, under an instruction line; input is masked, and the caller
 * reads tbPassword after OK.
 */
namespace VitalSignManager {
    using System;
    using System.Windows.Forms;

    public class frmSetPassword : frmDialog {
        public TextBox tbPassword;

        public frmSetPassword() : base("Set Password") {
            this.AddText("Set the password that you will log on with.", 23);
            this.tbPassword = this.AddRow("Password:", new TextBox());
            this.tbPassword.PasswordChar = '*';
            this.AddButtons("OK", "Cancel");
        }

    }
}
