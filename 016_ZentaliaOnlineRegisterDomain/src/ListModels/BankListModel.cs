/*
 * A flat list row for a bank, built empty or from a Models.Bank entity through the base
 * constructor. Both namespaces define Bank, so each use is qualified.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Models;
namespace Zentalia.OnlineRegister.Domain.ListModels
{

    public class BankListModel : BaseListModel
    {
        public BankListModel()
        {

        }
        public BankListModel(Models.Bank bank) : base(bank)
        {

        }
        public string Code { get; set; }
        public string Name { get; set; }
        public Enums.Bank Key { get; set; }
        public string SettingData { get; set; }
        public bool Available { get; set; }
        public bool WebAvailable { get; set; }
    }
}
