/*
 * Event arguments that carry one settable flag, ChangedByUser, for handlers.
 */
namespace MelneDor.Components.Components
{
  public class CustomCalculationArg : System.EventArgs
  {
    public bool ChangedByUser { get; set; }
  }
}
