using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Exceptions;
using Zentalia.Domain.Models;

namespace Zentalia.Tests
{
    public class ComponentTests
    {
        // No message loop here: awaits must not wait on the WinForms context a new control installs.
        public ComponentTests() => WindowsFormsSynchronizationContext.AutoInstall = false;

        // As the pages do: rows handed back as a DataTable (_ToDataTable), a new search goes back to page 1.
        [Fact]
        public void PagingOffersNextWhileALoadFillsAPageAndShowAllTurnsPagingOff()
        {
            var calls = 0;
            var pager = new ExPaging { PageSize = 2, Action = () => calls++ };
            var next = pager.Controls[0].Controls.OfType<Button>().Single(x => x.Text == ">");
            pager.ListModel = new[] { new { Id = 1 }, new { Id = 2 } }._ToDataTable(true);
            Assert.True(next.Enabled);
            pager.CurrentPage = 3;
            pager.ListModel = new[] { new { Id = 5 } }._ToDataTable(true);
            Assert.False(next.Enabled);
            pager.Repaging();
            Assert.Equal(1, pager.Paging.CurrentPage);

            pager.CurrentPage = 2;
            pager.Controls[0].Controls.OfType<CheckBox>().Single().Checked = true;
            Assert.Equal(1, calls);
            Assert.False(pager.Paging.IsPaging);
            Assert.Equal(1, pager.Paging.CurrentPage);
        }

        // As AccountItemDialog wires its company combo: DataSourceFn(SearchParamFn()) with the typed text.
        [Fact]
        public async Task SearchComboSearchesTypedTextListsAllFirstAndSelectsById()
        {
            ISearchModel asked = null;
            var combo = new ExSearchCombo { ShowAll = true, TextAll = "All", LoadAll = false, SearchParamFn = () => new CompanySearch(),
                DataSourceFn = p => { asked = p; return new List<DropDownItemModel> { new DropDownItemModel(5, "Phnom Penh") }; } };
            await combo.RefreshItems("phn");
            Assert.IsType<CompanySearch>(asked);
            Assert.Equal("phn", asked.Search);
            Assert.Equal(0, ((DropDownItemModel)combo.Items[0]).Id);
            Assert.False(combo.IsValidRequired());

            combo.SelectedValue = 5;
            Assert.Equal("Phnom Penh", combo.SelectedObject.Name);
            Assert.True(combo.IsValidRequired());
            combo.SelectedValue = 0;
            Assert.Equal(0, combo.SelectedValue);
        }

        // The period picker shows its ranges' texts, not resource keys.
        [Fact]
        public void PeriodPickerShowsItsTextsNotKeys()
        {
            var picker = (ComboBox)new ReportDatePicker().Controls[0];
            Assert.Equal("Last Custom Days", picker.GetItemText(ReportDatePicker.DateRanges.LastCustom));
            Assert.Equal("Last 30 Days", picker.GetItemText(ReportDatePicker.DateRanges.Last30Days));
        }

        // Pages load through button.RunAsync(..., onError: ...); a second click while busy does nothing.
        [Fact]
        public async Task RunAsyncReturnsTheResultOrDefaultOnFailureAndIgnoresABusyControl()
        {
            var button = new ExButtonLoading();
            Assert.Equal(7, await button.RunAsync(() => 7, invisible: true));

            Exception error = null;
            var failed = await button.RunAsync((Func<int>)(() => throw new LogicException("conflict")), invisible: true, onError: e => error = e);
            Assert.Equal(0, failed);
            Assert.Equal("conflict", error.Message);

            var gate = new ManualResetEventSlim();
            var first = button.RunAsync(() => { gate.Wait(); return 1; }, invisible: true);
            Assert.Equal(0, await button.RunAsync(() => 2, invisible: true));
            gate.Set();
            Assert.Equal(1, await first);
            Assert.False(button.Executing);
        }

        // Amount columns follow the currency's DecimalDigit.
        [Fact]
        public void CurrencyFormatFollowsDecimalDigit()
        {
            var culture = System.Globalization.CultureInfo.InvariantCulture;
            Assert.Equal("1,235", 1234.5m.ToString(FormatHelper.CurrencyFormat(new Currency { DecimalDigit = 0 }), culture));
            Assert.Equal("1,234.500", 1234.5m.ToString(FormatHelper.CurrencyFormat(new Currency { DecimalDigit = 3 }), culture));
        }

