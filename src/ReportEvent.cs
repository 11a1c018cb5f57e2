/*
 * Holds one timed vital sign reading with comments; blood pressure is kept as text, while the
 * rates and SpO2 are integers that default to zero.
 */
namespace VitalSignManager {
    using System;

    [Serializable]
    public class ReportEvent {

        #region variable declarations

        public string Time = String.Empty;
        public string BloodPressure = String.Empty;
        public int HeartRate = 0;
        public int RespiratoryRate = 0;
        public int SpO2 = 0;
        public string Comments = String.Empty;

        #endregion variable declarations.

    }
}
