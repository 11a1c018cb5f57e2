/*
 * Drives the feedback menu through the test user helper in three steps. Without logon it must
 * refuse. After logon, with no mail server listening, it must report an error. With a one-message
 * SMTP listener on the configured host and port, it must deliver the comments and thank the user.
 */
namespace VitalSignManager.Tests {
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Mail;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using Xunit;

    public class HelpTests {
        [Fact]
        public void FeedbackNeedsLogonAndArrivesAtTheServerThatTheSettingNames() {
            User user = new User();
            // A default SmtpClient is used here only to read the configured mail host and port, so
            // that the listener binds where those settings point.
            SmtpClient setting = new SmtpClient();
            string mail = null;
            user.Do(() => {
                frmMain main = user.Start();
                User.Click(main, "reportABugToolStripMenuItem");
                Assert.Equal("You must be logged on to send feedback.", user.Last);
                user.LogOn(main);
                user.Answer(User.Fill("rtbComments", "The list is handy"));
                User.Click(main, "reportABugToolStripMenuItem");
                // No listener is running yet, so sending fails and the error message is expected.
                Assert.StartsWith("An error has occurred: ", user.Last);

                TcpListener listener = new TcpListener(IPAddress.Parse(setting.Host), setting.Port);
                listener.Start();
                // Receive runs on its own thread because the click blocks the test thread while
                // mail is sent; an IOException from a dropped connection leaves mail null.
                Thread server = new Thread(() => { try { mail = Receive(listener); } catch (IOException) { } });
                server.Start();
                user.Answer(User.Fill("rtbComments", "The list is handy"));
                User.Click(main, "reportABugToolStripMenuItem");
                // Joining before Stop lets the session finish before the listener closes.
                server.Join();
                listener.Stop();
                Assert.Equal("Thank you very much for your feedback!", user.Last);
            });
            Assert.Contains("The list is handy", mail);
        }

        /// <summary>
        /// Serves one SMTP session, and returns the mail that it carried.
        /// </summary>
        private static string Receive(TcpListener listener) {
            using (TcpClient client = listener.AcceptTcpClient())
            using (StreamReader reader = new StreamReader(client.GetStream()))
            using (StreamWriter writer = new StreamWriter(client.GetStream())) {
                writer.AutoFlush = true;
                // SMTP lines end in CRLF, and AutoFlush sends each reply at once so the client is
                // not left waiting.
                writer.NewLine = "\r\n";
                writer.WriteLine("220 ready");
                StringBuilder mail = null;
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine()) {
                    // After DATA, lines are gathered until a lone dot, which is answered 250 and
                    // ends the session with the gathered text.
                    if (mail != null && line != ".") mail.AppendLine(line);
                    else if (mail != null) writer.WriteLine("250 kept");
                    else if (line.StartsWith("DATA")) { mail = new StringBuilder(); writer.WriteLine("354 go on"); }
                    else if (line.StartsWith("QUIT")) { writer.WriteLine("221 bye"); break; }
                    else writer.WriteLine("250 ok");
                    if (line == ".") return mail.ToString();
                }
                return null;
            }
        }
    }
}
