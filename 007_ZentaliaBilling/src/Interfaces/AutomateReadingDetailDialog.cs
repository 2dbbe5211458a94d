/*
 * Shows one automated reading batch read-only: header fields are filled from the model, and a
 * paged, filterable grid lists its detail rows fetched through the API logic. On load, Bind
 * prepares the filter combos from the model's branches and billings, read copies the header
 * values, InitEvent turns the filters on and wires their events, and then a first search runs. A
 * filter change searches again, and Search returns early while the grid or the retry button is
 * still running. Retry calls RetrySubmit for the batch, shows a count when it gets results, then
 * fetches the model again and repeats the whole load sequence.
 */
using Zentalia.Base;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Resources = Zentalia.Billing.Properties.Resources;

namespace Zentalia.Billing.Interfaces
{
	public partial class AutomateReadingDetailDialog : ExDialog, IPage
	{
		public List<Branch> Branches { get; set; } = new List<Branch>();
		public List<BillingForFilter> BillingForFilters { get; set; } = new List<BillingForFilter>();

		/// <summary>
		/// The dialog is always opened in View mode and its title comes from that flag. Controls
		/// start disabled; InitEvent later enables the grid, the filters and pagination.
		/// </summary>
		public AutomateReadingDetailDialog(AutomatedReading model)
		{
			InitializeComponent();
			this.Model = model;
			this.Flag = GeneralProcess.View;
			this.Text = this.Flag.GetTextDialog(Domain.Resources.AutomateReading);
			this.SetEnabled(false);
		}

		#region IBaseInterace

		public GeneralProcess Flag { get; set; }
		public AutomatedReading Model { get; set; }

		#endregion

		/// <summary>
		/// Bind
		/// </summary>
		public void Bind()
		{
			colStatus.ImageList = Conts.AutomatedReadingDetailStatusImageList;

			// A null Branches or Billings list on the model is replaced by an empty list, so the
			// filter helpers always receive a list.
			Branches = TBaseAPILogic<AutomatedReading, int, AutomateReadingAPI>.Instance
				.FilterBranch(Model.Branches ?? new List<Branch>());
			BillingForFilters = TBaseAPILogic<AutomatedReading, int, AutomateReadingAPI>.Instance
				.FilterBilling(Model.Billings ?? new List<Domain.Models.Billing>());

			cboBranch.DataSourceFn = p => Branches.OrderBy(x => x.Id).ToDropDownItemModelList();
			cboBranch.SearchParamFn = () => new BasicSearchModel();
			cboBranch.TextAll = Domain.Resources.Branch;

			// The billing cycle list depends on the branch chosen at that moment: SearchParamFn
			// packs the selected branch id, or 0 when none is selected, into a BillingCycleSearch,
			// which getBillingForFilters then reads.
			cboBillingCycle.DataSourceFn = p => getBillingForFilters(p).OrderBy(x => x.Id).ToDropDownItemModelList();
			cboBillingCycle.SearchParamFn = () => new BillingCycleSearch
			{
				BranchId = (int)(cboBranch.SelectedValue ?? 0)
			};
			cboBillingCycle.TextAll = Domain.Resources.BillingCycle;

			cboStatus.SetDataSource<Domain.Enums.AutomatedReadingDetailStatus>(Domain.Resources.Status);
			btnRetryToolTips.ToolTipTitle = Domain.Resources.Retry;
			btnRetryToolTips.SetToolTip(retryPictureBox, Resources.RetrySubmitReadingTip);
			// The retry button is enabled only when the user holds the RetryReadingVerifyResult
			// permission.
			btnRetry.Enabled = ShareAPI.Instance.IsAuthorized(Domain.Enums.AuthKey.RetryReadingVerifyResult);
		}

		/// <summary>
		/// Expects the BillingCycleSearch built by cboBillingCycle.SearchParamFn. Branch -1 keeps
		/// only entries whose BranchId is -1. A positive branch, e.g. 3, keeps entries with
		/// BranchId -1 or 3. Branch 0 returns the whole list unfiltered.
		/// </summary>
		private List<BillingForFilter> getBillingForFilters(ISearchModel search)
		{
			var p = search as BillingCycleSearch;
			int selectedBranch = p.BranchId;
			var results = BillingForFilters;
			if (selectedBranch == -1)
			{
				results = results.Where(x => x.BranchId == -1).ToList();
			}
			else if (selectedBranch > 0)
			{
				results = results.Where(x => x.BranchId == -1 || x.BranchId == selectedBranch).ToList();
			}
			return results;
		}

