using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RestSharp;
using Xunit;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Interfaces;
using Zentalia.Customer.Logics;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using CustomerDialog = Zentalia.Customer.CustomerDialog;
using InstallationAPI = Zentalia.Customer.Logics.InstallationAPI;
using InvoiceAPI = Zentalia.Billing.Logics.InvoiceAPI;

namespace Zentalia.Tests
{
    // The customer module's jobs, from its menu entries against the stand-in, each on the UI thread
    // (Ui.Run), where the screens' awaits come back while a test pumps.
    public class CustomerTests
    {
        public CustomerTests() => WindowsFormsSynchronizationContext.AutoInstall = false;

        // Customer > Customer: New refuses an empty name and saves a named customer (Save and Close below
        // the tabs, not under them), which the page then finds by name (the Name pattern's own shortcut key),
        // lists with the whole name showing and opens in the customer view, whose add-installation link is
        // tall enough to draw.
        [Fact]
        public void CustomerPageAddsACustomerRefusingAnEmptyNameAndFindsIt() => Ui.Run(() =>
        {
            using (var main = SignedIn())
            {
                var page = (CustomerMasterPage)main.Open(Entry("CustomerMasterPage"));
                var name = "Customer " + Guid.NewGuid().ToString("N").Substring(0, 6);
                var refused = false;
                Dialog<CustomerDialog>(() => page.AddNew(), dialog =>
                {
                    Assert.True(Get<TabControl>(dialog, "tabCustomer").Bottom <= Get<Button>(dialog, "button2").Parent.Top, "the tabs cover the Save bar");
                    Get<CheckBox>(dialog, "chkAddInstallation_").Checked = false;
                    dialog.Save();
                    refused = dialog.DialogResult == DialogResult.None;
                    Get<TextBox>(dialog, "txtName").Text = name;
                    dialog.Save();
                });
                Assert.True(refused);
                var saved = CustomerAPI.Instance.Search(new CustomerSearch { Search = name }).Single();
                Assert.Equal(1, saved.CompanyId);

                var search = Get<ExTextboxIconPattern>(page, "txtSearch");
                var key = Conts.KeyShourtcut[CustomerSearchKey.CustomerName];
                page.GetType().GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { new Message(), key });
                Assert.Equal(CustomerSearchKey.CustomerName, search.SelectedPattern);
                search.Text = name;
                search.AcceptSearch();

                var grid = Get<TreeGridView>(page, "dgv");
                // Page by page, as a user turns them, until the customer is listed.
                var next = Get<Button>(Get<ExPaging>(page, "pagination"), "_next");
                WaitFor(() =>
                {
                    if (grid.Nodes.Any(x => (x.Tag as Domain.ListModels.CustomerListModel)?.Id == saved.Id)) return true;
                    if (!grid.Executing && next.Enabled) next.PerformClick();
                    return false;
                }, "the new customer in the list");

                // Opening the listed customer views it in CustomerViewDialog.
                var node = grid.Nodes.First(x => (x.Tag as Domain.ListModels.CustomerListModel)?.Id == saved.Id);
                var nameCell = node.Cells["colCode1"];
                Assert.True(nameCell.OwningColumn.Width >= nameCell.PreferredSize.Width, "the name column narrower than the name");
                grid.ClearSelection();
                grid.CurrentCell = node.Cells[0];
                node.Cells[0].OwningRow.Selected = true;
                Dialog<CustomerViewDialog>(() => page.Edit(), dialog =>
                {
                    WaitFor(() => Get<TextBox>(dialog, "txtName").Text == name, "the customer in the view");
                    var add = Get<LinkLabel>(dialog, "lblAdd");
                    Assert.True(add.Height >= add.Font.Height, "Mono draws no link shorter than its font");
                    dialog.Close();
                });
            }
        });

        // Customer service > Notification: New's by-consumer kind refuses a message to nobody (the mark beside
        // the recipients' search box) and sends one to a consumer found by its number (its channels as the server
        // links them; the count beside the message names its length); the notification is stored with one channel
        // per account.
        [Fact]
        public void NotificationPageSendsANotificationByConsumer() => Ui.Run(() =>
        {
            using (var main = SignedIn())
            {
                var consumer = Consumer();
                var page = (NotificationPage)main.Open(Entry("NotificationPage"));
                var subject = "Notice " + consumer.Code;
                Dialog<NotificationByConsumerDialog>(() => { page.AddNew(); Get<ContextMenuStrip>(page, "addMenu").Items[0].PerformClick(); }, dialog =>
                {
                    WaitFor(() => !dialog.Executing, "the channels");
                    dialog.Save();
                    Assert.NotEmpty(Screens.ErrorOf(Get<ExTextboxIconPattern>(dialog, "txtSearchPattern")));
                    SearchConsumer(dialog, consumer.Code, "txtCustomerSearch_QuickSearch");
                    WaitFor(() => Rows(Get<DataGridView>(dialog, "dgv")) == 1, "the consumer in the recipients");
                    Get<TextBox>(dialog, "txtMessageTitle").Text = subject;
                    Get<TextBox>(dialog, "txtMessage").Text = Get<TextBox>(dialog, "txtMessageKH").Text = Get<TextBox>(dialog, "txtMessageEN").Text = "The power is off on Sunday.";
                    Assert.Contains("27", Get<Label>(dialog, "_lblCountCharater").Text);
                    Get<TextBox>(dialog, "txtSubjectKH").Text = Get<TextBox>(dialog, "txtSubjectEN").Text = subject;
                    dialog.Save();
                });
                var sent = NotificationAPI.Instance.Search(new NotificationSearch { Search = subject }).Single();
                Assert.Equal(new object[] { consumer.Id, NotificationStatus.Create }, new object[] { sent.NotificationChannels.Single().ConsumerId, sent.Status });
            }
        });

        // A notification made from a template, remade by consumer or by transformer, is sent again with its own subjects,
        // messages and rule, not its template's (the template's placeholders offered).
        [Fact]
        public void RemadeNotificationKeepsItsOwnSubjectsAndMessages() => Ui.Run(() =>
        {
            using (SignedIn())
            {
                var consumer = Consumer();
                var transformer = Add(new Transformer { Code = "T" + consumer.Code, BranchId = 1 });
                var rule = Add(new NotificationRule { Name = "Once", ChannelQuantity = 1 });
                var template = Add(new NotificationTemplate
                {
                    Name = "Invoice", TemplateType = NotificationTemplateType.Invoice, RuleId = Add(new NotificationRule { Name = "Twice", ChannelQuantity = 2 }).Id,
                    Subject = "Your invoice", Message = "{InvoiceNo} is due.", SolrazoAppSubjectKH = "Invoice KH", SolrazoAppMessageKH = "Due KH", SolrazoAppSubjectEN = "Invoice EN", SolrazoAppMessageEN = "Due EN"
                });
                void Remake<T>(Func<Notification, List<NotificationChannelModel>, T> open, NotificationType type) where T : ExDialog, IDialog
                {
                    var subject = $"Outage {type} {consumer.Code}";
                    var notification = new Notification
                    {
                        Type = type, PushDate = DateTime.Now, Template = template, TemplateId = template.Id, Rule = rule, RuleId = rule.Id,
                        Subject = subject, Message = "No power on Sunday.", SolrazoAppSubjectKH = subject + " KH", SolrazoAppMessageKH = "Sunday KH", SolrazoAppSubjectEN = subject + " EN", SolrazoAppMessageEN = "Sunday EN",
                        NotificationChannels = new List<NotificationChannel> { new NotificationChannel { ConsumerId = consumer.Id, TransformerId = transformer.Id, ChannelId = 1, AccountId = "012345678" } }
                    };
                    var details = new List<NotificationChannelModel> { new NotificationChannelModel { ConsumerId = consumer.Id, Consumer = consumer.Name, TransformerId = transformer.Id, Transformer = transformer.Code, Channels = "Telegram" } };
                    Dialog<T>(() => open(notification, details).ShowDialog(), dialog =>
                    {
                        WaitFor(() => Get<ContextMenuStrip>(dialog, "MenuGeneral").Items.ContainsKey("InvoiceNo"), "the template's placeholders");
                        dialog.Save();
                    });
                    var sent = NotificationAPI.Instance.Search(new NotificationSearch { Search = subject }).Single();
                    Assert.Equal(new object[] { "No power on Sunday.", subject + " KH", "Sunday KH", subject + " EN", "Sunday EN", rule.Id },
                        new object[] { sent.Message, sent.SolrazoAppSubjectKH, sent.SolrazoAppMessageKH, sent.SolrazoAppSubjectEN, sent.SolrazoAppMessageEN, sent.RuleId });
                }
                Remake((n, d) => new NotificationByConsumerDialog(n, d, GeneralProcess.Copy), NotificationType.Consumer);
                Remake((n, d) => new NotificationByTransformerDialog(n, d, GeneralProcess.Copy), NotificationType.Transformer);
            }
        });

