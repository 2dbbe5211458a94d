/*
 * Chooses an image width from a report model field name.
 */
namespace MelneDor.Report.Helpers
{
    public class ImageSize
    {
        public int ImageWidth(string report_model_field)
        {
            switch (report_model_field)
            {
                // Only this technical diagram field gets 5000; any other name, null included,
                // falls to the default 3200.
                case "ReportPlanAndCircuitMV.rpt_PlanAndCircuit_ImageTechDiagram":
                    return 5000;
                default:
                    return 3200;
            }
        }
    }  
}
