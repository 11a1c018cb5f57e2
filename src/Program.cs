namespace VitalSignManager {
    using System;
    using System.Windows.Forms;

    public static class Program {

        [STAThread]
        public static void Main() {
            frmMain main = new frmMain();
            // a first start whose password was not set ends here: frmMain's Application.Exit comes before any message loop
            if (!Globals.FirstBoot) Application.Run(main);
        }

    }
}
