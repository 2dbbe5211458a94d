using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Branch = Zentalia.Domain.Models.Branch;

namespace Zentalia.Tests
{
    // What the screen tests share: signing in as the start program does, the menu's entries, and reaching into a form.
    public static class Screens
    {
        public static MainForm SignIn()
        {
            LocprivaViable.ServerEncryptUrl = TestServer.Settings;
            Assert.Null(LoginDialog.SignIn("admin", "admin"));
            ShareAPI.Instance.Company = ShareAPI.Instance.Find<Domain.Models.Company>(1);
            ShareAPI.Instance.Branch = ShareAPI.Instance.Find<Branch>(1);
            TestServer.LoadModules();
            return new MainForm();
        }

        public static IEnumerable<MenuBar> Flatten(IEnumerable<MenuBar> bars) =>
            (bars ?? Enumerable.Empty<MenuBar>()).SelectMany(x => new[] { x }.Concat(Flatten(x.Children)));

        // A field of the form's class or of a class it derives from.
        public static T Field<T>(object form, string name)
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
                if (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly) is FieldInfo field) return (T)field.GetValue(form);
            throw new MissingFieldException(form.GetType().Name, name);
        }

        // The mark a refused check left beside the control ("" when none).
        public static string ErrorOf(Control control) =>
            ((Dictionary<Form, ErrorProvider>)typeof(Component.Helpers.Validator).GetField("Providers", BindingFlags.NonPublic | BindingFlags.Static)
                .GetValue(null)).TryGetValue(control.FindForm(), out var provider) ? provider.GetError(control) : "";

        // Runs the message loop until done() or the time is up.
        public static void Pump(Func<bool> done, int ms = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
