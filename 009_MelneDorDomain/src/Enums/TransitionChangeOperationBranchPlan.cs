/*
 * Branch plan operation: Transition = 10 or Undo = 20.
 */
namespace MelneDor.Domain.Enums
{
    public enum TransitionChangeOperationBranchPlan
    {
        Transition = 10, Undo = 20
    }
}
