/*
 * Refreshes the installation part of the customer dialog from InstallationModel. It first picks
 * which detail tabs are shown based on the installation's status, then either blanks the
 * installation fields or fills them. Filling them means syncing the combo box, applying
 * permissions, loading details and attachments, and formatting the grid columns. Tabs are settled
 * before the fields, so the invoice tab handler called later sees the final tab set.
 */
using Newtonsoft.Json;
using RestSharp;
using Zentalia.Base;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Billing;
using Zentalia.Payment;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using Zentalia.Domain.Helpers;

namespace Zentalia.Customer.Interfaces
{
    public partial class CustomerViewDialog : ExDialog, IDialog<Domain.Models.Customer>
    {
        private async Task LoadInstallationAsync()
        {
            // Null, closed and pending installations keep only the document tab from the stored
            // tabs. Action controls are still enabled for closed or pending installations, because
            // the flag only tests whether a model exists.
            if (InstallationModel == null || InstallationModel.Status == InstallationStatus.Closed || InstallationModel.Status == InstallationStatus.Pending)
            {
                foreach (var tab in _tabPage.Where(x => x.Value != tabDocument))
                {
                    tabInstallationDetail.TabPages.Remove(tab.Value);
                }
                enableActionControls(InstallationModel != null);
            }
            else
            {
                // These two tabs are removed before the loop. If they are among the stored tabs,
                // the loop adds them back after the tabs already shown, instead of leaving them in
                // their old positions.
                tabInstallationDetail.TabPages.Remove(tabDocument);
                tabInstallationDetail.TabPages.Remove(tabDigitalBill);
                foreach (var tab in _tabPage)
                {
                    if (!tabInstallationDetail.TabPages.Contains(tab.Value))
                    {
                        tabInstallationDetail.TabPages.Add(tab.Value);
                    }
                }
                enableActionControls(InstallationModel != null);
            }

            // OfType only looks at the panel's direct children, so text boxes inside nested
            // containers are not cleared here.
            if (InstallationModel == null)
            {
                foreach (var c in panelInstallation.Controls.OfType<TextBox>())
                {
                    c.Text = string.Empty;
                }
                lblInstallationStatus1.Text = string.Empty;
                lblInstallation.Image = null;
                clearInstallationMeter();
                clearInstalaltionFixedCharge();
                fileAttachment.ApplyAuthorizeEnable(true, true, true, true, false);
                btnInstallationActivation.Visible = lblAction_.Visible = false;
            }
            else
            {
                // The combo is only reset when its selected item is not an Installation with the
                // same Id. This avoids re-selecting the installation that is already chosen.
                if (!(cboInstallation.SelectedObject?.ItemObject is Domain.Models.Installation selectedInstallation) ||
                    selectedInstallation.Id != InstallationModel.Id)
                    cboInstallation.SetValue(InstallationModel);

                if (InstallationModel != null)
                {
                    ConsumerId = InstallationModel.ConsumerId;
                    applyPermission();
                    lblAction_.Visible = true;
                    LazyLoadingInstallationDetail();
                    tabInstallationDetail_SelectedIndexChanged(tabInvoice, EventArgs.Empty);
                    txtConsumer.Text = InstallationModel?.Consumer?.ToString();
                    txtbillingCycle.Text = InstallationModel.BillingCycle?.ToString();
                    txtTransformer.Text = InstallationModel.Title ?? string.Empty;
                    // For example, code "R1" with a customer type of Residential gives "R1
                    // Residential". With no installation type, Trim removes the leading space.
                    txtCustomerType.Text = $"{(InstallationModel.InstallationType?.Code ?? string.Empty)} {(InstallationModel.CustomerType)}".Trim();
                    // The leading spaces leave room for the status image set on the next line.
                    // That image is looked up by the untranslated status name.
                    lblInstallationStatus1.Text = $"     {InstallationModel.Status.ToString().Translate()}";
                    lblInstallationStatus1.Image = Conts.InstallationImageList.Images[InstallationModel.Status.ToString()];
                    lblIsInBillingProcess.Visible = InstallationModel.IsInBillingProcess();
                    lblBranch_.Text = InstallationModel.Branch?.Name ?? string.Empty;
                    lblBranch_.ForeColor = ColorTranslator.FromHtml(Resources.ColorPrimary);
                    // An activation date equal to MIN_DATE is treated as unset and shown blank.
                    txtActivateDate.Text = InstallationModel.ActivateDate.Equals(Zentalia.Domain.Models.Consts.MIN_DATE)
                        ? string.Empty
                        : InstallationModel.ActivateDate.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern);

                    txtTimeOfUse.Text = InstallationModel.TimeOfUse?.ToString()??string.Empty;
                    // Blank when there is no billing cycle or its NextDate is MIN_DATE; otherwise
                    // NextDate is shown as a short date in the current culture.
                    txtNextReadingDate.Text = InstallationModel.BillingCycle is not { NextDate: var nextDate } || nextDate.Equals(
                        Zentalia.Domain.Models.Consts.MIN_DATE)
                        ? string.Empty
                        : InstallationModel.BillingCycle?.NextDate.ToString(FormatHelper.CurrentCulture.DateTimeFormat
                            .ShortDatePattern);

                    // The attachment load is awaited, so the menu items and view state below are
                    // set up only after it finishes.
                    await fileAttachment.SetValueAsync(InstallationModel.Attachments ?? string.Empty);
                    initInstallationMenuItem();

                    initViewState(InvoiceState);

                    colQuantity.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Decimal3], DataGridViewContentAlignment.MiddleRight);

                    // Uses the installation currency's format when FormatCurrency returns one,
                    // otherwise the three-decimal format. The same format goes on colValue and the
                    // five amount columns listed after it.
                    colValue.FormatWith(CustomerExt.FormatCurrency(_currencies, InstallationModel.CurrencyId) ?? FormatHelper.Decimal[FormatHelper.DecimalType.Decimal3], DataGridViewContentAlignment.MiddleRight,
                        colTotalAmount, colBond, colInstallationAmount, colPayableAmount, colUnPaidBondAmount);
                }
            }
        }
    }
}