		public void InitEvent()
		{
			dgv.AllowRowNotFound = true;
			dgv.AllowRowNumber = true;
			dgv.Enabled = true;
			colBillingCenterDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.Date], DataGridViewContentAlignment.MiddleCenter, colReadDate);
			txtSearch.Enabled = true;
			cboBranch.Enabled = true;
			cboBillingCycle.Enabled = true;
			cboStatus.Enabled = true;
			pagination.SetEnabled(true);
			txtSearch.QuickSearch += txtSearch_QuickSearch;
			// A status change reuses the quick search handler, so it also resets paging before it
			// searches.
			cboStatus.SelectedIndexChanged += txtSearch_QuickSearch;
			cboBranch.SelectedIndexChanged += cboBranch_SelectedIndexChanged;
			cboBillingCycle.SelectedIndexChanged += cboBillingCycle_SelectedIndexChanged;
		}

		private async void cboBillingCycle_SelectedIndexChanged(object sender, EventArgs e)
		{
			pagination.Repaging();
			await this.Search();
		}

		private async void cboBranch_SelectedIndexChanged(object sender, EventArgs e)
		{
			// When the selected billing cycle has a value above 1 and belongs to a different
			// branch than the new one, the billing selection is cleared before searching.
			if (cboBranch.SelectedValue == null) return;
			int branchId = (int)cboBranch.SelectedValue;
			if (cboBillingCycle.SelectedValue != null)
			{
				var item = cboBillingCycle.SelectedObject.ItemObject as BillingForFilter;
				if ((int)cboBillingCycle.SelectedValue > 1)
				{
					if (item?.BranchId != branchId) cboBillingCycle.SetValue((List<DropDownItemModel>)null);
				}
			}
			await this.Search();
		}

		private async void txtSearch_QuickSearch(object sender, EventArgs e)
		{
			pagination.Repaging();
			await this.Search();
		}

		#region IPageInterface

		public void AddNew() { }

		public void Remove() { }

		public void View() { }

		public void Edit() { }

		#endregion

		public async Task Search()
		{
			// Skips the search while a grid load or a retry is running, so requests never overlap.
			if (dgv.Executing || btnRetry.Executing) return;

			// The single | evaluates both IsSelected calls. The search stops if either combo has
			// no selection.
			if (!cboBranch.IsSelected(TabAlignment.Right) | !cboBillingCycle.IsSelected(TabAlignment.Right)) return;

			var search = new AutomateReadingDetailSearch
			{
				ParentId = Model.Id,
				Search = txtSearch.Text,
				BranchId = (int)(cboBranch.SelectedValue ?? 0),
				BillingId = (int)(cboBillingCycle.SelectedValue ?? 0),
				Status = (Domain.Enums.AutomatedReadingDetailStatus?)cboStatus.SelectedValue,
				Paging = pagination.Paging
			};

			pagination.ListModel = await dgv.RunAsync(() =>
			{
				// Missing codes and names are shown as "-", and so are dates at or before
				// MIN_DATE. The billing cycle column joins code and name, e.g. code "C1" and name
				// "Jan" give "C1 Jan".
				return TBaseAPILogic<AutomatedReading, int, AutomateReadingAPI>.Instance.DetailList(search)
					.Select(x => new
					{
						x.Id,
						x.MeterSerial,
						RegisterCode = string.IsNullOrEmpty(x.RegisterCode) ? "-" : x.RegisterCode,
						BranchCode = string.IsNullOrEmpty(x.BranchCode) ? "-" : x.BranchCode,
						BillingCycleName = string.IsNullOrEmpty(x.BillingCycleName) ? "-" : x.BillingCycleCode + " " + x.BillingCycleName,
						BillingToDate = x.BillingToDate <= Consts.MIN_DATE ? "-" : x.BillingToDate.ToShortDateString(),
						x.FormatedRead,
						ReadDate = x.ReadDate <= Consts.MIN_DATE ? "-" : x.ReadDate.ToShortDateString(),
						x.Status,
						x.Note,
					}).ToList()._ToDataTable(true);
			});

			dgv.DataSource = pagination.ListModel;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Ctrl+Q closes the dialog. Ctrl+R triggers retry only when the button is visible and
			// enabled. Either way, the key is still passed to the base handler.
			if (keyData == (Keys.Control | Keys.Q))
			{
				this.Close();
			}
			else if ((keyData == (Keys.Control | Keys.R)) && btnRetry.Visible && btnRetry.Enabled)
			{
				this.btnRetry_Click(this.btnRetry, EventArgs.Empty);
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		// read data
		private void read()
		{
			// Copies the batch header into the top panel; the counts and the process date are
			// shown as plain ToString text.
			txtReadSource.Text = Model.ReadSource;
			txtSubmitBy.Text = Model.SubmitBy;
			txtTotalRecord.Text = Model.RecordTotal.ToString();
			txtRecordSuccess.Text = Model.RecordSuccess.ToString();
			txtNotSucessRecord.Text = Model.RecordFail.ToString();
			txtDate.Text = Model.ProcessDate.ToString();
			txtNote.Text = Model.Note;
		}

		private void AutomateReadingDetailDialog_Load(object sender, EventArgs e)
		{
			Bind();
			read();
			InitEvent();
			// The first load goes through the quick search handler, so paging is reset before the
			// initial fetch.
			txtSearch_QuickSearch(sender, e);
		}

		private async void btnRetry_Click(object sender, EventArgs e)
		{
			if (dgv.Executing || btnRetry.Executing) return;

			var results = await dgv.RunAsync(() =>
			{
				return TBaseAPILogic<AutomatedReading, int, AutomateReadingAPI>.Instance.RetrySubmit(Model.Id);
			}, false, false, null, null, null, btnRetry);

			// When RetrySubmit gives no results, no message is shown, but the dialog still
			// reloads.
			if (results != null)
			{
				MsgBox.ShowInformation(string.Format(Resources.RetryWith_Details, results.Count), this.Text);
			}

			await ReloadDialog();
		}

		private async Task ReloadDialog()
		{
			// Reloads the batch by id while the grid shows as busy. Only a non-null result
			// replaces Model and reruns the load handler, which rebinds the filters, refills the
			// header and searches again.
			var results = await this.RunAsync(() =>
			{
				return TBaseAPILogic<AutomatedReading, int, AutomateReadingAPI>.Instance.Find(Model.Id);
			}, false, false, null, null, null, dgv);

			if (results != null)
			{
				this.Model = results;
				AutomateReadingDetailDialog_Load(this, EventArgs.Empty);
			}
		}

		private void retryPictureBox_Click(object sender, EventArgs e)
		{
			// Clicking the help icon sets the tooltip title and text again for that icon.
			btnRetryToolTips.ToolTipTitle = Domain.Resources.Retry;
			btnRetryToolTips.SetToolTip(retryPictureBox, Resources.RetrySubmitReadingTip);
		}
	}
}
