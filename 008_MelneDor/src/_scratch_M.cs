// SCRATCH: M, deleted at merge
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using Zentalia.Component;

namespace MelneDor.Interfaces
{
    // helper R's request page (RequestPage.cs and its pieces)
    public partial class RequestPage : ExPage
    {
        public RequestPage() => throw new NotImplementedException();
        public RequestPage(UserStationListModel userStation) => throw new NotImplementedException();
        public UserStationListModel UserStation { get; set; }
        public string DefaultSearch { get; set; }
        public void ViewRequestDetail(Request request, long logId = 0, long commentId = 0) => throw new NotImplementedException();
        public Task UpdateChkTaskAssigneeCount() => throw new NotImplementedException();
    }

    // helper R's NoBranchRequestPage (missing, written after RequestPage)
    public class NoBranchRequestPage : RequestPage
    {
    }
}

namespace MelneDor.Helpers
{
    // helper R's Helpers/RequestInputListHelper.cs
    public static class RequestInputListHelper
    {
        public static List<ColumnCheckBoxItem> ColumnCheckBoxItems { get; }
        public static void UpdateUncheckedColumnSetting() => throw new NotImplementedException();
        public static void ShowHideShowColumnDialog(this ExDataGridView dgv) => throw new NotImplementedException();
        public static void PrepareDataGridViewVisibleCheckBoxes(this ExDataGridView dgv, CheckedListBox checkedListBox) => throw new NotImplementedException();
        public static System.Windows.Forms.DataGridViewContentAlignment GetColumnAlignmentByValueType(MelneDor.Domain.Enums.ValueType valueType) => throw new NotImplementedException();
    }
}
