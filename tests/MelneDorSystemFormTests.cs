using System.Windows.Forms;
using MelneDor.Components;
using MelneDor.Domain.Enums;
using MelneDor.Domain.OutfaceModels;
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
    }
}
