/*
 * A borderless, screen-centred window showing the application name and "Loading..." in large bold
 * text; the label covers the whole 320 by 120 client area, so the text sits centred.
 */
namespace VitalSignManager {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shown while the main window is built.
    /// </summary>
    public class frmSplash : System.Windows.Forms.Form {
        private Label lblSplash;

        public frmSplash() {
            this.InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.lblSplash = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblSplash
            // 
            this.lblSplash.Size = new System.Drawing.Size(320, 120);
            this.lblSplash.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblSplash.Text = Globals.ApplicationName + "\nLoading...";
            this.lblSplash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmSplash
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(320, 120);
            this.Controls.Add(this.lblSplash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Globals.ApplicationName;
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code.

    }
}
