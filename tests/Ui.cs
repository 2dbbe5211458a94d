using System;
using System.Collections.Concurrent;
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
