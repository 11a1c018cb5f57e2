namespace VitalSignManager {
    using System;
    using System.IO;

    /// <summary>
    /// The program's settings. Those that change last between runs: each is kept, the moment it is
    /// written, in a file of its own in DataFolder.
    /// </summary>
    public static class Globals {

        public const string ApplicationName = "Vital Sign Manager";
        public const string EncryptionKey = "VitalSignManager";

        /// <summary>
        /// Where the settings and the reports are kept.
        /// </summary>
        public static string DataFolder {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ApplicationName); }
        }
        /// <summary>
        /// True until a password has been set.
        /// </summary>
        public static bool FirstBoot {
            get { return bool.Parse(Read("FirstBoot", "True")); }
            set { Write("FirstBoot", value.ToString()); }
        }
        public static string EncryptedPassword {
            get { return Read("EncryptedPassword", String.Empty); }
            set { Write("EncryptedPassword", value); }
        }
        public static bool StartMaximized {
            get { return bool.Parse(Read("StartMaximized", "False")); }
            set { Write("StartMaximized", value.ToString()); }
        }

        private static string Read(string name, string fallback) {
            string file = Path.Combine(DataFolder, name);
            return File.Exists(file) ? File.ReadAllText(file) : fallback;
        }
        private static void Write(string name, string value) {
            Directory.CreateDirectory(DataFolder);
            File.WriteAllText(Path.Combine(DataFolder, name), value);
        }

    }
}
