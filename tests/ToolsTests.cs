/*
 * Checks two Tools actions that reach outside the program: opening the Erowid site in a browser
 * and connecting to a VSM server. The browser is replaced by a shell script placed first on PATH,
 * and the server by local TcpListeners. Both tests log on through User before the action is
 * expected to work.
 */
namespace VitalSignManager.Tests {
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    public class ToolsTests {
        [Fact]
        public void ErowidNeedsLogonThenStartsTheBrowserWithTheSite() {
            User user = new User();
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string asked = Path.Combine(folder, "asked");
            Directory.CreateDirectory(folder);
            // a browser that notes the address it was asked to open
            File.WriteAllText(Path.Combine(folder, "IEXPLORE"), "#!/bin/sh\necho \"$@\" > '" + asked + ".new' && mv '" + asked + ".new' '" + asked + "'\n");
            Process.Start("chmod", "+x '" + Path.Combine(folder, "IEXPLORE") + "'").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending the folder lets the program's IEXPLORE launch find the script. The
            // finally restores PATH even if the job fails.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try {
                user.Do(() => {
                    frmMain main = user.Start();
                    User.Click(main, "openErowidToolStripMenuItem");
                    Assert.Equal("You must be logged on to launch the Erowid Website.", user.Last);
                    user.LogOn(main);
                    User.Click(main, "openErowidToolStripMenuItem");
                });
            }
            finally {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // The script runs as a process of its own, so the test waits up to 100 tries of 100
            // ms, ten seconds in all, for the file to appear.
            for (int i = 0; i < 100 && !File.Exists(asked); i++) Thread.Sleep(100);
            Assert.Equal("http://www.erowid.org", File.ReadAllText(asked).Trim());
        }

        [Fact]
        public void ConnectSaysWhetherAServerAnswered() {
            User user = new User();
            // Port 0 lets the system choose a free port, and reading LocalEndpoint after Start
            // gives the chosen one.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            int open = ((IPEndPoint)server.LocalEndpoint).Port;
            // A second listener is started and stopped at once, which yields a port with nothing
            // listening on it.
            TcpListener gone = new TcpListener(IPAddress.Loopback, 0);
            gone.Start();
            int closed = ((IPEndPoint)gone.LocalEndpoint).Port;
            gone.Stop();
            user.Do(() => {
                frmMain main = user.LogOn();
                user.Said.Clear();
                // Each connect answer is followed by OK for the message box that reports its
                // outcome.
                user.Answer(Connect("", open), User.Press(DialogResult.OK), Connect("127.0.0.1", closed), User.Press(DialogResult.OK),
                    Connect("127.0.0.1", open), User.Press(DialogResult.OK));
                User.Click(main, "connectToVSMServerToolStripMenuItem");
            });
            server.Stop();
            // The three connect prompts each come with their message, and a seventh dialog finds
            // the queue empty and is cancelled.
            Assert.Equal(7, user.Said.Count);
            Assert.Equal("Could not connect to the VSM server: no server name was given.", user.Said[1]);
            Assert.StartsWith("Could not connect to the VSM server: ", user.Said[3]);
            Assert.Equal("Connected to 127.0.0.1:" + open + ".", user.Said[5]);
        }

        /// <summary>
        /// The port is set before Fill, since Fill presses the accept button as soon as the server
        /// name is typed.
        /// </summary>
        private static Action<Form> Connect(string server, int port) {
            return form => {
                User.Field<NumericUpDown>(form, "nudPort").Value = port;
                User.Fill("tbServer", server)(form);
            };
        }
    }
}
