/*
 * Supplies the generic SetupPage with what it needs for customer connection types: the grid
 * columns of the list model, the permission key for each of add, update and remove, and the dialog
 * that opens one row.
 */
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Logics;
using Zentalia.Domain.Enums;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// The customer connection types T07 sums the energy sold by.
    /// </summary>
    public class CustomerConnectionTypePage : SetupPage<Domain.Entities.CustomerConnectionType, CustomerConnectionTypeAPI, CustomerConnectionTypeDto, CustomerConnectionTypeViewDto, CustomerConnectionTypeListModel>
    {
        /// <summary>
        /// Each pair names a list-model property through nameof and gives its header text, so
        /// renaming the property breaks the build rather than the column. MapCode is the one column
        /// beyond code, name and note.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(CustomerConnectionTypeListModel.Code), Zentalia.Domain.Resources.Code),
            (nameof(CustomerConnectionTypeListModel.Name), Zentalia.Domain.Resources.Name),
            (nameof(CustomerConnectionTypeListModel.MapCode), Domain.DIResources.MapCode),
            (nameof(CustomerConnectionTypeListModel.Note), Zentalia.Domain.Resources.Note)
        };

        protected override AuthKey AddKey => AuthKey.DataIntergration_Parameter_ConnectionType_Add;
        protected override AuthKey UpdateKey => AuthKey.DataIntergration_Parameter_ConnectionType_Update;
        protected override AuthKey RemoveKey => AuthKey.DataIntergration_Parameter_ConnectionType_Delete;

        protected override Form CreateDialog(CustomerConnectionTypeViewDto model, GeneralProcess flag) => new CustomerConnectionTypeDialog(model, flag);
    }
}
