using System.Windows.Forms;
using Xunit;

namespace CyraRia.Tests
{
    public class LoginTests
    {
        [Fact]
        public void SignInWithMalformedEmailIsTurnedAway()
        {
            FormLogin login = null;
            TestUi.Messages(() => login = new FormLogin());
            TestUi.Field<TextBox>(login, "txtRegisteredEmail").Text = "not-an-address";
            TestUi.Field<TextBox>(login, "txtPassword").Text = "secret";

            var shown = TestUi.Messages(() => TestUi.Click(login, "button1_Click"));

            Assert.Equal(new[] { "Error: Email Address Invalid" }, shown);
            Assert.Null(login.UserInfo);
            Assert.Equal(DialogResult.None, login.DialogResult);
            login.Dispose();
        }
    }
}
