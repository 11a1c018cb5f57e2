namespace VitalSignManager {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The normal ranges, for an adult at rest, of the readings that an event records.
    /// </summary>
    public class frmNormalVitalSigns : frmDialog {

        public frmNormalVitalSigns() : base("Normal Vital Signs") {
            Label lblNormal = new Label();
            lblNormal.Height = 110;
            lblNormal.Text = "Normal vital signs of an adult at rest:\n\n"
                + "Blood Pressure: 90/60 to 120/80 mmHg.\n"
                + "Heart Rate: 60 to 100 beats per minute.\n"
                + "Respiratory Rate: 12 to 20 breaths per minute.\n"
                + "SpO2: 95 to 100 percent.";
            this.AddRow(null, lblNormal);
            this.AddButtons("OK", null);
        }

    }
}