        // The address pickers ask for a place's children by its Code (GET Location/{level}/{code}): a list of
        // places gives the picked place's Code, and its prompt item none (the pickers' "choose" item is their textAll).
        [Fact]
        public void APlaceListGivesThePickedPlacesCode()
        {
            using (var form = new Form())
            {
                var cbo = new ComboBox();
                form.Controls.Add(cbo);
                cbo.SetDataSource(new List<Location> { new Location { Id = 3, Code = "12", Name = "Phnom Penh" } }, null, "Choose");
                Assert.Null(cbo.SelectedValue);
                cbo.SelectedIndex = 1;
                Assert.Equal("12", cbo.SelectedValue);
            }
        }

        // The customer-care system form's place picker (PrepareDV_MVForm_NSS_M1's, of type Location) picks in PointDialog:
        // an unpicked village is refused (marked); the picked place shows as its village and commune (the lists' texts).
        [Fact]
        public void ALocationPickerOfTheSystemFormPicksInPointDialog() => Ui.Run(() =>
        {
            Screens.SignIn().Dispose();
            var model = new MelneDor.Domain.OutfaceModels.PreviewFormModel { Form = new MelneDor.Domain.Models.Form
                { FormType = MelneDor.Domain.Enums.FormType.SystemForm, MetaData = "{\"FormFullName\":\"MelneDor.Interfaces.PrepareDV_MVForm_NSS_M1\"}" } };
            using (var form = MelneDor.Components.DynamicControlHelper.GetExDynamicFormByPreviewFormModel(model))
            {
                var picker = Screens.Field<ExAddressPicker>(form, "addAddress");
                string mark = null;
                Modal.Run(picker.Pick, dialog =>
                {
                    var point = (PointDialog)dialog;
                    foreach (var (name, code) in new[] { ("cboProvince", "KH12"), ("cboDistrict", "KH1201"), ("cboCommune", "KH120101") })
                    {
                        var combo = Screens.Field<ComboBox>(point, name);
                        Screens.Pump(() => combo.Items.Count > 1);
                        combo.SelectedValue = code;
                    }
                    var village = Screens.Field<ComboBox>(point, "cboVillage");
                    Screens.Pump(() => village.Items.Count > 1);
                    point.Save();
                    mark = Screens.ErrorOf(village);
                    village.SelectedValue = "KH12010101";
                    point.Save();
                });
                Assert.False(string.IsNullOrEmpty(mark));
                Assert.Equal("VillagePhum 1 CommuneTonle Basak", picker.Text);
            }
        });

        // A dialog loads as it opens (ExDialog runs its Reload once): Customer service > Notification's View shows the
        // saved notification's subject, message, the message's count and who sent it.
        [Fact]
        public void ADialogLoadsAsItOpens() => Ui.Run(() =>
        {
            using (var main = Screens.SignIn())
            {
                var saved = Customer.Logics.NotificationAPI.Instance.Add(new Notification { CompanyId = 1, Type = Domain.Enums.NotificationType.Consumer,
                    TriggerType = Domain.Enums.TriggerType.Manual, PushDate = DateTime.Now,
                    Subject = "Power cut " + DateTime.Now.Ticks, Message = "Sunday 8-12.", NotificationChannels = new List<NotificationChannel>() });
                var page = (IPage)main.Open(Screens.Flatten(Base.BaseModules.ModuleManager.Instance.GetMenubars()).First(x => x.FormName?.EndsWith(".NotificationPage") == true));
                var grid = Screens.Field<DataGridView>(page, "dgv");
                Func<DataGridViewRow> row = () => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Equals(r.Cells["Id"].Value, saved.Id));
                Screens.Pump(() => row() != null);
                Assert.Equal("Administrator", row().Cells["CreateBy"].Value); // the list's Create By
                row().Selected = true;
                string[] shown = null;
                Modal.Run(() => { page.View(); Screens.Pump(() => shown != null); }, dialog =>
                {
                    var subject = Screens.Field<TextBox>(dialog, "txtMessageTitle");
                    Screens.Pump(() => subject.Text != "", 5000);
                    shown = new[] { subject.Text, Screens.Field<TextBox>(dialog, "txtMessage").Text, Screens.Field<Label>(dialog, "_lblCountCharater").Text, Screens.Field<TextBox>(dialog, "txtSendBy").Text };
                    dialog.Close();
                });
                Assert.Equal(new[] { saved.Subject, "Sunday 8-12.", "Count Charater: 12", "Administrator" }, shown); // sent by who added it
            }
        });
    }
}
