namespace VSM.Shared {
    using System;
    using System.Collections;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// Keeps the list of reports (Report objects, serializable with all their events) in a file
    /// between runs.
    /// </summary>
    public static class Database {

        private static string FileName {
            get { return Path.Combine(VitalSignManager.Globals.DataFolder, "reports.dat"); }
        }

        /// <summary>
        /// The saved reports, or an empty list when none have been saved yet.
        /// </summary>
        public static ArrayList RetreiveDatabase() {
            if (!File.Exists(FileName)) return new ArrayList();
            using (FileStream stream = File.OpenRead(FileName)) {
                return (ArrayList)new BinaryFormatter().Deserialize(stream);
            }
        }
        /// <summary>
        /// Saves the reports; a list never read (null, before logon) leaves the saved ones as they are.
        /// </summary>
        public static void SaveDatabase(ArrayList reports) {
            if (reports == null) return;
            Directory.CreateDirectory(VitalSignManager.Globals.DataFolder);
            using (FileStream stream = File.Create(FileName)) {
                new BinaryFormatter().Serialize(stream, reports);
            }
        }

    }
}
