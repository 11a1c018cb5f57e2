namespace VitalSignManager {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The normal ranges, for an adult at rest, of the readings that an event records.
    /// </summary>
    public class frmNormalVitalSigns : frmDialog {

        public frmNormalVitalSigns() : base("Normal Vital Signs") {
            this.AddText("Normal vital signs of an adult at rest:\n\n"
                + "Blood Pressure: 90/60 to 120/80 mmHg.\n"
                + "Heart Rate: 60 to 100 beats per minute.\n"
                + "Respiratory Rate: 12 to 20 breaths per minute.\n"
                + "SpO2: 95 to 100 percent.", 110);
            this.AddButtons("OK", null);
        }

    }
}
