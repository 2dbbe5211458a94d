using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// Runs work off the UI thread while the control (button, grid, page, dialog...) shows itself busy.
    /// </summary>
    public static class IAsyncTaskExt
    {
        /// <summary>
        /// Runs func on a worker thread. While it runs, task and every joinWith task (and the page,
        /// when it is one) are busy; a call on a task that is already busy returns default(T) at once.
        /// block also disables the task's form. A failure returns default(T): onError is called
        /// with the exception and, unless invisible, a message box reports it (a LogicException as
        /// a warning, an InfoMessage as information, anything else as an error).
        /// </summary>
        public static Task<T> RunAsync<T>(this IAsyncTask task, Func<T> func, bool block = false, bool invisible = false, string title = null, IPage page = null, Action<Exception> onError = null, params IAsyncTask[] joinWith)
        {
            return Run(task, func == null ? null : new Func<Task<T>>(() => Task.Run(func)), block, invisible, title, page, onError, joinWith);
        }

        public static Task<T> RunAsync<T>(this IAsyncTask task, Func<Task<T>> func, bool block = false, bool invisible = false, string title = null, IPage page = null, Action<Exception> onError = null, params IAsyncTask[] joinWith)
        {
            return Run(task, func == null ? null : new Func<Task<T>>(() => Task.Run(func)), block, invisible, title, page, onError, joinWith);
        }

        /// <summary>
        /// Runs an action the same way; the result is true when it completed without error.
        /// </summary>
        public static Task<bool> RunAsync(this IAsyncTask task, Action action, bool block = false, bool invisible = false, string title = null, IPage page = null, Action<Exception> onError = null, params IAsyncTask[] joinWith)
        {
            return Run(task, action == null ? null : new Func<Task<bool>>(() => Task.Run(() => { action(); return true; })), block, invisible, title, page, onError, joinWith);
        }

        public static Task<bool> RunAsync(this IAsyncTask task, Func<Task> func, bool block = false, bool invisible = false, string title = null, IPage page = null, Action<Exception> onError = null, params IAsyncTask[] joinWith)
        {
            return Run(task, func == null ? null : new Func<Task<bool>>(async () => { await Task.Run(func); return true; }), block, invisible, title, page, onError, joinWith);
        }

        /// <summary>
        /// The same runs with the page as the second argument (the page is busy too).
        /// </summary>
        public static Task<T> RunAsync<T>(this IAsyncTask task, Func<T> func, IPage page) => task.RunAsync(func, false, false, null, page);

        public static Task<T> RunAsync<T>(this IAsyncTask task, Func<Task<T>> func, IPage page) => task.RunAsync(func, false, false, null, page);

        public static Task<bool> RunAsync(this IAsyncTask task, Action action, IPage page) => task.RunAsync(action, false, false, null, page);

        public static Task<bool> RunAsync(this IAsyncTask task, Func<Task> func, IPage page) => task.RunAsync(func, false, false, null, page);

        private static async Task<T> Run<T>(IAsyncTask task, Func<Task<T>> work, bool block, bool invisible, string title, IPage page, Action<Exception> onError, IAsyncTask[] joinWith)
        {
            if (task == null || work == null || task.Executing) return default(T);
            var tasks = new[] { task, page as IAsyncTask }.Concat(joinWith ?? new IAsyncTask[0]).Where(x => x != null).Distinct().ToList();
            tasks.ForEach(x => x.PreExecute(block));
            try
            {
                return await work();
            }
            catch (Exception ex)
            {
                onError?.Invoke(ex);
                if (!invisible) MsgBox.ShowException(ex, title ?? (task as Control)?.FindForm()?.Text ?? string.Empty);
                return default(T);
            }
            finally
            {
                tasks.ForEach(x => x.PostExecute(block));
            }
        }
    }
}
