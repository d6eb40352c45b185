using System;
using System.Windows.Forms;

namespace RWLauncher
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The client window; the server window shows it when Client is chosen.
            var clientForm = new Form() { Text = "RW Client" };
            clientForm.FormClosed += (sender, e) => Application.Exit();

            new ServerForm(clientForm).Show();

            Application.Run();
        }
    }
}
