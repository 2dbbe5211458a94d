using System.Windows.Forms.DataVisualization.Charting;

namespace Zentalia.AdminOnlineRegister
{
    /// <summary>
    /// Chart helpers used by the dashboard before it redraws a chart.
    /// </summary>
    public static class ChartExtension
    {
        /// <summary>
        /// Removes the points of every series so the chart can be filled again; series, legends
        /// and areas set in the designer stay.
        /// </summary>
        public static void ClearChart(this Chart chart)
        {
            foreach (var series in chart.Series)
            {
                series.Points.Clear();
            }
        }
    }
}
