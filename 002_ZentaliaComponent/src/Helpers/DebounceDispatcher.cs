using System;
using System.Windows.Forms;
using System.Windows.Threading;

namespace Zentalia.Component
{
    /// <summary>
    /// Debounce runs the action once the calls have stopped for the interval (each call restarts
    /// the wait); Throttle runs it at most once per interval. The action runs on the UI thread with
    /// param. (priority and disp are accepted for the callers that pass them; the UI thread's
    /// message loop runs the action.)
    /// </summary>
    public class DebounceDispatcher
    {
        private Timer _timer;
        private DateTime _lastRun = DateTime.MinValue;

        public void Debounce(int interval, Action<object> action, object param = null, DispatcherPriority priority = DispatcherPriority.ApplicationIdle, Dispatcher disp = null)
        {
            _timer?.Stop();
            _timer?.Dispose();
            _timer = new Timer { Interval = Math.Max(1, interval) };
            var timer = _timer;
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                timer.Dispose();
                if (_timer == timer) _timer = null;
                action?.Invoke(param);
            };
            timer.Start();
        }

        public void Throttle(int interval, Action<object> action, object param = null, DispatcherPriority priority = DispatcherPriority.ApplicationIdle, Dispatcher disp = null)
        {
            var now = DateTime.UtcNow;
            if ((now - _lastRun).TotalMilliseconds < interval) return;
            _lastRun = now;
            action?.Invoke(param);
        }
    }
}
