/*
 * Asks for a server name and port, and on Connect opens and at once closes a TCP connection to
 * check that the server answers. It then shows either success or the exception's message. The
 * dialog stays open after either outcome, so other values can be tried.
 */
namespace VSM.Client {
    using System;
    using System.Net.Sockets;
    using System.Windows.Forms;
    using VitalSignManager;

    /// <summary>
    /// Opens a TCP connection to the VSM server named here, and says whether it connected or why not.
    /// </summary>
    public class frmConnectToVSMServer : frmDialog {
        public TextBox tbServer;
        public NumericUpDown nudPort;

        public frmConnectToVSMServer() : base("Connect to VSM Server") {
            this.tbServer = this.AddRow("Server:", new TextBox());
            this.nudPort = this.AddRow("Port:", new NumericUpDown());
            this.nudPort.Minimum = 1;
            this.nudPort.Maximum = 65535;
            Button btnConnect = this.AddButtons("Connect", "Close");
            // With None, the click no longer closes the dialog, as the OK role from AddButtons
            // would, so the result message appears over the still-open form.
            btnConnect.DialogResult = DialogResult.None;
            btnConnect.Click += new EventHandler(this.btnConnect_Click);
        }

        private void btnConnect_Click(object sender, EventArgs e) {
            string server = this.tbServer.Text.Trim();
            try {
                // A blank name becomes an exception so that it reaches the same catch and message
                // as a failed connection.
                if (server.Length == 0) throw new ArgumentException("no server name was given.");
                // The client is disposed right after Connect; only reaching the server is tested,
                // and nothing is sent.
                using (TcpClient client = new TcpClient()) {
                    client.Connect(server, (int)this.nudPort.Value);
                }
                MessageBox.Show(this, "Connected to " + server + ":" + this.nudPort.Value + ".", Globals.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) {
                MessageBox.Show(this, "Could not connect to the VSM server: " + ex.Message, Globals.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

    }
}
