/*
 * Supplies SetupPage with the customer-type grid columns, the add, update and remove permission
 * keys and the dialog for one row; unlike most pages, its write DTO is CustomerTypeUpdateDto.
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
    /// The customer types of each connection type, mapped to the billing system's codes (T05, T07).
    /// </summary>
    public class CustomerTypePage : SetupPage<Domain.Entities.CustomerType, CustomerTypeAPI, CustomerTypeUpdateDto, CustomerTypeViewDto, CustomerTypeListModel>
    {
        /// <summary>
        /// Field names come from CustomerTypeListModel through nameof and the headers from the
        /// shared resources, in display order.
        /// </summary>
        protected override (string Field, string Header)[] Columns => new[]
        {
            (nameof(CustomerTypeListModel.Code), Zentalia.Domain.Resources.Code),
            (nameof(CustomerTypeListModel.Name), Zentalia.Domain.Resources.Name),
            (nameof(CustomerTypeListModel.Note), Zentalia.Domain.Resources.Note)
        };

        protected override AuthKey AddKey => AuthKey.DataIntergration_Parameter_CustomerType_Add;
        protected override AuthKey UpdateKey => AuthKey.DataIntergration_Parameter_CustomerType_Update;
        protected override AuthKey RemoveKey => AuthKey.DataIntergration_Parameter_CustomerType_Delete;

        /// <summary>
        /// The flag tells the new dialog which mode it opens in: add, update, remove or view.
        /// </summary>
        protected override Form CreateDialog(CustomerTypeViewDto model, GeneralProcess flag) => new CustomerTypeDialog(model, flag);
    }
}
