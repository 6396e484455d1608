/*
 * Tests for adding, refusing, removing and periodically pinging hosts, for the mail-settings tick
 * box and for the log, all driven through the main window's controls. The static helpers here are
 * shared with the email tests. Add types an address and clicks Watch; the assertions right after
 * it show that the row's status and response time are filled before the click returns. WaitFor
 * pumps the message queue between short sleeps, because the tests run on the form's own thread and
 * the form's queued work can run only while messages are processed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static PingNotify.Tests.FormTests;

namespace PingNotify.Tests
{
    /// <summary>
    /// The host jobs, driven through the main window's controls; hosts are pinged on this machine only.
    /// </summary>
    public class HostTests
    {
        internal static void Add(Form form, string address)
        {
            Find<TextBox>(form, "hostAddress").Text = address;
            Find<Button>(form, "btnWatch").PerformClick();
        }

        internal static string Cell(Form form, int row, string column)
        {
            // Convert.ToString turns a null or DBNull cell into an empty string, so a blank cell
            // compares as "".
            return Convert.ToString(Find<DataGridView>(form, "hostDataGrid").Rows[row].Cells[column].Value);
        }

        internal static string Log(Form form)
        {
            return Find<RichTextBox>(form, "hostStatusLogBox").Text;
        }

        /// <summary>Lets the form run until done holds, for at most the given seconds.</summary>
        internal static void WaitFor(Func<bool> done, double seconds)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            // done is tested before the deadline, so it runs at least once; a timeout doesn't fail
            // by itself, the caller's assertion does.
            while (!done() && DateTime.Now < until)
            {
                // Runs pending messages on this thread, which owns the form.
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void AddShowsAHostThatAnswersAsUp()
        {
            using (PingNotify form = new PingNotify())
            {
                form.Show();
                Add(form, "127.0.0.1");
                Assert.Equal(1, Find<DataGridView>(form, "hostDataGrid").Rows.Count);
                Assert.Equal("127.0.0.1", Cell(form, 0, "hostAddressColumn"));
                Assert.Equal("UP", Cell(form, 0, "hostStatusColumn"));
                // A reply time is digits followed directly by ms.
                Assert.Matches("^[0-9]+ms$", Cell(form, 0, "responseTimeColumn"));
                // A new row starts with No; the email test expects a time there after a send.
                Assert.Equal("No", Cell(form, 0, "alertEmailSentColumn"));
            }
        }

        [Fact]
        public void AddRefusesBlankAndUnpingableAddresses()
        {
            using (PingNotify form = new PingNotify())
            {
                form.Show();
                Add(form, "");
                Assert.Contains("Cannot test blank address!", Log(form));
                Add(form, "bad host!");
                Assert.Contains("Error with host address.", Log(form));
                // Each refusal only writes to the log and adds no row.
                Assert.Equal(0, Find<DataGridView>(form, "hostDataGrid").Rows.Count);

                Add(form, "127.0.0.1");
                Add(form, "127.0.0.1");
                Assert.Contains("Host: 127.0.0.1 is already listed.", Log(form));
                Assert.Equal(1, Find<DataGridView>(form, "hostDataGrid").Rows.Count);
            }
        }

        [Fact]
        public void RemoveButtonAndContextMenuTakeTheSelectedRowAway()
        {
            using (PingNotify form = new PingNotify())
            {
                form.Show();
                Add(form, "127.0.0.1");
                Add(form, "localhost");
                DataGridView grid = Find<DataGridView>(form, "hostDataGrid");

                // Sorted by a header, the grid's order is not the table's.
                grid.Sort(grid.Columns["hostAddressColumn"], ListSortDirection.Descending);
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Find<Button>(form, "Remove").PerformClick();
                Assert.Equal(1, grid.Rows.Count);
                // localhost remains, so the row under the current cell was removed, not the table
                // row with the same index.
                Assert.Equal("localhost", Cell(form, 0, "hostAddressColumn"));

                // Re-added after localhost, it is now table row 1.
                Add(form, "127.0.0.1");
                grid.Sort(grid.Columns["hostAddressColumn"], ListSortDirection.Ascending);
                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.ContextMenuStrip.Items["deleteToolStripMenuItem"].PerformClick();
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("localhost", Cell(form, 0, "hostAddressColumn"));
            }
        }

        [Fact]
        public void StartPingsEachIntervalUntilStop()
        {
            using (PingNotify form = new PingNotify())
            {
                form.Show();
                Add(form, "127.0.0.1");
                // The value stamped when the host was added serves as the baseline; a tick
                // replaces it.
                string added = Cell(form, 0, "lastResponseColumn");
                Find<NumericUpDown>(form, "intervalUpDown").Value = 1;
                ToolStripItem status = Find<StatusStrip>(form, "statusStrip1").Items["MonitorStatusTTText"];

                Find<Button>(form, "Start").PerformClick();
                Assert.Equal("Running", status.Text);
                // Waits up to 5 seconds for a tick.
                WaitFor(() => Cell(form, 0, "lastResponseColumn") != added, 5);
                Assert.NotEqual(added, Cell(form, 0, "lastResponseColumn"));

                // A listed host that fails to resolve during a tick holds up no later tick.
                DataTable hosts = ((DataRowView)Find<DataGridView>(form, "hostDataGrid").Rows[0].DataBoundItem).Row.Table;
                // Added straight to the table, so no check made at Add time can refuse it.
                DataRow failing = hosts.NewRow();
                failing["HostAddress"] = "bad host!";
                hosts.Rows.Add(failing);
                // Waits for the tick that tries the bad host.
                WaitFor(() => Log(form).Contains("Error with host address."), 5);
                // A fresh baseline taken after that tick; a later change shows that ticks go on
                // after the failure.
                added = Cell(form, 0, "lastResponseColumn");
                WaitFor(() => Cell(form, 0, "lastResponseColumn") != added, 5);
                Assert.NotEqual(added, Cell(form, 0, "lastResponseColumn"));

                Find<Button>(form, "btnStop").PerformClick();
                // Stop sets the status text back.
                Assert.Equal("Stopped", status.Text);
            }
        }

        [Fact]
        public void SendEmailAlertTickEnablesTheMailSettings()
        {
            using (PingNotify form = new PingNotify())
            {
                form.Show();
                CheckBox tick = Find<CheckBox>(form, "tickToSendEmail");
                string[] settings = { "toTextBox", "fromTextBox", "mailServerTextBox" };
                tick.CheckState = CheckState.Checked;
                // The three mail settings are enabled while the box is ticked and disabled again
                // when it is cleared.
                Assert.All(settings, name => Assert.True(Find<TextBox>(form, name).Enabled));
                tick.CheckState = CheckState.Unchecked;
                Assert.All(settings, name => Assert.False(Find<TextBox>(form, name).Enabled));
            }
        }

        [Fact]
        public void LogIsClearedByHandAndAtMaxLogLines()
        {
            using (PingNotify form = new PingNotify())
            {
                form.Show();
                // A blank address is a quick way to write a line to the log.
                Add(form, "");
                Find<Button>(form, "btnClearLog").PerformClick();
                Assert.Equal("", Log(form));

                // The limit is set low so that a few refusals reach it; after the automatic clear,
                // the log holds the completion notice and none of the refusal lines.
                Find<NumericUpDown>(form, "maxloglinesUpDown").Value = 5;
                Add(form, "");
                Add(form, "");
                Add(form, "");
                Assert.Contains("Automatic Log Clearing Completed.", Log(form));
                Assert.DoesNotContain("Cannot test blank address!", Log(form));
            }
        }
    }
}
