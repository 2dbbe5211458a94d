using System.Linq;
using Xunit;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;

namespace Zentalia.Tests
{
    // Runs from the run folder (022_Zentalia/bin/Debug) against the stand-in server, as .ci/test does.
    public class StartProgramTests
    {
        [Fact]
        public void LoginRejectsWrongPasswordThenSignsInAndLoadsModules()
        {
            LocprivaViable.ServerEncryptUrl = "http://127.0.0.1:5080/settings";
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
    }
}
