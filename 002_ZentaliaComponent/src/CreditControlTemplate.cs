/*
 * Names two credit control templates numbered from 1, so 0 has no name.
 */
namespace Zentalia.Component
{
    #region Enums
    public enum CreditControlTemplate
    {
        CreditControl = 1,
        CreditControlSumary = 2
    }
    #endregion Enums
}
