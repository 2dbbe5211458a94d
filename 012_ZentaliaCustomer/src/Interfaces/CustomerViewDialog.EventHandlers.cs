/*
 * Sets up and handles the customer view dialog's controls. InitEvent applies permissions,
 * registers input helpers, styles the grids, formats columns and subscribes every handler below,
 * so it must run before the user can act. Most handlers check that an installation or row is
 * selected, open a modal dialog, and on OK reload the installation or invoices or set ModelChanged
 * so the caller knows data changed. Report, lookup and resync work runs through
 * IAsyncTaskExt.RunAsync and is awaited before any result is shown. Shared state:
 * InstallationModel, ModelChanged, InvoiceState and the _lookup cache.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain;
using Resources = Zentalia.Domain.Resources;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using Zentalia.Payment.Logics;
using Zentalia.Report.Helpers;
using Zentalia.Report.Interfaces;
using Zentalia.Report.Logics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Currency = Zentalia.Domain.Models.Currency;
namespace Zentalia.Customer.Interfaces
{
	public partial class CustomerViewDialog : ExDialog, IDialog<Domain.Models.Customer>, IDialog
	{
		/// <summary>
		/// Runs once to wire the dialog. The order of steps below matters where one step reads a
		/// value that a later step changes, or where a handler must be attached before it is
		/// invoked.
		/// </summary>
		public void InitEvent()
		{
			// Permissions are applied first, before any control state or handler is set up.
			this.applyPermission();
			// Invoice and bond grids are display-only; their clicks are handled by CellClick
			// handlers instead of cell editing.
			this.dgvInvoice.ReadOnly = true;
			this.dgvInvoiceBond.ReadOnly = true;
			this.txtPhone.RegisterInputPhone();
			// txtCode and the listed controls get the same English-input registration in one call.
			this.txtCode.RegisterEnglishInputWith(new Control[]
			{
				this.cboTitle,
				this.txtNameLatin,
				this.cboSex,
				this.dtpBirthDate,
				this.cboIdentificationType,
				this.txtIdentificationRef,
				this.cboMaritalStatus,
				this.txtPhone,
				this.txtEmail,
				this.dtpRegisterDate
			});
			// Name, spouse name, address and note share the primary-input registration, unlike the
			// English-input group above.
			this.txtName.RegisterPrimaryInputWith(new Control[]
			{
				this.txtSpouseName,
				this.txtCustomerAddress,
				this.txtCustomerNote
			});
			// The key-Enter helper receives the controls in this array order, starting from
			// cboTitle.
			this.cboTitle.RegisterKeyEnterNextControlWith(new Control[]
			{
				this.txtName,
				this.txtNameLatin,
				this.cboSex,
				this.dtpBirthDate,
				this.cboIdentificationType,
				this.txtIdentificationRef,
				this.cboMaritalStatus,
				this.txtSpouseName,
				this.txtPhone,
				this.txtEmail,
				this.dtpRegisterDate,
				this.profilePicture,
				this.txtCustomerAddress,
				this.txtCustomerNote
			});
			this.phoneToolTip.ToolTipTitle = Domain.Resources.Phone;
			this.phoneToolTip.SetToolTip(this.imgTipPhone, Domain.Resources.PhoneTip);
			this.emailToolTip.ToolTipTitle = Domain.Resources.Email;
			this.emailToolTip.SetToolTip(this.imgEmailTip, Domain.Resources.EmailTip);
			// Both help images share one click handler that shows the tooltip configured just
			// above.
			this.imgTipPhone.Click += new EventHandler(this.toolTip_Show);
			this.imgEmailTip.Click += new EventHandler(this.toolTip_Show);
			this.lblInstallation.ForeColor = ColorTranslator.FromHtml(Domain.Resources.ColorPrimary);
			// This reads the consumer grid's selection color before the custom selection color is
			// assigned below, so the image list takes the grid's earlier value.
			this.imageList.TransparentColor = this.dgvConsumer.DefaultCellStyle.SelectionBackColor;
			// The "money" and "house" keys are the names the consumer grid uses to pick these
			// images.
			this.imageList.Images.Add("money", Customer.Properties.Resources.money);
			this.imageList.Images.Add("house", Customer.Properties.Resources.house);
			this.dgvConsumer.RowTemplate.Height = 28;
			this.dgvConsumer.ColumnHeadersHeight = 28;
			this.dgvConsumer.BackgroundColor = Color.White;
			this.dgvConsumer.DefaultCellStyle.SelectionForeColor = Color.Black;
			this.dgvConsumer.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
			this.dgvConsumer.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.paging.ShowAllOption = true;
			// Each paging change, including the show-all option, runs searchConsumer again.
			this.paging.Action = (() => this.searchConsumer());
			this.dgvConsumer.KeyDown += new KeyEventHandler(this.dgvConsumer_KeyDown);
			this.dgvConsumer.NodeExpanding += new ExpandingEventHandler(this.dgvConsumer_NodeExpanding);
			this.dgvConsumer.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvConsumer_CellDoubleClick);
			this.dgvConsumer.CellContentClick += new DataGridViewCellEventHandler(this.dgvConsumer_CellContentClick);
			// The hand cursor marks the clickable action columns in each grid.
			this.dgvInvoiceBond.ChangeCursor(Cursors.Hand, new DataGridViewColumn[]
			{
				this.colMore_
			});
			this.dgvInvoice.ChangeCursor(Cursors.Hand, new DataGridViewColumn[]
			{
				this.colInvoicePrinting_
			});
			this.dgvConsumer.ChangeCursor(Cursors.Hand, new DataGridViewColumn[]
			{
				this.colConsumerInstallation_,
				this.colDebt_,
				this.colConsumerAction_
			});
			this.dgvConsumerActivities.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
			this.dgvConsumerActivities.DefaultCellStyle.SelectionForeColor = Color.Black;
			this.dgvConsumerActivities.RowTemplate.Height = 28;
			this.dgvConsumerActivities.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvConsumerActivities.ColumnHeadersHeight = 28;
			this.dgvConsumerActivities.BackgroundColor = Color.White;
			this.tabMain.SelectedIndexChanged += new EventHandler(this.tabMain_SelectedIndexChanged);
			this.dgvInvoiceBond.CellClick += new DataGridViewCellEventHandler(this.dgvInvoiceBond_CellClick);
			this.cboInstallation.SelectedIndexChanged += new EventHandler(this.cboInstallation_SelectedIndexChanged);
			this.cboMaritalStatus.SelectedIndexChanged += new EventHandler(this.cboMaritalStatus_SelectedIndexChanged);
			this.tabInstallationDetail.SelectedIndexChanged += new EventHandler(this.tabInstallationDetail_SelectedIndexChanged);
			this.dtpRegisterDate.CustomFormat(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern);
			// When the model's birth date equals Consts.MIN_DATE, the picker starts at today
			// instead of that value. Consts.MIN_DATE is also passed to RegisterChangeValue.
			this.dtpBirthDate.RegisterChangeValue(this.Model.BirthDate == Consts.MIN_DATE ? DateTime.Now : this.Model.BirthDate, Consts.MIN_DATE, "", "", true);
			this.colLastReading.Format("", DataGridViewContentAlignment.MiddleRight);
			this.colMultiplier.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType._12345], DataGridViewContentAlignment.MiddleRight, new DataGridViewColumn[]
			{
				this.colQuantity
			});
			// Each status column uses a shared image list from Conts, so the cell values must be
			// valid indexes or keys in those lists.
			this.colStatus.ImageList = Conts.FixedChargeImageList;
			this.colStatusImage_.ImageList = Conts.InstallationImageList;
			this.colStatus_1.ImageList = Conts.InstallationMeterImageList;
			this.colBillGateWaySyncStatus.ImageList = Conts.BillGateWaySyncStatusImageList;
			this.colMeterStartUseDate.FormatWith("", DataGridViewContentAlignment.MiddleCenter, new DataGridViewColumn[]
			{
				this.colMeterEndUseDate,
				this.colMeterClass
			});
			this.colInvoiceDate.FormatWith(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, DataGridViewContentAlignment.MiddleLeft, new DataGridViewColumn[]
			{
				this.colTransactionDate
			});
			this.colActivatedDate.FormatWith(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, DataGridViewContentAlignment.MiddleCenter, new DataGridViewColumn[]
			{
				this.colLastChargeDate,
				this.colDueDate
			});
			// Calls the tab handler directly, after it is subscribed above, so the initially
			// selected tab gets the same setup as a user selection.
			this.tabMain_SelectedIndexChanged(this.tabMain, EventArgs.Empty);
			this.profilePicture.SetEnabled(base.Enabled);
			this.fileAttachment.OnValueChanged += new EventHandler(this.fileAttachment_OnValueChanged);
			this.fileAttachment.OnMediaError += new UnhandledExceptionEventHandler(this.fileAttachment_OnMediaError);
			// Both charts start with no series or legends; they are filled when their data is
			// loaded.
			this.chtUsageHistory.Series.Clear();
			this.chtUsageHistory.Legends.Clear();
			this.chtInvoiceHistory.Series.Clear();
			this.chtInvoiceHistory.Legends.Clear();
			this.dgvInvoice.CellClick += new DataGridViewCellEventHandler(this.dgvInvoice_CellClick);
			this.rdtp.ValueChanged += new EventHandler(this.rdtp_ValueChanged);
			this.rdtpReadingHistory.ValueChanged += new EventHandler(this.rdtpReadingHistory_ValueChanged);
			this.chkSwitchInvoiceView_.CheckedChanged += new EventHandler(this.chkList__CheckedChanged);
			// Currency, invoice status and the archive checkbox all use one handler, so a change
			// to any of the three refreshes the invoice list the same way.
			this.cboCurrency.SelectedIndexChanged += new EventHandler(this.cboInvoiceStatus_SelectedIndexChanged);
			this.cboInvoiceStatus.SelectedIndexChanged += new EventHandler(this.cboInvoiceStatus_SelectedIndexChanged);
			this.chkIsVisibleArchive.CheckedChanged += new EventHandler(this.cboInvoiceStatus_SelectedIndexChanged);
			this.cboMeterStatus.SelectedIndexChanged += new EventHandler(this.cboMeterStatus_SelectedIndexChanged);
			this.cboFixedChargeStatus.SelectedIndexChanged += new EventHandler(this.cboFixedChargeStatus_SelectedIndexChanged);
			// The range is set before ValueChanged is subscribed on the next line, so this first
			// assignment does not start a digital-bill search.
			this.rdtpDigitalBill.Value = ReportDatePicker.DateRanges.ThisMonth;
			this.rdtpDigitalBill.ValueChanged += new EventHandler(this.rdtpDigitalBill_ValueChanged);
			this.btnDisplayColumn_.Click += new EventHandler(this.btnDisplayColumn__Click);
			this.btnSuspend.Click += new EventHandler(this.btnSuspend_Click);
			this.btnResume.Click += new EventHandler(this.btnResume_Click);
			this.btnDisConnect.Click += new EventHandler(this.btnDisConnect_Click);
			this.btnReConnect.Click += new EventHandler(this.btnReConnect_Click);
			this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
			this.btnTerminated.Click += new EventHandler(this.btnTerminated_Click);
			this.btnReuse.Click += new EventHandler(this.btnReuse_Click);
			this.btnRecover.Click += new EventHandler(this.btnRecover_Click);
			this.btnPaymentHistory.Click += new EventHandler(this.btnPaymentHistory_Click);
			this.btnInstallationProfile.Click += new EventHandler(this.btnInstallationProfile_Click);
			this.btnUpdateLocation.Click += new EventHandler(this.btnUpdateLocation_Click);
			this.btnUpdateInstallationType.Click += new EventHandler(this.btnUpdateInstallationType_Click);
			this.btnInstallationLockBilling.Click += new EventHandler(this.btnInstallationLockBilling_Click);
			this.btnInstallationUnlockBilling.Click += new EventHandler(this.btnInstallationUnlockBilling_Click);
			this.btnTransferIN.Click += new EventHandler(this.btnTransferIN_Click);
			this.btnBondCertificate.Click += new EventHandler(this.btnBondCertificate_Click);
			this.btnChangeBranch.Click += new EventHandler(this.btnChangeBranch_Click);
			this.btnCloseDebt.Click += new EventHandler(this.btnCloseDebt_Click);
			this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
			this.btnReverse.Click += new EventHandler(this.btnReverse_Click);
			this.btnInvoiceMisc.Click += new EventHandler(this.btnInvoiceMisc_Click);
			this.btnInstanceBill.Click += new EventHandler(this.btnInstanceBill_Click);
			// The transaction-entry button is wired to btnInstallationTransactionAdd_Click, not a
			// handler named after the button.
			this.btnTransactionEntry.Click += new EventHandler(this.btnInstallationTransactionAdd_Click);
			this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
			this.btnAdjustment.Click += new EventHandler(this.btnAdjustment_Click);
			this.btnAdjustReading.Click += new EventHandler(this.btnAdjustReading_Click);
			this.btnAdjustConsumption.Click += new EventHandler(this.btnAdjustConsumption_Click);
			this.btnPrintBond.Click += new EventHandler(this.btnPrintBond_Click);
			this.btnReverseRefundBond.Click += new EventHandler(this.btnReverseRefundBond_Click);
			this.btnUpdateInstallationMeter.Click += new EventHandler(this.btnUpdateInstallationMeter_Click);
			this.btnUpdateInstallationMeterPosition.Click += new EventHandler(this.btnInstallationMeterPositionUpdate_Click);
			this.btnReSyncToPaymentGateway.Click += new EventHandler(this.BtnReSyncToPaymentGateway_Click);
			this.dgvReadingList.ReadOnly = true;
			// AllowRowNotFound is enabled on the reading list grid.
			this.dgvReadingList.AllowRowNotFound = true;
			this.colTotalDay.Format(FormatHelper.Decimal[FormatHelper.DecimalType._0], DataGridViewContentAlignment.MiddleCenter);
			this.colAveragePerDay.Format("N2", DataGridViewContentAlignment.MiddleRight);
			this.colTotalUsage.Format(FormatHelper.Decimal[FormatHelper.DecimalType._12345], DataGridViewContentAlignment.MiddleRight);
			this.colFromDate.FormatWith(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, DataGridViewContentAlignment.MiddleCenter, new DataGridViewColumn[]
			{
				this.colToDate
			});
			this._btnExportHistory.Click += new EventHandler(this._btnExportHistory_Click);
			this._chkViewType.CheckedChanged += new EventHandler(this._chkViewType_CheckedChanged);
			this.cboMeterClass.SelectedIndexChanged += new EventHandler(this.cboMeterClass_SelectedIndexChanged);
			// Opens the digital-bill settings for the current consumer.
			this.__btnDConsumerSetting.Click += async delegate(object s, EventArgs evn)
			{
				// A null result means nothing to edit, so no dialog opens.
				DigitalBillConsumer digibill = await this.PrepareDigitalBillObject();
				if (digibill != null)
				{
					DigitalBillConsumerSettingDialog settingDialog = new DigitalBillConsumerSettingDialog(digibill);
					// The list is refreshed when the dialog returns OK or reports IsModelChanged,
					// so changes saved inside the dialog show up even if it is then cancelled.
					if (settingDialog.ShowDialog() == DialogResult.OK || settingDialog.IsModelChanged)
					{
						// ModelChanged tells the caller of this dialog that data changed.
						this.ModelChanged = true;
						await this.searchDigitalBillConsumer();
					}
				}
			};
		}
		private void btnDisplayColumn__Click(object sender, EventArgs e)
		{
			// Lets the user choose visible invoice grid columns. Columns in
			// _ignoreInvoiceGridViewColumns are excluded from the setup list.
			new InvoiceGridViewColumnSetupDialog
			{
				ExDataGridView = this.dgvInvoice,
				IgnoreColumnNames = this._ignoreInvoiceGridViewColumns
			}.ShowDialog();
		}
		/// <summary>
		/// Re-queries the digital-bill consumers each time the date range changes.
		/// </summary>
		private async void rdtpDigitalBill_ValueChanged(object sender, EventArgs e)
		{
			await this.searchDigitalBillConsumer();
		}
		/// <summary>
		/// Builds and shows the closing-debt report for the selected installation. Nothing happens
		/// when no installation is loaded.
		/// </summary>
		private async void btnCloseDebt_Click(object sender, EventArgs e)
		{
			if (this.InstallationModel != null)
			{
				// Installation and consumer ids are serialized with the API's serializer and sent
				// as the report query parameter.
				var installationParam = new
				{
					InstallationId = this.InstallationModel.Id,
					ConsumerId = this.InstallationModel.ConsumerId
				};
				string jsParam = CustomerAPI.Instance.Serializer.Serialize(installationParam);
				// The data fetch and report load run inside RunAsync; the viewer opens only after
				// the finished report is returned.
				ReportDocument report = await IAsyncTaskExt.RunAsync<ReportDocument>(this, () => {
					List<InstallationNotedFinalReoprtModel> source = CustomerCoreReportAPI.Instance.InstallationNotedFinalReoprt(jsParam);
					// Currencies are picked by Id 2 and Id 1 from the shared list. A missing
					// currency gives an empty name to ReadDigit rather than failing.
					Currency khrCurrency = ShareAPI.Instance.Currencies.FirstOrDefault((Currency x) => x.Id == 2);
					Currency usdCurrency = ShareAPI.Instance.Currencies.FirstOrDefault((Currency x) => x.Id == 1);
					// Only the first result row is used for the spelled-out amounts, so an empty
					// result throws ArgumentOutOfRangeException inside the task. Each amount gets
					// the same fixed suffix.
					string debtRiel = source[0].DebtRIEL.ReadDigit(usdCurrency?.Name ?? string.Empty) + "គត់";
					string debtUsd = source[0].DebtUSD.ReadDigit(khrCurrency?.Name ?? string.Empty) + "គត់";
					string bondRiel = source[0].BondRIEL.ReadDigit(usdCurrency?.Name ?? string.Empty) + "គត់";
					string bondUsd = source[0].BondUSD.ReadDigit(khrCurrency?.Name ?? string.Empty) + "គត់";
					// The result list is the report's only data source. The four spelled-out
					// amounts are passed as named values under these keys.
					ReportDocument rp = ReportHelper.Instance.Load("InstallationNotedFinalReport", new List<IEnumerable>
					{
						source
					}, null, new Dictionary<string, object>
					{
						{
							"DebtRielTextKh",
							debtRiel
						},
						{
							"DebtUsdTextKh",
							debtUsd
						},
						{
							"BondRielTextKh",
							bondRiel
						},
						{
							"BondUsdTextKh",
							bondUsd
						}
					});
					// The title is set on the report itself; the viewer caption below is set
					// separately.
					rp.SummaryInfo.ReportTitle = Domain.Resources.InstallationCloseDebt;
					return rp;
				}, true, false, null, null, null);
				new DialogReportViewer(report)
				{
					Text = Domain.Resources.InstallationCloseDebt
				}.ShowDialog();
			}
		}
		/// <summary>
		/// Opens the title editor for the selected invoice, but only for adjustment invoices.
		/// </summary>
		private async void btnUpdate_Click(object sender, EventArgs e)
		{
			if (this.InstallationModel != null)
			{
				if (this.dgvInvoice.SelectedRows.Count != 0)
				{
					// A null invoice-type cell becomes default(InvoiceType) through
					// GetValueOrDefault before the comparison.
					if (((InvoiceType?)this.dgvInvoice.SelectedRows[0].Cells[this.colInvoiceType.Index].Value).GetValueOrDefault() != InvoiceType.Adjustment)
					{
						MsgBox.ShowInformation(Customer.Properties.Resources.MsgCanUpdateAdjustmentInvoiceOnly);
					}
					else
					{
						long invoiceId = (long)(this.dgvInvoice.SelectedRows[0].Cells[this.colInvoiceId.Name].Value ?? 0);
						EditInvoiceTitleDialog editInvoiceTitleDialog = new EditInvoiceTitleDialog(invoiceId);
						if (editInvoiceTitleDialog.ShowDialog() == DialogResult.OK)
						{
							// The invoice list is reloaded only after an OK result, with argument
							// false.
							await this.reloadInvoiceAsync(false);
						}
					}
				}
			}
		}
		/// <summary>
		/// Changes the installation's branch. After OK it reloads the installation and keeps the
		/// currently selected detail tab.
		/// </summary>
		private void btnChangeBranch_Click(object sender, EventArgs e)
		{
			if (this.InstallationModel != null)
			{
				InstallationChangeBranchDialog dialog = new InstallationChangeBranchDialog(this.InstallationModel, null);
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					this.reloadInstallation(this.InstallationModel.Id, this.tabInstallationDetail.SelectedTab);
				}
			}
		}
		private void btnBondCertificate_Click(object sender, EventArgs e)
		{
			if (this.InstallationModel != null)
			{
				// The certificate viewer gets only the installation and consumer ids.
				BondCertificateDialogReport reportViewer = new BondCertificateDialogReport(this.InstallationModel.Id, this.InstallationModel.ConsumerId);
				reportViewer.ShowDialog();
			}
		}
		/// <summary>
		/// Exports the reading history grid to Excel, using the tab text and the formal user name.
		/// An empty grid is skipped.
		/// </summary>
		private async void _btnExportHistory_Click(object sender, EventArgs e)
		{
			if (this.dgvReadingList.Rows.Count > 0)
			{
				await this.dgvReadingList.ToExcelAsync(this.tabUsageHistory.Text, ShareAPI.Instance.FormalUserName);
			}
		}
		private void btnUpdateInstallationMeter_Click(object sender, EventArgs e)
		{
			this.updateInstallationMeter();
		}
		/// <summary>
		/// Transfers the installation to a new customer record.
		/// </summary>
		private void btnTransferIN_Click(object sender, EventArgs e)
		{
			if (this.InstallationModel != null)
			{
				InstallationTransferDialog dialog = new InstallationTransferDialog(new InstallationCustomerChange(), this.InstallationModel);
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					// After a transfer, ModelChanged is set and assigning DialogResult closes this
					// modal dialog. The caller sees Cancel but can check ModelChanged.
					this.ModelChanged = true;
					this.DialogResult = DialogResult.Cancel;
				}
			}
		}
		/// <summary>
		/// Asks the payment gateway API to resync the consumer in the selected tree node.
		/// </summary>
		private async void BtnReSyncToPaymentGateway_Click(object sender, EventArgs e)
		{
			// Does nothing while the dialog or the consumer grid is already executing, so repeated
			// clicks cannot start overlapping resyncs.
			if (!base.Executing && !this.dgvConsumer.Executing)
			{
				if (this.dgvConsumer.CurrentCell != null)
				{
					if (this.dgvConsumer.CurrentNode != null)
					{
						// Only nodes tagged with a ConsumerListModel can be resynced; other nodes
						// are ignored.
						ConsumerListModel consumerListModel = this.dgvConsumer.CurrentNode.Tag as ConsumerListModel;
						if (consumerListModel != null)
						{
							// The request holds a list with the single selected consumer id.
							ReSyncPaymentGatewayParam param = new ReSyncPaymentGatewayParam
							{
								ConsumerIds = new List<int>
								{
									consumerListModel.Id
								}
							};
							int res = await IAsyncTaskExt.RunAsync<int>(this.dgvConsumer, () => PaymentGatewayOperationAPI.Instance.ReSync(param), false, false, null, null, null);
							// Zero from ReSync means done; any other value shows a warning that
							// the request is waiting for the gateway.
							if (res == 0)
							{
								MsgBox.ShowInformation(Domain.Resources.ReSyncDataDone, Domain.Resources.ReSyncData);
							}
							else
							{
								MsgBox.ShowWarning(Domain.Resources.ReSyncNotSuccessWaitingPaymentGatewayConsume, Domain.Resources.ReSyncData, null);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Any change of fixed-charge status runs the fixed-charge search again.
		/// </summary>
		private async void cboFixedChargeStatus_SelectedIndexChanged(object sender, EventArgs e)
		{
			await this.searchInstallatioFixedCharge();
		}
		private async void cboMeterStatus_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The meter search runs only when a status is selected; a null value becomes status 0.
			if (Validator.IsSelected(this.cboMeterStatus, TabAlignment.Right))
			{
				await this.searchInstallatioMeter((int)(this.cboMeterStatus.SelectedValue ?? 0));
			}
		}
		/// <summary>
		/// Lock and unlock share lockUnlockBilling and differ only in the InstallationBilling
		/// value.
		/// </summary>
		private void btnInstallationUnlockBilling_Click(object sender, EventArgs e)
		{
			this.lockUnlockBilling(InstallationBilling.UnLock);
		}
		private void btnInstallationLockBilling_Click(object sender, EventArgs e)
		{
			this.lockUnlockBilling(InstallationBilling.Lock);
		}
		/// <summary>
		/// Shows the lock or unlock dialog for the loaded installation. After OK it reloads the
		/// installation on the same detail tab.
		/// </summary>
		private void lockUnlockBilling(InstallationBilling installationBilling)
		{
			if (this.InstallationModel != null)
			{
				InstallationLockUnLockBillingDialog dialog = new InstallationLockUnLockBillingDialog(this.InstallationModel, installationBilling);
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					this.reloadInstallation(this.InstallationModel.Id, this.tabInstallationDetail.SelectedTab);
				}
			}
		}
		/// <summary>
		/// Header clicks have row index -1 and are ignored. Only the last-reading column opens the
		/// reading log for the installation.
		/// </summary>
		private void dgvMeter_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex != -1)
			{
				if (this.InstallationModel != null && e.ColumnIndex == this.colLastReading.Index)
				{
					ReadingLogDialog readingLogDialog = new ReadingLogDialog(this.InstallationModel);
					readingLogDialog.ShowDialog();
				}
			}
		}
		/// <summary>
		/// Shows the bond action menu when the "more" column is clicked and the user holds
		/// authorization _364.
		/// </summary>
		private void dgvInvoiceBond_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex != -1)
			{
				if (e.ColumnIndex == this.colMore_.Index && ShareAPI.Instance.IsAuthorized(AuthKey._364))
				{
					// The menu acts on the first selected row, not on the clicked row index.
					DataGridViewRow row = this.dgvInvoiceBond.SelectedRows[0];
					// Reverse-refund is offered only for rows whose reference type is Deposit; a
					// null type counts as default(BondRefType).
					this.btnReverseRefundBond.Visible = (((BondRefType?)row.Cells[this.colRefType.Name].Value).GetValueOrDefault() == BondRefType.Deposit);
					Rectangle rec = this.dgvInvoiceBond.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
					// X comes from the form, tab and cell right edge offset by 108; Y is 12 pixels
					// below the cursor.
					this.cmsBondAction.Show(new Point(this.Left + this.tabInstallationDetail.Left + rec.Left + rec.Size.Width - 108, System.Windows.Forms.Cursor.Position.Y + 12));
				}
			}
		}
		private void chkList__CheckedChanged(object sender, EventArgs e)
		{
			// Checked shows the invoice statistics chart, unchecked the list.
			this.InvoiceState = ((this.chkSwitchInvoiceView_.Checked ? ViewState.Chart : ViewState.List));
			// initViewState applies the chosen state to the invoice tab.
			this.initViewState(this.InvoiceState);
		}
		/// <summary>
		/// Reloads the default identification type when the title changes, then refreshes the
		/// dependent fields.
		/// </summary>
		private async void cboTitle_SelectedValueChanged(object sender, EventArgs e)
		{
			if (this.cboTitle.SelectedValue != null)
			{
				// Title value 9 maps to identification lookup value 5; any other title maps to 1.
				int identification = ((int)this.cboTitle.SelectedValue != 9) ? 1 : 5;
				if (await IAsyncTaskExt.RunAsync<bool>(this, delegate()
				{
					// The lookup result is cached in _lookup so the combo can be set from it after
					// the task finishes.
					this._lookup[LookupType.IdentificationType] = LookupAPI.Instance.FindByValue(LookupType.IdentificationType, identification);
					return true;
				}, false, false, null, null, null))
				{
					this.initIdentification();
					this.cboIdentificationType.SetValue(this._lookup[LookupType.IdentificationType]);
					// The marital-status handler runs again so the spouse-name requirement matches
					// the new title.
					if (this.cboMaritalStatus.SelectedValue != null)
					{
						this.cboMaritalStatus_SelectedIndexChanged(this.cboMaritalStatus, EventArgs.Empty);
					}
				}
			}
		}
		/// <summary>
		/// For title value 9 it hides marital status, widens the spouse field from 155 to 220
		/// pixels and turns the label into a required Representative field. Any other title
		/// restores the defaults. A null title changes nothing.
		/// </summary>
		private void initIdentification()
		{
			if (this.cboTitle.SelectedValue != null)
			{
				if ((int)this.cboTitle.SelectedValue == 9)
				{
					this.txtSpouseName.Width = 220;
					this.cboMaritalStatus.Visible = false;
					this.lblMarriedStatusAndSpouseName.Required = true;
					this.lblMarriedStatusAndSpouseName.Text = Customer.Properties.Resources.Representative;
				}
				else
				{
					this.txtSpouseName.Width = 155;
					this.cboMaritalStatus.Visible = true;
					this.lblMarriedStatusAndSpouseName.Required = false;
					this.lblMarriedStatusAndSpouseName.Text = Domain.Resources.MarriedStatusAndSpouseName;
				}
			}
		}
		/// <summary>
		/// Each marital-status change re-evaluates whether the spouse name is required.
		/// </summary>
		private void cboMaritalStatus_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.requiredSpouseName();
		}
	}
}
