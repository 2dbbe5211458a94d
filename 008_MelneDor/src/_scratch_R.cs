// SCRATCH: R, deleted at merge
// Placeholders of the types other helpers own that R's files call (signatures as R's callers use them).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Form = System.Windows.Forms.Form;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;

namespace MelneDor.Interfaces
{
    // helper C
    public class ComboBoxDialog : Form
    {
        public ComboBoxDialog(ControlType controlType, Zentalia.Base.Helpers.GeneralProcess flag, bool a, bool b) { throw new NotImplementedException(); }
        public ControlType Model { get; set; }
    }

    // helper M
    public class CopyRequestDialog : Form
    {
        public CopyRequestDialog(long requestId, string title) { throw new NotImplementedException(); }
        public Request Model { get; set; }
        public List<RequestDataOutface> RequestDataOutface => throw new NotImplementedException();
        public List<MelneDor.Domain.ListModels.CopyRequestDataListModel> CopyRequestDataListModels => throw new NotImplementedException();
    }

    public class RequestAttachmentDialog : Form
    {
        public RequestAttachmentDialog(Request request) { throw new NotImplementedException(); }
    }

    public class RequestListInputShowHideColumnsDialog : Form
    {
        public Zentalia.Component.ExDataGridView ParentDataGridView { get; set; }
    }

    public class PreviewRequestDataDialog : Form
    {
        public PreviewRequestDataDialog(Field field, ControlType controlType, string value, Request request, object a, bool b) { throw new NotImplementedException(); }
    }

    public static class RequestAuditTrailDialog
    {
        public static void ShowChangeLog(Request request, int statusTransitionId = 0, string a = null) { throw new NotImplementedException(); }
    }

    public static class RequestDataLogDialog
    {
        public static void ShowChangeLog(Request request) { throw new NotImplementedException(); }
    }
}

namespace MelneDor.Logics
{
    // helper C
    public class ControlTypeLogic
    {
        public static ControlTypeLogic Instance => throw new NotImplementedException();
        public List<ControlTypeByCondition> FindControlTypeByCondition(ControlTypeByConditionParam param) { throw new NotImplementedException(); }
    }
}
