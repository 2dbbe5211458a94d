/*
 * Drives the desktop client's record pages and dialogs through the main form's menu, as a user
 * would, then checks the server's store through the API singletons. Dialog controls are reached by
 * field name through reflection (F, Call, Hierarchy). Run wraps Modal.Run so that each form opened
 * during an action is handed to a callback, and a failure there closes that form and is thrown
 * again afterwards. Until pumps window messages so the dialogs' awaited server calls can finish,
 * and ErrorOf reads the validator's marks. The constructor installs a WindowsForms context, signs
 * in, takes company and branch 1, loads modules and builds MainForm; Dispose disposes the form and
 * restores the earlier context.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Company.Interfaces;
using Zentalia.Company.Logics;
using Zentalia.Component;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Meter.Interfaces;
using Zentalia.Meter.Logics;
using Action = System.Action;

namespace Zentalia.Tests
{
    // The company, sequence, bulk-operation, meter and read-device entries, opened from the menu and run against
    // the stand-in: each dialog is filled as a user would and saved, then the store is checked.
    public class CompanyMeterTests : IDisposable
    {
        /// <summary>
        /// The runner's context at construction, kept so Dispose can put it back after the
        /// constructor replaces it.
        /// </summary>
        private readonly SynchronizationContext _context = SynchronizationContext.Current;
        /// <summary>
        /// One main form for each test instance; every page is opened through it, and it is
        /// disposed with the instance.
        /// </summary>
        private readonly MainForm _main;
        /// <summary>
        /// The tick count without its first ten digits, computed once when the type loads and
        /// shared by all tests in the run, so codes such as "C" + Stamp differ from those left by
        /// earlier runs against the same store.
        /// </summary>
        private static readonly string Stamp = DateTime.Now.Ticks.ToString().Substring(10);

        // The dialogs await their server calls: the continuations come back through the window messages pumped here.
        public CompanyMeterTests()
        {
            // Installed first, so every await in the sign-in and in the dialogs resumes on this
            // thread through window messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            LocprivaViable.ServerEncryptUrl = TestServer.Settings;
            // The test expects SignIn to answer null for the admin account, and any other answer
            // fails construction.
            Assert.Null(LoginDialog.SignIn("admin", "admin"));
            // Branch 1 and company 1 become the session's; tests that give CompanyId = 1 or
            // compare with ShareAPI.Instance.Company rely on these two lines.
            ShareAPI.Instance.Branch = ShareAPI.Instance.Find<Branch>(1);
            ShareAPI.Instance.Company = ShareAPI.Instance.Find<Domain.Models.Company>(1);
            // Modules are loaded before MainForm is built and before any lookup of menu entries
            // through ModuleManager.
            TestServer.LoadModules();
            _main = new MainForm();
        }

        public void Dispose()
        {
            _main.Dispose();
            // Restored only after the main form is gone.
            SynchronizationContext.SetSynchronizationContext(_context);
        }

        // Add: the empty name refused, then the company saved with its first branch. Edit: the dialog reads the saved
        // settings back (each collection ledger into the row of its own type and currency) and saves them again.
        [Fact]
        public void CompanyRefusesAnEmptyNameThenSavesWithItsFirstBranchAndReadsItsSettingsBack() => Ui.Run(() =>
        {
            // The payment priority that the external-receipt combo is set to below, saved for
            // company 1.
            var priority = new BaseAPILogic<PaymentPriority, object>().Add(new PaymentPriority { Name = "Priority " + Stamp, CompanyId = 1 });
            var page = Open<CompanyPage>();
            var code = "C" + Stamp;
            string nameError = null;
            // AddNew opens CompanyDialog; saving it opens BranchDialog for the first branch, and
            // both reach this callback in turn.
            var added = Run(page.AddNew, form =>
            {
                if (form is CompanyDialog company)
                {
                    // The phone tooltip's title is awaited as the sign that the dialog's load has
                    // run before any field is filled.
                    Until(() => F<ToolTip>(company, "phoneToolTip").ToolTipTitle != "");
                    F<TextBox>(company, "txtCode").Text = code;
                    // Saved with a code but no name, so the validator marks txtName, which the
                    // next line reads.
                    company.Save();
                    nameError = ErrorOf(F<TextBox>(company, "txtName"));
                    F<TextBox>(company, "txtName").Text = "Company " + code;
                    F<TextBox>(company, "txtPhone").Text = "012 345 678";
                    F<TextBox>(company, "txtEmail").Text = "info@example.com";
                    F<ExAddressPicker>(company, "txtAddressText").Address = new Address { LongText = "Phnom Penh", ShortText = "PP" };
                    F<ExSearchCombo>(company, "cboExternalReceiptPaymentPriority").SetValue(priority);
                    F<CheckBox>(company, "chkBlockAllBIlling").Checked = true;
                    // The picker column on each account grid's first row, and the ledger column of
                    // the collection grid, must still be editable.
                    foreach (var (grid, column) in new[] { ("dgvFinalRoundAccounts", "colAccountItem"), ("dgvDefaultBntAcc", "colAccountItem_10"),
                        ("dgvDefaultConnectionFeeAcc", "colAccountItem_11"), ("dgvDefaultMiscIncomeAccounts", "colAccountItem_12"), ("dgvCollection", "colLedger") })
                        Assert.False(F<DataGridView>(company, grid).Rows[0].Cells[column].ReadOnly);
                    var ledgers = F<DataGridView>(company, "dgvCollection"); // its columns within its width (the ledger picker's arrow on the screen)
                    // The visible column widths must add up to between 1 and the client width:
                    // widths 120, 200 and 150 make 470, which passes in a 500-wide area, while a
                    // total of 520 fails.
                    Assert.InRange(ledgers.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible).Sum(x => x.Width), 1, ledgers.ClientSize.Width);
                    // Every row of each default-account grid gets account item 1, so the save has
                    // an account for each row.
                    foreach (var (grid, column) in new[] { ("dgvFinalRoundAccounts", "colAccountItemId"), ("dgvDefaultBntAcc", "colBondAccountItemId"),
                        ("dgvDefaultConnectionFeeAcc", "colConnectionFeeAccountId"), ("dgvDefaultMiscIncomeAccounts", "colAccountItemId_12") })
                        foreach (DataGridViewRow row in F<DataGridView>(company, grid).Rows) row.Cells[column].Value = 1;
                    // Incoming collection rows get ledger 11 and outgoing rows ledger 12; the edit
                    // step below reads these same values back as "Incoming 1:11" and so on.
                    foreach (DataGridViewRow row in F<DataGridView>(company, "dgvCollection").Rows)
                        row.Cells["colLedgerId"].Value = (CollectionType)row.Cells["colCollectionType"].Value == CollectionType.Incoming ? 11 : 12;
                    F<TabControl>(company, "tabMain").SelectedTab = F<TabPage>(company, "tabAccountSetting"); // Mono commits the footer's blank entry line here
                    // Pumps messages so the tab switch's commit has happened before a footer row
                    // is added.
                    Application.DoEvents();
                    var footer = F<DataGridView>(company, "dgvIFAccountItem");
                    // Rows.Add answers the new row's index, which picks the row whose account item
                    // is set.
                    footer.Rows[footer.Rows.Add()].Cells["colInvoiceFooterAccountItemId"].Value = 1;
                    company.Save();
                }
                else if (form is BranchDialog branch) FillBranch(branch, "B" + Stamp);
            });

            // The first save must have left a mark on the name box.
            Assert.False(string.IsNullOrEmpty(nameError));
            Assert.Equal(2, added.Count); // the company and branch dialogs, no error box
            // Single holds because Stamp makes the code new to the store.
            var saved = CompanyAPI.Instance.Search(new CompanySearch { Search = code }).Single();
            Assert.Equal("012 345 678", saved.Phone);
            // The branch saved through the second dialog belongs to the new company.
            var branches = BranchAPI.Instance.Search(new BranchSearch { CompanyId = saved.Id });
            Assert.Equal("B" + Stamp, branches.Single().Code);
            Assert.Contains("B" + Stamp, OfferedBranches()); // the new company's first branch, at sign-in
            // The page's grid reloads asynchronously, so the new code is awaited before it is
            // selected.
            Until(() => Grid(page).Rows.Cast<DataGridViewRow>().Any(x => $"{x.Cells["colCode"].Value}" == code));

            Grid(page).RowSelected("colCode", code);
            var read = new List<string>();
            var done = false;
            // The action keeps pumping until the callback sets done, so the edit dialog's save
            // finishes inside Run.
            var seen = Run(() => { page.Edit(); Until(() => done); }, form =>
            {
                var company = (CompanyDialog)form;
                var collection = F<DataGridView>(company, "dgvCollection");
                // Reading waits until the priority combo holds a value, the sign used here that
                // the saved settings have loaded.
                Until(() => F<ExSearchCombo>(company, "cboExternalReceiptPaymentPriority").IsSelected);
                read.Add($"{F<TextBox>(company, "txtName").Text} {F<CheckBox>(company, "chkBlockAllBIlling").Checked}");
                // One entry per collection row as type, currency and ledger: two types by two
                // currencies give the four entries expected below.
                read.AddRange(collection.Rows.Cast<DataGridViewRow>().Select(x => $"{x.Cells["colCollectionType"].Value} {x.Cells["colCurrId"].Value}:{x.Cells["colLedgerId"].Value}"));
                // Misc income accounts are read as currency:account pairs, joined by commas into
                // one entry.
                read.Add(string.Join(",", F<DataGridView>(company, "dgvDefaultMiscIncomeAccounts").Rows.Cast<DataGridViewRow>().Select(x => $"{x.Cells["colCurrencyId_12"].Value}:{x.Cells["colAccountItemId_12"].Value}")));
                F<TextBox>(company, "txtName").Text = "Renamed " + code;
                company.Save();
                Until(() => company.DialogResult == DialogResult.OK);
                done = true;
            });
            Assert.Single(seen); // the dialog, no error box
            // Order: name with the block flag, the four collection rows, then the misc income
            // pairs for currencies 1 and 2.
            Assert.Equal(new[] { $"Company {code} True", "Incoming 1:11", "Incoming 2:11", "Outgoing 1:12", "Outgoing 2:12", "1:1,2:1" }, read);
            var edited = CompanyAPI.Instance.Find(saved.Id);
            Assert.Equal("Renamed " + code, edited.Name);
            // The outgoing ledger under index 2 must be 12, the value given to outgoing rows
            // above.
            Assert.Equal(12, edited.CompanySetting.OutgoingCollectionLedgers[2]);
        });

        // Company > Edit > the fixed exchange rates link: the dialog lists every rate the company holds, in its order.
        [Fact]
        public void FixedExchangeRatesListEveryRateOfTheCompany() => Ui.Run(() =>
        {
            var code = "FX" + Stamp;
            // Two rates in opposite directions; the dialog must list them in the order given here,
            // 1>2 then 2>1.
            CompanyAPI.Instance.Add(new Domain.Models.Company { Code = code, Name = "Company " + code, ExchangeRates = new List<ExchangeRate>
            {
                new ExchangeRate { FromCurrencyId = 1, ToCurrencyId = 2, DisplayRate = 4100, Active = true },
                new ExchangeRate { FromCurrencyId = 2, ToCurrencyId = 1, DisplayRate = 4000, ReverseCalculatation = true, Active = true },
            } });
            var page = Open<CompanyPage>();
            Until(() => Grid(page).Rows.Cast<DataGridViewRow>().Any(x => $"{x.Cells["colCode"].Value}" == code));
            Grid(page).RowSelected("colCode", code);
            var rates = new List<string>();
            var done = false;
            Run(() => { page.Edit(); Until(() => done); }, form =>
            {
                if (form is CompanyDialog company)
                {
                    // The link's handler runs through reflection with the dialog as sender; the
                    // rates dialog it opens reaches the else branch below as a second form.
                    Call(company, "lblView_LinkClicked", company, null);
                    company.Close();
                    // Closing the company dialog and setting done ends the action's wait.
                    done = true;
                }
                else
                {
                    var dgv = F<DataGridView>(form, "dgv");
                    // Both rates are awaited, since the grid fills after the dialog's load.
                    Until(() => dgv.Rows.Count == 2);
                    rates.AddRange(dgv.Rows.Cast<DataGridViewRow>().Select(x => $"{x.Cells["colFromCurrenyId"].Value}>{x.Cells["colToCurrencyId"].Value}"));
                    form.Close();
                }
            });
            Assert.Equal(new[] { "1>2", "2>1" }, rates);
        });

        // Company > Branch: New adds a second branch to the session's company (picked first in the dialog), which the
        // page then lists.
        [Fact]
        public void BranchPageAddsASecondBranchToTheCompany() => Ui.Run(() =>
        {
            var page = Open<BranchPage>();
            var code = "B2" + Stamp;
            Run(page.AddNew, form =>
            {
                var branch = (BranchDialog)form;
                // FillBranch sets no address, so this test gives one of its own.
                F<ExAddressPicker>(branch, "txtAddressText").Address = new Address { LongText = "Siem Reap", ShortText = "SR" };
                FillBranch(branch, code);
                Until(() => branch.DialogResult == DialogResult.OK);
            });
            // CompanyId 1 is the session's company, set in the constructor.
            Assert.Equal(1, BranchAPI.Instance.Search(new BranchSearch { Search = code }).Single().CompanyId);
            Until(() => Grid(page).Rows.Cast<DataGridViewRow>().Any(x => $"{x.Cells["colCode"].Value}" == code));
            Assert.Contains(code, OfferedBranches()); // by the sign-in's branch dialog
        });

        // The codes of the branches the sign-in's branch dialog offers.
        private static List<string> OfferedBranches()
        {
            // Opens the branch-switching dialog modally and collects the code carried by each link
            // under each company item.
            var offered = new List<string>();
            Run(() => new Security.Interfaces.SwitchBranchDialog().ShowDialog(), form =>
            {
                // A function, so each call reads the panel again; the items only appear once the
                // dialog's load has run.
                Func<IEnumerable<Control>> links = () => F<Panel>(form, "pBranchList").Controls.OfType<Component.Components.ExCompanyItem>().SelectMany(x => x.Children);
                Until(() => links().Any());
                var tops = F<Panel>(form, "pBranchList").Controls.OfType<Component.Components.ExCompanyItem>().Select(x => x.Top).ToList();
                Assert.Equal(tops.Count, tops.Distinct().Count()); // each company on its own lines, none drawn over another
                // Each link's Tag is cast to AuthorizedBranchOutface, so a link with any other Tag
                // would fail the test here.
                offered.AddRange(links().Select(x => ((Domain.OutfaceModels.AuthorizedBranchOutface)x.Tag).Code));
                form.Close();
            });
            return offered;
        }

        // The branch dialog as a user fills it: code, name, contacts and each setting combo.
        private static void FillBranch(BranchDialog branch, string code)
        {
            // The tooltip title is awaited as the sign that the dialog's load has run.
            Until(() => F<ToolTip>(branch, "phoneToolTip").ToolTipTitle != "");
            F<TextBox>(branch, "txtCode").Text = code;
            F<TextBox>(branch, "txtName").Text = "Branch " + code;
            F<TextBox>(branch, "txtPhone").Text = "012 345 679";
            F<TextBox>(branch, "txtEmail").Text = "branch@example.com";
            // The same Sequence with Id 1 goes into every setting combo, the sequence and rule
            // combos alike.
            foreach (var name in new[] { "cboConsumer", "cboCustomerCode", "cboInstallation", "cboInvoiceNo", "cboReceiptNo", "cboFeedbackSequenceNumber", "cboMiscTransNo",
                "cboTransactionSequence", "cboPaymentPriority", "cboCreditRule", "cboDueDateRuleCycleInvoice", "cboDueDateRuleBondInvoice", "cboDueDateRuleMiscInvoice" })
                F<ExSearchCombo>(branch, name).SetValue(new Sequence { Id = 1 });
            branch.Save();
        }

        // A record page of Accounting, Currency and Staff from the menu: New's dialog refuses the empty code, then saves
        // the record as a user fills it (each combo on its first item, the page's own values for its other boxes), and
        // the page lists it.
        [Theory]
        [InlineData(typeof(Accounting.Interfaces.AccountDivisionPage), "")]
        [InlineData(typeof(Accounting.Interfaces.DebtTypePage), "")]
        [InlineData(typeof(Accounting.Interfaces.AccountTypePage), "")]
        [InlineData(typeof(Accounting.Interfaces.AccountItemPage), "")]
        [InlineData(typeof(Accounting.Interfaces.LedgerPage), "")]
        [InlineData(typeof(CurrencyPage), "txtRounding=0.01 txtDecimalDigit=2")]
        [InlineData(typeof(Staff.Interfaces.PositionPage), "")]
        [InlineData(typeof(Staff.Interfaces.EmployeePage), "txtEmail=staff@example.com txtPhone=012345678")]
        public void RecordPageRefusesAnEmptyCodeThenSavesAndListsTheRecord(Type pageType, string values) => Ui.Run(() =>
        {
            // Opened through its menu entry by full type name, as Open<T> does, but typed only as
            // IPage, since the page type is a runtime argument.
            var page = (IPage)_main.Open(Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName == pageType.FullName));
            // R, Stamp and the first three letters of the page type: with a Stamp of 12345678,
            // LedgerPage gives R12345678Led.
            var code = "R" + Stamp + pageType.Name.Substring(0, 3);
            // "txtRounding=0.01 txtDecimalDigit=2" becomes a map from field name to text; an empty
            // string gives an empty map, and an item without '=' throws when [1] is read.
            var given = values.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToDictionary(x => x.Split('=')[0], x => x.Split('=')[1]);
            string mark = null;
            Run(page.AddNew, form =>
            {
                var txtCode = F<TextBox>(form, "txtCode");
                // Maps each control held in a field of the form's type chain to that field's name,
                // keeping the first name when two fields hold one control, so boxes are matched by
                // field name rather than by their Name property.
                var names = Hierarchy(form).SelectMany(t => t.GetFields(Members)).Where(x => typeof(Control).IsAssignableFrom(x.FieldType))
                    .Select(x => (Control: (Control)x.GetValue(form), x.Name)).Where(x => x.Control != null).GroupBy(x => x.Control).ToDictionary(x => x.Key, x => x.First().Name);
                ((Component.Helpers.IDialog)form).Save();
                mark = ErrorOf(txtCode);
                // A search combo with no value takes the first item its own data source answers
                // for its own search parameters, and a plain combo takes index 0 when it has
                // items.
                foreach (var control in form.GetAllControls())
                    if (control is ExSearchCombo combo) { if (!combo.IsSelected) combo.SetValue(combo.DataSourceFn(combo.SearchParamFn()).FirstOrDefault()); }
                    else if (control is ComboBox box) { if (box.SelectedIndex < 0 && box.Items.Count > 0) box.SelectedIndex = 0; }
                    else if (control is TextBox text && text.Text == "" && !text.ReadOnly)
                        text.Text = text == txtCode ? code : given.TryGetValue(names.TryGetValue(text, out var name) ? name : text.Name, out var value) ? value : "N" + code;
                ((Component.Helpers.IDialog)form).Save();
                // Second save; the dialog closing with OK shows it was accepted.
                Until(() => form.DialogResult == DialogResult.OK);
            });
            Assert.False(string.IsNullOrEmpty(mark));
            // Filters still empty on the page are set to their all-items choice before Reload.
            foreach (var combo in ((Control)page).GetAllControls().OfType<ExSearchCombo>().Where(x => !x.IsSelected)) combo.SetValue(combo.GetDropDownForAllText());
            page.Reload();
            // The code may sit in any column, so every cell of every row is compared.
            Until(() => Grid((Form)page).Rows.Cast<DataGridViewRow>().Any(x => x.Cells.Cast<DataGridViewCell>().Any(c => $"{c.Value}" == code)));
        });

        // Accounting > Account Item > New: an account type picked before any company leaves the company empty; the ledger
        // grid's Add starts one line in its ledger picker, and the grid paints it (no LedgerType 0 shown).
        [Fact]
        public void AccountItemLedgerGridPaintsTheRowItsAddStarts() => Ui.Run(() =>
        {
            // An account type for company 1, picked in the dialog before any company is.
            var type = new BaseAPILogic<AccountType, object>().Add(new AccountType { Code = "AN" + Stamp, Name = "Income", CompanyId = 1 });
            var page = Open<Accounting.Interfaces.AccountItemPage>();
            Run(((IPage)page).AddNew, form =>
            {
                var dgv = F<DataGridView>(form, "dgv");
                // The grid's binding is awaited before the type is picked.
                Until(() => dgv.DataSource != null);
                // While SetValue runs, Catching is the current context, so continuations posted by
                // the combo's async handlers keep their exception in Thrown.
                var awaits = new Catching();
                SynchronizationContext.SetSynchronizationContext(awaits);
                F<ExSearchCombo>(form, "cboAcccountType").SetValue(type);
                // The screens' context is put back, so later awaits post as usual.
                SynchronizationContext.SetSynchronizationContext(awaits.Screens);
                // Waits for the dialog's busy flag to clear, then pumps once more for the last
                // posted work.
                Until(() => !((ExDialog)form).Executing);
                Application.DoEvents();
                Assert.Null(awaits.Thrown);
                // The company combo stays empty, since the type was picked before any company.
                Assert.Null(F<ExSearchCombo>(form, "cboCompany").SelectedValue);
                // The add link's handler runs directly; afterwards the grid must be editing its
                // one row in a search combo.
                Call(form, "btnAdd_LinkClicked", null, null);
                Assert.IsAssignableFrom<ExSearchCombo>(dgv.EditingControl);
                Assert.Equal(1, dgv.Rows.Count);
                // Drawing to a bitmap makes the grid paint the row that Add started.
                using (var bitmap = new System.Drawing.Bitmap(dgv.Width, dgv.Height)) dgv.DrawToBitmap(bitmap, dgv.ClientRectangle);
                form.Close();
            });
        });

        // Exchange Rate > New: the rate from one currency to the other is saved for the company, and the page lists it.
        [Fact]
        public void ExchangeRateIsSavedForTheCompanyAndListed() => Ui.Run(() =>
        {
            var page = Open<ExchangeRatePage>();
            // Stamp's last three digits added to 4000: a Stamp of 12345678 gives 4678. int.Parse
            // needs Stamp to fit an int.
            var rate = 4000 + int.Parse(Stamp) % 1000;
            Run(page.AddNew, form =>
            {
                F<ExSearchCombo>(form, "cboCompany").SetValue(ShareAPI.Instance.Company);
                F<ComboBox>(form, "cboFromCurrency").SelectedValue = 1;
                F<ComboBox>(form, "cboToCurrency").SelectedValue = 2;
                F<TextBox>(form, "txtExchangeRate").Text = rate.ToString();
                ((ExchangeRateDialog)form).Save();
                Until(() => form.DialogResult == DialogResult.OK);
            });
            // The last entry of an unfiltered search is taken as the rate just saved.
            var saved = ExchangeRateAPI.Instance.Search(new ExchangeRateSearch()).Last();
            // Rate is expected to be DisplayRate times 1,000,000: 4678 gives 4678000000.
            Assert.Equal(new object[] { 1, 1, 2, (decimal)rate, rate * 1000000m }, new object[] { saved.CompanyId, saved.FromCurrencyId, saved.ToCurrencyId, saved.DisplayRate, saved.Rate });
            Until(() => Grid(page).Rows.Cast<DataGridViewRow>().Any(x => $"{x.Cells["colId"].Value}" == saved.Id.ToString()));
        });

        // System Security > System Setting (a menu dialog): the login rule's dialog opens on the rule the server reads first
        // and keeps the count set there; Save stores the settings for a branch whose company takes other companies'
        // payments, and the dialog opens on them again.
        [Fact]
        public void SystemSettingSavesTheLoginRuleAndSettingsAndReopensOnThem() => Ui.Run(() =>
        {
            // The System Setting entry; both openings below use it.
            var entry = Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName == typeof(Security.Interfaces.SystemSettingPage).FullName);
            // A version unique to the run, read back on the second opening.
            var version = "2." + Stamp;
            Run(() => _main.Open(entry), form =>
            {
                // The login rule dialog, opened by the page's link below, reaches this callback as
                // its own form.
                if (form is Security.Interfaces.FailedAttemptLoginRuleDialog rule)
                {
                    F<NumericUpDown>(rule, "txtMinFailedAttemptCount").Value = 3;
                    Call(rule, "btnAdd_LinkClicked", null, null);
                    var grid = F<DataGridView>(rule, "dgv");
                    // The new row's duration cell is made current, edited through its editing
                    // control as typing would be, then committed by EndEdit before Save.
                    grid.CurrentCell = grid.Rows[0].Cells["colDurationInMinute"];
                    Assert.True(grid.BeginEdit(true));
                    grid.EditingControl.Text = "5";
                    grid.EndEdit();
                    rule.Save();
                    // Ends the rule dialog's turn; the page's callback resumes once the link's
                    // modal call returns.
                    return;
                }
                var setting = (Security.Interfaces.SystemSettingPage)form;
                // The page's settings load asynchronously and are awaited before any field is set.
                Until(() => setting.Settings != null);
                // Opens the login rule dialog modally; it is filled and saved above before the
                // page's fields are set.
                Call(setting, "exLinkLabel1_LinkClicked", null, null);
                F<TextBox>(setting, "txtUrlDownloadVersion").Text = "http://updates.example/zentalia.zip";
                F<TextBox>(setting, "txtVersionNumber").Text = version;
                F<ExSearchCombo>(setting, "cboSolrazoAppPaymentBranch").SetValue(ShareAPI.Instance.Branch);
                setting.Save();
                Until(() => setting.DialogResult == DialogResult.OK);
            });
            string read = null;
            // Opening again must show the saved version.
            Run(() => _main.Open(entry), form =>
            {
                Until(() => ((Security.Interfaces.SystemSettingPage)form).Settings != null);
                read = F<TextBox>(form, "txtVersionNumber").Text;
                form.Close();
            });
            Assert.Equal(version, read);
            // The security settings are stored as JSON under BillingSecuritySetting in the shared
            // settings list.
            var stored = ShareAPI.Instance.Settings.Single(x => x.Key == SettingKey.BillingSecuritySetting).Value;
            var rules = Newtonsoft.Json.JsonConvert.DeserializeObject<Domain.OutfaceModels.BillingSecuritySetting>(stored).FailedAttemptRuleSetting;
            // The count entered is 3, and the rule for failure number 3 waits the 5 minutes typed
            // into the grid.
            Assert.Equal(new object[] { 3, 5 }, new object[] { rules.MinFailedAttemptCountStricted, rules.Rules.Single(x => x.FailedNumber == 3).WaitDuration });
        });

        // The login rule's dialog: Delete on the selected Unlimited row takes no row away, so the grid keeps showing every
        // rule that Save stores.
        [Fact]
        public void LoginRuleGridKeepsItsRowsOnDelete() => Ui.Run(() =>
        {
            var entry = Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName == typeof(Security.Interfaces.SystemSettingPage).FullName);
            int rows = -1, items = -1;
            Run(() => _main.Open(entry), form =>
            {
                if (form is Security.Interfaces.FailedAttemptLoginRuleDialog rule)
                {
                    var grid = F<DataGridView>(rule, "dgv");
                    Until(() => grid.RowCount > 0);
                    // The last row is the one made current and selected.
                    grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells["colXTime"];
                    grid.Rows[grid.RowCount - 1].Selected = true;
                    // Delete is sent through the grid's key handling, as a key press would reach
                    // it.
                    Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Delete));
                    rows = grid.RowCount;
                    // The rule dialog's Items, the list Save stores, are compared with the grid's
                    // row count after the delete.
                    items = rule.Items.Count;
                    rule.Close();
                    return;
                }
                var setting = (Security.Interfaces.SystemSettingPage)form;
                Until(() => setting.Settings != null);
                // Opens the rule dialog, handled in the branch above, then closes the page.
                Call(setting, "exLinkLabel1_LinkClicked", null, null);
                setting.Close();
            });
            Assert.Equal(items, rows);
        });

        // Company > Location: Reload lists the country; Edit of its province shows the country in the parent combo; with the
        // country selected, New's dialog refuses an empty code, then saves a province under it.
        [Fact]
        public void LocationAddsAProvinceUnderTheCountry() => Ui.Run(() =>
        {
            var page = Open<GeographyPage>();
            var dgv = F<DataGridView>(page, "dgv");
            // The country with its province beneath it (the search answers the country holding its provinces).
            bool Province() => dgv.Rows.Cast<DataGridViewRow>().Any(x => $"{x.Cells["colCode"].Value}" == "KH12");
            // The tree's first load is awaited before the province is checked.
            Until(Province);
            Assert.True(Province());
            dgv.RowSelected("colCode", "KH12");
            string parent = null;
            Run(() => { page.Edit(); Until(() => parent != null); }, form =>
            {
                var combo = F<ExSearchCombo>(form, "cboParentLocation");
                // Visibility and the parent's code joined by a space, such as "True KH".
                parent = $"{combo.Visible} {combo.SelectedObject?.Code}";
                form.Close();
            });
            Assert.Equal("True KH", parent);
            // With the country selected, New takes it as parent, which ParentCode "KH" below
            // checks.
            dgv.RowSelected("colCode", "KH");
            var code = "P" + Stamp;
            string mark = null;
            Run(page.AddNew, form =>
            {
                var dialog = (GeographyDialog)form;
                // Saved empty first, to draw the mark on txtCode.
                dialog.Save();
                mark = ErrorOf(F<TextBox>(dialog, "txtCode"));
                // Code and official reference get the same value.
                F<TextBox>(dialog, "txtCode").Text = F<TextBox>(dialog, "txtOfficialRef").Text = code;
                F<TextBox>(dialog, "txtName").Text = "Province " + code;
                F<TextBox>(dialog, "txtLocationLevel").Text = "Province";
                dialog.Save();
                Until(() => dialog.DialogResult == DialogResult.OK);
            });
            Assert.False(string.IsNullOrEmpty(mark));
            var saved = LocationAPI.Instance.Find(code);
            // Parent code and level must come from the selected country and the level typed.
            Assert.Equal(new object[] { "KH", LocationLevel.Province }, new object[] { saved.ParentCode, saved.LocationLevel });
            // Edit of the new province and Save stores its new name (PUT Location/Update/{code}).
            Until(() => dgv.Rows.Cast<DataGridViewRow>().Any(x => $"{x.Cells["colCode"].Value}" == code));
            dgv.RowSelected("colCode", code);
            var edited = false;
            Run(() => { page.Edit(); Until(() => edited); }, form =>
            {
                F<TextBox>(form, "txtName").Text = "Edited " + code;
                ((GeographyDialog)form).Save();
                // The assignment inside Until sets edited once the dialog closes with OK, which
                // also ends the action's wait.
                Until(() => edited = form.DialogResult == DialogResult.OK);
            });
            Assert.Equal("Edited " + code, LocationAPI.Instance.Find(code).Name);
        });

        // Company > Location: a commune added under a district is selected again in the rebuilt tree, which the walk down
        // to it loads once (the district lists the commune once, and the selection stays on it).
        [Fact]
        public void LocationSelectsTheCommuneItAddsUnderADistrict() => Ui.Run(() =>
        {
            var page = Open<GeographyPage>();
            var dgv = F<TreeGridView>(page, "dgv");
            // Rows whose code cell matches; the count shows whether a node is listed twice.
            IEnumerable<DataGridViewRow> Rows(string code) => dgv.Rows.Cast<DataGridViewRow>().Where(x => $"{x.Cells["colCode"].Value}" == code);
            Until(() => Rows("KH12").Any());
            ((TreeGridNode)Rows("KH12").First()).Expand();
            Until(() => Rows("KH1201").Any());
            dgv.RowSelected("colCode", "KH1201");
            // The commune code is the district's code followed by Stamp.
            var code = "KH1201" + Stamp;
            Run(page.AddNew, form =>
            {
                var dialog = (GeographyDialog)form;
                F<TextBox>(dialog, "txtCode").Text = F<TextBox>(dialog, "txtOfficialRef").Text = code;
                F<TextBox>(dialog, "txtName").Text = "Commune " + code;
                F<TextBox>(dialog, "txtLocationLevel").Text = "Commune";
                dialog.Save();
                Until(() => dialog.DialogResult == DialogResult.OK);
            });
            // Waits for the rebuilt tree to select the new commune, then for the tree's loading to
            // finish.
            Until(() => dgv.SelectedRows.Count == 1 && $"{dgv.SelectedRows[0].Cells["colCode"].Value}" == code);
            Until(() => !dgv.Executing);
            // Exactly one row carries the new code, and the selection stays on it.
            Assert.Equal(new object[] { 1, code }, new object[] { Rows(code).Count(), $"{dgv.SelectedRows[0].Cells["colCode"].Value}" });
        });

        // SOLRAZO App > Report > Request Info: Reload picks the period, and View renders the rows the report server answers.
        [Fact]
        public void RequestInfoReportViewsTheRequestsTheReportServerAnswers() => Ui.Run(() =>
        {
            using (var web = new System.Net.WebClient())
            {
                web.Headers[System.Net.HttpRequestHeader.ContentType] = "application/json";
                // The report row is posted to the report route, whose address comes from the
                // settings address by replacing "settings".
                web.UploadString(TestServer.Settings.Replace("settings", "report/ReportRequestInfo"), $"{{\"RequestNo\":\"REQ-{Stamp}\",\"Name\":\"Sok Dara\",\"Status\":\"Pending\"}}");
            }
            var page = (AdminOnlineRegister.Interfaces.RequestInfoReportPage)_main.Open(Flatten(ModuleManager.Instance.GetMenubars())
                .First(x => x.FormName == typeof(AdminOnlineRegister.Interfaces.RequestInfoReportPage).FullName));
            // The page's own first Reload picks the period, so the period combo is awaited before
            // View.
            Until(() => F<ComboBox>(page, "dtpPeroid").SelectedIndex >= 0); // the page's own first Reload picks the period
            page.View();
            var viewer = F<ExReportViewer>(page, "viewer");
            Until(() => viewer.Report != null);
            // The report is exported as PDF and read as text, which must contain the request
            // number.
            using (var text = new StreamReader(viewer.Report.ExportToStream(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat)))
                Assert.Contains("REQ-" + Stamp, text.ReadToEnd());
        });

        // SOLRAZO App > Report > Annual User Status Report: its one period runs from the year's first day, so the months
        // 1 to 12 and the yearly totals it asks for cover the year.
        [Fact]
        public void AnnualUserStatusReportAsksForTheWholeYear() => Ui.Run(() =>
        {
            var page = _main.Open(Flatten(ModuleManager.Instance.GetMenubars())
                .First(x => x.FormName == typeof(AdminOnlineRegister.Interfaces.AnnualUserStatusReportPage).FullName));
            var period = F<ExReportDatePicker>(page, "dtpPeroid").SelectedPeroid;
            // SelectedPeroid must start on January 1 of the current year.
            Assert.Equal(new DateTime(DateTime.Now.Year, 1, 1), period.FromDate);
        });

        // SOLRAZO App > User Consumer: Reload lists the app's users (not the sign-in's profiles), each status shown by name (its filter too).
        [Fact]
        public void UserConsumerListsTheAppUsersWithTheirStatus() => Ui.Run(() =>
        {
            var page = (IPage)_main.Open(Flatten(ModuleManager.Instance.GetMenubars())
                .First(x => x.FormName == typeof(AdminOnlineRegister.Interface.UserConsumerPage).FullName));
            var dgv = Grid((Form)page);
            Until(() => dgv.Rows.Count > 0);
            // Phone and the status cell's formatted value, so the status shows by name.
            var shown = dgv.Rows.Cast<DataGridViewRow>().Select(x => $"{x.Cells["colPhoneNumber"].Value} {x.Cells["colStatus"].FormattedValue}").ToList();
            Assert.Equal(new[] { "012345678 Active", "098765432 Terminated" }, shown);
            // Edit: Is Locked saved (PUT onr/UserProfile/1); the list keeps the user's name and link count.
            var (locked, listed) = (false, dgv.DataSource);
            Run(() => { page.Edit(); Until(() => locked); }, form =>
            {
                F<CheckBox>(form, "chkIsLocked").Checked = true;
                ((AdminOnlineRegister.Interface.UserConsumerDialog)form).Save();
                Until(() => form.DialogResult == DialogResult.OK);
                locked = true;
            });
            // After the reload, the first row must show the user's name and a link count of 1.
            Until(() => dgv.DataSource != listed && dgv.Rows.Count > 0 && $"{dgv.Rows[0].Cells["colSOLRAZOAppConsumer"].Value} {dgv.Rows[0].Cells["colTotalActive"].Value}" == "Sok Dara 1");
            Assert.True(AdminOnlineRegister.Logic.UserProfileAPI.Instance.Find(1).IsLocked);
            var status = F<ComboBox>(page, "cboStatus");
            // The filter's first item is skipped; the rest must be the status names.
            Assert.Equal(new[] { "Active", "Terminated" }, status.Items.Cast<object>().Skip(1).Select(status.GetItemText));
        });

        // SOLRAZO App > Request > View: the view of a ticket shows its code, contact and status.
        [Fact]
        public void RequestViewShowsTheTicketsCodeContactAndStatus() => Ui.Run(() =>
        {
            var page = Open<AdminOnlineRegister.Interface.IssueTicketPage>();
            var dgv = Grid(page);
            Until(() => dgv.Rows.Count > 0);
            dgv.Rows[0].Selected = true;
            string[] shown = null;
            // Text boxes in control order; entries 0, 1 and 3 are compared as code, contact and
            // status.
            Run(() => { page.View(); Until(() => shown != null); }, form => { shown = form.GetAllControls().OfType<TextBox>().Select(x => x.Text).ToArray(); form.Close(); });
            Assert.Equal(new[] { "APP-0001", "012345678", "Pending" }, new[] { shown[0], shown[1], shown[3] });
        });

        // SOLRAZO App > Dashboard: the chart asks to be painted again once the statistic the report server answers is
        // charted, as the page first opens.
        [Fact]
        public void DashboardRepaintsTheStatisticWhenFirstOpened() => Ui.Run(() =>
        {
            // The main form is shown for the test, so the page's chart is on screen.
            _main.Show();
            try
            {
                var page = Open<AdminOnlineRegister.Interface.DashboardPage>();
                var repainted = false;
                // A repaint counts only once page.Model is set, and |= keeps it true after that.
                F<Control>(page, "chartUser").Invalidated += (s, e) => repainted |= page.Model != null;
                Until(() => repainted);
            }
            finally
            {
                // Hidden again, so no paint of its tabs is left for after they are gone.
                _main.Hide();
                // Pumps the messages left by hiding, so none run after the tabs are gone.
                Application.DoEvents();
            }
        });

        [Fact]
        public void SequenceIsSavedAndItsFormatPreviewsTheNextNumber() => Ui.Run(() =>
        {
            // {YYYY} becomes the current year and {0:d6} the value plus one, padded to six digits:
            // 41 gives 000042.
            Assert.Equal(DateTime.Now.ToString("yyyy") + "/000042", SequenceAPI.StringFormat("{YYYY}/{0:d6}", 41));
            var page = Open<SequencePage>();
            var name = "Invoice " + Stamp;
            string preview = null;
            Run(page.AddNew, form =>
            {
                var dialog = (SequenceDialog)form;
                F<ComboBox>(dialog, "cboSequenctType").SelectedValue = SequenceType.Invoice;
                F<ComboBox>(dialog, "cboReset").SelectedValue = SequenceResetMode.Yearly;
                F<TextBox>(dialog, "txtName").Text = name;
                F<TextBox>(dialog, "txtFormat").Text = "INV/{0:d6}";
                F<NumericUpDown>(dialog, "txtCurrentValue").Value = 9;
                // The preview shows the next number: a current value of 9 gives INV/000010.
                Until(() => F<TextBox>(dialog, "txtResult").Text == "INV/000010");
                preview = F<TextBox>(dialog, "txtResult").Text;
                // The name box's right edge must lie inside the dialog's client area.
                Assert.True(F<TextBox>(dialog, "txtName").Right <= dialog.ClientSize.Width, "the fields lie inside the dialog");
                dialog.Save();
            });
            Assert.Equal("INV/000010", preview);
            var saved = SequenceAPI.Instance.Search(new SequenceSearch { Search = name }).Single();
            // The stored Value is 9, the current value, not the previewed 10.
            Assert.Equal(new object[] { SequenceType.Invoice, "INV/{0:d6}", 9 }, new object[] { saved.Type, saved.Format, saved.Value });
        });

        // New on the transformer page: Capacity's add item ("Add Capacity") opens the power unit's dialog and Area's the
        // area's, each with its fields in the dialog; what they save is picked, and the transformer is saved with it.
        // Listed by its area and capacity, it opens Change branch's dialog.
        [Fact]
        public void TransformerIsSavedWithTheCapacityAndAreaItAddsAndChangeBranchOpensOnIt() => Ui.Run(() =>
        {
            // Power units that the phase and primary-voltage combos are set to below.
            var phase = Power.Logics.PowerUnitAPI.Instance.Add(new PowerUnit { Type = PowerParam.Phase, Name = "1P", Value = 1 });
            var volt = Power.Logics.PowerUnitAPI.Instance.Add(new PowerUnit { Type = PowerParam.Volt, Name = "22 kV", Value = 22 });
            var page = Open<Power.Interfaces.TransformerPage>();
            var code = "TR" + Stamp;
            var items = new List<string>();
            var drawn = false;
            Run(page.AddNew, form =>
            {
                if (form is Power.Interfaces.TransformerDialog dialog)
                {
                    // The branch combo's value is awaited as the sign that the dialog's load has
                    // run.
                    Until(() => F<ExSearchCombo>(dialog, "cboBranch").IsSelected);
                    // Each combo has exactly one item action; its text is kept and the action run,
                    // which opens the power unit or area dialog handled below.
                    foreach (var action in new[] { "cboCapacity", "cboArea" }.Select(x => F<ExSearchCombo>(dialog, x).ItemActions.Single()))
                    {
                        items.Add(action.ItemText);
                        action.Action();
                    }
                    F<TextBox>(dialog, "txtCode").Text = code;
                    F<ExSearchCombo>(dialog, "cboPhase").SetValue(phase);
                    F<ExSearchCombo>(dialog, "cboPrimaryVoltage").SetValue(volt);
                    foreach (var name in new[] { "cboTransformerBrand", "cboTransformerType", "cboTransformerPosition" })
                        F<ExSearchCombo>(dialog, name).SetValue(new Lookup { Id = 1, Name = "FuelType" });
                    dialog.Save();
                    Until(() => dialog.DialogResult == DialogResult.OK);
                }
                else if (form is Power.Interfaces.PowerUnitDialog unit)
                {
                    F<TextBox>(unit, "txtName").Text = "250 kVA";
                    F<TextBox>(unit, "txtValue").Text = "250";
                    unit.Save();
                }
                else if (form is Power.Interfaces.AreaDialog area)
                {
                    // The code box must lie inside the area dialog's container panel.
                    drawn = F<Panel>(area, "container").Contains(F<TextBox>(area, "txtCode"));
                    F<TextBox>(area, "txtCode").Text = "A" + Stamp;
                    F<TextBox>(area, "txtName").Text = "North " + Stamp;
                    area.Save();
                }
            });

            Assert.Equal(new[] { "Add " + Domain.Resources.Capacity, "Add " + Domain.Resources.Area }, items);
            Assert.True(drawn);
            var saved = TransformerAPI.Instance.Search(new TransformerSearch { Search = code }).Single();
            var capacity = Power.Logics.PowerUnitAPI.Instance.Find(saved.CapacityId);
            // The saved capacity is of type KVA and carries the name the power unit dialog typed;
            // the phase is the one picked.
            Assert.Equal(new object[] { PowerParam.KVA, "250 kVA", phase.Id }, new object[] { capacity.Type, capacity.Name, saved.PhaseId });
            // Reloads so the saved transformer is listed before it is selected.
            page.Reload();
            Until(() => Grid(page).Rows.Cast<DataGridViewRow>().Any(x => $"{x.Cells["colCode"].Value}" == code));
            Grid(page).RowSelected("colCode", code);
            string moving = null;
            // The change-branch handler runs through reflection; the form it opens must end its
            // title with the transformer code.
            Run(() => { Call(page, "btnChangeBranch_Click", null, EventArgs.Empty); Until(() => moving != null); }, form => { moving = form.Text; form.Close(); });
            Assert.EndsWith(code, moving);
        });

        // A code that already holds a transformer is the bad row: it is flagged, and the upload is refused until only the
        // valid rows are shown; those are then saved as one bulk operation.
        [Fact]
        public void TransformerImportFlagsTheExistingCodeAndSavesTheOthers() => Ui.Run(() =>
        {
            // TR-OLD is already a transformer's code, so the import row carrying it is the invalid
            // one.
            TransformerAPI.Instance.Add(new Transformer { Code = "TR-OLD" });
            var page = Open<BulkOperationPage>();
            var summary = new List<string>();
            var refused = false;
            // Clicks the add menu's Transformer entry; the bulk dialog and the file dialog both
            // reach the callback.
            Run(() => Item(page, Domain.Resources.Transformer).PerformClick(), form =>
            {
                if (form is BulkTransformerDialog dialog)
                {
                    // Browse opens the file dialog, answered by PickFile in the else branch.
                    F<ExButtonLoading>(dialog, "btnBrowse_").PerformClick();
                    var dgv = F<DataGridView>(dialog, "dgv");
                    Until(() => dgv.Rows.Count == 3 && F<DataGridView>(dialog, "dgvSummary").Rows.Count == 3);
                    var dgvSummary = F<DataGridView>(dialog, "dgvSummary");
                    // The second cell of each of the three summary rows, expected as 3, 2 and 1.
                    summary.AddRange(dgvSummary.Rows.Cast<DataGridViewRow>().Select(x => x.Cells[1].Value.ToString()));
                    dialog.Save();
                    // DialogResult still None after Save shows the save was refused.
                    refused = dialog.DialogResult == DialogResult.None;
                    dgvSummary.Rows[1].Selected = true;
                    // Selecting summary row 1 and running its click handler shows only the valid
                    // rows, and the next Save sends them.
                    Call(dialog, "dgvSummary_CellContentClick", dgvSummary, new DataGridViewCellEventArgs(0, 1));
                    dialog.Save();
                }
                else PickFile(form, "transformers.csv");
            });

            Assert.Equal(new[] { "3", "2", "1" }, summary);
            Assert.True(refused);
            var saved = BulkOperationAPI.Instance.Search(new BulkOperationSearch()).Last(x => x.Title == "transformers.csv");
            Assert.Equal((int)EBulkOperationType.Transformer, saved.BulkOperatoinTypeId);
            // Two records, the file's rows other than TR-OLD.
            Assert.Equal(2, saved.RecordTotal);
            // The stored content must not carry TR-OLD.
            Assert.DoesNotContain("TR-OLD", saved.Contents.Single().Content);
        });

        // A consumer code that no consumer holds is the bad row; the others are saved with their amounts.
        [Fact]
        public void TransactionEntryImportFlagsTheUnknownConsumer() => Ui.Run(() =>
        {
            // The account item and the consumer that the import's valid rows are checked against.
            AccountItemAPI.Instance.Add(new AccountItem { Code = "ACC-TE", Name = "Fee", CurrencyId = 1, Visible = true });
            ConsumerAPI.Instance.Add(new Consumer { Code = "CON-TE", Name = "Dara", CurrencyId = 1 });
            var page = Open<BulkOperationPage>();
            string badRow = null;
            Run(() => Item(page, Domain.Resources.BulkTemplateName_TransactionEntry).PerformClick(), form =>
            {
                if (form is BulkTransactionEntryDialog dialog)
                {
                    F<ExButtonLoading>(dialog, "btnBrowse_").PerformClick();
                    var dgv = F<DataGridView>(dialog, "dgv");
                    Until(() => dgv.Rows.Count == 3);
                    // The one row with an error message must be the consumer CON-NONE.
                    badRow = dgv.Rows.Cast<DataGridViewRow>().Single(x => $"{x.Cells["colErrorMsg"].Value}" != "").Cells["colConsumerNo"].Value.ToString();
                    var dgvSummary = F<DataGridView>(dialog, "dgvSummary");
                    dgvSummary.Rows[1].Selected = true;
                    Call(dialog, "dgvSummary_CellContentClick", dgvSummary, new DataGridViewCellEventArgs(0, 1));
                    dialog.Save();
                }
                else PickFile(form, "transactions.csv");
            });

            Assert.Equal("CON-NONE", badRow);
            var saved = BulkOperationAPI.Instance.Search(new BulkOperationSearch()).Last(x => x.Title == "transactions.csv");
            Assert.Equal(2, saved.RecordTotal);
            // An amount of 12.5 must be in the stored content.
            Assert.Contains("12.5", saved.Contents.Single().Content);
        });

        // The processed-records line of the summary shows the found consumer alone, so Save sends it and not the unknown one.
        [Fact]
        public void VipConsumerImportSavesTheProcessedLineItShows() => Ui.Run(() =>
        {
            // The consumer that the import finds; the other consumer in the file has no record.
            ConsumerAPI.Instance.Add(new Consumer { Code = "CON-VIP", Name = "Sokha", CurrencyId = 1 });
            var page = Open<BulkOperationPage>();
            var shown = new List<string>();
            Run(() => Item(page, Domain.Resources.VIPConsumer).PerformClick(), form =>
            {
                if (form is BulkConsumerSpecialDialog dialog)
                {
                    F<ExButtonLoading>(dialog, "btnBrowse_").PerformClick();
                    var dgv = F<DataGridView>(dialog, "dgv");
                    var dgvSummary = F<DataGridView>(dialog, "dgvSummary");
                    // Two file rows and three summary rows are awaited.
                    Until(() => dgv.Rows.Count == 2 && dgvSummary.Rows.Count == 3);
                    dgvSummary.Rows[1].Selected = true;
                    Call(dialog, "dgvSummary_CellContentClick", dgvSummary, new DataGridViewCellEventArgs(0, 1));
                    // Only rows still visible after the summary click are read.
                    shown.AddRange(dgv.Rows.Cast<DataGridViewRow>().Where(x => x.Visible).Select(x => $"{x.Cells["colConsumer"].Value}"));
                    dialog.Save();
                    Until(() => dialog.DialogResult == DialogResult.OK);
                }
                else PickFile(form, "vipconsumers.csv");
            });

            Assert.Equal(new[] { "CON-VIP" }, shown);
            var saved = BulkOperationAPI.Instance.Search(new BulkOperationSearch()).Last(x => x.Title == "vipconsumers.csv");
            Assert.Equal(1, saved.RecordTotal);
            // The unknown consumer must not be in the stored content.
            Assert.DoesNotContain("CON-NOVIP", saved.Contents.Single().Content);
        });

        // View on the bulk-operation page opens the result dialog the operation's type names (UiHandler), with its lines.
        [Fact]
        public void BulkOperationViewOpensItsResultDialogWithItsLines() => Ui.Run(() =>
        {
            var page = Open<BulkOperationPage>();
            // The processed operation must be listed before it is selected.
            Until(() => Grid(page).Rows.Cast<DataGridViewRow>().Any(x => $"{x.Cells["colTitle"].Value}" == "transactions-processed.csv"));
            Grid(page).RowSelected("colTitle", "transactions-processed.csv");
            var lines = new List<string>();
            Run(page.View, form =>
            {
                // The cast fails the test if View opens any other dialog.
                var dgv = F<DataGridView>((BulkTransactionEntryResultDialog)form, "dgv");
                Until(() => dgv.Rows.Count == 2);
                lines.AddRange(dgv.Rows.Cast<DataGridViewRow>().Select(x => $"{x.Cells["colConsumerNo"].Value} {x.Cells["colResult"].Value}"));
                form.Close();
            });
            // Each line as consumer and result, in file order.
            Assert.Equal(new[] { "CON-TE Success", "CON-NONE Fail" }, lines);
        });

        // New on the meter page: MeterDialog takes the meter type's phase, currents and registers, refuses the empty
        // serial, then saves the meter, which the page lists. The batch dialog takes the type's phase, currents and
        // digits and sends the serials it generates.
        [Fact]
        public void MeterIsAddedThroughItsDialogAndABatchOfMetersIsSaved() => Ui.Run(() =>
        {
            // A type with one kWh register and currents with Ids 2 and 3, which the saved meters
            // must carry.
            var type = MeterTypeAPI.Instance.Add(new MeterType
            {
                Name = "Single phase " + Stamp, Multiplier = 1, ReadingDigit = 6, SerialFormat = "",
                Pharse = new PowerUnit { Id = 1, Name = "1P" }, CommType = new Lookup { Id = 1, Name = "None" },
                BasicCurrent = new PowerUnit { Id = 2, Name = "5A" }, MaximumCurrent = new PowerUnit { Id = 3, Name = "40A" },
                MeterTypeRegisters = new List<MeterTypeRegister> { new MeterTypeRegister { Code = "1", MeterClass = MeterClass.kWh } },
            });
            var page = Open<MeterPage>();
            var serial = "M" + Stamp;
            string serialError = null;
            var seen = Run(page.AddNew, form =>
            {
                var dialog = (MeterDialog)form;
                F<ExSearchCombo>(dialog, "cboMeterType").SetValue(type);
                // Picking the type fills the register grid with its one register and sets the
                // maximum current combo; both are awaited.
                Until(() => F<DataGridView>(dialog, "dgv").Rows.Count == 1 && F<ExSearchCombo>(dialog, "cboMaximumCurrent").IsSelected);
                dialog.Save();
                // The first save without a serial must mark txtSerial.
                serialError = ErrorOf(F<TextBox>(dialog, "txtSerial"));
                F<TextBox>(dialog, "txtSerial").Text = serial;
                dialog.Save();
                Until(() => dialog.DialogResult == DialogResult.OK);
            });
            Assert.False(string.IsNullOrEmpty(serialError));
            Assert.Single(seen); // the dialog, no message box
            var saved = MeterAPI.Instance.Search(new MeterSearch { Search = serial }).Single();
            // The type's maximum current (Id 3) and its register code, status NotUse, and a
            // register saved with a non-zero Id.
            Assert.Equal(new object[] { type.Id, 3, MeterStatus.NotUse, "1", true }, new object[] { saved.MeterTypeId, saved.MaximumCurrentId, saved.MeterStatus, saved.MeterRegisters.Single().Code, saved.MeterRegisters.Single().Id != 0 });
            Until(() => Grid(page).Rows.Cast<DataGridViewRow>().Any(x => $"{x.Cells["colSerial"].Value}" == serial));
            // The status by its name (not the resource key the name is looked up under).
            Assert.Equal("Not Use", Grid(page).Rows.Cast<DataGridViewRow>().First(x => $"{x.Cells["colSerial"].Value}" == serial).Cells["colMeterStatus"].Value);

            MeterBatch batch = null;
            // AddBatch is private to the page and is reached through Call.
            Run(() => Call(page, "AddBatch"), form =>
            {
                var dialog = (MeterBatchDialog)form;
                F<ExSearchCombo>(dialog, "cboMeterType").SetValue(type);
                Until(() => F<ExSearchCombo>(dialog, "cboMaximumCurrent").IsSelected);
                // From 0098 to 0101 generates four serials that keep the four-digit width: 0098,
                // 0099, 0100, 0101.
                F<TextBox>(dialog, "txtSerialFrom").Text = "0098";
                F<TextBox>(dialog, "txtSerialTo").Text = "0101";
                Call(dialog, "BtnGenerateSerial_LinkClicked", null, null);
                F<TextBox>(dialog, "txtSealBy").Text = "Sok Dara";
                dialog.Save();
                Until(() => dialog.DialogResult == DialogResult.OK);
                batch = dialog.Model;
            });
            // The serials are held one per line, in order.
            Assert.Equal(new[] { "0098", "0099", "0100", "0101" }, batch.Serials.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
            Assert.Equal(3, batch.MaximumCurrentId);
            // A meter a serial, of the batch's type (its registers too), phase, comm, currents, digits and seal, listed on the page.
            Until(() => Grid(page).Rows.Cast<DataGridViewRow>().Count(x => batch.Serials.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Contains($"{x.Cells["colSerial"].Value}")) == 4);
            // A search for 0100 may match other serials, so Single filters on the exact serial.
            var made = MeterAPI.Instance.Search(new MeterSearch { Search = "0100" }).Single(x => x.Serial == "0100");
            // The batch meter carries the batch's phase, comm type and basic current, the type's
            // maximum current and digits, the seal and the register code.
            Assert.Equal(new object[] { type.Id, batch.PharseId, batch.CommTypeId, batch.BasicCurrentId, 3, 6, "Sok Dara", "1" }, new object[] { made.MeterTypeId, made.PharseId, made.CommTypeId, made.BasicCurrentId, made.MaximumCurrentId, made.ReadingDigit, made.SealBy, made.MeterRegisters?.Single().Code });
        });

        [Fact]
        public void ReadDeviceIsSaved() => Ui.Run(() =>
        {
            var page = Open<ReadDevicePage>();
            var serial = "RD" + Stamp;
            Run(page.AddNew, form =>
            {
                F<TextBox>(form, "txtReadingDeviceSerial").Text = serial;
                ((ReadDeviceDialog)form).Save();
            });
            // Exactly one device must carry the new serial.
            Assert.Single(ReadDeviceAPI.Instance.Search(new ReadDeviceSearchModel { Search = serial }));
        });

        // View on the read-device page: the dialog's button only closes it, and the device stays.
        [Fact]
        public void ReadDeviceViewKeepsTheDevice() => Ui.Run(() =>
        {
            var device = ReadDeviceAPI.Instance.Add(new ReadDevice { Serial = "RV" + Stamp, Note = "route 1" });
            var page = Open<ReadDevicePage>();
            // Reload is invoked directly so the new device is listed.
            Call(page, "Reload");
            Until(() => Grid(page).Rows.Cast<DataGridViewRow>().Any(x => $"{x.Cells["colId"].Value}" == $"{device.Id}"));
            Grid(page).RowSelected("colId", device.Id);
            var closed = false;
            Run(() => { page.View(); Until(() => closed); }, form =>
            {
                ((ReadDeviceDialog)form).Save();
                closed = true;
            });
            // The device must still be found after the view closes.
            Assert.Single(ReadDeviceAPI.Instance.Search(new ReadDeviceSearchModel { Search = device.Serial }));
        });

        // Edit on the meter page: the tamper and reading-issue lists, loaded as the first opening of their tabs loads them
        // (InitMeterTamper, InitReadingIssue), are bound to the meter's records.
        [Fact]
        public void MeterDialogListsTheMetersTampersAndReadingIssues() => Ui.Run(() =>
        {
            // A meter with two tampers and one reading issue, whose counts are awaited below.
            var meter = MeterAPI.Instance.Add(new Domain.Models.Meter { Serial = "MT" + Stamp, CompanyId = 1, MeterRegisters = new List<MeterRegister>() });
            foreach (var code in new[] { "T1", "T2" }) MeterTamperAPI.Instance.Add(new MeterTamper { MeterId = meter.Id, TamperCode = code + Stamp });
            ReadingIssueAPI.Instance.Add(new ReadingIssue { MeterId = meter.Id, Note = "unreadable" });
            var page = Open<MeterPage>();
            Call(page, "Reload");
            Until(() => Grid(page).Rows.Cast<DataGridViewRow>().Any(x => $"{x.Cells["colId"].Value}" == $"{meter.Id}"));
            Grid(page).RowSelected("colId", meter.Id);
            var done = false;
            Run(() => { page.Edit(); Until(() => done); }, form =>
            {
                var dialog = (MeterDialog)form;
                try
                {
                    // Reading the value runs the load that the tab's first opening runs; the
                    // discard keeps only that effect.
                    _ = dialog.InitMeterTamper.Value;
                    Until(() => (F<DataGridView>(dialog, "dgvMeterTamper").DataSource as BindingSource)?.Count == 2);
                    _ = dialog.InitReadingIssue.Value;
                    Until(() => (F<DataGridView>(dialog, "dgvReadingIssue").DataSource as BindingSource)?.Count == 1);
                }
                finally
                {
                    // finally closes the dialog even when a wait fails, and done ends the action's
                    // wait.
                    form.Close();
                    done = true;
                }
            });
        });

        // Edit on the meter page, the tamper tab's Add: a tamper found before any installation, customer or fix is saved
        // with its type and code only, and the tab lists it.
        [Fact]
        public void MeterTamperIsSavedWithNoInstallationCustomerOrFixEmployee() => Ui.Run(() =>
        {
            var meter = MeterAPI.Instance.Add(new Domain.Models.Meter { Serial = "MN" + Stamp, CompanyId = 1, MeterRegisters = new List<MeterRegister>() });
            // A tamper type with no fields set, used only for its Id.
            var type = new BaseAPILogic<TamperType, object>().Add(new TamperType());
            var page = Open<MeterPage>();
            Call(page, "Reload");
            Until(() => Grid(page).Rows.Cast<DataGridViewRow>().Any(x => $"{x.Cells["colId"].Value}" == $"{meter.Id}"));
            Grid(page).RowSelected("colId", meter.Id);
            var done = false;
            Run(() => { page.Edit(); Until(() => done); }, form =>
            {
                // AddNew on the meter dialog opens MeterTamperDialog, which is handled here.
                if (form is MeterTamperDialog tamper)
                {
                    F<ExSearchCombo>(tamper, "cboTamperType").SetValue(type);
                    F<TextBox>(tamper, "txtTamperCode").Text = "TN" + Stamp;
                    // Save runs under Catching, so an exception from a posted continuation is kept
                    // instead of lost, then the screens' context is restored.
                    var awaits = new Catching();
                    SynchronizationContext.SetSynchronizationContext(awaits);
                    tamper.Save();
                    SynchronizationContext.SetSynchronizationContext(awaits.Screens);
                    // Waits until the save either throws or closes with OK, then requires that
                    // nothing was thrown.
                    Until(() => awaits.Thrown != null || tamper.DialogResult == DialogResult.OK);
                    Assert.Null(awaits.Thrown);
                    return;
                }
                var dialog = (MeterDialog)form;
                try
                {
                    // Opens the tamper dialog above, then waits for the tab to list the new
                    // tamper.
                    dialog.AddNew();
                    Until(() => (F<DataGridView>(dialog, "dgvMeterTamper").DataSource as BindingSource)?.Count == 1);
                }
                finally
                {
                    form.Close();
                    done = true;
                }
            });
            var saved = MeterTamperAPI.Instance.Search(new MeterTamperSearch { MeterId = meter.Id }).Single();
            // Installation, customer and fix employee are all 0, since none was picked.
            Assert.Equal(new object[] { "TN" + Stamp, type.Id, 0, 0, 0 }, new object[] { saved.TamperCode, saved.TamperTypeId, saved.InstallationId, saved.CustomerId, saved.FixEmployeeId });
        });

        // Setting > Account Setting > Account Item, Edit: every saved ledger line removed, Save refused for a code another
        // item uses, then saved with the item's own code; each removed line goes to the server once, as inactive, so it
        // drops them.
        [Fact]
        public void AccountItemSavesItsLedgerLinesRemovedAsInactive() => Ui.Run(() =>
        {
            var type = new BaseAPILogic<AccountType, object>().Add(new AccountType { Code = "AU" + Stamp, Name = "Income", CompanyId = 1 });
            var ledgers = new[] { "Sales", "Receivable" }.Select(x => new BaseAPILogic<Ledger, object>().Add(new Ledger { Code = x + "U" + Stamp, Name = x, CurrencyId = 1 })).ToList();
            var other = new BaseAPILogic<AccountItem, object>().Add(new AccountItem { Code = "AO" + Stamp, Name = "Water", CompanyId = 1, CurrencyId = 1, AccountTypeId = type.Id });
            // The item is saved with two ledger lines, Ids 1 and 2, one increasing by 100 and the
            // other by -100.
            var item = new BaseAPILogic<AccountItem, object>().Add(new AccountItem { Code = "AU" + Stamp, Name = "Energy", CompanyId = 1, CurrencyId = 1, AccountTypeId = type.Id,
                LedgerSettings = new List<LedgerSetting> { new LedgerSetting { Id = 1, LedgerId = ledgers[0].Id, Increasing = 100 }, new LedgerSetting { Id = 2, LedgerId = ledgers[1].Id, Increasing = -100 } } });
            var page = Open<Accounting.Interfaces.AccountItemPage>();
            // The page's filters are set to the session company and the new type so that Reload
            // lists the item.
            F<ExSearchCombo>(page, "cboCompany").SetValue(ShareAPI.Instance.Company);
            F<ExSearchCombo>(page, "cboAccountType").SetValue(type);
            Call(page, "Reload");
            Until(() => Grid(page).Rows.Cast<DataGridViewRow>().Any(x => $"{x.Cells["colAccountNumber"].Value}" == item.Code));
            Grid(page).RowSelected("colAccountNumber", item.Code);
            var done = false;
            Run(() => { page.Edit(); Until(() => done); }, form =>
            {
                var dialog = (Accounting.Interfaces.AccountItemDialog)form;
                var dgv = F<DataGridView>(dialog, "dgv");
                var txtCode = F<TextBox>(dialog, "txtCode");
                Until(() => dgv.Rows.Count == 2);
                // Row 0 is selected and removed twice, since each removal moves the next line to
                // the top.
                for (var i = 0; i < 2; i++)
                {
                    dgv.Rows[0].Selected = true;
                    Call(dialog, "btnRemove_LinkClicked", null, null);
                }
                // Another item's code; the save is refused and the mark is awaited, since the
                // check waits on the server.
                txtCode.Text = other.Code;
                dialog.Save();
                Until(() => !string.IsNullOrEmpty(ErrorOf(txtCode)));
                // The item's own code is restored so the second save goes through.
                txtCode.Text = item.Code;
                dialog.Save();
                Until(() => dialog.DialogResult == DialogResult.OK);
                done = true;
            });

            var saved = AccountItemAPI.Instance.Find(item.Id).LedgerSettings;
            // Both lines remain stored and inactive, sorted before comparing.
            Assert.Equal(new[] { "1 False", "2 False" }, saved.Select(x => $"{x.Id} {x.Active}").OrderBy(x => x));
        });

        // Posts through the screens' context, keeping what a posted continuation of an async handler throws (Mono drops it).
        private class Catching : SynchronizationContext
        {
            /// <summary>
            /// The screens' context that was current when Catching was built; every Post is
            /// forwarded to it.
            /// </summary>
            public readonly SynchronizationContext Screens = Current;
            public Exception Thrown;

            /// <summary>
            /// Only posted callbacks are wrapped; the first exception is kept and later ones are
            /// dropped.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) =>
                Screens.Post(s => { try { d(s); } catch (Exception ex) { Thrown = Thrown ?? ex; } }, state);
        }

        // Modal.Run, with a failure inside a dialog closing it and failing the test.
        private static List<string> Run(Action action, Action<Form> handle)
        {
            // Only the first failure is kept; closing its form lets Modal.Run go on to the end of
            // the action.
            Exception error = null;
            var seen = Modal.Run(action, form =>
            {
                try { handle(form); }
                catch (Exception ex) { error = error ?? ex; form.Close(); }
            });
            // Thrown again with the same message and the first exception as inner.
            if (error != null) throw new Exception(error.Message, error);
            // The forms Modal.Run saw, which some tests count.
            return seen;
        }

        private T Open<T>() where T : Form
        {
            // The menu entry is found by the page's full type name; a page without one makes First
            // throw.
            var entry = Flatten(ModuleManager.Instance.GetMenubars()).First(x => x.FormName == typeof(T).FullName);
            var page = (T)_main.Open(entry);
            Assert.NotNull(page);
            return page;
        }

        /// <summary>
        /// Depth first, each bar before its children; a null list counts as empty at every level.
        /// </summary>
        private static IEnumerable<MenuBar> Flatten(IEnumerable<MenuBar> bars) =>
            (bars ?? Enumerable.Empty<MenuBar>()).SelectMany(x => new[] { x }.Concat(Flatten(x.Children)));

        /// <summary>
        /// DeclaredOnly, so each type in Hierarchy is searched for its own members, private ones
        /// included.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

        // A field or method of the object's type or of a base type.
        private static T F<T>(object owner, string name) =>
            (T)Hierarchy(owner).Select(t => t.GetField(name, Members)).First(x => x != null).GetValue(owner);

        /// <summary>
        /// Invokes the first declared method with the name; a type declaring two overloads by that
        /// name makes GetMethod throw.
        /// </summary>
        private static void Call(object owner, string method, params object[] args) =>
            Hierarchy(owner).Select(t => t.GetMethod(method, Members)).First(x => x != null).Invoke(owner, args);

        private static IEnumerable<Type> Hierarchy(object owner)
        {
            // From the object's own type up to object.
            for (var t = owner.GetType(); t != null; t = t.BaseType) yield return t;
        }

        /// <summary>
        /// Every page here keeps its list in a field named dgv.
        /// </summary>
        private static DataGridView Grid(Form page) => F<DataGridView>(page, "dgv");

        /// <summary>
        /// Exactly one entry of the add menu must carry the text.
        /// </summary>
        private static ToolStripItem Item(BulkOperationPage page, string text) =>
            F<ContextMenuStrip>(page, "addMenu").Items.Cast<ToolStripItem>().Single(x => x.Text == text);

        // Pumps the window messages (the dialogs' awaited continuations) until done holds.
        private static void Until(Func<bool> done)
        {
            // 30 seconds from now; each pass pumps messages and sleeps 20 ms, so there are at most
            // 1500 passes.
            var end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // done is checked once more, so a timeout fails the test instead of returning quietly.
            Assert.True(done());
        }

        // The mark Validator left on the control.
        private static string ErrorOf(Control control)
        {
            // Validator keeps a private static dictionary of error providers, looked up by form.
            var providers = (System.Collections.IDictionary)typeof(Component.Helpers.Validator).GetField("Providers", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // With ?., a form with no provider gives null rather than a mark.
            return ((ErrorProvider)providers[control.FindForm()])?.GetError(control);
        }

        // Mono's open-file dialog: types the file's path (from the run folder: it moves the current directory) and
        // presses Open.
        private static void PickFile(Form form, string file)
        {
            // The form handed over is the file dialog's inner form; its owner field holds the
            // dialog whose combo and handler are used.
            var dialog = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            // Three folders above the test assembly's folder, then tests/CompanyMeter and the file
            // name.
            F<ComboBox>(dialog, "fileNameComboBox").Text = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(CompanyMeterTests).Assembly.Location), "..", "..", "..", "tests", "CompanyMeter", file));
            // Runs the Open button's handler directly with the typed path.
            Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
        }
    }
}
