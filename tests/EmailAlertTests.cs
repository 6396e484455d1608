/*
 * Checks the email alert for a host status change, end to end, against a local SMTP listener. The
 * nested listener accepts on the loopback address on a background thread. It answers just enough
 * of the SMTP dialogue to take each message and stores the text in a list guarded by a lock. The
 * test fills in the form's mail settings and seeds the host's last state as DOWN so the first tick
 * sees a change. It then runs the monitor for a fixed time and calls the private alert method by
 * reflection to check the UP, DOWN and failure cases.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static PingNotify.Tests.FormTests;
using static PingNotify.Tests.HostTests;

namespace PingNotify.Tests
{
    public class EmailAlertTests
    {
        /// <summary>
        /// The test's own SMTP listener on 127.0.0.1:25 (where SmtpClient sends): it takes each
        /// mail and keeps its text.
        /// </summary>
        sealed class SmtpListener : IDisposable
        {
            /// <summary>
            /// Start throws a SocketException if the port is already bound, so the test fails
            /// before the form is made.
            /// </summary>
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 25);
            /// <summary>
            /// Filled by the server thread under a lock on the list itself, and read by the test
            /// thread.
            /// </summary>
            public readonly List<string> Mails = new List<string>();

            public SmtpListener()
            {
                listener.Start();
                // Background, so a thread blocked in AcceptTcpClient cannot keep the test process
                // alive.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            void Serve()
            {
                try
                {
                    // One connection is served at a time; the next is accepted only after the
                    // current client sends QUIT or closes.
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        using (StreamReader reader = new StreamReader(client.GetStream()))
                        using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                        {
                            // SMTP expects the server to speak first, so the greeting goes out
                            // before any line is read.
                            writer.WriteLine("220 localhost");
                            string line;
                            // Commands other than DATA and QUIT, such as HELO, MAIL and RCPT, fall
                            // through to the plain 250 reply below.
                            while ((line = reader.ReadLine()) != null && !line.StartsWith("QUIT"))
                            {
                                if (line.StartsWith("DATA"))
                                {
                                    writer.WriteLine("354 End with .");
                                    StringBuilder mail = new StringBuilder();
                                    // Collects every line up to the lone dot, headers included, so
                                    // the test can search the Subject header as well as the body.
                                    while ((line = reader.ReadLine()) != ".")
                                    {
                                        mail.AppendLine(line);
                                    }
                                    // The mail is in the list before the 250 below acknowledges
                                    // it, so a sender that has seen the reply can rely on finding
                                    // its mail here.
                                    lock (Mails)
                                    {
                                        Mails.Add(mail.ToString());
                                    }
                                }
                                // Acknowledges each ordinary command and, after DATA, the finished
                                // message.
                                writer.WriteLine("250 OK");
                            }
                            writer.WriteLine("221 Bye");
                        }
                    }
                }
                catch (SocketException)
                {
                    // Dispose stopped the listener.
                }
            }

            public void Dispose()
            {
                // Stopping the listener makes a pending AcceptTcpClient throw, which ends Serve
                // through the catch.
                listener.Stop();
            }
        }

        /// <summary>
        /// A single DOWN-to-UP change must give exactly one mail, even though later ticks run
        /// within the wait.
        /// </summary>
        [Fact]
        public void StatusChangeSendsOneAlertWithTheHostAndResponseTime()
        {
            using (SmtpListener smtp = new SmtpListener())
            using (PingNotify form = new PingNotify())
            {
                form.Show();
                Find<CheckBox>(form, "tickToSendEmail").CheckState = CheckState.Checked;
                Find<TextBox>(form, "toTextBox").Text = "to@example.test";
                Find<TextBox>(form, "fromTextBox").Text = "from@example.test";
                Find<TextBox>(form, "mailServerTextBox").Text = "127.0.0.1";
                // A one-unit interval lets several ticks fall inside the 2.5-second wait below.
                Find<NumericUpDown>(form, "intervalUpDown").Value = 1;
                Add(form, "127.0.0.1");
                // The host was DOWN at the last tick, so the next one finds it changed to UP.
                DataRow row = ((DataRowView)Find<DataGridView>(form, "hostDataGrid").Rows[0].DataBoundItem).Row;
                // Writes the DataTable row behind the grid, so the form reads DOWN as the previous
                // state.
                row["LastStateColumn"] = "DOWN";

                Find<Button>(form, "Start").PerformClick();
                // The whole wait, so that a second alert from a later tick would be seen.
                WaitFor(() => false, 2.5);
                Find<Button>(form, "btnStop").PerformClick();

                // Assert.Single fails on zero or on several mails, so it checks both that the
                // change was seen and that the unchanged later ticks sent nothing.
                string mail = Assert.Single(smtp.Mails);
                Assert.Contains("Subject: 127.0.0.1 - Monitored Host Status Change", mail);
                Assert.Matches("Host 127.0.0.1 has changed status to UP. Response time: [0-9]+ms", mail);
                Assert.Contains("Email alert has been sent for 127.0.0.1", Log(form));
                // DateTime.Parse throws unless the alert column, which starts as No, now holds a
                // time.
                DateTime.Parse(Cell(form, 0, "alertEmailSentColumn"));

                // Only -1, a DOWN host, leaves the response time out; 0 ms is a reply.
                MethodInfo sendemailalert = typeof(PingNotify).GetMethod("sendemailalert", BindingFlags.NonPublic | BindingFlags.Instance);
                // Mails[1] can be read right after Invoke because the listener stores each mail
                // before its 250 reply.
                sendemailalert.Invoke(form, new object[] { 0, 0 });
                Assert.Contains("Response time: ", smtp.Mails[1]);
                // Set so that the row reads DOWN when the next alert is built.
                row["Status"] = "DOWN";
                sendemailalert.Invoke(form, new object[] { 0, -1 });
                Assert.Contains("Host 127.0.0.1 has changed status to DOWN.", smtp.Mails[2]);
                Assert.DoesNotContain("Response time", smtp.Mails[2]);

                // A mail server that can't be reached, or a To that is no address, is logged, and
                // the tick goes on.
                smtp.Dispose();
                // With the listener stopped, nothing accepts on the loopback port, so this send
                // fails.
                sendemailalert.Invoke(form, new object[] { 0, -1 });
                // An empty To gives a second failure of another kind.
                Find<TextBox>(form, "toTextBox").Text = "";
                sendemailalert.Invoke(form, new object[] { 0, -1 });
                // Exactly two errors, one for each failed call; the earlier successful sends
                // logged none.
                Assert.Equal(2, Regex.Matches(Log(form), "Error sending email alert for 127.0.0.1").Count);
            }
        }
    }
}
