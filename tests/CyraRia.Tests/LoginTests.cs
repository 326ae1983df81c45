/*
 * Drives the sign-in window through its button handlers and checks both refusals: a malformed
 * email address and a tester sign-in that the server refuses. TestUi.Messages collects the message
 * boxes shown inside its action, so the window is also built inside it. The second test swaps the
 * vendor portal address and the static prompt handler for the whole process. Its finally block
 * must put both back and stop the server, or later tests would use a closed port and an answered
 * prompt.
 */
using System.Linq;
using System.Windows.Forms;
using CyraRia.Servers;
using Xunit;

namespace CyraRia.Tests
{
    public class LoginTests
    {
        [Fact]
        public void SignInWithMalformedEmailIsTurnedAway()
        {
            FormLogin login = null;
            // The window is built inside Messages so that any box its constructor shows is
            // collected.
            TestUi.Messages(() => login = new FormLogin());
            TestUi.Field<TextBox>(login, "txtRegisteredEmail").Text = "not-an-address";
            TestUi.Field<TextBox>(login, "txtPassword").Text = "secret";

            var shown = TestUi.Messages(() => TestUi.Click(login, "button1_Click"));

            Assert.Equal(new[] { "Error: Email Address Invalid" }, shown);
            // UserInfo stays null and DialogResult stays None, so the refused address neither
            // records a user nor closes the window.
            Assert.Null(login.UserInfo);
            Assert.Equal(DialogResult.None, login.DialogResult);
            login.Dispose();
        }

        [Fact]
        public void TesterSignInIsRefusedByTheLicenceServer()
        {
            // StartOnFreePort returns the port it bound, and the portal address below is built
            // from that port.
            int port = StandInServer.StartOnFreePort();
            string portal = GlobalConfig.VendorPortalURL;
            GlobalConfig.VendorPortalURL = StandInServer.BaseAddress(port, "portal");
            // Answers the password prompt that the tester button raises. The handler is static, so
            // the finally block clears it.
            InputPrompt.Handler = (prompt, caption, def) => "tester-password";
            try
            {
                FormLogin login = null;
                Assert.Empty(TestUi.Messages(() => login = new FormLogin()));
                // The constructor sets this link while the portal address already points at the
                // local server.
                Assert.Equal("releasenotes.php?note=100", login.latestReleaseNoteLink);

                var shown = TestUi.Messages(() => TestUi.Click(login, "btnTesterLogin_Click"));

                Assert.Equal(new[] { "Access Denied: This licence server stand-in refuses every sign-in." }, shown);
                Assert.Equal(DialogResult.None, login.DialogResult);
                // UserInfo exists after the refused sign-in but has no WelcomeMessage entry.
                Assert.False(login.UserInfo.ContainsKey("WelcomeMessage"));
                login.Dispose();
            }
            finally
            {
                InputPrompt.Handler = null;
                GlobalConfig.VendorPortalURL = portal;
                StandInServer.Stop();
            }
        }
    }
}
