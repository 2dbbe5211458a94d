/*
 * A counter list on ListPage. Its overrides read counters through the CounterAPI alias taken from
 * the report module, fetch one by int id, ask whether it can be removed and open CounterDialog.
 */
using Zentalia.Base.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using CounterAPI = Zentalia.Report.Logics.CounterAPI;
using System;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>Counters of the branch and their users, kept through CounterDialog.</summary>
    public class CounterPage : ListPage<Counter>
    {
        public CounterPage() : base(Resources.Counter, AuthKey.Counter_Add, AuthKey.Counter_Update, AuthKey.Counter_Delete) { }

        protected override object List(string search, Paging paging) =>
            CounterAPI.Instance.List<CounterListModel>(new CounterSearch { Search = search, Paging = paging });
        /// <summary>
        /// The id arrives as an object and is converted to int here; an id that isn't numeric
        /// throws.
        /// </summary>
        protected override Counter Find(object id) => CounterAPI.Instance.Find(Convert.ToInt32(id));
        protected override bool? CanRemove(object id) => CounterAPI.Instance.CanRemove(Convert.ToInt32(id));
        /// <summary>
        /// New counters start in the Ready status, and their other fields keep their defaults.
        /// </summary>
        protected override Counter NewModel() => new Counter { CounterStatus = CounterStatus.Ready };
        protected override Form CreateDialog(Counter model, GeneralProcess flag) => Dialog("CounterDialog", model, flag, this, false);
    }
}
