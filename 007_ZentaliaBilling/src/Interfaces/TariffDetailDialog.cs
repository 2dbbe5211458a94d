/*
 * Edits one effective range of a tariff's rate steps. The constructor fills the account item, the
 * two dates and the grid from the first given step. Save, guarded by InValid, turns the grid rows
 * back into TariffDetail objects. Every saved step gets the same account item, tariff id and
 * dates, so the first step stands for the whole range when the dialog is opened again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Adds (flag Add) or edits (flag Update) one effective range of a tariff: its account item,
    /// its from and to dates (no to date = unlimited) and its rate steps. A new range starts the
    /// day after the last range ends, from a copy of the first range's steps. After OK,
    /// Model.TariffDetails holds the range's steps.
    /// </summary>
    public class TariffDetailDialog : ExDialog
    {
        private readonly ExSearchCombo cboAccountItem = new ExSearchCombo { Width = 300, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly DateTimePicker dtpFrom = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 150 };
        private readonly DateTimePicker dtpTo = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 150, ShowCheckBox = true };
        private readonly ExDataGridView dgv = new ExDataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = true, AllowUserToDeleteRows = true, EditMode = DataGridViewEditMode.EditOnEnter };

        public Tariff Model { get; }
        public GeneralProcess Flag { get; }

        public TariffDetailDialog(Tariff tariff, TariffDetail lastDetail, GeneralProcess flag)
        {
            Model = tariff;
            Flag = flag;
            Width = 620;
            Height = 460;
            Text = flag.GetTextDialog(Resources.TariffDetail);
            // The range's account item and dates are read from the first step alone; this holds
            // because Save gives every step the same values.
            var first = tariff.TariffDetails?.FirstOrDefault();
            var steps = tariff.TariffDetails?.ToList() ?? new List<TariffDetail>();
            if (flag == GeneralProcess.Add)
            {
                // The copied steps become new records of the new range.
                foreach (var detail in steps) detail.Id = 0;
                // For a last range ending on day D, the new from date is D plus one, or today when
                // there is no last range; the to date starts unchecked, which means unlimited.
                dtpFrom.Value = lastDetail == null ? DateTime.Today : lastDetail.EffectiveToDate.Date.AddDays(1);
                dtpTo.Checked = false;
            }
            else
            {
                dtpFrom.Value = first?.EffectiveFromDate.Date ?? DateTime.Today;
                // The to date is checked only when the first step ends before MAX_DATE, since
                // MAX_DATE is the value Save writes for an unlimited range.
                dtpTo.Checked = first != null && first.EffectiveToDate.Date != Consts.MAX_DATE.Date;
                if (dtpTo.Checked) dtpTo.Value = first.EffectiveToDate.Date;
            }
            cboAccountItem.DataSourceFn = p => ShareAPI.Instance.Search<AccountItem>(p).ToDropDownItemModelList();
            // Only charge items in the tariff's currency are offered.
            cboAccountItem.SearchParamFn = () => new AccountItemSearch { CurrencyId = tariff.CurrencyId, AccountOperationType = AccountOperationType.Charge };
            cboAccountItem.ShowAll = true;
            if (first?.AccountItem != null) cboAccountItem.SetValue(first.AccountItem);

            // The column order StartQty, EndQty, Rate must match the value order given to Rows.Add
            // and the cell indexes 0, 1 and 2 that Save reads.
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(TariffDetail.StartQty), HeaderText = Resources.StartQty });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(TariffDetail.EndQty), HeaderText = Resources.EndQty });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(TariffDetail.Rate), HeaderText = Resources.Rate, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // The steps are the grid's own rows: Mono's grid loses the program when a row is typed into a bound list.
            foreach (var detail in steps) dgv.Rows[dgv.Rows.Add(detail.StartQty, detail.EndQty, detail.Rate)].Tag = detail;

            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 70 };
            top.Controls.AddRange(new Control[]
            {
                new Label { Text = Resources.AccountItem, AutoSize = true }, cboAccountItem,
                new Label { Text = Resources.EffectiveFromDate, AutoSize = true }, dtpFrom,
                new Label { Text = Resources.EffectiveToDate, AutoSize = true }, dtpTo
            });
            var ok = new Button { Text = Resources.Save, Dock = DockStyle.Bottom };
            ok.Click += (s, e) => Save();
            container.Controls.Add(dgv);
            container.Controls.Add(top);
            container.Controls.Add(ok);
        }

        public bool InValid()
        {
            // EndEdit commits the cell still being typed in, so its value counts in these checks
            // and in Save.
            dgv.EndEdit();
            if (!cboAccountItem.IsSelected()) return true;
            // The grid's blank new row is not a step, so at least one loaded or typed row is
            // needed.
            if (!dgv.Rows.Cast<DataGridViewRow>().Any(x => !x.IsNewRow))
            {
                dgv.ShowValidation(Resources.MsgPleaseInputData);
                return true;
            }
            dgv.HideValidation();
            // An unchecked to date is never compared, and a to date equal to the from date passes.
            if (dtpTo.Checked && dtpTo.Value.Date < dtpFrom.Value.Date)
            {
                dtpTo.ShowValidation(string.Format(Resources.MsgPleaseInputGreater_, dtpFrom.Value.ToShortDateString()));
                return true;
            }
            dtpTo.HideValidation();
            return false;
        }

        public void Save()
        {
            if (InValid()) return;
            var accountItem = (AccountItem)cboAccountItem.SelectedObject?.ItemObject;
            var details = dgv.Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow).Select(x =>
            {
                // A row loaded from a step carries that TariffDetail in its Tag and is updated in
                // place, keeping whatever Id it has; a row the user added has no Tag and becomes a
                // new TariffDetail.
                var detail = (TariffDetail)x.Tag ?? new TariffDetail();
                detail.StartQty = Parse.ToDecimal(x.Cells[0].Value);
                detail.EndQty = Parse.ToDecimal(x.Cells[1].Value);
                detail.Rate = Parse.ToDecimal(x.Cells[2].Value);
                return detail;
            }).ToList();
            foreach (var detail in details)
            {
                detail.TariffId = Model.Id;
                // The cast relies on InValid having confirmed that an account item is selected.
                detail.AccountItemId = (int)cboAccountItem.SelectedValue;
                detail.AccountItem = accountItem;
                detail.ItemName = accountItem?.ToString() ?? string.Empty;
                detail.EffectiveFromDate = dtpFrom.Value.Date;
                // An unchecked to date stores MAX_DATE, which the constructor reads back as an
                // unlimited range.
                detail.EffectiveToDate = dtpTo.Checked ? dtpTo.Value.Date : Consts.MAX_DATE;
                detail.Active = true;
            }
            // The model's step list is replaced by this range's steps only, so grid rows the user
            // deleted are left out.
            Model.TariffDetails = details;
            DialogResult = DialogResult.OK;
        }
    }
}
