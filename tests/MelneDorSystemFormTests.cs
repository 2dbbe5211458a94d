using System.Collections.Generic;
using System.Windows.Forms;
using MelneDor.Components;
using MelneDor.Domain.Enums;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Interfaces.SystemForm;
using Xunit;

namespace Zentalia.Tests
{
    // The services' system forms: DynamicControlHelper makes them by reflection from the FormFullName in a form's metadata.
    // (BondAndConnectionFeeForm_MV_01 is left out: its ExSignature makes an ExPopup, whose HScroll throws under Mono.)
    public class MelneDorSystemFormTests
    {
        public MelneDorSystemFormTests() => WindowsFormsSynchronizationContext.AutoInstall = false;

        [Fact]
        public void SystemFormIsMadeFromItsFullName() => Ui.Run(() =>
        {
            const string fullName = "MelneDor.Interfaces.BondAndConnectionFeeForm_MV";
            var model = new PreviewFormModel
            {
                Form = new MelneDor.Domain.Models.Form { FormType = FormType.SystemForm, MetaData = "{\"FormFullName\":\"" + fullName + "\"}" }
            };
            using (var form = model.GetExDynamicFormByPreviewFormModel())
            {
                Assert.Equal(fullName, form.GetType().FullName);
                Assert.Same(model, form.Model);
            }
        });

        // A batch download's totals for a request whose earlier bond exceeds the new one: as on the form's grid, the
        // bond left to pay is 0, not a negative amount that lowers the total saved.
        [Fact]
        public void BatchTotalsLeaveNothingToPayWhenTheOldBondExceedsTheNewOne() => Ui.Run(() =>
        {
            Screens.SignIn().Dispose();
            // As the customer-care main page does on loading.
            MelneDor.Logics.CCShareValue.Instance.Currencies = Zentalia.Base.Logics.ShareAPI.Instance.Search<Zentalia.Domain.Models.Currency>(new Zentalia.Domain.Models.CurrencySearch());
            MVCCBondCharegeAndConnectionFee Line(bool bond, bool old, decimal total, bool auto = false) =>
                new MVCCBondCharegeAndConnectionFee { IsBond = bond, IsOld = old, Total = total, IsAutoAdd = auto, CurrencyId = 1 };
            var lines = new List<MVCCBondCharegeAndConnectionFee>
            {
                Line(false, false, 300), Line(false, true, 120), Line(false, false, 180, true),
                Line(true, false, 100), Line(true, true, 150), Line(true, false, 0, true)
            };
            var totals = new BondAndConnectionFeeMVHelper().CalculateAmountByLines(lines);
            Assert.Equal((0m, 180m, 180m), (totals.Item1, totals.Item2, totals.Item3));
        });
    }
}
