/*
 * A Windows form that keeps a table of host addresses, pings each one on a timer, and writes the
 * status, round-trip time and timestamps into rows bound to the grid. Adding a host pings it once
 * and adds a row only if that ping gives a usable answer. Start sets the timer from the interval
 * box, and each tick walks every row through hostalive, which logs the result and passes it back
 * through the shared hoststatusword field and the ref response time. The tick then compares Status
 * with LastStateColumn to decide whether sendemailalert runs. The log box clears itself once its
 * line count reaches the Max Log Lines value.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Mail;
using PingNotify.Properties;
using System.Threading;


namespace PingNotify
{
    public partial class PingNotify : System.Windows.Forms.Form
    {
        /// <summary>
        /// One Ping and one PingOptions are reused by every ping, both when a host is added and on
        /// each timer tick.
        /// </summary>
        Ping pingSender = new Ping();
        PingOptions options = new PingOptions();
        AboutBox1 about = new AboutBox1();
        /// <summary>
        /// Second result of hostalive, read by the caller right after the call. It is set to "UP"
        /// or "DOWN" only for Success, DestinationUnreachable or TimedOut; any other reply status
        /// leaves the previous word in place.
        /// </summary>
        string hoststatusword = "";

        public PingNotify()
        {
            InitializeComponent();
            // The title bar shows the assembly's four-part version string after the program name.
            this.Text = String.Format("PingNotify {0}", AssemblyVersion);
        }

        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }



        /// <summary>
        /// Builds and sends an alert from the row's current Status and ResponseTime, so it must run
        /// after the tick has written them. A To or From that is no address, or a mail server that
        /// refuses or can't be reached, is logged, so the tick goes on and this change is not
        /// alerted again.
        /// </summary>
        private void sendemailalert(int index, int respalert)
        {
            string hostaddress = dataSet1.Tables["hostinfo"].Rows[index]["HostAddress"].ToString();
            string status = dataSet1.Tables["hostinfo"].Rows[index]["Status"].ToString();
            string response = dataSet1.Tables["hostinfo"].Rows[index]["ResponseTime"].ToString();
            if (tickToSendEmail.Checked == true)
            {
                SmtpClient sms = new SmtpClient();
                MailMessage sndmsg = null;
                try
                {
                    MailAddress rcvaddress = new MailAddress(toTextBox.Text);
                    MailAddress sndaddress = new MailAddress(fromTextBox.Text);
                    sndmsg = new MailMessage(sndaddress, rcvaddress);
                    sndmsg.Subject = hostaddress + " - Monitored Host Status Change";
                    // A respalert of -1 means there was no round trip, which is the DOWN case, so
                    // the body leaves out the response time.
                    if (respalert != -1)
                    {
                        sndmsg.Body = "Host " + hostaddress + " has changed status to " + status +
                                      ". Response time: " + response + "\n\n\n---------------------------------\nAlert provided by PingNotify\nGet your copy at\nhttp://www.pingtools.example\n---------------------------------";
                    }
                    else
                    {
                        sndmsg.Body = "Host " + hostaddress + " has changed status to " + status +
                                      ".\n\n\n---------------------------------\nAlert provided by PingNotify\nGet your copy at\nhttp://www.pingtools.example \n---------------------------------";
                    }
                    sms.Host = mailServerTextBox.Text;
                    sms.Send(sndmsg);
                }
                catch (Exception ex) when (ex is SmtpException || ex is FormatException || ex is ArgumentException)
                {
                    hostStatusLogBox.AppendText("Error sending email alert for " + hostaddress + ": " + ex.Message + "\n");
                    hostStatusLogBox.ScrollToCaret();
                    return;
                }
                finally
                {
                    if (sndmsg != null)
                    {
                        sndmsg.Dispose();
                    }
                    sms.Dispose();
                }
                hostStatusLogBox.AppendText("Email alert has been sent for " + hostaddress + "\n");
                hostStatusLogBox.ScrollToCaret();
                // AlertSent changes from "No" to a timestamp only after Send returns; the catch
                // above returns before reaching this line.
                dataSet1.Tables["hostinfo"].Rows[index]["AlertSent"] = System.DateTime.Now.ToString();
            }
        }

        /// <summary>
        /// Returns true for exactly three reply statuses: Success, DestinationUnreachable and
        /// TimedOut. resp is written only in those cases: the round-trip time for UP, and -1 for
        /// DOWN.
        /// </summary>
        private bool hostalive(string address1, ref int resp)
        {
            // Create a buffer of 32 bytes of data to be transmitted.
            string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            // Wait 1 second for a reply.
            int timeout = 1000;
            options.DontFragment = true;
            bool returnresponse = false;
            int resp1 = -1;

            try
            {
                PingReply reply = pingSender.Send(address1, timeout, buffer, options);
                // These three checks are separate ifs on mutually exclusive statuses. A reply with
                // any other status falls through and returns false, leaving resp and
                // hoststatusword unchanged.
                if (reply.Status == IPStatus.Success)
                {
                    // RoundtripTime is a long; Convert.ToInt16 throws OverflowException above
                    // 32767 ms, which is not caught below. With a 1000 ms timeout a
                    // successful reply stays well under that.
                    resp = Convert.ToInt16(reply.RoundtripTime);
                    resp1 = resp;
                    hostStatusLogBox.AppendText("Host: " + address1 + " is alive! RoundTrip time: " + resp1.ToString() + "ms\n");
                    hostStatusLogBox.ScrollToCaret();
                    hoststatusword = "UP";
                    returnresponse = true;
                }
                if (reply.Status == IPStatus.DestinationUnreachable)
                {
                    hostStatusLogBox.AppendText("Host: " + address1 + " is UNREACHABLE!\n");
                    hostStatusLogBox.ScrollToCaret();
                    hoststatusword = "DOWN";
                    // resp1 is still -1 here, so callers store an empty ResponseTime for a DOWN
                    // host.
                    resp = resp1;
                    returnresponse = true;
                }
                if (reply.Status == IPStatus.TimedOut)
                {
                    hostStatusLogBox.AppendText("Host: " + address1 + " is DEAD!\n");
                    hostStatusLogBox.ScrollToCaret();
                    hoststatusword = "DOWN";
                    resp = resp1;
                    returnresponse = true;
                }

            }
            catch (Exception ex) when (ex is PingException || ex is System.Net.Sockets.SocketException)
            {
                // Mono throws SocketException, not PingException, for an address that does not
                // resolve. Either during a timer tick sets stopmonitor, so every later row in this
                // tick is skipped; the next tick clears it. The timer itself keeps running.
                stopmonitor = true;
                returnresponse = false;
                hostStatusLogBox.AppendText("Error with host address.\n");
                hostStatusLogBox.ScrollToCaret();
            }


            return returnresponse;
        }// end hostalive

        /// <summary>
        /// Stopping halts the timer and re-enables the interval box. stopmonitor is set too, but
        /// Start and each tick reset it to false.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            hostWatchTimer.Stop();
            stopmonitor = true;
            intervalUpDown.Enabled = true;
            hostStatusLogBox.AppendText("Monitor stopped!\n");
            hostStatusLogBox.ScrollToCaret();
            errorProvider1.Clear();
            MonitorStatusTTText.Text = "Stopped";
            MonitorStatusTTText.ForeColor = Color.Red;
        }

        /// <summary>
        /// Pings the address once before adding it; a row is only added when hostalive returns
        /// true, so an address that throws PingException (SocketException on Mono) is never added.
        /// </summary>
        private void btnWatch_Click(object sender, EventArgs e)
        {


            errorProvider1.Clear();

            // This is cleared because hostalive sets it if the probe ping throws.
            stopmonitor = false;

            int resp = -1;

            if (hostAddress.TextLength == 0)
            {
                this.hostStatusLogBox.AppendText("\nCannot test blank address!\n");
                errorProvider1.SetError(hostAddress, "Cannot be blank.");
                hostStatusLogBox.ScrollToCaret();
                return;
            }

            // Contains searches the HostAddress primary key, so the match is exact and
            // case-sensitive by default.
            if (dataSet1.Tables["hostinfo"].Rows.Contains(hostAddress.Text))
            {
                this.hostStatusLogBox.AppendText("Host: " + hostAddress.Text + " is already listed.\n");
                hostStatusLogBox.ScrollToCaret();
                return;
            }


            if (intervalUpDown.Value <= 0)
            {
                this.hostStatusLogBox.AppendText("\nInterval cannot be " + intervalUpDown.Value.ToString() + ".");
                errorProvider1.SetError(intervalUpDown, "Cannot be " + intervalUpDown.Value.ToString() + ".");
                hostStatusLogBox.ScrollToCaret();
            }
            else
            {
                // A reachable host and an unreachable or timed-out host both return true, so a
                // host that is DOWN at the moment is still added, with Status "DOWN".
                if (hostalive(hostAddress.Text, ref resp) == true)
                {
                    this.hostStatusLogBox.AppendText("Host: " + hostAddress.Text + " added.\n");
                    myDataRow = dataSet1.Tables["hostinfo"].NewRow();
                    myDataRow["HostAddress"] = hostAddress.Text;
                    myDataRow["Status"] = hoststatusword;
                    myDataRow["LastStateColumn"] = hoststatusword;
                    myDataRow["AlertSent"] = "No";
                    if (resp == -1)
                    {
                        myDataRow["ResponseTime"] = "";
                    }
                    else
                    {
                        myDataRow["ResponseTime"] = resp.ToString() + "ms";
                    }
                    myDataRow["LastResponse"] = System.DateTime.Now.ToString();

                    // HostAddress is the primary key; an address already listed was turned away
                    // above.
                    this.dataSet1.Tables["hostinfo"].Rows.Add(myDataRow);

                    hostAddress.Clear();
                }
            }

        }//end btnWatch_Click event

        /// <summary>
        /// The row count is read once before the loop. Each row's Status, ResponseTime and
        /// LastResponse are rewritten from hostalive, and then LastStateColumn is brought up to
        /// date.
        /// </summary>
        private void hostWatchTimer_Tick(object sender, EventArgs e)
        {
            int count = dataSet1.Tables["hostinfo"].Rows.Count;
            // The interval box is read in seconds. For example, 5 becomes 5000 ms. Decimal.ToInt16
            // caps the seconds value, but the multiplication is done in int.
            hostWatchTimer.Interval = Decimal.ToInt16(intervalUpDown.Value) * 1000;
            int resp = -1;
            // Each tick starts fresh, so a ping exception in an earlier tick no longer skips rows.
            stopmonitor = false;
            for (int c = 0; c < count; c++)
            {



                if (!stopmonitor)
                {
                    if (hostalive(dataSet1.Tables["hostinfo"].Rows[c]["HostAddress"].ToString(), ref resp) == true)
                    {
                        dataSet1.Tables["hostinfo"].Rows[c]["Status"] = hoststatusword;

                        if (resp == -1)
                        {
                            dataSet1.Tables["hostinfo"].Rows[c]["ResponseTime"] = "";
                        }
                        else
                        {
                            dataSet1.Tables["hostinfo"].Rows[c]["ResponseTime"] = resp.ToString() + "ms";
                            // LastResponse moves forward only on a successful reply, so for a DOWN
                            // host it keeps the time of the last reply received.
                            dataSet1.Tables["hostinfo"].Rows[c]["LastResponse"] = System.DateTime.Now.ToString();
                        }

                        // For example, if LastStateColumn is "UP" and the ping times out, Status
                        // becomes "DOWN" and resp is -1, so one alert goes out without a response
                        // time.
                        if (dataSet1.Tables["hostinfo"].Rows[c]["Status"].ToString() != dataSet1.Tables["hostinfo"].Rows[c]["LastStateColumn"].ToString())
                        {
                            sendemailalert(c, resp);
                        }

                        // This runs whether or not the alert was sent. The change is recorded, so
                        // a failed email is not retried on the next tick.
                        dataSet1.Tables["hostinfo"].Rows[c]["LastStateColumn"] = dataSet1.Tables["hostinfo"].Rows[c]["Status"];

                    }


                }
                else
                {
                    // Reached for every row after a ping exception in this tick.
                    monitorStatusTEXT.Text = "Stopped";
                }
            }//end for loop

        }//end hostWatchTimer

        private void btnClearLog_Click(object sender, EventArgs e)
        {
            this.hostStatusLogBox.Clear();
        }

        /// <summary>
        /// The three mail fields can be edited only while alerts are switched on. Their text is
        /// kept when they are disabled.
        /// </summary>
        private void tickToSendEmail_CheckStateChanged(object sender, EventArgs e)
        {
            if (tickToSendEmail.Checked == true)
            {
                toTextBox.Enabled = true;
                fromTextBox.Enabled = true;
                mailServerTextBox.Enabled = true;
            }

            if (tickToSendEmail.Checked == false)
            {
                toTextBox.Enabled = false;
                fromTextBox.Enabled = false;
                mailServerTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// Clearing and appending raise this handler again, but the message leaves three lines: an
        /// empty one, the message and an empty one. With the minimum limit of 5, that does not
        /// trigger another clear. With the default of 500, the log is wiped when the 500th line
        /// appears.
        /// </summary>
        private void hostStatusLogBox_TextChanged(object sender, EventArgs e)
        {
            long count = this.hostStatusLogBox.Lines.LongLength;

            if (count >= maxloglinesUpDown.Value)
            {
                hostStatusLogBox.Clear();
                hostStatusLogBox.AppendText("\nAutomatic Log Clearing Completed.\n");

            }
        }

        private void Start_Click(object sender, EventArgs e)
        {
            // The interval is set before Start so the first tick waits the chosen number of
            // seconds, not the 500 ms set at design time. The interval box is then locked while
            // the monitor runs.
            hostWatchTimer.Interval = Decimal.ToInt16(intervalUpDown.Value) * 1000;
            stopmonitor = false;
            hostWatchTimer.Start();
            intervalUpDown.Enabled = false;
            hostStatusLogBox.AppendText("Monitor Started.\n");
            hostStatusLogBox.ScrollToCaret();
            MonitorStatusTTText.Text = "Running";
            MonitorStatusTTText.ForeColor = Color.Green;
        }

        private void Remove_Click(object sender, EventArgs e)
        {
            int SelectedRow = 0;

            if (hostDataGrid.CurrentRow == null)
            {
                return;
            }

            // The selected grid row is mapped to its table row, since a sorted grid's order is not
            // the table's.
            SelectedRow = dataSet1.Tables["hostinfo"].Rows.IndexOf(((DataRowView)hostDataGrid.CurrentRow.DataBoundItem).Row);

            // The index comes from the bound row itself, so the row deleted is the one selected in
            // the grid.
            if (dataSet1.Tables["hostinfo"].Rows.Count > 0)
            {
                hostStatusLogBox.AppendText("Host: " + dataSet1.Tables["hostinfo"].Rows[SelectedRow]["HostAddress"].ToString() + " has been deleted.\n");
                dataSet1.Tables["hostinfo"].Rows[SelectedRow].Delete();
            }


        }

        /// <summary>
        /// Does the same as the Remove button, reached through the grid's right-click menu.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int SelectedRow = 0;

            if (hostDataGrid.CurrentRow == null)
            {
                return;
            }

            SelectedRow = dataSet1.Tables["hostinfo"].Rows.IndexOf(((DataRowView)hostDataGrid.CurrentRow.DataBoundItem).Row);

            if (dataSet1.Tables["hostinfo"].Rows.Count > 0)
            {
                hostStatusLogBox.AppendText("Host: " + dataSet1.Tables["hostinfo"].Rows[SelectedRow]["HostAddress"].ToString() + " has been deleted.\n");
                dataSet1.Tables["hostinfo"].Rows[SelectedRow].Delete();
            }
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            about.Show();
        }

        /// <summary>
        /// components holds the timer, error provider, context menu and binding source, so
        /// disposing it also stops and releases the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
           base.Dispose(disposing);
        }


    } //end ping monitor form


} //end ping monitor namespace
