using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("CyraRia.Tests")]

namespace CyraRia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: the login window comes first.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FormLogin login = new FormLogin();
            if (login.ShowDialog() != DialogResult.OK)
                return;
            Application.Run(new Form1(login));
        }
    }
}
