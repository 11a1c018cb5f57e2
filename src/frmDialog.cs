namespace VitalSignManager {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The program's small dialogs: each adds its rows, then its buttons; the first button answers
    /// OK and the second Cancel.
    /// </summary>
    public class frmDialog : System.Windows.Forms.Form {
        private int top = 12;

        public frmDialog(string text) {
            this.Text = text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Adds a row: the label, and the box beside it; with no label the box takes the whole row.
        /// </summary>
        protected T AddRow<T>(string label, T box) where T : Control {
            int left = 12;
            if (label != null) {
                Label lblRow = new Label();
                lblRow.AutoSize = true;
                lblRow.Location = new Point(left, this.top + 3);
                lblRow.Text = label;
                this.Controls.Add(lblRow);
                left = 110;
            }
            box.Location = new Point(left, this.top);
            box.Width = 372 - left;
            this.Controls.Add(box);
            this.top += box.Height + 8;
            return box;
        }
        /// <summary>
        /// Adds a row of text, as high as given.
        /// </summary>
        protected Label AddText(string text, int height) {
            Label lblText = new Label();
            lblText.Height = height;
            lblText.Text = text;
            return this.AddRow(null, lblText);
        }
        /// <summary>
        /// Adds the buttons under the rows: OK, and Cancel unless it is null.
        /// </summary>
        protected Button AddButtons(string ok, string cancel) {
            Button btnOK = new Button();
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(cancel == null ? 297 : 216, this.top + 4);
            btnOK.Text = ok;
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;
            if (cancel != null) {
                Button btnCancel = new Button();
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.Location = new Point(297, this.top + 4);
                btnCancel.Text = cancel;
                this.Controls.Add(btnCancel);
                this.CancelButton = btnCancel;
            }
            this.ClientSize = new Size(384, this.top + 40);
            return btnOK;
        }

    }
}
