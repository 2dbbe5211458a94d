/*
 * Counter sessions on ListPage. The open right covers both add and edit, and the close right
 * covers removal. CreateDialog picks a form for each flag. Only the close path changes data here:
 * it saves the session as closed once its cash count is accepted.
 */
using Zentalia.Base.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using System;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>
    /// Counter sessions: New opens one (OpenCounterSessionDialog), Edit changes the opened one, and
    /// Remove closes it after counting its cash (CounterSessionCashNoteDailog); View shows the count.
    /// </summary>
    public class CounterSessionPage : ListPage<CounterSession>
    {
        /// <summary>
        /// The open right is passed twice, so anyone who may open a session may also edit one.
        /// </summary>
        public CounterSessionPage() : base(Resources.CounterSessionOperation, AuthKey.CounterSession_Open, AuthKey.CounterSession_Open, AuthKey.CounterSession_Close)
        {
            // Only the label changes. The button still reaches CreateDialog with the Remove flag.
            btnRemove.Text = Resources.Close;
        }

        protected override object List(string search, Paging paging) =>
            CounterSessionAPI.Instance.List<CounterSessionListModel>(new CounterSessionSearch { Search = search, Paging = paging });
        protected override CounterSession Find(object id) => CounterSessionAPI.Instance.Find(Convert.ToInt32(id));
        /// <summary>
        /// NewModel returns null, and the Add case ignores the model and passes null itself.
        /// </summary>
        protected override CounterSession NewModel() => null;
        protected override Form CreateDialog(CounterSession model, GeneralProcess flag)
        {
            switch (flag)
            {
                case GeneralProcess.Add: return Dialog("OpenCounterSessionDialog", null, 0);
                // Edit reuses the opening dialog with the chosen session.
                case GeneralProcess.Update: return Dialog("OpenCounterSessionDialog", model, 0);
                case GeneralProcess.Remove:
                    var count = Dialog("CounterSessionCashNoteDailog", model, true, GeneralProcess.Remove);
                    // The counted session is closed with its count before the list reloads.
                    count.FormClosed += (s, e) =>
                    {
                        // If the count dialog closes with any result other than OK, the session
                        // stays open.
                        if (count.DialogResult != DialogResult.OK) return;
                        model.CounterStatus = CounterStatus.Closed;
                        // CloseDate is taken from this machine's local clock.
                        model.CloseDate = DateTime.Now;
                        // The update runs synchronously on the UI thread while the count form
                        // closes.
                        CounterSessionAPI.Instance.Update(model);
                    };
                    return count;
                // Every other flag, View included, opens the count dialog with false and the View
                // flag.
                default: return Dialog("CounterSessionCashNoteDailog", model, false, GeneralProcess.View);
            }
        }
    }
}
