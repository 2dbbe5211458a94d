using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace Zentalia.Tests
{
    // One UI thread for the tests that drive screens, as the program has one. Mono's WindowsFormsSynchronizationContext
    // posts every await's continuation to a control made on the thread that first touches the class, so that thread
    // is this one, made before any test runs; a screen driven from another thread would never see its awaits return.
    public static class Ui
    {
        private static readonly BlockingCollection<System.Action> Work = new BlockingCollection<System.Action>();
        private static Thread _thread;

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Start()
        {
            var ready = new ManualResetEventSlim();
            _thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // A modal window still open after a minute (one that an await, ending after its test had failed, opened
                // with no test to close it) is named and closed, so that the run goes on instead of waiting on it.
                var opened = new Dictionary<Form, DateTime>();
                var watch = new System.Windows.Forms.Timer { Interval = 1000 };
                watch.Tick += (s, e) =>
                {
                    var now = DateTime.Now;
                    var modal = Application.OpenForms.OfType<Form>().Where(x => x.Modal && !x.InvokeRequired).ToList();
                    opened = modal.ToDictionary(x => x, x => opened.TryGetValue(x, out var since) ? since : now);
                    foreach (var form in modal.Where(x => now - opened[x] > TimeSpan.FromMinutes(1)))
                    {
                        Console.WriteLine("closed a modal window left open: " + Modal.TextOf(form));
                        form.Close();
                    }
                };
                watch.Start();
                ready.Set();
                foreach (var work in Work.GetConsumingEnumerable()) work();
            }) { IsBackground = true, Name = "UI" };
            _thread.SetApartmentState(ApartmentState.STA);
            _thread.Start();
            ready.Wait();
        }

        /// <summary>Runs the test's body on the UI thread and hands back what it threw.</summary>
        public static void Run(System.Action body)
        {
            if (Thread.CurrentThread == _thread) { body(); return; }
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    try { body(); }
                    catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
        }
    }
}
