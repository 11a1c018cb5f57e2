/*
 * Collects free-form feedback in a 140-pixel rich text box under an instruction line; Send answers
 * OK, Cancel answers Cancel, and the caller reads rtbComments.
 */
namespace VitalSignManager {
    using System;
    using System.Windows.Forms;

    public class frmReportABug : frmDialog {
        public RichTextBox rtbComments;

        public frmReportABug() : base("Send Feedback") {
            this.AddText("Your comments, or the bug that you found:", 23);
            this.rtbComments = new RichTextBox();
            this.rtbComments.Height = 140;
            this.AddRow(null, this.rtbComments);
            this.AddButtons("Send", "Cancel");
        }

    }
}
