/*
 * Starts the program with no controller and expects the no-device message first. It then selects
 * each of the five tabs in turn and requires more than five visible, non-zero-sized controls on
 * each, to show that every page lays out.
 */
using System.Linq;
using System.Windows.Forms;
using SOLVOTEC;
using Xunit;

namespace IMC4CMSCX.Tests
{
    [Collection("ui")]
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsTheFiveTabsWithTheirControls()
        {
            using (var app = new App(connect: false))
            {
                Assert.Equal(resLang.msginfoNoDevice, Ui.Answer());
                // The tabs are touched only after blRcvMBD clears, once that message box has gone.
                Ui.Until(() => !app.F<bool>("blRcvMBD"), "the message box to be gone");
                var tabs = app.F<TabControl>("tabControl1");
                Assert.Equal(new[] { "Motion Creator", "Program Editor", "Terminal", "Teaching / Jog", "System Configuration" },
                    Ui.Get(() => tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray()));
                for (int i = 0; i < 5; i++)
                {
                    app.Tab(i);
                    Assert.Equal(i, Ui.Get(() => tabs.SelectedIndex));
                    Assert.True(Ui.Get(() => Ui.All(tabs.TabPages[i]).Count(c => c.Visible && c.Width > 0 && c.Height > 0)) > 5);
                }
                Assert.True(Ui.Get(() => app.F<ListBox>("lstCMNID").Visible && app.F<Button>("btnCMNSStop").Visible));
            }
        }
    }
}
