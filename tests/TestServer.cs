using System;
using Xunit;

// The tests share ShareAPI's signed-in state and one server store: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zentalia.Tests
{
    // The stand-in server's settings address: .ci/test starts it on ZENTALIA_PORT (5080 unless set).
    public static class TestServer
    {
        public static readonly string Settings =
            $"http://127.0.0.1:{Environment.GetEnvironmentVariable("ZENTALIA_PORT") ?? "5080"}/settings";

        // The program loads its modules once per run (a second load adds every module again, so each menu build
        // slows down); a later sign-in hands the customer-care module its parameters again.
        public static void LoadModules()
        {
            Assert.Null(Program.LoadGrants());
            if (!loaded) Program.LoadModules();
            else Base.BaseModules.ModuleManager.Instance.SetMelneDorParameter();
            loaded = true;
        }

        private static bool loaded;
    }
}
