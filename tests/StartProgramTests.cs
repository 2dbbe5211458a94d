using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Tests
{
    // Runs from the run folder (022_Zentalia/bin/Debug) against the stand-in server, as .ci/test does.
    public class StartProgramTests
    {
        [Fact]
        public void LoginRejectsWrongPasswordThenSignsInAndLoadsModules()
        {
            LocprivaViable.ServerEncryptUrl = TestServer.Settings;
            ShareAPI.Instance.AuthorizedUser = null;
            Assert.NotNull(LoginDialog.SignIn("admin", ""));
            var wrong = LoginDialog.SignIn("admin", "wrong-password");
            Assert.False(string.IsNullOrEmpty(wrong));
            Assert.Null(ShareAPI.Instance.AuthorizedUser);

            Assert.Null(LoginDialog.SignIn("admin", "admin"));
            Assert.Equal(1, ShareAPI.Instance.User.Id);

            Program.LoadModules();
            Assert.NotEmpty(ModuleManager.Instance.Modules);
            Assert.Contains(ModuleManager.Instance.GetMenubars(), x => x.Children.Any());
        }

        // An entry opens its form from the module's assembly: a page lands in a tab of the main window, which loads it
        // once (Position loads its rows only in Reload), so its stored rows are listed as it opens; a report page too
        // (Journal Entry sets up its period from the report server's last run date in its first Reload).
        [Fact]
        public void MenuEntryOpensItsPageWithItsStoredRows() => Ui.Run(() =>
        {
            using (var main = Screens.SignIn())
            {
                var code = "P" + System.DateTime.Now.Ticks % 100000000;
                Staff.Logics.PositionAPI.Instance.Add(new Position { CompanyId = 1, Code = code, Name = "Cashier" });
                var entry = Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName?.EndsWith(".PositionPage") == true);
                var page = main.Open(entry);
                Assert.Equal("PositionPage", page?.GetType().Name);
                var grid = Screens.Field<DataGridView>(page, "dgv");
                System.Func<bool> listed = () => grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, code)));
                Screens.Pump(listed, 5000);
                Assert.True(listed());
                main.Show(); // as the program shows it: the page's own loads run as it opens
                var period = Screens.Field<Component.ExReportDatePicker>(main.Open(Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName?.EndsWith(".JournalEntryPage") == true)), "dtpPeroid");
                Screens.Pump(() => period.SelectedPeroid != null, 5000);
                Assert.True(period.SelectedPeroid?.ToDate > Consts.MIN_DATE); // from the report server's last run date
            }
        });

        private static IEnumerable<MenuBar> Flatten(IEnumerable<MenuBar> bars) =>
            (bars ?? Enumerable.Empty<MenuBar>()).SelectMany(x => new[] { x }.Concat(Flatten(x.Children)));
    }
}
