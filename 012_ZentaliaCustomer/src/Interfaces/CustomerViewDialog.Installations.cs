/*
 * Drives the installation part of the customer view dialog: it loads the selected installation's
 * meters and fixed charges into grids, opens the add, edit and activation dialogs, builds the
 * installation action menu from the installation's status, copies chart images and routes button
 * clicks. When the installation combo changes, three loads run at once. Each load fetches data
 * through a grid's RunAsync, binds it as the DataSource, then styles the bound rows. After the
 * loads finish, the action menu is rebuilt. The code shares the InstallationModel, ModelChanged
 * and items state, and every dialog that returns OK sets ModelChanged and calls reloadInstallation
 * with the current detail tab.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer;
using Zentalia.Customer.Interfaces;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using TreeNode = System.Windows.Forms.TreeNode;
using Resources = Zentalia.Domain.Resources;
using InvoiceAPI = Zentalia.Billing.Logics.InvoiceAPI;

namespace Zentalia.Customer.Interfaces
{
public partial class CustomerViewDialog
{
		/// <summary>
		/// Fills dgvMeter with the current installation's meters that match the given status; with
		/// no installation it clears the meter grid and stops. Each meter becomes an anonymous row:
		/// the billing flag is translated through a "MeterBillingFlag_" plus value resource key,
		/// and start or end dates equal to Consts.MIN_DATE show as "-".
		/// </summary>
		private async Task searchInstallatioMeter(int status)
		{
			if (InstallationModel == null)
			{
				clearInstallationMeter();
				return;
			}

			var datePattern = FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern;

			dgvMeter.DataSource = await dgvMeter.RunAsync(() =>
			{
				return InstallationAPI.Instance.GetInstallationMeters(InstallationModel.Id, status).Select(x => new
				{
					x.Id,
					x.InstallationMeterStatus,
					MeterCode = x.MeterCode,
					MeterClass = x.MeterClass,
					x.TimeOfUseRegisterCode,
					Multiplier = x.Multiplier,
					Tariff = x.Tariff,
					LastReading = x.LastReading,
					DecimalDigit = x.DecimalDigit,
					ReadingDigit = x.ReadingDigit,
					Note = x.Note,
					BillingFlag = ResourceHelper.Translate("MeterBillingFlag_" + x.BillingFlag),
					EndUseDate = x.EndUseDate.Equals(Consts.MIN_DATE) ? "-" : x.EndUseDate.ToString(datePattern),
					StartUseDate = x.StartUseDate.Equals(Consts.MIN_DATE) ? "-" : x.StartUseDate.ToString(datePattern)
				}).ToList();
			});

			// Styling runs only after the DataSource assignment, because rows exist only once the
			// data is bound. A null digit cell is treated as 0 before the format is built.
			foreach (var row in dgvMeter.Rows.OfType<DataGridViewRow>())
			{
				// Only the last-reading cell gets the digit-based format; the other cells keep
				// their default formatting.
				foreach (var cell in row.Cells.OfType<DataGridViewCell>().Where(x => x.ColumnIndex == colLastReading.Index))
				{
					cell.Style.Format = Reading.GetEditingFormat((int)(row.Cells[colReadingDigit_.Name].Value ?? 0), (int)(row.Cells[colDecimalDigit.Name].Value ?? 0), false);
				}

				InstallationExt.ChangeRowStyle(row, (InstallationMeterStatus?)row.Cells[colStatus_1.Name].Value);
			}
		}

		/// <summary>
		/// Returns without touching the grid when no installation or no fixed-charge status is
		/// selected. Rows are sorted newest effective date first, and a minimum last-charge date
		/// shows as an empty string.
		/// </summary>
		private async Task searchInstallatioFixedCharge()
		{
			if (InstallationModel == null) return;
			if (!Validator.IsSelected(cboFixedChargeStatus)) return;

			int status = (int)(cboFixedChargeStatus.SelectedValue ?? 0);

			dgvFixedCharge.DataSource = await dgvFixedCharge.RunAsync(() =>
			{
				return InstallationAPI.Instance.GetInstallationFixedChargeLists(InstallationModel.Id, status).Select(x => new
				{
					x.Id,
					x.Status,
					x.FixedCharge,
					x.Quantity,
					x.EffectiveDate,
					LastChargeDate = x.LastChargeDate == Consts.MIN_DATE ? string.Empty : x.LastChargeDate.ToShortDateString(),
					x.Note
				}).OrderByDescending(x => x.EffectiveDate).ToList();
			});

			foreach (var row in dgvFixedCharge.Rows.OfType<DataGridViewRow>())
			{
				InstallationExt.ChangeRowStyle(row, (FixedChargeStatus?)row.Cells[colStatus.Name].Value);
			}

			// The same button reads Edit with shortcut "O" when charges exist and Add with "N"
			// when the grid is empty; both labels lead to the same update dialog.
			if (dgvFixedCharge.Rows.Count > 0)
			{
				btnEdit_1.ShortcutText = "O";
				btnEdit_1.Text = Resources.Edit;
			}
			else
			{
				btnEdit_1.ShortcutText = "N";
				btnEdit_1.Text = Resources.Add;
			}
		}

		/// <summary>
		/// The three loads start together and are awaited as one, so the loading indicator stays
		/// until the slowest finishes. The menu is rebuilt only after all three have completed.
		/// </summary>
		private async void cboInstallation_SelectedIndexChanged(object sender, EventArgs e)
		{
			ShowLoading();
			await Task.WhenAll(this.lazyLoadInstallationMeter(), this.lazyLoadInstallationFixedCharge(), this.lazyLoadBondInvoice());
			HideLoading();
			initInstallationMenuItem();
		}

		/// <summary>
		/// Prefills the new installation with one family member, zero ids, the current time as the
		/// request date, and the customer address box's Address, or a new Address when that is
		/// null. On OK the dialog reloads on the created installation's id.
		/// </summary>
		private void addNewInstallation()
		{
			var m = new Installation()
			{
				TotalFamily = 1,
				ConsumerId = 0,
				CustomerTypeId = 0,
				InstallationTypeId = 0,
				RequestDate = DateTime.Now,
				Address = txtCustomerAddress.Address ?? new Address()
			};

			CustomerDialog d = new CustomerDialog(Model, m, GeneralProcess.Add, CreatingState.Installation);
			if (d.ShowDialog() == DialogResult.OK)
			{
				ModelChanged = true;
				this.reloadInstallation(d.InstallationModel.Id, tabInstallationDetail.SelectedTab);
			}
		}

		private void lblAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.addNewInstallation();
		}

		/// <summary>
		/// These wrappers return 0 only so the three loads share the Task&lt;int&gt; shape; the
		/// value is never read.
		/// </summary>
		private async Task<int> lazyLoadBondInvoice()
		{
			await this.searchInvoiceBond();
			return 0;
		}

		private async Task<int> lazyLoadInstallationMeter()
		{
			// With no meter status selected, the meter grid is left as it is. A null selected
			// value becomes status 0.
			if (!Validator.IsSelected(this.cboMeterStatus))
			{
				return 0;
			}

			int status = (int)(this.cboMeterStatus.SelectedValue ?? 0);
			await this.searchInstallatioMeter(status);
			return 0;
		}

		private async Task<int> lazyLoadInstallationFixedCharge()
		{
			await this.searchInstallatioFixedCharge();
			return 0;
		}

		/// <summary>
		/// Meters can't be edited while the installation is Activate, which gives a warning, or
		/// while it is in a billing process, which gives an information message. Otherwise the
		/// meter dialog opens in update mode and the view reloads on OK.
		/// </summary>
		private void updateInstallationMeter()
		{
			if (this.InstallationModel != null)
			{
				if (this.InstallationModel.Status == InstallationStatus.Activate)
				{
					MsgBox.ShowWarning(Resources.MsgCannotAddOrEditInstallationMeters, base.Text);
					return;
				}

				if (this.InstallationModel.IsInBillingProcess())
				{
					MsgBox.ShowInformation(Zentalia.Customer.Properties.Resources.MsgInstallationIsInBillingProcess);
					return;
				}

				InstallationMeterDialog installationMeterDialog = new InstallationMeterDialog(this.InstallationModel, GeneralProcess.Update);
				if (installationMeterDialog.ShowDialog() == DialogResult.OK)
				{
					this.ModelChanged = true;
					this.reloadInstallation(installationMeterDialog.Model.Id, tabInstallationDetail.SelectedTab);
				}
			}
		}

		/// <summary>
		/// Has no status checks of its own; btnEdit_1_Click blocks Activate installations before
		/// calling it.
		/// </summary>
		private void updateInstallationFixedCharge()
		{
			if (this.InstallationModel != null)
			{
				var d = new InstallationFixedChargeDialog(this.InstallationModel, GeneralProcess.Update);
				if (d.ShowDialog() == DialogResult.OK)
				{
					this.ModelChanged = true;
					this.reloadInstallation(d.Model.Id, tabInstallationDetail.SelectedTab);
				}
			}
		}

		/// <summary>
		/// Runs only when the installation status is Activate. If the API says it can't be
		/// activated yet, the user is offered a bond first. The bond invoice is fetched, given the
		/// installation's consumer and opened for adding. Only an OK there continues to activation;
		/// declining, cancelling or a null bond ends the flow.
		/// </summary>
		private async void activateInstallation()
		{
			if (this.InstallationModel == null || this.InstallationModel.Status != InstallationStatus.Activate)
				return;

			if (!await this.RunAsync(() => InstallationAPI.Instance.ActivableInstallation(InstallationModel.Id), true))
			{
				if (MsgBox.ShowQuestion(Resources.MsgRequireBondBeforeActivateInstallation, Resources.AddBond) == DialogResult.Yes)
				{
					var invoiceBond = await this.RunAsync(() => InvoiceAPI.Instance.GetBondInvoice(InstallationModel.Id), true);
					if (invoiceBond == null) return;

					invoiceBond.Consumer = InstallationModel.Consumer;
					invoiceBond.ConsumerId = InstallationModel.ConsumerId;
					var d = new InvoiceDialog(invoiceBond, GeneralProcess.Add);
					if (d.ShowDialog() == DialogResult.OK)
					{
						ModelChanged = true;
						_activateInstallation();
					}
					else
						return;
				}
			}
			else
				_activateInstallation();
		}

		/// <summary>
		/// Stamps ActivateDate with the current time before the activation dialog opens. The reload
		/// also runs on cancel when ModelChanged is already true, for example right after a bond
		/// was added in activateInstallation, so that change still shows.
		/// </summary>
		private void _activateInstallation()
		{
			InstallationModel.ActivateDate = DateTime.Now;
			CustomerActivateDialog d = new CustomerActivateDialog(InstallationModel, GeneralProcess.Add);
			if (d.ShowDialog() == DialogResult.OK || ModelChanged)
			{
				ModelChanged = true;
				reloadInstallation(d.Model.Id, tabInstallationDetail.SelectedTab);
			}
		}

		/// <summary>
		/// Rebuilds the installation action menu for the current status. Icons are set first, and
		/// the instant-bill button is hidden for Terminated installations. The transfer item is
		/// always shown.
		/// </summary>
		private void initInstallationMenuItem()
		{
			if (this.InstallationModel == null)
			{
				return;
			}
			var imageList = new ImageList
			{
				ColorDepth = ColorDepth.Depth32Bit,
				TransparentColor = SystemColors.Control,
				ImageSize = new Size(16, 16)
			};
			imageList.Images.Add("btnTransferIN", Zentalia.Customer.Properties.Resources.img_change_customer);
			imageList.Images.Add("btnBondCertificate", Zentalia.Customer.Properties.Resources.img_dolla_outline);
			this.btnTransferIN.Image = imageList.Images["btnTransferIN"];
			this.btnBondCertificate.Image = imageList.Images["btnBondCertificate"];
			this.btnInstanceBill.Visible = (this.InstallationModel.Status != InstallationStatus.Terminated);
			var imageList2 = new ImageList
			{
				ColorDepth = ColorDepth.Depth24Bit,
				TransparentColor = SystemColors.Control
			};
			imageList2.Images.Add("btnInstallationProfile", Zentalia.Customer.Properties.Resources.house);
			btnInstallationProfile.Image = imageList2.Images["btnInstallationProfile"];
			// items holds every menu entry except the four named ones, which this method doesn't
			// hide. visibleSeparator searches this same list, so the three separators must be
			// among these entries.
			this.items = this.cmsInstallationAction.Items.OfType<ToolStripItem>().Where(x => (x.Name != "btnInstallationProfile" && x.Name != "btnPaymentHistory" && x.Name != "btnBondCertificate" && x.Name != "btnCloseDebt")).ToList();
			this.items.ForEach(delegate (ToolStripItem x)
			{
				x.Visible = false;
			});
			InstallationStatus status = this.InstallationModel.Status;
			this.btnTransferIN.Visible = true;
			// Each status shows its own items. For example, Suspend shows only btnResume, besides
			// transfer, with the status and editing separators.
			if (status == InstallationStatus.Terminated)
			{
				this.btnReuse.Visible = true;
				this.btnUpdateLocation.Visible = true;
				this.visibleSeparator(true, true, false);
			}
			else
			{
				if (status == InstallationStatus.Void)
				{
					this.btnRecover.Visible = true;
					this.visibleSeparator(true, true, false);
				}
				else
				{
					if (status == InstallationStatus.Suspend)
					{
						this.btnResume.Visible = true;
						this.visibleSeparator(true, true, false);
					}
					else
					{
						if (status == InstallationStatus.DisConnect)
						{
							this.btnReConnect.Visible = true;
							this.visibleSeparator(true, true, false);
						}
						else
						{
							// Connected and Pending installations get five editing actions and all
							// three separators.
							if (status == InstallationStatus.Connected || status == InstallationStatus.Pending)
							{
								foreach (var item in from ToolStripItem x in this.items
													 where x.Name == "btnUpdateInstallationType" || x.Name == "btnUpdateLocation" || x.Name == "btnSuspend" || x.Name == "btnDisConnect" || x.Name == "btnTerminated"
													 select x)
								{
									item.Visible = true;
								}
								this.visibleSeparator(true, true, true);
							}
							else
							{
								// visibleSeparator is called once for each matched item, always
								// with the same arguments, so the result is the same as a single
								// call.
								if (status == InstallationStatus.Activate)
								{
									foreach (var item2 in from ToolStripItem x in this.items
														  where x.Name == "btnRemove" || x.Name == "btnUpdateInstallationType" || x.Name == "btnUpdateLocation" || x.Name == "btnChangeBranch"
														  select x)
									{
										item2.Visible = true;
										this.visibleSeparator(true, true, false);
									}
								}
							}
						}
					}
				}
			}
			// Every status except Activate, Terminated and Void reaches this branch, including
			// Suspend and DisConnect, so their billing separator is turned back on here. Lock is
			// shown when the installation isn't in a billing process, and unlock when it is.
			switch (status)
			{
				case InstallationStatus.Activate:
				case InstallationStatus.Terminated:
				case InstallationStatus.Void:
					break;
				default:
					using (var enumerator = (from ToolStripItem x in this.items
											 where x.Name == "btnInstallationLockBilling" || x.Name == "btnInstallationUnlockBilling"
											 select x).GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							ToolStripItem toolStripItem = enumerator.Current;
							toolStripItem.Visible = ((toolStripItem.Name == "btnInstallationLockBilling") ? !this.InstallationModel.IsInBillingProcess() : this.InstallationModel.IsInBillingProcess());
						}
					}
					this.visibleSeparator(true, true, true);
					break;
			}
		}

		/// <summary>
		/// Each of the three separator names must be in items, since FirstOrDefault gives null for
		/// a missing name and setting Visible would then throw. An empty items list changes
		/// nothing.
		/// </summary>
		private void visibleSeparator(bool isEditing = false, bool isChange = false, bool isEditBilling = false)
		{
			if (this.items.Any<ToolStripItem>())
			{
				this.items.FirstOrDefault((ToolStripItem x) => x.Name == "statusSeparator").Visible = isChange;
				this.items.FirstOrDefault((ToolStripItem x) => x.Name == "editingSeparator").Visible = isEditing;
				this.items.FirstOrDefault((ToolStripItem x) => x.Name == "billingSeparator").Visible = isEditBilling;
			}
		}

		/// <summary>
		/// Does nothing for a chart with no series. The chart is written as a PNG to the temp
		/// folder and reloaded from there for the clipboard. Any failure is shown as a warning.
		/// </summary>
		private void copyChartImage(Chart chart)
		{
			if (chart.Series?.Any() == true)
			{
				try
				{
					// The temp file is named after the usage-history tab for both charts, so each
					// copy overwrites the last. The loaded image is released once it is on the clipboard.
					var filePath = System.IO.Path.GetTempPath() + this.tabUsageHistory.Text + ".png"; ;
					chart.SaveImage(filePath, ImageFormat.Png);
					using (var image = System.Drawing.Image.FromFile(filePath))
					{
						Clipboard.SetImage(image);
					}
				}
				catch (Exception ex)
				{
					MsgBox.ShowWarning(ex.Message, base.Text);
					return;
				}
				// The toast appears only after a successful copy.
				ToastManager.Instance.ShowToast(string.Format(Resources.MsgCopied_, ResourceHelper.Translate(chart.Name.Replace("cht", ""))));
			}
		}
		private void btnPrint_Click(object sender, EventArgs e)
		{
			this.previewInvoice();
		}

		private void btnReverse_Click(object sender, EventArgs e)
		{
			this.reverseInvoice();
		}

		private void btnAdjustment_Click(object sender, EventArgs e)
		{
			this.adjustmentInvoice();
		}

		private void btnAdjustConsumption_Click(object sender, EventArgs e)
		{
			this.adjustConsumption();
		}

		private void btnAdjustReading_Click(object sender, EventArgs e)
		{
			this.adjustReading();
		}
		/// <summary>
		/// Instant billing reuses the on-demand bill handler unchanged.
		/// </summary>
		private void btnInstanceBill_Click(object sender, EventArgs e)
		{
			btnOndemandBill_Click(sender, e);
		}

		private void btnInvoiceMisc_Click(object sender, EventArgs e)
		{
			addInvoiceMisc();
		}
		/// <summary>
		/// With an installation loaded, every create-bill entry except transaction entry and misc
		/// invoice is shown only when this dialog's ConsumerId equals the installation's consumer
		/// and the installation isn't Terminated.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (InstallationModel != null)
			{
				foreach (ToolStripItem item in cmsCreateBill.Items.OfType<ToolStripItem>())
				{
					if (item.Name != "btnTransactionEntry" && item.Name != "btnInvoiceMisc")
					{
						item.Visible = ConsumerId == InstallationModel.ConsumerId && InstallationModel.Status != InstallationStatus.Terminated;
					}
				}
			}

			// The menu opens just below the button, starting 217 pixels left of its right edge.
			var btnPoint = btnAdd.PointToScreen(new Point(btnAdd.Width - 217, 0));
			cmsCreateBill.Show(Point.Add(btnPoint, new Size(0, btnAdd.Height)));
		}

		private async void btnAddBond_Click(object sender, EventArgs e)
		{
			if (InstallationModel == null)
				return;

			// The bond invoice is fetched through the button's RunAsync; a null result opens
			// nothing.
			var bond = await btnAddBond.RunAsync(() => InvoiceAPI.Instance.GetBondInvoice(InstallationModel.Id));
			if (bond != null)
				addInstallationBond(bond);
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			// Without the Update_Installation_Meter permission, the click is ignored with no
			// message. Otherwise the meter menu opens below the button, 205 pixels left of its
			// right edge.
			if (ShareAPI.Instance.IsAuthorized(AuthKey.Update_Installation_Meter))
			{
				var btnPoint = btnEdit.PointToScreen(new Point(btnEdit.Width - 205, 0));
				cmsInstallationMeter.Show(Point.Add(btnPoint, new Size(0, btnEdit.Height)));
			}
		}

		private void btnEdit_1_Click(object sender, EventArgs e)
		{
			// Fixed charges of an Activate installation can't be added or edited, so a warning is
			// shown instead.
			if (InstallationModel != null && InstallationModel.Status == InstallationStatus.Activate)
			{
				MsgBox.ShowWarning(Resources.MsgCannotAddOrEditInstallationFixedChrge, base.Text);
				return;
			}
			updateInstallationFixedCharge();
		}

		private void btnInstallationActivate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			activateInstallation();
		}

		private void BtnCopy_Click(object sender, EventArgs e)
		{
			copyChartImage(chtUsageHistory);
		}

		private void BtnCopy__Click(object sender, EventArgs e)
		{
			copyChartImage(chtInvoiceHistory);
		}

		private void BtnExportAsExcel_1_Click(object sender, EventArgs e)
		{
			// Export runs only when the invoice grid has at least one row.
			if (dgvInvoice.Rows.Count > 0)
				invoiceListsToExcel();
		}
	}
}
