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

        [Theory]
        [InlineData("MelneDor.Interfaces.PrepareDV_MVForm")]
        [InlineData("MelneDor.Interfaces.PrepareDV_MVForm_ISS_M1")]
        [InlineData("MelneDor.Interfaces.PrepareDV_MVForm_ISS_M2")]
        [InlineData("MelneDor.Interfaces.PrepareDV_MVForm_NSS_M1")]
        [InlineData("MelneDor.Interfaces.PrepareDV_MVForm_NSS_M2")]
        [InlineData("MelneDor.Interfaces.BondAndConnectionFeeForm_MV")]
        [InlineData("MelneDor.Interfaces.BondAndConnectionFeeForm_NSS_M1_B2")]
        [InlineData("MelneDor.Interfaces.BondAndConnectionFeeForm_NSS_M2_B2")]
        public void SystemFormIsMadeFromItsFullName(string fullName) => Ui.Run(() =>
        {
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
