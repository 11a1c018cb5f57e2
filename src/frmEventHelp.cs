/*
 * Explains each field of a vital-sign event in one fixed-height text row above a lone OK button.
 */
namespace VitalSignManager {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// What each field of a vital-sign event holds.
    /// </summary>
    public class frmEventHelp : frmDialog {

        public frmEventHelp() : base("Event Help") {
            // The lines are broken with \n inside one Label of height 120; text added here needs a
            // larger height argument or it is clipped.
            this.AddText("Each event records one set of readings:\n\n"
                + "Time: when the readings were taken.\n"
                + "Blood Pressure: systolic over diastolic, in mmHg (e.g. 120/80).\n"
                + "Heart Rate: beats per minute.\n"
                + "Respiratory Rate: breaths per minute.\n"
                + "SpO2: the oxygen saturation of the blood, in percent.\n"
                + "Comments: anything else worth noting.", 120);
            this.AddButtons("OK", null);
        }

    }
}