        // Customer service > Consumer Channel Group: New groups a consumer found by its number, in the
        // signed-in company and branch; the page lists the group with its one consumer.
        [Fact]
        public void ConsumerChannelGroupPageAddsAGroupAndListsIt() => Ui.Run(() =>
        {
            using (var main = SignedIn())
            {
                var consumer = Consumer();
                var page = (ConsumerChannelGroupPage)main.Open(Entry("ConsumerChannelGroupPage"));
                var name = "Group " + consumer.Code;
                Dialog<ConsumerChannelGroupDialog>(() => page.AddNew(), dialog =>
                {
                    WaitFor(() => !dialog.Executing, "the channels");
                    Get<TextBox>(dialog, "txtName").Text = name;
                    SearchConsumer(dialog, consumer.Code, "TxtCustomerSearch_QuickSearch");
                    WaitFor(() => Rows(Get<DataGridView>(dialog, "dgv")) == 1, "the consumer in the group");
                    dialog.Save();
                });
                var grid = Get<ExDataGridView>(page, "dgv");
                WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(x => x.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, name))), "the group in the list");
                var saved = ConsumerChannelGroupAPI.Instance.Search(new ConsumerChannelGroupSearch { Search = name }).Single();
                Assert.Equal(new object[] { 1, 1, consumer.Id }, new object[] { saved.CompanyId, saved.BranchId, saved.Details?.Single().ConsumerId });
                Assert.Equal(1, grid.Rows.Cast<DataGridViewRow>().Select(x => x.DataBoundItem).OfType<Domain.ListModels.ConsumerChannelGroupListModel>().Single(x => x.Name == name).TotalConsumer);
            }
        });

        // A saved group of cabins opens with each cabin listed, also one whose consumers the server links to
        // no channel now; the Add link's picker confirmed with the cabins it opens with keeps the cabin with a
        // linked consumer, and Save stores that consumer once.
        [Fact]
        public void ConsumerChannelGroupOfCabinsOpensAndRepickedSavesEachConsumerOnce() => Ui.Run(() =>
        {
            using (SignedIn())
            {
                var linked = Consumer();
                var cabins = new[] { "A", "B" }.Select(x => Add(new Transformer { Code = "T" + linked.Code + x, BranchId = 1 })).ToList();
                InstallationAPI.Instance.Add(new Installation { Code = "I" + linked.Code, CustomerId = linked.CustomerId, ConsumerId = linked.Id, TransformerId = cabins[0].Id, BranchId = 1, Status = InstallationStatus.Connected });
                Add(new ConsumerChannel { ConsumerId = linked.Id, Status = ConsumerChannelStatus.Active, Details = { new ConsumerChannelDetail { ChannelId = 1, AccountId = "tg-" + linked.Code } } });
                var unlinked = Consumer();
                var group = ConsumerChannelGroupAPI.Instance.Add(new ConsumerChannelGroup
                {
                    Name = "Cabins " + linked.Code, Type = ConsumerChannelGroupType.Transformer, CompanyId = 1, BranchId = 1,
                    Details = new[] { (cabins[0], linked), (cabins[1], unlinked) }.Select(x => new ConsumerChannelGroupDetail { TransformerId = x.Item1.Id, ConsumerId = x.Item2.Id }).ToList(),
                    DetailsView = new[] { (cabins[0], linked), (cabins[1], unlinked) }.Select(x => new ConsumerChannelGroupModel { TransformerId = x.Item1.Id, Transformer = x.Item1.Code, ConsumerId = x.Item2.Id, Consumer = x.Item2.Name }).ToList()
                });
                var dialog = new ConsumerChannelGroupDialog(ConsumerChannelGroupAPI.Instance.Find(group.Id), GeneralProcess.Update, null);
                var grid = Get<DataGridView>(dialog, "dgvCabin");
                Modal.Run(() => { dialog.Show(); WaitFor(() => Rows(grid) == 2, "the group's two cabins"); });
                Modal.Run(() => { Invoke(dialog, "btnAdd_LinkClickedAsync"); WaitFor(() => Rows(grid) == 1 && !dialog.Executing, "the cabin with a linked consumer"); }, picker => picker.DialogResult = DialogResult.OK);
                dialog.Save();
                WaitFor(() => dialog.DialogResult == DialogResult.OK, "the group saved");
                dialog.Close();
                Assert.Equal(linked.Id, ConsumerChannelGroupAPI.Instance.Find(group.Id).Details.Single().ConsumerId);
            }
        });

        // The customer view's jobs on an installation (the view itself draws charts, which Mono cannot,
        // so its dialogs open here as it opens them): a new installation of the customer, its place and
        // meter on a one-step tariff, a reading on an on-demand bill, then a reading and an amount adjusted
        // on the invoice the bill made, which is then payable; at last the meter taken off with its final reading.
        [Fact]
        public void InstallationAddedWithPlaceAndMeterThenReadAndAdjusted() => Ui.Run(() =>
        {
            using (SignedIn())
            {
                var customer = CustomerAPI.Instance.Add(new Domain.Models.Customer { Name = "Installation's customer", CompanyId = 1 });
                var customerType = Add(new CustomerType { Code = "R", Name = "Residential" });
                var installationType = Add(new InstallationType { Code = "1P", Name = "Single phase" });
                CustomerDialog added = null;
                Dialog<CustomerDialog>(() => new CustomerDialog(customer, new Installation { TotalFamily = 1, RequestDate = DateTime.Now, Address = new Address() }, GeneralProcess.Add, CreatingState.Installation).ShowDialog(), dialog =>
                {
                    Get<ExSearchCombo>(dialog, "cboCustomerType").SetValue(customerType);
                    Get<ExSearchCombo>(dialog, "cboInstallationType").SetValue(installationType);
                    added = dialog;
                    dialog.Save();
                });
                var creating = Sent<InstallationAddingModel>("Installation/Creating");
                Assert.Equal(customer.Id, creating.CustomerId);
                Assert.Equal(installationType.Id, creating.InstallationTypeId);
                Assert.Equal(customer.Id, added.InstallationModel.CustomerId);
                // The customer view reads the customer's installations as records (its installation box).
                Assert.Equal(added.InstallationModel.Id, CustomerAPI.Instance.InstallationList(new InstallationSearch { CustomerId = customer.Id }).Single().Id);

                // The installation as the server then holds it.
                var installation = Installation(InstallationStatus.PendingActivate);

                Dialog<InstallationLocationDialog>(() => new InstallationLocationDialog(installation, GeneralProcess.Update).ShowDialog(), dialog =>
                {
                    WaitFor(() => !dialog.Executing, "the installation's place");
                    Place(dialog, "cboTransformer", "cboFeeder", "cboFeederLink", "cboMeterPosition", "cboBillingCycle");
                    Get<TextBox>(dialog, "txtBoxCode").Text = "B-9";
                    Get<TextBox>(dialog, "txtReadingPosition").Text = "4";
                    dialog.Save();
                });
                Assert.Equal("B-9", Sent<InstallationLocationUpdatingModel>("Installation/InstallationLocationUpdating").BoxCode);
                // The installation is at its new place (the view's place box, its transformer, feeder and box, and cycle).
                var placed = InstallationAPI.Instance.Find(installation.Id);
                Assert.Equal(new object[] { "B-9", "T1-F1-B-9", "BC1" }, new object[] { placed.BoxCode, placed.Title, placed.BillingCycle?.Code });

                var meter = Meter("M-" + installation.Id);
                var item = Add(new AccountItem { Code = "E" + installation.Id, Name = "Energy", CurrencyId = 1, CompanyId = 1 });
                var tou = Add(new TimeOfUse { Code = "TOU" + installation.Id, Name = "Two rate", Registers = new List<TimeOfUseRegister> { Add(new TimeOfUseRegister { RegisterCode = "PEAK" }) } });
                var tariff = Add(new Tariff { Code = "T" + installation.Id, Name = "Flat", CompanyId = 1, CurrencyId = 1, TariffDetails = new List<TariffDetail> { new TariffDetail { AccountItemId = item.Id, EndQty = 100000, Rate = 0.25m } } });
                Dialog<InstallationMeterDialog>(() => new InstallationMeterDialog(installation, GeneralProcess.Update).ShowDialog(), dialog =>
                {
                    WaitFor(() => !dialog.Executing && dialog.Model.InsertOrUpdateMeters != null, "the installation's meters");
                    Invoke(dialog, "btnAdd_LinkClicked");
                    Invoke(dialog, "btnRemove_LinkClicked");
                    PickMeter(dialog, "btnAdd_LinkClicked", "dgv", meter, () => dialog.Model.InsertOrUpdateMeters);
                    dialog.Model.InsertOrUpdateMeters.Single().TariffId = tariff.Id;
                    Get<ExSearchCombo>(dialog, "cboTimeOfUse").SetValue(tou);
                    dialog.Model.InsertOrUpdateMeters.Single().TimeOfUseRegisterId = tou.Registers[0].Id;
                    dialog.Save();
                });
                Assert.Equal(meter.Id, Sent<InstallationMeterUpdatingModel>("Installation/InstallationMeterUpdating").InsertOrUpdateMeters.Single().MeterId);
                // The installation takes the time of use picked (the customer view's TOU box).
                Assert.Equal(tou.Id, InstallationAPI.Instance.Find(installation.Id).TimeOfUseId);
                // The meter added is fitted, as an activation fits one (Power > Meter: Inused).
                Assert.Equal(MeterStatus.Inused, ShareAPI.Instance.Find<Domain.Models.Meter>(meter.Id).MeterStatus);

                // The on-demand bill reads the meter just fitted, as the installation now lists it.
                var ondemand = BillingAPI.Instance.GetNewOndemand(installation.Id);
                Assert.Equal(InstallationAPI.Instance.InstallationMeters(installation.Id).Single().Id, ondemand.Readings.Single().InstallationMeterId);
                Dialog<InstanceBillDialog>(() => new InstanceBillDialog(ondemand, installation).ShowDialog(), dialog =>
                {
                    // The reading typed into its cell and the cell left, as a user does (Mono fell over).
                    var readings = Get<DataGridView>(dialog, "dgv");
                    readings.Focus();
                    readings.CurrentCell = readings.Rows[0].Cells["colMeterCurrentReading"];
                    Assert.True(readings.IsCurrentCellInEditMode || readings.BeginEdit(true), "the reading takes no input");
                    readings.EditingControl.Text = "150";
                    readings.EndEdit();
                    Get<TextBox>(dialog, "txtNote").Text = "Read on request";
                    dialog.Save();
                });
                Assert.Equal(150, Sent<BillingOndemandModel>("Billing/RunOndemand").Readings.Single().Current);
                // The next bill reads on from it, and the installation's reading log lists it.
                Assert.Equal(150, InstallationAPI.Instance.InstallationMeters(installation.Id).Single().PreviousReading);
                Dialog<ReadingLogDialog>(() => new ReadingLogDialog(installation).ShowDialog(), dialog =>
                {
                    WaitFor(() => Get<TreeGridView>(dialog, "dgv").Nodes.Any(n => n.Nodes.Any(r => r.Tag is ReadingLogModel log && decimal.Parse(log.Current) == 150)), "the reading in the log");
                    // Its period box shows the text from the customer module's own resources, not the key.
                    var period = Get<ComboBox>(dialog, "cboDate");
                    Assert.Equal("Period Search Type Year", period.GetItemText(period.Items[0]));
                    dialog.Close();
                });

                // The bill's invoice: 150 kWh at 0.25; 10 kWh less read, then 5 taken off.
                var invoice = InvoiceAPI.Instance.LongList<Domain.ListModels.InvoiceListModel>(new InvoiceSearch { InstallationId = installation.Id }).Single();
                Assert.Equal(37.5m, invoice.TotalAmount);
                Dialog<AdjustmentReadingDialog>(() => new AdjustmentReadingDialog(InvoiceAPI.Instance.GetAdjustmentReading(invoice.Id), installation).ShowDialog(), dialog =>
                {
                    WaitFor(() => !dialog.Executing, "the adjustment lines");
                    Assert.False(Get<DataGridView>(dialog, "dgv").Columns["colConsumptionAdjust"].ReadOnly, "the usage takes no input");
                    dialog.Model.Lines.Single().Reading = -10;
                    Adjust(dialog, "R-2");
                });
                Assert.Equal(140, InvoiceAPI.Instance.Find(invoice.Id).Consumption1);
                Dialog<AdjustmentAmountDialog>(() => new AdjustmentAmountDialog(InvoiceAPI.Instance.GetAdjustmentAmount(invoice.Id), installation).ShowDialog(), dialog =>
                {
                    WaitFor(() => !dialog.Executing, "the adjustment lines");
                    Assert.False(Get<DataGridView>(dialog, "dgv").Columns["colAmount"].ReadOnly, "the amount takes no input");
                    dialog.Model.Lines.Single().Amount = -5;
                    Adjust(dialog, "A-2");
                });
                Assert.Equal(32.5m, InvoiceAPI.Instance.Find(invoice.Id).TotalAmount);
                // What is left is payable: the consumer's debts at the payment counter.
                Assert.Equal(32.5m, global::Zentalia.Payment.Logics.PaymentAPI.Instance.GetInvoicesByConsumerId(installation.ConsumerId).Debts.Single().UnpaidAmount);
                // The consumer's debt (the customer view's balance, the customer list's consumer row) is what it leaves, less a part payment of 12.5.
                global::Zentalia.Payment.Logics.PaymentAPI.Instance.AddPayment(new PaymentManualModel { ConsumerId = installation.ConsumerId, Amount = 12.5m, CurrencyId = 1, Details = new List<PaymentManualDetailModel> { new PaymentManualDetailModel { InvoiceDebtId = invoice.Id, Amount = 12.5m } } });
                Assert.Equal(20m, InstallationAPI.Instance.Find(installation.Id).Consumer.Debt);
                Assert.Equal(20m, InstallationAPI.Instance.Consumers(installation.Id).Single().Debt);

                // The meter taken off by its line's remove link, from the last reading on: an empty final reading is
                // refused, a typed one saved; the line stays, Removed, with its final reading.
                var refused = false;
                Modal.Run(() => new InstallationMeterDialog(installation, GeneralProcess.Update).ShowDialog(), form =>
                {
                    if (form is InstallationMeterRemoveDialog remove)
                    {
                        var readings = Get<DataGridView>(remove, "dgv");
                        WaitFor(() => Rows(readings) == 1 && remove.Model.Readings.Single().Previous == 150, "the meter's reading");
                        // The line names its meter: its serial and meter class.
                        Assert.Equal(new object[] { meter.Serial, "kWh" }, new[] { readings.Rows[0].Cells["colSerial"].FormattedValue, readings.Rows[0].Cells["colMeterClass"].FormattedValue });
                        // Its usage reads 0, in a cell within the grid's edge (Mono's fill put it past).
                        var usage = readings.Rows[0].Cells["colTotalUsage"];
                        Assert.Equal(new object[] { "0", true }, new object[] { usage.FormattedValue, readings.GetCellDisplayRectangle(usage.ColumnIndex, 0, false).Right <= readings.ClientSize.Width });
                        remove.Save();
                        refused = remove.DialogResult == DialogResult.None && readings.Rows[0].Cells["colMeterCurrentReading"].ErrorText != "";
                        readings.CurrentCell = readings.Rows[0].Cells["colMeterCurrentReading"];
                        Assert.True(readings.IsCurrentCellInEditMode || readings.BeginEdit(true), "the reading takes no input");
                        readings.EditingControl.Text = "180";
                        WaitFor(() => remove.Model.Readings.Single().Current == 180, "the reading typed");
                        Assert.Equal("30", usage.FormattedValue);
                        readings.EndEdit();
                        remove.Save();
                    }
                    else if (form is InstallationMeterDialog dialog)
                    {
                        WaitFor(() => !dialog.Executing && Rows(Get<DataGridView>(dialog, "dgv")) == 1, "the installation's meters");
                        Get<DataGridView>(dialog, "dgv").Rows[0].Selected = true;
                        Invoke(dialog, "btnRemove_LinkClicked");
                        WaitFor(() => dialog.Model.RemoveMeters.Count == 1, "the meter's removal");
                        dialog.Save();
                        WaitFor(() => dialog.DialogResult == DialogResult.OK, "the meters saved");
                    }
                    else form.Close();
                });
                var line = InstallationAPI.Instance.InstallationMeters(installation.Id).Single();
                Assert.Equal(new object[] { true, InstallationMeterStatus.Removed, 180m }, new object[] { refused, line.InstallationMeterStatus, line.FinalRead });
                // The meter taken off has the status its removal picked (Permanent Stop).
                Assert.Equal(MeterStatus.PermanantStop, ShareAPI.Instance.Find<Domain.Models.Meter>(meter.Id).MeterStatus);
            }
        });

        // The customer view's invoice tab: Update on an adjustment invoice changes its adjustment's reference and note; the
        // adjustment still names the invoice it adjusts.
        [Fact]
        public void AdjustmentInvoiceTitleKeepsTheAdjustedInvoice() => Ui.Run(() =>
        {
            using (SignedIn())
            {
                var consumer = Consumer();
                var adjusted = InvoiceAPI.Instance.Add(new Invoice { InvoiceType = InvoiceType.Cycled, InvoiceNo = "INV-" + consumer.Code, ConsumerId = consumer.Id, CurrencyId = 1, TotalAmount = 40m });
                var adjustment = InvoiceAPI.Instance.Add(new Invoice { InvoiceType = InvoiceType.Adjustment, InvoiceNo = "ADJ-" + consumer.Code, ConsumerId = consumer.Id, CurrencyId = 1, TotalAmount = -5m });
                // Its adjustment as the server answers it (an Id of no invoice's).
                Answer($"Invoice/{adjustment.Id}/InvoiceAdjust", new InvoiceAdjust { Id = 900000 + adjustment.Id, InvoiceId = adjustment.Id, AdjustedInvoiceId = adjusted.Id, InvoiceAdjustmentType = InvoiceAdjustmentType.Amount, Amount = -5m, RefNo = "A-1", Note = "Misread" });
                Dialog<EditInvoiceTitleDialog>(() => new EditInvoiceTitleDialog(adjustment.Id).ShowDialog(), dialog =>
                {
                    WaitFor(() => dialog.Adjust != null && Get<TextBox>(dialog, "txtRefNo").Text == "A-1", "the adjustment");
                    Get<TextBox>(dialog, "txtRefNo").Text = "A-2";
                    Get<TextBox>(dialog, "txtNote").Text = "Misread twice";
                    dialog.Save();
                });
                var sent = Sent<InvoiceAdjust>("Invoice/InvoiceAdjust");
                Assert.Equal(new object[] { adjustment.Id, adjusted.Id, "A-2", "Misread twice" }, new object[] { sent.InvoiceId, sent.AdjustedInvoiceId, sent.RefNo, sent.Note });
            }
        });

        // An installation's status (the customer view's status label): suspending it sends the
        // suspension and the status dialog reloads the installation.
        [Fact]
        public void InstallationStatusChangesBySuspending() => Ui.Run(() =>
        {
            using (SignedIn())
            {
                var installation = Installation(InstallationStatus.Reuse);
                Answer($"Installation/{installation.Id}/InstallationStatusChangeList", new object[0]);
                var status = new InstallationStatusChangeDialog(installation);
                Modal.Run(() => { status.Show(); WaitFor(() => Get<LinkLabel>(status, "lblSuspendInstallation").Visible, "the suspend action"); });
                Dialog<InstallationSuspendDialog>(() => Invoke(status, "lblSuspendInstallation_LinkClicked"), dialog =>
                {
                    Get<TextBox>(dialog, "txtRefNo").Text = "S-1";
                    Get<TextBox>(dialog, "txtNote").Text = "Building works";
                    dialog.Save();
                });
                WaitFor(() => status.IsChanged, "the installation reloaded");
                status.Close();
                Assert.Equal("S-1", Sent<InstallationSuspendModel>($"Installation/{installation.Id}/Suspend").RefNo);
            }
        });

        // An installation's fixed charges opened to add: its one charge, each charge listed once, saves.
        [Fact]
        public void InstallationFixedChargesOpenedToAddSaveTheirCharge() => Ui.Run(() =>
        {
            using (SignedIn())
            {
                var installation = Installation(InstallationStatus.Connected);
                var charge = Add(new FixedCharge { Code = "FC" + installation.Id, Name = "Meter rent", CompanyId = 1 });
                Answer($"Installation/{installation.Id}/InstallationFixedCharges", new[] { new InstallationFixedCharge { Id = 800000 + installation.Id, InstallationId = installation.Id, FixedChargeId = charge.Id, Quantity = 1, Status = FixedChargeStatus.Active } });
                Dialog<InstallationFixedChargeDialog>(() => new InstallationFixedChargeDialog(installation, GeneralProcess.Add).ShowDialog(), dialog =>
                {
                    WaitFor(() => Rows(Get<DataGridView>(dialog, "dgvFixedCharge")) == 1, "the installation's charge");
                    dialog.Save();
                    WaitFor(() => dialog.DialogResult == DialogResult.OK, "the charges saved");
                });
                Assert.Equal(charge.Id, Sent<InstallationFixedChargeUpdatingModel>("Installation/InstallationFixedChargeUpdating").FixedCharges.Single().FixedChargeId);
            }
        });

        // Customer > Activate lists the installations waiting for activation and activates one with its
        // place and meter; the view's actions then take it from status to status (each the one its menu
        // offers the next action for), Customer > Reconnect Customer reconnecting it once disconnected.
        [Fact]
        public void PendingInstallationActivatesAndDisconnectedOneReconnects() => Ui.Run(() =>
        {
            using (var main = SignedIn())
            {
                var pending = Installation(InstallationStatus.PendingActivate);
                var activate = (CustomerActivatePage)main.Open(Entry("CustomerActivatePage"));
                var grid = Get<ExDataGridView>(activate, "dgv");
                WaitFor(() => Select(grid, pending.Id), "the pending installation");
                var meter = Meter("M-" + pending.Id);
                Dialog<CustomerActivateDialog>(() => activate.Edit(), dialog =>
                {
                    WaitFor(() => Get<DataGridView>(dialog, "dgvMeter").DataSource != null, "the activation");
                    Assert.False(Get<DataGridView>(dialog, "dgvMeter").Columns["colMeter"].ReadOnly);
                    var cycles = Get<ExSearchCombo>(dialog, "cboBillingCycle");
                    Assert.True(cycles.DropDownHeight >= cycles.ItemHeight && cycles.ItemHeight >= cycles.Font.Height, "the billing cycles' list too low to draw a cycle");
                    Place(dialog, "cboTransformer", "cboFeeder", "cboFeederLink", "cboMeterPosition", "cboBillingCycle");
                    Get<TextBox>(dialog, "txtBoxCode").Text = "B-7";
                    Get<TextBox>(dialog, "txtReadingPosition").Text = Get<TextBox>(dialog, "txtPrintingPosition").Text = "3";
                    Get<DateTimePicker>(dialog, "dtpActivateDate").Value = DateTime.Today;
                    // A line added and removed again leaves the grid empty for the next Add.
                    Invoke(dialog, "btnAdd_1_LinkClicked");
                    // F3 on the meter cell's first edit opens the meter picker: the cell's combo takes the key, and its form is the picker.
                    var combo = (ExSearchCombo)Get<DataGridView>(dialog, "dgvMeter").EditingControl;
                    Assert.True(combo.Focused, "the meter cell does not take the keys");
                    using (var picker = combo.CustomSearchForm?.Invoke()) Assert.IsType<ChooseMeterDialog>(picker);
                    Invoke(dialog, "btnRemove_1_LinkClicked");
                    PickMeter(dialog, "btnAdd_1_LinkClicked", "dgvMeter", meter, () => dialog.Model.Meters);
                    dialog.Save();
                });
                var activated = Sent<InstallationActivatingModel>("Installation/Activating");
                Assert.Equal(pending.Id, activated.Id);
                Assert.Equal(meter.Id, activated.Meters.Single().MeterId);
                // The meter is fitted: the installation lists it, and the meter picker offers it no more.
                Assert.Equal(meter.Id, InstallationAPI.Instance.InstallationMeters(pending.Id).Single().MeterId);
                Assert.Equal(meter.Serial, InstallationAPI.Instance.GetInstallationMeters(pending.Id, (int)InstallationMeterStatus.Active).Single().MeterCode);
                Dialog<InstallationMeterDialog>(() => new InstallationMeterDialog(pending, GeneralProcess.Update).ShowDialog(), dialog =>
                {
                    WaitFor(() => Get<DataGridView>(dialog, "dgv").DataSource != null, "the installation's meters");
                    Assert.Equal(meter.Id, ((Domain.Models.Meter)Get<DataGridView>(dialog, "dgv").Rows[0].Cells["colMeter"].Value)?.Id);
                    dialog.Close();
                });
                Assert.DoesNotContain(ShareAPI.Instance.Search<Domain.Models.Meter>(new MeterSearch { MeterStatus = MeterStatus.Active, CompanyId = 1 }), x => x.Id == meter.Id);

                InstallationStatus After<T>(Func<Installation, T> open) where T : ExDialog
                {
                    Dialog<T>(() => open(InstallationAPI.Instance.Find(pending.Id)).ShowDialog(), dialog =>
                    {
                        Get<TextBox>(dialog, "txtRefNo").Text = "R-1";
                        Get<TextBox>(dialog, "txtNote").Text = "Noted";
                        ((IDialog)dialog).Save();
                    });
                    return InstallationAPI.Instance.Find(pending.Id).Status;
                }
                Assert.Equal(InstallationStatus.Connected, InstallationAPI.Instance.Find(pending.Id).Status);
                Assert.Equal(InstallationStatus.Suspend, After(x => new InstallationSuspendDialog(x)));
                Assert.Equal(InstallationStatus.Connected, After(x => new InstallationResumeDialog(new InstallationResumeModel(), x)));
                Assert.Equal(InstallationStatus.DisConnect, After(x => new InstallationDisConnectDialog(new InstallationDisconnectModel(), x)));
                var reconnect = (ReconnectCustomerPage)main.Open(Entry("ReconnectCustomerPage"));
                grid = Get<ExDataGridView>(reconnect, "dgv");
                WaitFor(() => Select(grid, pending.Id), "the disconnected installation");
                Dialog<InstallationReConnectDialog>(() => reconnect.Edit(), dialog =>
                {
                    Get<TextBox>(dialog, "txtRefNo").Text = "R-1";
                    Get<TextBox>(dialog, "txtNote").Text = "Debt paid";
                    dialog.Save();
                });
                Assert.Equal(InstallationStatus.Connected, InstallationAPI.Instance.Find(pending.Id).Status);
                Assert.Equal(InstallationStatus.Terminated, After(x => new InstallationCloseDialog(new InstallationCloseModel(), x)));
            }
        });

        // Setting > Customer > Installation Type: Reload lists the stored types (its phase, ampere and voltage
        // filters start on "all").
        [Fact]
        public void InstallationTypePageListsTheStoredTypes() => Ui.Run(() =>
        {
            using (var main = SignedIn())
            {
                var type = Add(new InstallationType { Code = "IT" + Guid.NewGuid().ToString("N").Substring(0, 4), Name = "Three phase" });
                var page = (InstallationTypePage)main.Open(Entry("InstallationTypePage"));
                var grid = Get<ExDataGridView>(page, "dgv");
                WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(x => x.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, type.Code))), "the type in the list");
            }
        });

        // Setting > Notification > Notification Rule and Template: a rule of one channel, then a general
        // template on it.
        [Fact]
        public void NotificationTemplatePageAddsATemplate() => Ui.Run(() =>
        {
            using (var main = SignedIn())
            {
                var name = "Template " + Guid.NewGuid().ToString("N").Substring(0, 6);
                // The template's rule, made on its page: its channel picked in the line the Add link opens.
                var rules = (NotificationRulePage)main.Open(Entry("NotificationRulePage"));
                Dialog<NotificationRuleDialog>(() => rules.AddNew(), dialog =>
                {
                    WaitFor(() => !dialog.Executing && Get<ComboBox>(dialog, "cboChannelQuantity").Items.Count > 0, "the channels");
                    Get<TextBox>(dialog, "txtName").Text = "Rule of " + name;
                    Get<ComboBox>(dialog, "cboChannelQuantity").SelectedIndex = 0;
                    Invoke(dialog, "btnAdd_LinkClicked");
                    var channel = ShareAPI.Instance.Find<Channel>(1);
                    ((ExSearchCombo)Get<DataGridView>(dialog, "dgv").EditingControl).SetValue(new DropDownItemModel { Id = channel.Id, Name = channel.Name, ItemObject = channel });
                    Get<DataGridView>(dialog, "dgv").EndEdit();
                    dialog.Save();
                });
                var rule = NotificationRuleAPI.Instance.Search(new NotificationRuleSearch()).Single(x => x.Name == "Rule of " + name);
                var page = (NotificationTemplatePage)main.Open(Entry("NotificationTemplatePage"));
                Dialog<NotificationTemplateDialog>(() => page.AddNew(), dialog =>
                {
                    Get<ExSearchCombo>(dialog, "cboCompany").SetValue(ShareAPI.Instance.Company);
                    Get<ExSearchCombo>(dialog, "cboRule").SetValue(rule);
                    Get<TextBox>(dialog, "txtName").Text = name;
                    Get<TextBox>(dialog, "txtSubject").Text = Get<TextBox>(dialog, "txtSubjectKH").Text = Get<TextBox>(dialog, "txtSubjectEN").Text = "Power cut";
                    Get<TextBox>(dialog, "txtMessage").Text = Get<TextBox>(dialog, "txtMessageKH").Text = Get<TextBox>(dialog, "txtMessageEN").Text = "No power on Sunday.";
                    dialog.Save();
                });
                var saved = NotificationTemplateAPI.Instance.Search(new NotificationTemplateSearch()).Single(x => x.Name == name);
                Assert.Equal(NotificationTemplateType.General, saved.TemplateType);
                Assert.Equal(rule.Id, saved.RuleId);
            }
        });

        // Setting > Notification Setting saves the changed setting and reopens on it.
        [Fact]
        public void NotificationSettingSavesAndReopensOnIt() => Ui.Run(() =>
        {
            using (var main = SignedIn())
            {
                var rule = Add(new CreditRule { Code = "CR" + Guid.NewGuid().ToString("N").Substring(0, 4), Name = "Rule" });
                Dialog<NotificationSettingDialog>(() => main.Open(Entry("NotificationSettingDialog")), dialog =>
                {
                    // The stored setting names no credit rule yet: the dialog keeps its defaults.
                    WaitFor(() => dialog.Model != null && !dialog.Executing, "the setting read");
                    Get<ExSearchCombo>(dialog, "cboCreditRule").SetValue(rule);
                    Get<CheckBox>(dialog, "chkInvoice").Checked = true;
                    Get<NumericUpDown>(dialog, "txtDayOfExpireForCreditControl").Value = 12;
                    dialog.Save();
                });
                Dialog<NotificationSettingDialog>(() => main.Open(Entry("NotificationSettingDialog")), dialog =>
                {
                    WaitFor(() => Get<NumericUpDown>(dialog, "txtDayOfExpireForCreditControl").Value == 12, "the saved setting");
                    Assert.Equal(rule.Id, (int?)Get<ExSearchCombo>(dialog, "cboCreditRule").SelectedValue);
                    Assert.True(Get<CheckBox>(dialog, "chkInvoice").Checked);
                    dialog.Close();
                });
                // An opening whose load fails (the server drops it) shows the defaults; what is then picked and saved is the setting.
                var settings = TBaseAPILogic<Setting, int, SettingAPI>.Instance;
                var server = settings.BaseUrl;
                var dropping = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                dropping.Start();
                // Dropped a moment after it comes, so the error shows on the open dialog.
                ThreadPool.QueueUserWorkItem(_ => { using (dropping.AcceptTcpClient()) Thread.Sleep(1000); dropping.Stop(); });
                settings.BaseUrl = new Uri($"http://127.0.0.1:{((System.Net.IPEndPoint)dropping.LocalEndpoint).Port}/");
                Dialog<NotificationSettingDialog>(() => main.Open(Entry("NotificationSettingDialog")), dialog =>
                {
                    try { WaitFor(() => !dialog.Executing, "the failed read"); }
                    finally { settings.BaseUrl = server; }
                    Assert.Equal(0, Get<NumericUpDown>(dialog, "txtDayOfExpireForCreditControl").Value);
                    Get<ExSearchCombo>(dialog, "cboCreditRule").SetValue(rule);
                    Get<NumericUpDown>(dialog, "txtDayOfExpireForCreditControl").Value = 9;
                    dialog.Save();
                });
                Dialog<NotificationSettingDialog>(() => main.Open(Entry("NotificationSettingDialog")), dialog =>
                {
                    WaitFor(() => Get<NumericUpDown>(dialog, "txtDayOfExpireForCreditControl").Value == 9, "the saved setting");
                    Assert.False(Get<CheckBox>(dialog, "chkInvoice").Checked);
                    dialog.Close();
                });
            }
        });

        // Notification Setting opened to remove: Save closes it and stores nothing of what it shows.
        [Fact]
        public void NotificationSettingOpenedToRemoveClosesOnSaveStoringNothing() => Ui.Run(() =>
        {
            using (var main = SignedIn())
            {
                var rule = Add(new CreditRule { Code = "CR" + Guid.NewGuid().ToString("N").Substring(0, 4), Name = "Rule" });
                decimal stored = 0;
                Dialog<NotificationSettingDialog>(() => main.Open(Entry("NotificationSettingDialog")), dialog =>
                {
                    WaitFor(() => dialog.Model != null && !dialog.Executing, "the setting read");
                    var days = Get<NumericUpDown>(dialog, "txtDayOfExpireForCreditControl");
                    stored = days.Value;
                    dialog.Flag = GeneralProcess.Remove;
                    Get<ExSearchCombo>(dialog, "cboCreditRule").SetValue(rule);
                    days.Value = stored == 30 ? 31 : 30;
                    dialog.Save();
                    WaitFor(() => !Get<ExButtonLoading>(dialog, "btnSave").Executing, "the save button idle");
                });
                Dialog<NotificationSettingDialog>(() => main.Open(Entry("NotificationSettingDialog")), dialog =>
                {
                    WaitFor(() => dialog.Model != null && !dialog.Executing, "the setting read");
                    Assert.Equal(stored, Get<NumericUpDown>(dialog, "txtDayOfExpireForCreditControl").Value);
                    dialog.Close();
                });
            }
        });

        // Customer view > debt history: the consumer's invoice and its payment, newest first, with the running balance.
        [Fact]
        public void DebtHistoryListsTheConsumersInvoiceAndPaymentWithTheBalance() => Ui.Run(() =>
        {
            using (SignedIn())
            {
                var consumer = Consumer();
                InvoiceAPI.Instance.Add(new Invoice { InvoiceType = InvoiceType.Cycled, InvoiceNo = "INV-" + consumer.Code, ConsumerId = consumer.Id, CurrencyId = 1, TotalAmount = 30, InvoiceDate = DateTime.Today });
                Payment.Logics.PaymentAPI.Instance.AddPayment(new PaymentManualModel { ConsumerId = consumer.Id, ReceiptNo = "RCP-" + consumer.Code, ReceiptDate = DateTime.Now, Amount = 10, CurrencyId = 1 });
                string[] rows = null;
                Dialog<ConsumerHistoryDialog>(() => new ConsumerHistoryDialog(consumer).ShowDialog(), dialog =>
                {
                    var grid = Get<ExDataGridView>(dialog, "dgv");
                    WaitFor(() => Rows(grid) == 2, "the history");
                    rows = grid.Rows.Cast<DataGridViewRow>().Select(x => (Domain.ListModels.ConsumerHistoryModel)x.DataBoundItem).Select(x => $"{x.RefType} {x.RefNumber} {x.Amount:0.##} {x.Balance:0.##}").ToArray();
                    dialog.Close();
                });
                Assert.Equal(new[] { $"Paid RCP-{consumer.Code} -10 20", $"Debt INV-{consumer.Code} 30 30" }, rows);
            }
        });

        // Customer feedback: a closed case of a customer, opened for editing and saved, keeps who closed it and when.
        [Fact]
        public void ClosedFeedbackEditedKeepsItsCloseDateAndUser() => Ui.Run(() =>
        {
            using (SignedIn())
            {
                var installation = Installation(InstallationStatus.Connected);
                // The status lookups' ids are the FeedbackStatus values the dialog reads them as.
                Add(new Lookup { Id = (int)FeedbackStatus.Open, LookupGroupId = LookupType.FeedbackStatus, Name = "Open" });
                Add(new Lookup { Id = (int)FeedbackStatus.Closed, LookupGroupId = LookupType.FeedbackStatus, Name = "Closed" });
                var type = Add(new FeedbackType { Name = "No power" });
                var closed = new DateTime(2024, 3, 5);
                var feedback = FeedbackAPI.Instance.Add(new Feedback
                {
                    CaseNo = "FB-" + installation.Code, CustomerId = installation.CustomerId, InstallationId = installation.Id, FeedbackTypeId = type.Id, BranchId = 1,
                    FeedbackStatusId = (int)FeedbackStatus.Closed, RecordDate = closed, RecordBy = "clerk", CloseDate = closed, CloseBy = "clerk", ContactName = "Dara", ContactPhone = "012345678"
                });
                Dialog<FeedbackDialog>(() => new FeedbackDialog(FeedbackAPI.Instance.Find(feedback.Id), GeneralProcess.Update, false).ShowDialog(), dialog =>
                {
                    WaitFor(() => Get<ExTextboxIconPattern>(dialog, "txtCustomerSearch").Text != "" && Equals(Get<ComboBox>(dialog, "cboStatus").SelectedValue, (int)FeedbackStatus.Closed) && !dialog.Executing, "the case read");
                    dialog.Save();
                });
                var saved = FeedbackAPI.Instance.Find(feedback.Id);
                Assert.Equal(new object[] { closed, "clerk" }, new object[] { saved.CloseDate, saved.CloseBy });
                // A save that fails keeps the case in the dialog: the status picked then stamps it, and the dialog closes with it.
                var server = FeedbackAPI.Instance.BaseUrl;
                Dialog<FeedbackDialog>(() => new FeedbackDialog(FeedbackAPI.Instance.Find(feedback.Id), GeneralProcess.Update, false).ShowDialog(), dialog =>
                {
                    WaitFor(() => Equals(Get<ComboBox>(dialog, "cboStatus").SelectedValue, (int)FeedbackStatus.Closed) && !dialog.Executing, "the case read");
                    FeedbackAPI.Instance.BaseUrl = new Uri("http://127.0.0.1:1/");
                    try
                    {
                        dialog.Save();
                        // The error box is closed; the save's own step after the call follows.
                        var settled = DateTime.Now.AddSeconds(1);
                        WaitFor(() => !dialog.Executing && DateTime.Now > settled, "the failed save");
                    }
                    finally { FeedbackAPI.Instance.BaseUrl = server; }
                    Get<ComboBox>(dialog, "cboStatus").SelectedValue = (int)FeedbackStatus.Open;
                    Assert.Equal("", dialog.Model.CloseBy);
                    dialog.Close();
                    Assert.Equal(feedback.Id, dialog.Model?.Id);
                });
            }
        });

        // ---- helpers -------------------------------------------------------------------------

        // Runs action; each modal dialog of type T it opens goes to handle, which is to end with the
        // dialog's save or close (any other modal window is closed). A failure closes the dialog and fails the test.
        private static void Dialog<T>(System.Action action, Action<T> handle) where T : Form
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo failure = null;
            var done = false;
            // An entry point that awaits before opening the dialog returns first: wait for the dialog.
            var seen = Modal.Run(() => { action(); WaitFor(() => done, typeof(T).Name); }, form =>
            {
                if (!(form is T dialog)) { form.Close(); return; }
                try
                {
                    handle(dialog);
                    WaitFor(() => dialog.DialogResult != DialogResult.None || !dialog.Visible, typeof(T).Name + " to close");
                }
                catch (Exception ex) { failure = failure ?? System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex); form.Close(); }
                finally { done = true; }
            });
            if (failure != null) Console.WriteLine(typeof(T).Name + " windows: " + string.Join(" | ", seen));
            failure?.Throw();
        }

        private static int Rows(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>().Count(x => !x.IsNewRow);

        // A consumer of a new customer, activated, linked to a channel: as the server answers its
        // channels (ConsumerChannel/FindByConsumer).
        private static Consumer Consumer()
        {
            var customer = CustomerAPI.Instance.Add(new Domain.Models.Customer { Name = "Consumer's customer", CompanyId = 1 });
            var code = "C" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var consumer = ConsumerAPI.Instance.Add(new Consumer { Code = code, Name = "Consumer " + code, CustomerId = customer.Id, CurrencyId = 1, ActivateDate = DateTime.Now });
            Answer("ConsumerChannel/FindByConsumer", new ConsumerChannel { ConsumerId = consumer.Id, Status = ConsumerChannelStatus.Active, Details = new List<ConsumerChannelDetail> { new ConsumerChannelDetail { ChannelId = 1, AccountId = "012345678", AccountName = consumer.Name } } });
            return consumer;
        }

        // An installation of a new customer's consumer, in the status given.
        private static Installation Installation(InstallationStatus status)
        {
            var consumer = Consumer();
            return InstallationAPI.Instance.Add(new Installation
            {
                Code = "I" + consumer.Code, CustomerId = consumer.CustomerId, ConsumerId = consumer.Id, CurrencyId = 1,
                BranchId = 1, Status = status, RequestDate = DateTime.Today, ActivateDate = DateTime.Today, TotalFamily = 1
            });
        }

        private static T Add<T>(T record) where T : BaseModel, new() => new BaseAPILogic<T, object>().Add(record);

        // A meter of one kWh register, as Power > Meter makes it (the server gives the register its ids).
        private static Domain.Models.Meter Meter(string serial) =>
            Add(new Domain.Models.Meter { Serial = serial, Multiplier = 1, CompanyId = 1, MeterStatus = MeterStatus.Active, MeterRegisters = new List<MeterRegister> { new MeterRegister { Code = "R1", MeterClass = MeterClass.kWh } } });

        // Adds a meter line with the dialog's Add link and picks the meter in its meter cell, as a user
        // does (Mono's grid threw when its own new row was committed), then gives the line a tariff.
        private static void PickMeter(ExDialog dialog, string add, string grid, Domain.Models.Meter meter, Func<List<InstallationMeterEditingModel>> lines)
        {
            Invoke(dialog, add);
            ((ExSearchCombo)Get<DataGridView>(dialog, grid).EditingControl).SetValue(meter);
            WaitFor(() => lines().Any(x => x.MeterId == meter.Id && x.MeterRegisterId != 0), "the meter's line");
            lines().Single().TariffId = 1;
        }

        // Picks in the dialog's combos a transformer, feeder, feeder link, meter position and billing
        // cycle (records the power and billing settings make).
        private static void Place(ExDialog dialog, string transformer, string feeder, string feederLink, string meterPosition, string billingCycle)
        {
            // One at a time, as a user picks them: a pick may load or clear the next combo.
            void Pick(string combo, object record)
            {
                Get<ExSearchCombo>(dialog, combo).SetValue(record);
                WaitFor(() => !dialog.Executing, combo);
            }
            var onTransformer = Add(new Transformer { Code = "T1", BranchId = 1 });
            Pick(transformer, onTransformer);
            Pick(feeder, Add(new Feeder { Code = "F1", FeederNo = "F1", TransformerId = onTransformer.Id }));
            Pick(feederLink, Add(new Lookup { LookupGroupId = LookupType.FeederLink, Name = "Link 1", ValueInt = 2 }));
            Pick(meterPosition, Add(new Lookup { LookupGroupId = LookupType.MeterPosition, Name = "Pole", ValueInt = 3 }));
            Pick(billingCycle, Add(new BillingCycle { Code = "BC1", Name = "Cycle 1", BranchId = 1 }));
        }

        // Fills an adjustment's reference and note (its author is the user) and saves it.
        private static void Adjust(ExDialog dialog, string refNo)
        {
            Get<TextBox>(dialog, "txtRefNo").Text = refNo;
            Get<TextBox>(dialog, "txtNote").Text = "Misread";
            ((IDialog)dialog).Save();
        }

        // Selects the grid's row of the record with this id (or this value in another column).
        private static bool Select(DataGridView grid, int id) => Select(grid, "Id", id);

        private static bool Select(DataGridView grid, string column, object id)
        {
            var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(x => Equals(x.Cells[column].Value, id));
            if (row == null) return false;
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(x => x.Visible);
            row.Selected = true;
            return true;
        }

        private static void Invoke(object owner, string method) =>
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { owner, null });

        // Types the consumer number in a dialog's search box and runs its search.
        private static void SearchConsumer(Form dialog, string code, string handler)
        {
            var search = Get<ExTextboxIconPattern>(dialog, "txtSearchPattern");
            search.ShowMenuPattern(CustomerSearchKey.ConsumerNo);
            search.Text = code;
            dialog.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { search, EventArgs.Empty });
        }

        // What the server answers on a route that the stand-in's store does not hold as records: the
        // stand-in answers a route with what was last posted to it.
        private static void Answer(string route, object answer)
        {
            var request = new RestRequest(route, Method.POST);
            request.AddJsonBody(answer);
            new BaseAPILogic<Consumer, object>().ExecuteRequest<object>(request);
        }

        // What the program sent on a route (the stand-in keeps it).
        private static T Sent<T>(string route) where T : new() => new BaseAPILogic<Consumer, object>().ExecuteRequest<T>(new RestRequest(route, Method.GET));

        private static bool _threadExceptions;

        private static MainForm SignedIn()
        {
            // An exception in an event handler is written out (Mono's default shows a modal box).
            if (!_threadExceptions) Application.ThreadException += (s, e) => Console.WriteLine("thread exception: " + e.Exception);
            _threadExceptions = true;
            LocprivaViable.ServerEncryptUrl = TestServer.Settings;
            Assert.Null(LoginDialog.SignIn("admin", "admin"));
            ShareAPI.Instance.Branch = ShareAPI.Instance.Find<Branch>(1);
            ShareAPI.Instance.Company = ShareAPI.Instance.Find<Domain.Models.Company>(1);
            TestServer.LoadModules();
            var main = new MainForm();
            main.Show();
            // A message box that a page's background load shows (outside a Modal.Run) is closed too.
            var boxes = new System.Windows.Forms.Timer { Interval = 200 };
            boxes.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                {
                    Console.WriteLine("message box: " + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box));
                    box.Close();
                }
            };
            boxes.Start();
            main.Disposed += (s, e) => boxes.Dispose();
            return main;
        }

        private static MenuBar Entry(string form) => Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName?.EndsWith("." + form) == true);

        private static IEnumerable<MenuBar> Flatten(IEnumerable<MenuBar> bars) =>
            (bars ?? Enumerable.Empty<MenuBar>()).SelectMany(x => new[] { x }.Concat(Flatten(x.Children)));

        private static T Get<T>(object owner, string field) where T : class
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null) return (T)info.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        // Pumps the message loop until the condition holds (the awaited server calls have come back).
        private static void WaitFor(Func<bool> condition, string what = "", int milliseconds = 15000)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // The customer view's meter tab: each line shows its status and time-of-use register in their columns, and its
        // row takes the status's colour (a removed line grey), under the tab's status filter.
        [Fact]
        public void CustomerViewMeterTabShowsEachLinesStatusAndRegister() => Ui.Run(() =>
        {
            using (SignedIn())
            {
                var installation = Installation(InstallationStatus.Connected);
                // Its meter lines as the server lists them: one running, one removed, each on a time-of-use register (shown by its code).
                foreach (var (code, status) in new[] { ("Peak", InstallationMeterStatus.Active), ("Off-peak", InstallationMeterStatus.Removed) })
                {
                    var register = new BaseAPILogic<TimeOfUseRegister, object>().ExecuteRequest<TimeOfUseRegister>(new RestRequest("TimeOfUseRegister", Method.POST).AddJsonBody(new { RegisterCode = code.ToUpper(), Name = code }));
                    Answer("InstallationMeter", new { InstallationId = installation.Id, MeterCode = "M-" + code, InstallationMeterStatus = (int)status, TimeOfUseRegisterId = register.Id });
                }
                var view = new CustomerViewDialog(CustomerAPI.Instance.Find(installation.CustomerId), GeneralProcess.Update, installation, null);
                var grid = Get<DataGridView>(view, "dgvMeter");
                bool Shows(string code, InstallationMeterStatus status, System.Drawing.Color colour) => grid.Rows.Count == 1 && Equals(grid.Rows[0].Cells["colStatus_1"].Value, status)
                    && Equals(grid.Rows[0].Cells["colTimeOfUseRegister"].Value, code) && grid.Rows[0].DefaultCellStyle.ForeColor == colour;
                Modal.Run(() => { view.Show(); WaitFor(() => Shows("PEAK", InstallationMeterStatus.Active, System.Drawing.Color.Black), "the active line"); });
                Get<ComboBox>(view, "cboMeterStatus").SelectedIndex = 2;
                WaitFor(() => Shows("OFF-PEAK", InstallationMeterStatus.Removed, System.Drawing.Color.Gray), "the removed line");
                view.Close();
            }
        });

        // The customer view's meter positions: a save that fails, made again, sends each of the installation's meter lines once.
        [Fact]
        public void MeterPositionsSavedAgainAfterAFailedSaveSendEachLineOnce() => Ui.Run(() =>
        {
            using (SignedIn())
            {
                var installation = Installation(InstallationStatus.Connected);
                var lines = new[] { 1, 2 }.Select(position => new BaseAPILogic<InstallationMeter, object>().ExecuteRequest<InstallationMeter>(new RestRequest("InstallationMeter", Method.POST)
                    .AddJsonBody(new { InstallationId = installation.Id, MeterCode = "M-" + position, InstallationMeterStatus = (int)InstallationMeterStatus.Active, Position = position }))).ToList();
                var server = InstallationAPI.Instance.BaseUrl;
                Dialog<UpdateInstallationMeterPositionDialog>(() => new UpdateInstallationMeterPositionDialog(InstallationAPI.Instance.Find(installation.Id), GeneralProcess.Add).ShowDialog(), dialog =>
                {
                    WaitFor(() => !dialog.Executing && Rows(Get<ExDataGridView>(dialog, "dgv")) == 2, "the installation's meters");
                    InstallationAPI.Instance.BaseUrl = new Uri("http://127.0.0.1:1/");
                    try
                    {
                        dialog.Save();
                        WaitFor(() => !Get<ExButtonLoading>(dialog, "btnSave").Executing, "the failed save");
                    }
                    finally { InstallationAPI.Instance.BaseUrl = server; }
                    dialog.Save();
                });
                Assert.Equal(lines.Select(x => x.Id), Sent<InstallationMeterPositionUpdateModel>("Installation/UpdateInstallationMeterPosition").Lines.Select(x => x.InstallationMeterId));
            }
        });

        // The customer view shows the installation last picked in its box, also when it was picked while the
        // one picked before was still being fetched.
        [Fact]
        public void CustomerViewShowsTheInstallationLastPicked() => Ui.Run(() =>
        {
            using (SignedIn())
            {
                var first = Installation(InstallationStatus.Connected);
                var others = new[] { "B", "C" }.Select(x => InstallationAPI.Instance.Add(new Installation
                {
                    Code = first.Code + x, CustomerId = first.CustomerId, ConsumerId = first.ConsumerId, CurrencyId = 1,
                    BranchId = 1, Status = InstallationStatus.Connected, RequestDate = DateTime.Today, ActivateDate = DateTime.Today, TotalFamily = 1
                })).ToList();
                var view = new CustomerViewDialog(CustomerAPI.Instance.Find(first.CustomerId), GeneralProcess.Update, first, null);
                Modal.Run(() => { view.Show(); WaitFor(() => view.InstallationModel?.Id == first.Id && !view.GetAllControls().OfType<IAsyncTask>().Any(x => x.Executing), "the installation in the view"); });
                var box = Get<ExSearchCombo>(view, "cboInstallation");
                box.SetValue(others[0]);
                box.SetValue(others[1]);
                WaitFor(() => !view.Executing && view.InstallationModel?.Id == others[1].Id, "the installation last picked");
                view.Close();
            }
        });

        // A meter line's time-of-use register is picked in its cell as a user does, in the activation (the plan picked
        // once the lines are there; one meter of two registers gives a line each) and then in meter info: each line shows
        // its register's code, and Save sends its Id.
        [Fact]
        public void MeterLinesTakeTheirTimeOfUseRegisterInActivationAndMeterInfo() => Ui.Run(() =>
        {
            using (var main = SignedIn())
            {
                var pending = Installation(InstallationStatus.PendingActivate);
                var registers = new[] { "PEAK", "OFFPEAK" }.Select(code => Add(new TimeOfUseRegister { RegisterCode = code })).ToList();
                var tou = Add(new TimeOfUse { Code = "TOU" + pending.Id, Name = "Two rate", Registers = registers });
                var meter = Add(new Domain.Models.Meter { Serial = "P-" + pending.Id, Multiplier = 1, CompanyId = 1, MeterStatus = MeterStatus.Active, MeterRegisters = new[] { "R1", "R2" }.Select(code => new MeterRegister { Code = code, MeterClass = MeterClass.kWh }).ToList() });
                void Pick(DataGridView grid, int row, string code)
                {
                    grid.CurrentCell = grid.Rows[row].Cells["colTimeOfUseRegister"];
                    Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true), "the register takes no input");
                    var combo = (ComboBox)grid.EditingControl;
                    combo.SelectedIndex = combo.FindStringExact(code);
                    Assert.True(grid.EndEdit(), "the register's cell keeps its edit");
                }
                object[] Shown(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["colTimeOfUseRegister"].FormattedValue).ToArray();
                var activate = (CustomerActivatePage)main.Open(Entry("CustomerActivatePage"));
                WaitFor(() => Select(Get<ExDataGridView>(activate, "dgv"), pending.Id), "the pending installation");
                Dialog<CustomerActivateDialog>(() => activate.Edit(), dialog =>
                {
                    var grid = Get<DataGridView>(dialog, "dgvMeter");
                    WaitFor(() => grid.DataSource != null, "the activation");
                    Place(dialog, "cboTransformer", "cboFeeder", "cboFeederLink", "cboMeterPosition", "cboBillingCycle");
                    Get<TextBox>(dialog, "txtBoxCode").Text = "B-8";
                    Get<TextBox>(dialog, "txtReadingPosition").Text = Get<TextBox>(dialog, "txtPrintingPosition").Text = "3";
                    Get<DateTimePicker>(dialog, "dtpActivateDate").Value = DateTime.Today;
                    Invoke(dialog, "btnAdd_1_LinkClicked");
                    ((ExSearchCombo)grid.EditingControl).SetValue(meter);
                    WaitFor(() => dialog.Model.Meters.Select(x => x.MeterRegisterId).SequenceEqual(meter.MeterRegisters.Select(x => x.Id)), "a line for each of the meter's registers");
                    dialog.Model.Meters.ForEach(x => x.TariffId = 1);
                    Get<ExSearchCombo>(dialog, "cboTimeOfUse").SetValue(tou);
                    Pick(grid, 0, "PEAK");
                    Pick(grid, 1, "OFFPEAK");
                    Assert.Equal(new object[] { "PEAK", "OFFPEAK" }, Shown(grid));
                    dialog.Save();
                });
                Assert.Equal(registers.Select(x => x.Id), Sent<InstallationActivatingModel>("Installation/Activating").Meters.Select(x => x.TimeOfUseRegisterId));
                Dialog<InstallationMeterDialog>(() => new InstallationMeterDialog(InstallationAPI.Instance.Find(pending.Id), GeneralProcess.Update).ShowDialog(), dialog =>
                {
                    var grid = Get<DataGridView>(dialog, "dgv");
                    WaitFor(() => !dialog.Executing && Rows(grid) == 2, "the installation's meters");
                    Assert.Equal(new object[] { "PEAK", "OFFPEAK" }, Shown(grid));
                    Pick(grid, 0, "OFFPEAK");
                    Pick(grid, 1, "PEAK");
                    Assert.Equal(new object[] { "OFFPEAK", "PEAK" }, Shown(grid));
                    dialog.Save();
                });
                Assert.Equal(registers.Select(x => x.Id).Reverse(), Sent<InstallationMeterUpdatingModel>("Installation/InstallationMeterUpdating").InsertOrUpdateMeters.Select(x => x.TimeOfUseRegisterId));
            }
        });

        // Meter info: a meter of two registers added gives a line each; the multiplier typed on one line is the other's too
        // (one meter, one multiplier).
        [Fact]
        public void MeterInfoMultiplierTypedOnALineIsThatMetersOtherLines() => Ui.Run(() =>
        {
            using (SignedIn())
            {
                var installation = Installation(InstallationStatus.Connected);
                var meter = Add(new Domain.Models.Meter { Serial = "X-" + installation.Id, Multiplier = 1, CompanyId = 1, MeterStatus = MeterStatus.Active, MeterRegisters = new[] { "R1", "R2" }.Select(code => new MeterRegister { Code = code, MeterClass = MeterClass.kWh }).ToList() });
                Dialog<InstallationMeterDialog>(() => new InstallationMeterDialog(installation, GeneralProcess.Update).ShowDialog(), dialog =>
                {
                    var grid = Get<DataGridView>(dialog, "dgv");
                    WaitFor(() => !dialog.Executing && dialog.Model.InsertOrUpdateMeters != null, "the installation's meters");
                    Invoke(dialog, "btnAdd_LinkClicked");
                    ((ExSearchCombo)grid.EditingControl).SetValue(meter);
                    WaitFor(() => dialog.Model.InsertOrUpdateMeters.Count(x => x.MeterId == meter.Id && x.MeterRegisterId != 0) == 2, "a line for each of the meter's registers");
                    grid.CurrentCell = grid.Rows[0].Cells["colMultiplier"];
                    Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true), "the multiplier takes no input");
                    grid.EditingControl.Text = "2";
                    WaitFor(() => dialog.Model.InsertOrUpdateMeters.All(x => x.Multiplier == 2), "the multiplier on both lines");
                    grid.CancelEdit();
                    dialog.Close();
                });
            }
        });

        // Customer service > Notification: New's by-transformer kind refuses a message to nobody (the mark beside
        // its Add link), then takes the linked consumers of the transformers its Add link picks; of two picked, one removed
        // from the grid and a third picked after, the notification of type Transformer goes to the other two's consumers,
        // on each account once.
        [Fact]
        public void NotificationPageSendsANotificationByTransformer() => Ui.Run(() =>
        {
            using (var main = SignedIn())
            {
                var placed = new[] { 1, 2, 3 }.Select(_ =>
                {
                    var consumer = Consumer();
                    var transformer = Add(new Transformer { Code = "T" + consumer.Code, BranchId = 1 });
                    InstallationAPI.Instance.Add(new Installation { Code = "I" + consumer.Code, CustomerId = consumer.CustomerId, ConsumerId = consumer.Id, TransformerId = transformer.Id, BranchId = 1, Status = InstallationStatus.Connected });
                    Add(new ConsumerChannel { ConsumerId = consumer.Id, Status = ConsumerChannelStatus.Active, Details = { new ConsumerChannelDetail { ChannelId = 1, AccountId = "tg-" + consumer.Code } } });
                    return (consumer, transformer);
                }).ToList();
                var page = (NotificationPage)main.Open(Entry("NotificationPage"));
                var subject = "Outage " + placed[1].transformer.Code;
                var ticks = new List<Transformer>();
                Dialog<ExDialog>(() => { page.AddNew(); Get<ContextMenuStrip>(page, "addMenu").Items[1].PerformClick(); }, form =>
                {
                    // The Add link's cabin picker (the transformers picked before come ticked): these are ticked too, then OK.
                    if (form is TransformerSelectListSearchDialog picker)
                    {
                        var list = Get<ExDataGridView>(picker, "_dgv");
                        DataGridViewRow Row(Transformer t) => list.Rows.Cast<DataGridViewRow>().FirstOrDefault(x => ((DropDownItemModel)x.DataBoundItem).Id?.ToString() == t.Id.ToString());
                        WaitFor(() => ticks.All(t => Row(t) != null), "the transformers to pick");
                        foreach (var t in ticks) typeof(ExtSelectListItemsDialog).GetMethod("Toggle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picker, new object[] { Row(t) });
                        picker.GetAllControls().OfType<ExButtonLoading>().First(x => x.Text == "OK").PerformClick();
                        return;
                    }
                    var dialog = (NotificationByTransformerDialog)form;
                    var grid = Get<DataGridView>(dialog, "dgv");
                    object[] Listed() => grid.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["colTransformer"].Value).ToArray();
                    void Pick(params int[] which)
                    {
                        var before = Rows(grid);
                        ticks = which.Select(i => placed[i].transformer).ToList();
                        Get<ToolStripMenuItem>(dialog, "btnAddByTransfo").PerformClick();
                        WaitFor(() => Rows(grid) >= before + which.Length && !((IAsyncTask)grid).Executing, "the transformers picked");
                    }
                    dialog.Save();
                    Assert.NotEmpty(Screens.ErrorOf(Get<LinkLabel>(dialog, "btnAdd")));
                    Pick(0, 1);
                    Assert.Equal(new object[] { placed[0].transformer.Code, placed[1].transformer.Code }, Listed());
                    dialog.GetType().GetMethod("dgv_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["_colRemove"].Index, 0) });
                    Assert.Equal(placed[1].transformer.Code, grid.Rows.Cast<DataGridViewRow>().Single().Cells["colTransformer"].Value);
                    Pick(2);
                    Assert.Equal(new object[] { placed[1].transformer.Code, placed[2].transformer.Code }, Listed());
                    Get<TextBox>(dialog, "txtMessageTitle").Text = subject;
                    Get<TextBox>(dialog, "txtMessage").Text = "No power on Sunday.";
                    dialog.Save();
                });
                var sent = NotificationAPI.Instance.Search(new NotificationSearch { Search = subject }).Single();
                Assert.Equal(NotificationType.Transformer, sent.Type);
                Assert.Equal(placed.Skip(1).Select(x => (x.consumer.Id, x.transformer.Id)), sent.Details.Select(x => (x.ConsumerId, x.TransformerId)));
                Assert.Equal(placed.Skip(1).Select(x => "tg-" + x.consumer.Code), sent.NotificationChannels.Select(x => x.AccountId));
            }
        });

        // The customer view's debt history: a debt row's menu transfers the debt (an invoice of the consumer, its own
        // debt) to another consumer found by number; the transfer refuses an empty reference, and once made the history
        // reloads and tells its caller it changed; the invoice is then the other consumer's.
        [Fact]
        public void DebtHistoryTransfersADebtToAnotherConsumer() => Ui.Run(() =>
        {
            using (SignedIn())
            {
                var (from, to) = (Consumer(), Consumer());
                Answer("Invoice", new { InvoiceType = InvoiceType.Cycled, InvoiceNo = "INV-" + from.Code, ConsumerId = from.Id, CurrencyId = 1, TotalAmount = 100m, UnpaidAmount = 100m, InvoiceDebtId = 9101 });
                var history = new ConsumerHistoryDialog(ConsumerAPI.Instance.Find(from.Id));
                var grid = Get<DataGridView>(history, "dgv");
                Modal.Run(() => { history.Show(); WaitFor(() => Select(grid, "DebtId", 9101L), "the debt"); });
                Dialog<ExDialog>(() => Get<ContextMenuStrip>(history, "menu").Items[0].PerformClick(), dialog =>
                {
                    if (dialog is global::Zentalia.Payment.Interfaces.CustomerSearchDialog search)
                    {
                        WaitFor(() => Rows(Get<DataGridView>(search, "dgv")) == 1, "the other consumer");
                        Get<Button>(search, "btnOK").PerformClick();
                        return;
                    }
                    var transfer = (TransferConsumerDebtDialog)dialog;
                    transfer.Save();
                    Assert.NotEmpty(Screens.ErrorOf(Get<TextBox>(dialog, "txtRefNo")));
                    Get<ExTextboxIconPattern>(dialog, "txtSearch").Text = to.Code;
                    Get<ExTextboxIconPattern>(dialog, "txtSearch").AcceptSearch();
                    WaitFor(() => Get<ExTextboxIconPattern>(dialog, "txtSearch").ReadOnly, "the other consumer picked");
                    Get<TextBox>(dialog, "txtRefNo").Text = "TR-1";
                    Get<TextBox>(dialog, "txtDescription").Text = "Moved to the tenant";
                    transfer.Save();
                });
                WaitFor(() => history.ModelChanged && !history.Executing, "the history reloaded");
                history.Close();
                var sent = Sent<DebtTransferModel>($"Consumer/{from.Id}/Transfer");
                Assert.Equal(new object[] { 9101L, to.Id, "TR-1" }, new object[] { sent.DebtId, sent.ToConsumerId, sent.RefNo });
                Assert.Contains(InvoiceAPI.Instance.LongList<Domain.ListModels.InvoiceListModel>(new InvoiceSearch { ConsumerId = to.Id }), x => x.InvoiceNo == "INV-" + from.Code);
            }
        });

        // The customer view's Update Location on an installation waiting for its activation opens that case's location
        // dialog, which refuses an empty transformer and feeder and sends the place as not activated.
        [Fact]
        public void LocationOfAnInstallationBeforeActivationIsUpdated() => Ui.Run(() =>
        {
            using (SignedIn())
            {
                var installation = Installation(InstallationStatus.Activate);
                var view = new CustomerViewDialog(CustomerAPI.Instance.Find(installation.CustomerId), GeneralProcess.Update, installation, null);
                Modal.Run(() => { view.Show(); WaitFor(() => view.InstallationModel?.Id == installation.Id, "the installation in the view"); });
                Dialog<InstallationLocationBeforeActivateDialog>(() => Invoke(view, "btnUpdateLocation_Click"), dialog =>
                {
                    WaitFor(() => !dialog.Executing, "the customer");
                    dialog.Save();
                    Assert.NotEmpty(Screens.ErrorOf(Get<ExSearchCombo>(dialog, "cboTransformer")));
                    var transformer = Add(new Transformer { Code = "T" + installation.Code, BranchId = 1 });
                    Get<ExSearchCombo>(dialog, "cboTransformer").SetValue(transformer);
                    Get<ExSearchCombo>(dialog, "cboFeeder").SetValue(Add(new Feeder { Code = "F" + installation.Code, FeederNo = "F1", TransformerId = transformer.Id }));
                    Get<TextBox>(dialog, "txtBoxCode").Text = "B-5";
                    dialog.Save();
                });
                view.Close();
                var sent = Sent<InstallationLocationUpdatingModel>("Installation/InstallationLocationUpdating");
                Assert.Equal(new object[] { installation.Id, "B-5", false }, new object[] { sent.Id, sent.BoxCode, sent.IsActivated });
            }
        });

        // The customer view's installation tab: Add > Transaction opens a new entry for the view's consumer and installation,
        // whose line takes its account and amount in the grid; Save keeps it as the consumer's Transaction invoice.
        [Fact]
        public void CustomerViewTransactionEntryChargesTheConsumer() => Ui.Run(() =>
        {
            using (SignedIn())
            {
                var installation = Installation(InstallationStatus.Connected);
                var item = Add(new AccountItem { Code = "E" + installation.Id, Name = "Energy", CurrencyId = 1, CompanyId = 1 });
                var view = new CustomerViewDialog(CustomerAPI.Instance.Find(installation.CustomerId), GeneralProcess.Update, installation, null);
                var entry = Get<ToolStripMenuItem>(view, "btnTransactionEntry");
                // The menu item is enabled, and its button free, once the view's loads are done.
                Modal.Run(() => { view.Show(); WaitFor(() => view.InstallationModel?.Id == installation.Id && entry.Enabled && !view.GetAllControls().OfType<IAsyncTask>().Any(x => x.Executing), "the installation in the view"); });
                Dialog<TransactionEntryDialog>(() => entry.PerformClick(), dialog =>
                {
                    WaitFor(() => !dialog.Executing && dialog.Consumer != null, "the consumer");
                    var grid = Get<DataGridView>(dialog, "dgv");
                    Get<TextBox>(dialog, "txtRefNo").Text = "TRE-" + installation.Id;
                    Get<TextBox>(dialog, "txtNote").Text = "Energy";
                    Invoke(dialog, "btnAdd_LinkClicked");
                    ((ExSearchCombo)grid.EditingControl).SetValue(item);
                    grid.CurrentCell = grid.Rows[0].Cells["colAmount"];
                    Assert.True(grid.IsCurrentCellInEditMode || grid.BeginEdit(true), "the amount takes no input");
                    grid.EditingControl.Text = "7.50";
                    WaitFor(() => dialog.Model.Details.Single().Amount == 7.5m, "the amount in the line");
                    dialog.Save();
                });
                view.Close();
                var sent = Sent<TransactionEntryModel>("Invoice/SubmitTransactionEntry");
                Assert.Equal(new object[] { installation.ConsumerId, installation.Id, item.Id, 7.5m }, new object[] { sent.ConsumerId, sent.InstallationId, sent.Details.Single().AccountItemId, sent.Details.Single().Amount });
                Assert.Contains(InvoiceAPI.Instance.LongList<Domain.ListModels.InvoiceListModel>(new InvoiceSearch { ConsumerId = installation.ConsumerId }), x => x.InvoiceType == InvoiceType.Transaction && x.TotalAmount == 7.5m);
            }
        });
    }
}
