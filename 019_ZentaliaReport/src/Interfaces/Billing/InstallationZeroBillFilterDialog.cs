/*
 * A filter dialog that collects the criteria for a zero-bill installation report: search combos
 * for branch, transformer, feeder, billing cycle, connection type and customer type, an
 * installation-status combo, and three numeric thresholds. The constructor builds the controls,
 * then Bind gives each combo its data and search-parameter delegates and loads the thresholds from
 * application settings, and InitEvent wires the handlers. Changing the branch or transformer
 * replaces the search delegates of the dependent combos, so later searches are narrowed to the
 * chosen items. Each threshold edit is saved to settings at once. OK validates every field and
 * only then sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Report.Helpers;

namespace Zentalia.Report.Interfaces.Billing
{
	public partial class InstallationZeroBillFilterDialog : ExDialog, IDialog
	{
		public InstallationZeroBillFilterDialog()
		{
			InitializeComponent();
			// Bind runs before InitEvent, so writing the saved thresholds into the text boxes
			// happens before the TextChanged handlers are attached and does not trigger a settings
			// save.
			this.Bind();
			this.InitEvent();
			this.Load += InterestLatePaymentFilterDialog_Load;
		}

		private void InterestLatePaymentFilterDialog_Load(object sender, EventArgs e)
		{
		}

		public GeneralProcess Flag
		{
			get;
			set;
		}

		public void Bind()
		{
			this.cboBranch.DataSourceFn = (p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList<Branch>());
			this.cboBranch.SearchParamFn = (() => new BranchSearch());
			this.cboBranch.TextAll = Resources.Branch;
			// The dialog opens with the current branch already selected.
			this.cboBranch.SetValue(ShareAPI.Instance.Branch);
			this.cboBranch.Text = ShareAPI.Instance.Branch.ToString();
			this.cboTransformer.DataSourceFn = (p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList<Transformer>());
			this.cboTransformer.SearchParamFn = (delegate()
			{
				TransformerSearch transformerSearch = new TransformerSearch();
				// SelectedValue is read each time a search runs, so the search follows the current
				// branch. With nothing selected, the null falls back to id 0.
				transformerSearch.BranchId = (int)(this.cboBranch.SelectedValue ?? 0);
				return transformerSearch;
			});
			this.cboTransformer.TextAll = Resources.Transformer;
			this.cboFeeder.DataSourceFn = (p => ExSearchComboExt.DistinctFeederDropDownItemModel(p));
			this.cboFeeder.SearchParamFn = (() => new FeederSearch());
			this.cboFeeder.TextAll = Resources.Feeder;
			this.cboBillingCycle.DataSourceFn = (p => ShareAPI.Instance.Search<BillingCycle>(p).ToDropDownItemModelList<BillingCycle>());
			this.cboBillingCycle.SearchParamFn = (delegate()
			{
				BillingCycleSearch billingCycleSearch = new BillingCycleSearch();
				// Billing cycles are narrowed by both branch and feeder, each 0 when unset.
				billingCycleSearch.BranchId = (int)(this.cboBranch.SelectedValue ?? 0);
				billingCycleSearch.FeederId = (int)(this.cboFeeder.SelectedValue ?? 0);
				return billingCycleSearch;
			});
			this.cboBillingCycle.TextAll = Resources.BillingCycle;
			this.cboConnectionType.DataSourceFn = (p => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList<ConnectionType>());
			this.cboConnectionType.SearchParamFn = (() => new ConnectionTypeSearch());
			this.cboConnectionType.TextAll = Resources.ConnectionType;
			this.cboCustomerType.DataSourceFn = (p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList<CustomerType>());
			this.cboCustomerType.SearchParamFn = (() => new CustomerTypeSearch());
			this.cboCustomerType.TextAll = Resources.CustomerType;
			this.cboInstallationStatus.SetDataSource<InstallationStatus>(Resources.InstallationStatus);
			this.cboInstallationStatus.SelectedValue = InstallationStatus.Active;
			// KHR and the bill count are shown with no decimals and USD with two. For example,
			// 1234.5 USD becomes "1,234.50" in a culture that groups with commas.
			this.txtDebtFromKHR.Text = Properties.Settings.Default.DebtFromKHR.ToString("N0");
			this.txtDebtFromUSD.Text = Properties.Settings.Default.DebtFromUSD.ToString("N2");
			this.txtTotalZeroBillFrom.Text = Properties.Settings.Default.TotalZeroBillFrom.ToString("N0");
		}

		public void InitEvent()
		{
			// The chained assignment gives all eight labels the same color.
			Color foreColor = this.lblDebtFromKHR.ForeColor = this.lblDebtFromUSD.ForeColor = Color.FromArgb(135, 90, 123);
			this.lblTotalZeroBillFrom.ForeColor = (this.lblInstallationStatus.ForeColor = (this.lblCustomerType.ForeColor = (this.lblConnectionType.ForeColor = (this.lblBillingCycle.ForeColor = (this.lblFeeder.ForeColor = (this.lblTransformer.ForeColor = (this.lblBranch.ForeColor = foreColor)))))));
			this.cboBranch.SelectedIndexChanged += this.cbo_SelectedChanged;
			this.cboTransformer.SelectedIndexChanged += this.cbo_SelectedChanged;
			this.txtTotalZeroBillFrom.TextChanged += new EventHandler(this.text_TextChanged);
			this.txtDebtFromKHR.TextChanged += new EventHandler(this.text_TextChanged);
			this.txtDebtFromUSD.TextChanged += new EventHandler(this.text_TextChanged);
			this.txtTotalZeroBillFrom.RegisterDecimalSeparaterWith(new TextBox[]
			{
				this.txtDebtFromKHR,
				this.txtDebtFromUSD
			});
			this.btnOK.Click += ((object s, EventArgs e) => this.Save());
		}

		private void cbo_SelectedChanged(object sender, EventArgs e)
		{
			// The branch is found by control Name, so renaming a combo silently stops its handler
			// branch from running.
			if (((ExSearchListCombo)sender).Name == "cboBranch")
			{
				// branchIds is computed once, when the event fires, and both lambdas capture that
				// list. Later transformer and billing-cycle searches use the branches chosen at
				// that moment, filtered by BranchIds rather than the single BranchId that Bind
				// used.
				List<int> branchIds = (from x in this.cboBranch.SelectedItems
				select (int)x.Id).ToList<int>();
				this.cboTransformer.SearchParamFn = (() => new TransformerSearch
				{
					BranchIds = branchIds
				});
				this.cboTransformer.TextAll = Resources.Transformer;
				this.cboBillingCycle.SearchParamFn = (() => new BillingCycleSearch
				{
					BranchIds = branchIds
				});
				this.cboBillingCycle.TextAll = Resources.BillingCycle;
				return;
			}
			if (((ExSearchListCombo)sender).Name == "cboTransformer")
			{
				// Unlike the branch case, the transformer ids are read inside the lambda, so they
				// reflect the selection when the feeder search runs.
				this.cboFeeder.SearchParamFn = (() => new FeederSearch
				{
					TransformerIds = (from x in this.cboTransformer.SelectedItems
					select (int)x.Id).ToList<int>()
				});
				this.cboFeeder.TextAll = Resources.Feeder;
			}
		}

		private void text_TextChanged(object sender, EventArgs e)
		{
			if (((TextBox)sender).Name == "txtDebtFromKHR")
			{
				Properties.Settings.Default.DebtFromKHR = this.txtDebtFromKHR.Text.ToDecimal();
			}
			else if (((TextBox)sender).Name == "txtDebtFromUSD")
			{
				Properties.Settings.Default.DebtFromUSD = this.txtDebtFromUSD.Text.ToDecimal();
			}
			else if (((TextBox)sender).Name == "txtTotalZeroBillFrom")
			{
				Properties.Settings.Default.TotalZeroBillFrom = this.txtTotalZeroBillFrom.Text.ToInt();
			}
			// This runs on every keystroke in any of the three boxes, so the last typed value is
			// stored for the next time the dialog opens.
			Properties.Settings.Default.Save();
		}

		public bool InValid()
		{
			// The non-short-circuit | makes every field check run even after an earlier one has
			// failed.
			return !this.cboBranch.IsSelected(TabAlignment.Right) | !this.cboTransformer.IsSelected(TabAlignment.Right) | !this.cboFeeder.IsSelected(TabAlignment.Right) | !this.cboBillingCycle.IsSelected(TabAlignment.Right) | !this.cboConnectionType.IsSelected(TabAlignment.Right) | !this.cboCustomerType.IsSelected(TabAlignment.Right) | !this.cboInstallationStatus.IsSelected(TabAlignment.Right) | !this.txtTotalZeroBillFrom.IsValidNumberic(true, TabAlignment.Right) | !this.txtDebtFromKHR.IsValidNumberic(true, TabAlignment.Right) | !this.txtDebtFromUSD.IsValidNumberic(true, TabAlignment.Right);
		}

		public void Save()
		{
			if (this.InValid())
			{
				return;
			}
			// This line is reached only when all fields pass. Setting DialogResult on a modal form
			// closes it with OK.
			base.DialogResult = DialogResult.OK;
		}

		public void Read()
		{
		}

		public void ViewChangeLog()
		{
		}

		public void Write()
		{
		}
	}
}
