/*
 * A power tariff row that shows as its code, a space, then its name.
 */
namespace MelneDor.Domain.ListModels
{
    public class PowerTariffListModel : BaseListModel
    {
        public string Code { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Code + " " + Name;
        }
    }
}
