using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CyraRia.Servers;
using Xunit;

namespace CyraRia.Tests
{
    /// <summary>
    /// The main window as a user reaches it: behind the login (a FormLogin whose UserInfo and
    /// LicenseType the test sets, since the licence server refuses every sign-in), with the
    /// program's server settings pointed at the stand-in servers, loaded (which downloads the
    /// month-end data) once for all the tests of the collection.
    /// </summary>
    public sealed class MainWindowFixture : IDisposable
    {
        public Form1 Main { get; }
        public FormLogin Login { get; }
        public List<string> LoadMessages { get; }
        public int Port { get; }

        public MainWindowFixture()
        {
            Port = StandInServer.StartOnFreePort();
            GlobalConfig.RatesDataURL = StandInServer.BaseAddress(Port, "rates");
            GlobalConfig.VendorPortalURL = StandInServer.BaseAddress(Port, "portal");
            GlobalConfig.DemoDownloadURL = StandInServer.BaseAddress(Port, "demo");

            FormLogin login = null;
            TestUi.Messages(() => login = new FormLogin());
            login.UserInfo = new Dictionary<string, string> { { "WelcomeMessage", "Welcome, tester" }, { "Privilege", "PORT EF LLO" }, { "email", "tester@example.com" } };
            login.LicenseType = 1;
            Login = login;

            Form1 main = null;
            LoadMessages = TestUi.Messages(() => { main = new Form1(login); main.Show(); Application.DoEvents(); });
            main.chkAutoWebExplain.Checked = false;   // no browser page after each Calculate
            Main = main;
        }

        public void Dispose()
        {
            MessageBox2.Handler = (t, c, b) => DialogResult.OK;
            try { Main.Dispose(); Login.Dispose(); }
            finally { MessageBox2.Handler = null; StandInServer.Stop(); }
        }
    }

    [CollectionDefinition("MainWindow")]
    public class MainWindowCollection : ICollectionFixture<MainWindowFixture> { }
}
