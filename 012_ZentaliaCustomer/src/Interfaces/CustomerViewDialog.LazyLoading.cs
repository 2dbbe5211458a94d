/*
 * Handles the customer dialog's consumer tree and invoice grid interactions, and defers loading
 * each tab's data until it is first needed. LazyLoading wraps loader methods such as lazyCustomer,
 * lazyLoadConsumer and lazyLoadInvoice in Lazy<Task> fields, and reading a field's Value, as
 * initViewState does, starts that loader once. searchConsumer fills dgvConsumer with one root row
 * per installation. The click handlers refetch the clicked consumer or invoice through the API
 * singletons before opening a detail dialog, and reload the grids when a dialog reports a change.
 * The methods share Model, InstallationModel, ConsumerId, _lookup and the paging control.
 */
using Newtonsoft.Json;
using Zentalia.Base.Logics;
using RestSharp;
using Zentalia.Base;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TreeGridView = Zentalia.Component.TreeGridView;
using InvoiceAPI = Zentalia.Billing.Logics.InvoiceAPI;

namespace Zentalia.Customer.Interfaces
{
    public partial class CustomerViewDialog : ExDialog, IDialog<Domain.Models.Customer>
    {
        private async void dgvConsumer_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            // Maps the names of the three clickable columns to their current indexes, so the
            // branches below compare against live column positions rather than fixed numbers.
            var columns = dgvConsumer.Columns.OfType<DataGridViewColumn>().Where(x => x.Name == colConsumerInstallation_.Name || x.Name == colDebt_.Name || x.Name == colConsumerAction_.Name)
                .Select(x => new { x.Name, Index = x.Index })
                .ToDictionary(key => key.Name, val => val.Index);
            // Clicks in any other column, and header clicks caught above, end here without effect.
            if (!columns.Values.Contains(e.ColumnIndex)) return;
            // handle show debt consumer detail
            if (e.ColumnIndex == columns[colDebt_.Name])
            {
                // Only rows whose Tag is a ConsumerListModel react; the root rows built by
                // searchConsumer carry an InstallationListModel, so a click on them falls through
                // silently.
                var i = dgvConsumer.CurrentNode.Tag;
                if ( i is ConsumerListModel consumer)
                {
                    // The list model is only a summary, so the full consumer is fetched by Id; a
                    // null result opens nothing.
                    var model = await this.RunAsync(() => ConsumerAPI.Instance.Find(consumer.Id));
                    if (model != null)
                    {
                        var dialog = new ConsumerHistoryDialog(model);
                        dialog.ShowDialog();
                        // Only a dialog that reports a change triggers a reload; invoices are
                        // searched first, then the consumer tree is rebuilt.
                        if (dialog.ModelChanged)
                        {
                            await searchInvoice();
                            await searchConsumer();
                        }
                    }
                }
            }
            // handle edit installation & consumer
            else if (e.ColumnIndex == columns[colConsumerInstallation_.Name])
            {
                var i = dgvConsumer.CurrentNode.Tag;
                if (i is ConsumerListModel consumer)
                {
                    var model = await this.RunAsync(() => ConsumerAPI.Instance.Find(consumer.Id));
                    if (model == null) return;
                    // Opens the consumer editor in update mode with the customer's own address,
                    // and rebuilds the tree only when the user confirms with OK.
                    var dialog = new ConsumerDialog(model, Model.Address, GeneralProcess.Update);
                    if (dialog.ShowDialog() == DialogResult.OK) await searchConsumer();
                }
            }
            // handle show context menu strip at consumer action
            else if (e.ColumnIndex == columns[colConsumerAction_.Name])
            {
                var i = dgvConsumer.CurrentNode.Tag;
                if (!(i is ConsumerListModel)) return;
                if (e.ColumnIndex == colConsumerAction_.Index)
                {
                    // Places the menu so its right edge meets the grid's right edge, just below
                    // the clicked cell: with a grid 800 wide, a menu 150 wide and a cell at top 40
                    // and height 22, it opens at grid point (650, 62) converted to screen
                    // coordinates.
                    var cellRec = dgvConsumer.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    var p = Point.Add(dgvConsumer.PointToScreen(new Point(dgvConsumer.Width - cmsConsumerAction.Width, 0)),
                        new Size(0, cellRec.Top + cellRec.Height));
                    cmsConsumerAction.Show(p);
                }
            }
        }

