using System.Windows.Forms.DataVisualization.Charting;

namespace Zentalia.Component
{
    /// <summary>
    /// A chart that shows itself busy while RunAsync work runs on it.
    /// </summary>
    public class ExChart : Chart, IAsyncTask
    {
        public bool Executing { get; set; }
        public virtual void PreExecute(bool block = false) { Executing = true; UseWaitCursor = true; }
        public virtual void PostExecute(bool block = false) { Executing = false; UseWaitCursor = false; }
    }
}
