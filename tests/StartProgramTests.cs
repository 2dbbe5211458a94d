using System.Collections.Generic;
using System.Linq;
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

        // An entry opens its form from the module's assembly: a page lands in a tab of the main window.
        [Fact]
        public void MenuEntryOpensItsPage()
        {
            LocprivaViable.ServerEncryptUrl = TestServer.Settings;
            Assert.Null(LoginDialog.SignIn("admin", "admin"));
            ShareAPI.Instance.Branch = ShareAPI.Instance.Find<Branch>(1);
            Program.LoadModules();
            using (var main = new MainForm())
            {
                var entry = Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName?.EndsWith(".PositionPage") == true);
                Assert.Equal("PositionPage", main.Open(entry)?.GetType().Name);
            }
        }

        private static IEnumerable<MenuBar> Flatten(IEnumerable<MenuBar> bars) =>
            (bars ?? Enumerable.Empty<MenuBar>()).SelectMany(x => new[] { x }.Concat(Flatten(x.Children)));
    }
}
