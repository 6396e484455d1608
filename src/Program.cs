/*
 * Runs a new PingNotify window as the application's main form.
 */
using System;
using System.Windows.Forms;

namespace PingNotify
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new PingNotify());
        }
    }
}
