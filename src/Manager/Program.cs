/*
 * Starts the manager window as a single-instance application, and passes control to an existing
 * instance when Start reports failure.
 */
using System;
using System.Windows.Forms;
using Telrebex.Flight.Recorder.Common;

namespace Telrebex.Flight.Recorder.Manager
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // A second launch brings the first instance forward, hands it this command line and
            // exits without building a form.
            if (!SingleInstance.Start(false))
            {
                SingleInstance.ShowFirstInstance();
                SingleInstance.SendCommandLineToFirstInstance();

                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                var mainForm = new MainForm();
                Application.Run(mainForm);
            }
            catch (Exception ex)
            {
                // An exception escaping the message loop is shown as a warning and is not
                // rethrown, so Stop below still runs.
                MessageBox.Show(string.Format("We are sorry, but you might have found a bug. Error message:{0}{0}{1}", Environment.NewLine, ex.Message),
                                ProgramInfo.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            SingleInstance.Stop();
        }
    }
}
