/*
 * Checks the state the shared main-window fixture leaves after login: no messages raised while
 * loading, the greeting caption, the downloaded-data status label, and the data and curve sets
 * that later tests build on.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CyraRia.Tests
{
    [Collection("MainWindow")]
    public class MainWindowTests
    {
        private readonly MainWindowFixture fx;
        public MainWindowTests(MainWindowFixture fx) { this.fx = fx; }

        [Fact]
        public void OpensBehindTheLoginAndLoadsTheMonthEndData()
        {
            Assert.Empty(fx.LoadMessages);
            Assert.Equal("Welcome, tester", fx.Main.Text);
            Assert.Equal("DONE", TestUi.Field<Label>(fx.Main, "lblEIOPAdatadownloaded").Text);
            // The date is formatted as yyyy-MM-dd because that string is the key the downloaded
            // data is looked up under.
            string valDate = TestUi.Field<DateTimePicker>(fx.Main, "dtpValDate").Value.ToString("yyyy-MM-dd");
            Assert.True(fx.Main.DownloadedData.ContainsKey(valDate));
            foreach (string regime in new[] { "SII", "SingaporeRBC", "Lagic", "HKRBC" })
                Assert.True(fx.Main.AllCurveSetsDicForCheck.ContainsKey(regime), regime);
        }
    }
}
