/*
 * Checks the main window's navigation in two ways. Each listed handler must open exactly one new
 * visible window of its type and show no message. A main window built for a user whose Privilege
 * lacks EF must refuse the asset-allocation optimiser. New windows are found by comparing
 * Application.OpenForms before and after the click, and each one is closed again so the shared
 * main window is left as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CyraRia.Tests
{
    /// <summary>
    /// The windows the main window opens from its menus and buttons, and a menu that turns away
    /// a user whose Privilege lacks its module.
    /// </summary>
    [Collection("MainWindow")]
    public class MainMenuTests
    {
        private readonly MainWindowFixture fx;
        public MainMenuTests(MainWindowFixture fx) { this.fx = fx; }

        [Theory]
        [InlineData("menuItemPortfolioSCRForm_Click", typeof(FormPort))]
        [InlineData("menuItemAAOptimiser_Click", typeof(FormEF))]
        [InlineData("menuItemFIOptimiser_Click", typeof(FormLLO))]
        [InlineData("menuItemOpenRefDataForm_Click", typeof(RefDataForm))]
        [InlineData("btnScheduleCallPut_Click", typeof(FormCallPutSchedule))]
        public void MenuOpensItsWindow(string handler, Type window)
        {
            // Only visible forms count, so forms that stay open while hidden are not taken as
            // newly opened.
            var before = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();

            // DoEvents lets the new window finish showing before the form list is read again.
            var shown = TestUi.Messages(() => { TestUi.Click(fx.Main, handler); Application.DoEvents(); });

            // SingleOrDefault gives null when no window opened and throws when the click opened
            // more than one.
            Form opened = Application.OpenForms.Cast<Form>().Where(f => f.Visible).Except(before).SingleOrDefault();
            try
            {
                Assert.Empty(shown);
                Assert.NotNull(opened);
                Assert.IsType(window, opened);
                Assert.True(opened.Width > 0 && opened.Height > 0);
            }
            finally
            {
                // Closing happens inside Messages so that any box raised while closing is
                // collected.
                if (opened != null) TestUi.Messages(() => { opened.Close(); Application.DoEvents(); });
            }
        }

        [Fact]
        public void UserWithoutEFPrivilegeIsRefusedTheOptimiser()
        {
            FormLogin login = null;
            TestUi.Messages(() => login = new FormLogin());
            // This Privilege holds PORT and LLO but not EF, the module the optimiser checks.
            login.UserInfo = new Dictionary<string, string> { { "WelcomeMessage", "Welcome, port user" }, { "Privilege", "PORT LLO" }, { "email", "port@example.com" } };
            login.LicenseType = 1;
            // not shown: Form1_Load (the month-end download) is not needed for the menu
            var main = new Form1(login);
            try
            {
                var before = Application.OpenForms.Cast<Form>().ToList();

                var shown = TestUi.Messages(() => TestUi.Click(main, "menuItemAAOptimiser_Click"));

                Assert.Equal(new[] { "License Purchase/Renewal Needed: Your subscription has expired or you have no access to the SAA module" }, shown);
                // No form at all was opened by the refused click.
                Assert.Empty(Application.OpenForms.Cast<Form>().Except(before));
                // frmEFs stays null, so the refusal comes before the optimiser window is created.
                Assert.Null(main.frmEFs);
            }
            finally
            {
                main.Dispose();
                login.Dispose();
            }
        }
    }
}
