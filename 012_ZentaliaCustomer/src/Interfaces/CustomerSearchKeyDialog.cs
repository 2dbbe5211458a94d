/*
 * Holds the customer page's advanced filter in one reused dialog. Instance hands back the same
 * form until it is disposed, so the fields keep the last filter between openings. Search only
 * closes the form with DialogResult.OK. The caller then reads SearchParams, which builds a new
 * dictionary from the current field values on each read.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Company.Interfaces;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// The customer page's advanced filter: feeder, box, transformer, billing cycle and branch. One
    /// instance keeps the last filter for the next search; SearchParams always holds the five keys
    /// (an empty value for a filter left blank).
    /// </summary>
    public class CustomerSearchKeyDialog : ExDialog
    {
        /// <summary>
        /// Shared by every caller through Instance.
        /// </summary>
        private static CustomerSearchKeyDialog _instance;

        private readonly TextBox txtFeeder = new TextBox { MaxLength = 50 };
        private readonly TextBox txtBox = new TextBox { MaxLength = 50 };
        private readonly ExSearchCombo cboTransformer = new ExSearchCombo();
        private readonly ExSearchCombo cboBillingCycle = new ExSearchCombo();
        private readonly ComboBox cboBranch = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ExButtonLoading btnOK = new ExButtonLoading { Text = Resources.Search, Width = 100 };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Resources.Close, Width = 75, DialogResult = DialogResult.Cancel };

        /// <summary>
        /// Once the form is disposed, the next call to Instance builds a new one with empty fields.
        /// </summary>
        public static CustomerSearchKeyDialog Instance => _instance == null || _instance.IsDisposed ? _instance = new CustomerSearchKeyDialog() : _instance;

        private CustomerSearchKeyDialog()
        {
            // BuildDialog lays out the label and field pairs in this order, with Close and Search
            // as the buttons.
            PageLayout.BuildDialog(this, container, new Control[] { btnClose, btnOK },
                (new ExLabel { Text = Resources.Feeder }, txtFeeder), (new ExLabel { Text = "លេខប្រអប់" }, txtBox),
                (new ExLabel { Text = Resources.Transformer }, cboTransformer), (new ExLabel { Text = Resources.BillingCycle }, cboBillingCycle),
                (new ExLabel { Text = Resources.Branch }, cboBranch));
            Text = Resources.AdvancedFilter;
            CancelButton = btnClose;
            cboTransformer.ShowAll = cboBillingCycle.ShowAll = true;
            // TransformerSearch is made without a BranchId, so transformers are not limited to the
            // signed-in branch here.
            cboTransformer.SearchParamFn = () => new TransformerSearch();
            cboTransformer.DataSourceFn = p => TransformerAPI.Instance.Search(p).ToDropDownItemModelList();
            cboBillingCycle.SearchParamFn = () => new BillingCycleSearch();
            cboBillingCycle.DataSourceFn = p => BillingCycleAPI.Instance.Search(p).ToDropDownItemModelList();
            // Only branches the user is authorized for are listed, plus an all entry labelled with
            // the Branch resource.
            cboBranch.SetDataSource(ShareAPI.Instance.AuthorizedBranches, textAll: Resources.Branch);
            txtFeeder.RegisterEnglishInputWith(txtBox, cboTransformer, cboBillingCycle);
            // Search only sets DialogResult, while Close does the same through its own
            // DialogResult.Cancel.
            btnOK.Click += (s, e) => DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Each read gives a fresh dictionary. A feeder typed as " F12 " yields "F12", a
        /// transformer with id 15 yields "15", and the branch all entry, id 0, yields an empty
        /// string.
        /// </summary>
        public Dictionary<CustomerSearchKey, string> SearchParams => new Dictionary<CustomerSearchKey, string>
        {
            { CustomerSearchKey.Feeder, txtFeeder.Text.Trim() },
            { CustomerSearchKey.Box, txtBox.Text.Trim() },
            { CustomerSearchKey.TransformCode, Value(cboTransformer.SelectedValue) },
            { CustomerSearchKey.BillingCycle, Value(cboBillingCycle.SelectedValue) },
            { CustomerSearchKey.Branch, Value(cboBranch.SelectedValue) }
        };

        /// <summary>An id as text; empty for none or "all" (0).</summary>
        private static string Value(object id) => id == null || id.ToString() == "0" ? string.Empty : id.ToString();
    }
}