        /// <summary>
        /// Handle reload installation data
        /// </summary>
        private void dgvConsumer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row.
            if (e.RowIndex == -1) return;
            // fetch consumer data
            if (!(dgvConsumer.CurrentNode.Tag is InstallationListModel item) || !ShareAPI.Instance.IsAuthorized(AuthKey.Auth_006_Installation_Information)) return;
            // select installation tab page
            tabMain.SelectTab(tabInstallationInformation);
            // reload installation information page
            reloadInstallation(item.Id, tabInstallationDetail.SelectedTab);
        }

        /// <summary>
        /// Expand and collapse installation & consumer
        /// </summary>
        private void dgvConsumer_KeyDown(object sender, KeyEventArgs e)
        {
            // Right arrow expands and left arrow collapses the selected node; the null-conditional
            // call makes the keys do nothing when no node is current.
            if (e.KeyCode == Keys.Right)
            {
                dgvConsumer.CurrentNode?.Expand();
            }
            else if (e.KeyCode == Keys.Left)
            {
                dgvConsumer.CurrentNode?.Collapse();
            }
        }

        /// <summary>
        /// Handle select back data grid object and right button click
        /// </summary>
        private void dgvInvoice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Menu visibility depends on the loaded installation, so without one the click is
            // ignored.
            if (e.RowIndex == -1 || InstallationModel == null) return;

            // Every menu item except btnPrint is re-evaluated on each click, so visibility from a
            // previous row never carries over.
            foreach (var obj in cmsAction.Items.OfType<ToolStripItem>().Where(x => x.Name != "btnPrint"))
            {
                // True when the installation's branch is one of the user's authorized branches; it
                // does not change between iterations.
                var isInCurrentBranch = ShareAPI.Instance.AuthorizedBranches.Any(x => x.Id == InstallationModel.BranchId);
                // Adjustment items need only the branch check; the other items also require that
                // this dialog's ConsumerId is the installation's current consumer. With the branch
                // authorized but a different consumer, only the two adjustment items stay visible.
                if (obj.Name == "btnAdjustment" || obj.Name == "btnAdjustConsumption") obj.Visible = isInCurrentBranch;
                else obj.Visible = ConsumerId == InstallationModel.ConsumerId & isInCurrentBranch;
            }

            // disable right button click when installation deleted
            if (InstallationModel.Status == InstallationStatus.Deleted) cmsAction.Items.OfType<ToolStripItem>().Where(x => x.Name != "btnPrint" && x.Name != "btnReverse" && x.Name != "btnAdjustment" && x.Name != "btnAdjustConsumption").ToList().ForEach(item => item.Visible = false);
            // The printing column opens the action menu, positioned the same way as the consumer
            // action menu; the invoice number column opens the invoice instead.
            if (e.ColumnIndex == colInvoicePrinting_.Index)
            {
                var cellRec = dgvInvoice.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                var p = Point.Add(dgvInvoice.PointToScreen(new Point(dgvInvoice.Width - cmsAction.Width, 0)),
                    new Size(0, cellRec.Top + cellRec.Height));
                cmsAction.Show(p);
            }
            else if (e.ColumnIndex == colInvoiceNo.Index)
            {
                viewInvoice();
            }
        }

        /// <summary>
        /// View invoice
        /// </summary>
        private async void viewInvoice()
        {
            // Invoice types that all open in the generic InvoiceViewerDialog; reversals and
            // adjustments are handled by their own branches, and any other type opens nothing.
            var invoiceTypes = new List<InvoiceType>() { InvoiceType.Normal, InvoiceType.Installation, InvoiceType.InstallationBond, InvoiceType.BondReceived, InvoiceType.OutstandingInvoice, InvoiceType.AdvancePayment };
            if (dgvInvoice.SelectedRows.Count == 0) return;
            // Takes the id from the first selected row; an empty id cell becomes 0, and an id of 0
            // opens nothing.
            var id = (long)(dgvInvoice.SelectedRows[0]?.Cells[colInvoiceId.Name].Value ?? 0L);
            if (id != 0)
            {
                // The invoice is fetched only to learn its type, which chooses the dialog below; a
                // missing invoice ends the method.
                var invoice = await this.RunAsync(() => InvoiceAPI.Instance.Find(id));
                if (invoice == null) return;
                // handler for installation reading invoice
                if (invoiceTypes.Contains(invoice.InvoiceType))
                {
                    var viewer = new InvoiceViewerDialog(id);
                    viewer.ShowDialog();
                }
                else if (invoice.InvoiceType == InvoiceType.InvoiceReverse)
                {
                    // A reversal needs its reversal record as well as the invoice, and opens in
                    // revert mode.
                    var invoiceReverse = await this.RunAsync(() => InvoiceAPI.Instance.GetInvoiceReverse(id));
                    if (invoiceReverse == null) return;
                    var reverseView = new InvoiceReverseDialog(invoiceReverse, invoice, GeneralProcess.Revert);
                    reverseView.ShowDialog();
                }
                else if (invoice.InvoiceType == InvoiceType.InvoiceAdjust && InstallationModel != null)
                {
                    // Adjustment dialogs need InstallationModel, so this branch is skipped without
                    // one; the adjustment's own type selects the reading, amount or consumption
                    // view, and any other type shows nothing.
                    var invoiceAdjust = await this.RunAsync(() => InvoiceAPI.Instance.GetInvoiceAdjustment(id));
                    if (invoiceAdjust == null) return;
                    if (invoiceAdjust.InvoiceAdjustmentType == InvoiceAdjustmentType.Reading)
                    {
                        var viewAdjust = new AdjustmentReadingViewDialog(id, InstallationModel);
                        viewAdjust.ShowDialog();
                    }
                    else if (invoiceAdjust.InvoiceAdjustmentType == InvoiceAdjustmentType.Amount)
                    {
                        var viewAdjust = new AdjustmentAmountViewDialog(id, InstallationModel);
                        viewAdjust.ShowDialog();
                    }
                    else if (invoiceAdjust.InvoiceAdjustmentType == InvoiceAdjustmentType.Consumption)
                    {
                        var viewAdjust = new AdjustmentConsumptionViewDialog(id, InstallationModel);
                        viewAdjust.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Lazy loading main function
        /// </summary>
        private void LazyLoading()
        {
            // Creating a Lazy only stores the loader; nothing loads until its Value is first read,
            // and each Lazy instance runs its loader at most once.
            InitCustomer = new Lazy<Task>(lazyCustomer);
            InitInstallation = new Lazy<Task>(lazyInstallation);
            // The installation detail loaders are created in a separate method; calling it again
            // replaces those Lazy instances, so the next read of each Value runs its loader again.
            LazyLoadingInstallationDetail();
        }

        /// <summary>
        /// Lazy loading by tab
        /// </summary>
        private void LazyLoadingInstallationDetail()
        {
            // Each field backs one tab or view; callers such as initViewState read Value and
            // discard the returned Task.
            InitInvoice = new Lazy<Task>(lazyLoadInvoice);
            InitConsumer = new Lazy<Task>(lazyLoadConsumer);
            InitBondInvoice = new Lazy<Task>(lazyLoadBondInvoice);
            InitInstallationMeter = new Lazy<Task>(lazyLoadInstallationMeter);
            InitInstallationFixedCharge = new Lazy<Task>(lazyLoadInstallationFixedCharge);
            InitChatReadingSummary = new Lazy<Task>(lazyLoadReadingSummary);
            InitInvoiceStatistic = new Lazy<Task>(lazyLoadChartIvoice);
            InitDigitalBillConsumer = new Lazy<Task>(lazyLoadDigitalBillConsumer);
        }

        #region Customer
        /// <summary>
        /// Lazy loading for customer tab page
        /// </summary>
        private async Task<int> lazyCustomer()
        {
            // The four lookups are resolved inside RunAsync, and the controls are filled only when
            // RunAsync yields true; the delegate itself returns true after the lookups.
            if (await this.RunAsync(() =>
            {
                // _lookup stores each resolved value under its LookupType so the combo boxes below
                // can read it back.
                _lookup[LookupType.IdentificationType] =
                    LookupAPI.Instance.FindByValue(LookupType.IdentificationType, Model.IdentificationTypeId);
                _lookup[LookupType.MaritalStatus] =
                    LookupAPI.Instance.FindByValue(LookupType.MaritalStatus, Model.MaritalStatusId);
                _lookup[LookupType.Title] =
                    LookupAPI.Instance.FindByValue(LookupType.Title, Model.TitleId);
                _lookup[LookupType.Sex] =
                    LookupAPI.Instance.FindByValue(LookupType.Sex, Model.SexId);
                return true;
            }))
            {
                // Attachments are awaited before the other fields are filled.
                await exAttachments.SetValueAsync(Model.Attachments ?? string.Empty);
                Model.SearchData = string.Empty;

                // fetch model
                txtCustomerAddress.Address = Model.Address;
                profilePicture.Value = Model.Photo ?? string.Empty;
                txtCode.Text = Model.Code ?? string.Empty;
                txtName.Text = Model.Name ?? string.Empty;
                txtNameLatin.Text = Model.NameLatin ?? string.Empty;
                txtSpouseName.Text = Model.SpouseName ?? string.Empty;
                txtPhone.Text = Model.Phone ?? string.Empty;
                txtEmail.Text = Model.Email ?? string.Empty;
                dtpBirthDate.SetValue(Model.BirthDate);
                dtpRegisterDate.SetValue(Model.RegisterDate, Consts.MIN_DATE);
                txtCustomerNote.Text = Model.Note ?? string.Empty;

                // fetch identification
                txtIdentificationRef.Text = Model.IdentificationRef ?? string.Empty;
                requiredSpouseName();
                // The combo boxes receive the lookup values resolved above, not the raw ids on
                // Model.
                cboSex.SetValue(_lookup[LookupType.Sex]);
                cboTitle.SetValue(_lookup[LookupType.Title]);
                // The handler is subscribed after cboTitle has received its initial value, so that
                // assignment does not reach cboTitle_SelectedValueChanged through this
                // subscription; it is attached to SelectedIndexChanged.
                cboTitle.SelectedIndexChanged += cboTitle_SelectedValueChanged;
                cboMaritalStatus.SetValue(_lookup[LookupType.MaritalStatus]);
                cboIdentificationType.SetValue(_lookup[LookupType.IdentificationType]);
                initIdentification();

                // reset form edit mode
                txtCode.ReadOnly = true;
            }

            // The int result is never read here, because the Lazy holds it only as a plain Task.
            return 1;
        }
        #endregion Customer

        #region Consumer
        /// <summary>
        /// Lazy loading Consumer tab page
        /// </summary>
        private async Task<int> lazyLoadConsumer()
        {
            // Loads the first consumer search for the tab; the returned 0 is unused for the same
            // reason.
            await searchConsumer();
            return 0;
        }

        /// <summary>
        /// Lazy loading search consumer function
        /// </summary>
        private async Task searchConsumer()
        {
            // With no customer model there is nothing to search, and the grid keeps its current
            // rows.
            if (Model == null) return;
            // Clearing NullValue makes cells holding null draw nothing instead of the column's
            // default placeholder; the action cell is set to null on every row, and the
            // digital-bill cell is filled only for digital-bill installations.
            colIsDigitalBill_.DefaultCellStyle.NullValue = null;
            dgvConsumer.Columns[colCustomerType_.Name].DefaultCellStyle.NullValue = null;
            dgvConsumer.Columns[colConsumerAction_.Name].DefaultCellStyle.NullValue = null;
            // The tree is cleared first, so repeated searches replace rows instead of appending
            // them.
            dgvConsumer.Nodes.Clear();

            // fetch consumer installation
            var modelInstallations = await dgvConsumer.RunAsync(() => CustomerAPI.Instance.InstallationList(new InstallationSearch()
            {
                CustomerId = Model.Id,
                Paging = paging.Paging,
                IncludeDigitalBill = true
            }));

            // insert installation & consumer to row data table
            if (modelInstallations != null && modelInstallations.Any())
            {
                // Each installation becomes one root row tagged with the installation itself,
                // which the click and double-click handlers test with is.
                foreach (var installation in modelInstallations)
                {
                    // fetch current consumer
                    var consumer = installation.CurrentInstallationConsumer;

                    // add root node
                    var rootNode = dgvConsumer.Nodes.Add();

                    // set row template
                    rootNode.Tag = installation;
                    rootNode.Height = dgvConsumer.RowTemplate.Height;
                    rootNode.Image = imageList.Images["house"];
                    rootNode.DefaultCellStyle.BackColor = dgvConsumer.DefaultCellStyle.BackColor;

                    // set value to row model & hiding child node row
                    rootNode.Cells[dgvConsumer.Columns[colConsumerId.Name].Index].Value = installation.Id;
                    rootNode.Cells[dgvConsumer.Columns[colStatusImage_.Name].Index].Value = installation.Status;
                    rootNode.Cells[dgvConsumer.Columns[colCustomerType_.Name].Index].Value = installation.AddressText;
                    // An installation without a current consumer shows a bond and amount of 0,
                    // formatted with the currency format of the installation's currency.
                    string bond = (consumer?.Bond??0).ToString(_currencies.FormatCurrency(installation.CurrencyId));
                    rootNode.Cells[dgvConsumer.Columns[colBond_.Name].Index].Value = $@"{Domain.Resources.Bond}៖ {bond}";
                    string debt = (consumer?.NonBondFee ?? 0).ToString(_currencies.FormatCurrency(installation.CurrencyId));
                    rootNode.Cells[dgvConsumer.Columns[colDebt_.Name].Index].Value = $@"{Domain.Resources.InstallationAmount}៖ {debt}";
                    rootNode.Cells[dgvConsumer.Columns[colConsumerInstallation_.Name].Index].Value = installation.Code + " " + installation.InstallationTypeToString();
                    rootNode.Cells[dgvConsumer.Columns[colConsumerAction_.Name].Index].Value = null;
                    // IsDigitalBill is requested through IncludeDigitalBill in the search; only
                    // digital-bill rows get the letter image.
                    if (installation.IsDigitalBill)
                    {
                        rootNode.Cells[dgvConsumer.Columns[colIsDigitalBill_.Name].Index].Value = Resources.letter_d;
                    }
                    // A hidden child is added so that every root row has a child node and can be
                    // expanded.
                    var childNode = rootNode.Nodes.Add();
                    childNode.Visible = false;
                }

                // expand first five installation
                var nodes = dgvConsumer.Nodes.OfType<TreeGridNode>().Take(5).ToList();
                if (nodes != null && nodes.Any())
                {
                    nodes.ForEach(node =>
                    {
                        node?.Expand();
                    });
                }
            }
            // The paging control receives the page just loaded, or null when the search returned
            // nothing.
            paging.ListModel = modelInstallations?.ToList();
        }

        #endregion Consumer

        #region Invoice

        /// <summary>
        /// Change UI state between invoice list table and invoice statistic chat
        /// </summary>
        /// <param name="invoiceState"></param>
        private void initViewState(ViewState invoiceState)
        {
            // Switches between the invoice list and the chart by toggling control visibility. Only
            // the first switch to each view reads its Lazy and starts loading; later switches just
            // show or hide the already loaded controls.
            initInvoiceFilter();
            chkIsVisibleArchive.Visible = invoiceState == ViewState.List;
            panelTotal.Visible = dgvInvoice.Visible = invoiceState == ViewState.List;
            cboInvoiceStatus.Visible = btnExportAsExcel_.Visible = invoiceState == ViewState.List;
            cboCurrency.Visible = chtInvoiceHistory.Visible = btnCopy_.Visible = invoiceState == ViewState.Chart;
            chkSwitchInvoiceView_.Image = invoiceState == ViewState.Chart ? Resources.img_list : Resources.img_statistics;
            if (invoiceState == ViewState.List) _ = InitInvoice.Value;
            else _ = InitInvoiceStatistic.Value;
        }

        /// <summary>
        /// Handle init invoice grid column
        /// </summary>
        private void initInvoiceColumn()
        {
            // Columns named here keep their designer visibility and are never hidden by the user's
            // column setup.
            _ignoreInvoiceGridViewColumns = new List<string>()
            {
                "__colInvIsDigitalBill",
                "colInvoiceId",
                "colInvoiceType",
                "colIsReversable",
                "colInvoiceStatus",
                "colInvoicePrinting_",
                "colInvoiceNo",
            };
            // Every other column is hidden exactly when the setup dialog lists its name as
            // invisible; for example, a listed column disappears, while colInvoiceNo stays visible
            // even if listed.
            var columns = InvoiceGridViewColumnSetupDialog.Instance.InVisibleColumns;
            foreach (var column in dgvInvoice.Columns.OfType<DataGridViewColumn>())
            {
                if (!_ignoreInvoiceGridViewColumns.Any(col => col == column.Name))
                    dgvInvoice.Columns[column.Index].Visible = !columns.Any(col => col == column.Name);
            }
            // Fill mode is applied after visibility is set, so it is based on the final set of
            // visible columns.
            InvoiceGridViewColumnSetupDialog.Instance.ApplyFillColumnMode(dgvInvoice);
        }

        /// <summary>
        /// Lazy loading by search invoice by installation
        /// </summary>
        private async Task<int> lazyLoadInvoice()
        {
            // Runs the first invoice search when the list view first reads InitInvoice; the
            // returned 0 is unused.
            await searchInvoice();
            return 0;
        }
        #endregion Invoice
    }
}
