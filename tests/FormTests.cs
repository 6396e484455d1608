/*
 * Helpers that reach controls and menu items by their designer names, plus tests of start-up, the
 * About box and the Exit command. RunProgram calls the real entry point and hooks Application.Idle
 * once, so the callback runs on the UI thread after the main form's message loop has started. Main
 * blocks until that loop ends, so every callback must close or dispose the form. Find takes the
 * first match of a recursive search, so a name with no match throws instead of returning null.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The forms share one display, so the test classes take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PingNotify.Tests
{
    /// <summary>
    /// Drives the forms through their own controls, found by the names the designer gives them.
    /// </summary>
    public class FormTests
    {
        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        internal static ToolStripMenuItem MenuItem(Form form, string menu, string item)
        {
            // A missing item name gives null from Items, and the next access throws a
            // NullReferenceException.
            return (ToolStripMenuItem)((ToolStripMenuItem)form.MainMenuStrip.Items[menu]).DropDownItems[item];
        }

        /// <summary>Runs Program.Main and hands the main window to onShown once it is up.</summary>
        static void RunProgram(Action<Form> onShown)
        {
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                // Unhooked first, so later idle moments while onShown pumps messages don't call it
                // again.
                Application.Idle -= idle;
                // Found by form name because Main creates the window itself.
                onShown(Application.OpenForms["PingNotify"]);
            };
            Application.Idle += idle;
            // Main takes no arguments; Invoke returns only when the message loop ends.
            typeof(PingNotify).Assembly.EntryPoint.Invoke(null, null);
        }

        [Fact]
        public void StartOpensTheTitledWindowWithItsResources()
        {
            string version = typeof(PingNotify).Assembly.GetName().Version.ToString();
            RunProgram(form =>
            {
                // The title is the program name followed by the assembly version.
                Assert.Equal("PingNotify " + version, form.Text);
                Assert.NotNull(new ComponentResourceManager(typeof(PingNotify)).GetObject("$this.Icon"));
                Assert.NotNull(Find<DataGridView>(form, "hostDataGrid").ContextMenuStrip.Items["deleteToolStripMenuItem"].Image);
                form.Close();
            });
        }

        [Fact]
        public void AboutOpensAgainAfterItIsClosed()
        {
            using (PingNotify form = new PingNotify())
            {
                form.Show();
                ToolStripMenuItem about = MenuItem(form, "helpToolStripMenuItem1", "aboutToolStripMenuItem1");
                about.PerformClick();
                // Only the visible AboutBox1 is taken, so a hidden one that is still open does not
                // count.
                Form box = Application.OpenForms.OfType<AboutBox1>().Single(shown => shown.Visible);
                Assert.Contains(typeof(PingNotify).Assembly.GetName().Version.ToString(), Find<Label>(box, "versionLabel").Text);

                Find<Button>(box, "okButton").PerformClick();
                // Close from the OK handler is reported as UserClosing, so the closing handler
                // cancels it and hides the box, leaving it for the next About.
                Assert.False(box.Visible);
                about.PerformClick();
                Assert.True(box.Visible);
                // This Close is also UserClosing, so it too only hides the box.
                box.Close();
            }
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            bool closed = false;
            RunProgram(form =>
            {
                MenuItem(form, "fileToolStripMenuItem1", "exitToolStripMenuItem1").PerformClick();
                // True only if Exit has closed and disposed the main form by the time PerformClick
                // returns.
                closed = form.IsDisposed;
                // Disposing destroys the main form's handle, which ends Main's loop even if Exit
                // left the form open, so the test cannot hang.
                form.Dispose();
            });
            Assert.True(closed);
        }
    }
}
