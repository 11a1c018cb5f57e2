/*
 * Holds one report's short description, date text, comments and an untyped event list, and is
 * marked serializable so a whole report can be stored.
 */
namespace VitalSignManager {
    using System;

    [Serializable]
    public class Report {

        #region variable declarations

        public string ShortDescription = String.Empty;
        public string Date = String.Empty;
        public string Comments = String.Empty;
        public System.Collections.ArrayList Events = null;

        #endregion variable declarations.

        public Report() {
            // Events starts empty rather than null so callers can add to it at once.
            Events = new System.Collections.ArrayList();
        }

    }
}
