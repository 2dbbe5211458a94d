using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MelneDor.Components.Interface
{
    public partial class ExDynamicForm
    {
        /// <summary>
        /// The request properties the form was opened with (workflow, corporate plan, document),
        /// and whether it adds a new request or updates one.
        /// </summary>
        private DynamicFormData data;

        /// <summary>
        /// Whether the form is filled by a user outside the utility.
        /// </summary>
        public bool IsExternalFlow { get; set; }

        /// <summary>
        /// The due date of a from date plus a duration in working days (Saturday and Sunday do not
        /// count): a ValueObject whose DataValue is the date, or null without a from date.
        /// </summary>
        private object CalculateToDateControlValue(List<ValueObject> duration)
        {
            var from = duration?.Select(x => x.DataValue).OfType<DateTime>().FirstOrDefault();
            if (from == null || from == default(DateTime)) return null;
            var days = duration.Select(x => int.TryParse(x.Value, out var d) ? d : (int?)null).FirstOrDefault(x => x != null) ?? 0;
            var date = from.Value;
            while (days > 0)
            {
                date = date.AddDays(1);
                if (date.DayOfWeek.ToString() != Weekend.Saturday.ToString() && date.DayOfWeek.ToString() != Weekend.Sunday.ToString()) days--;
            }
            return new ValueObject { DataValue = date, Value = date.ToString(MelneDor.Domain.Helpers.Formats.RequestDataDateTimeFormat), ValueType = Domain.Enums.ValueType.DateTime };
        }

        /// <summary>
        /// The tags of the given kind whose field follows a signature.
        /// </summary>
        private IEnumerable<ControlTag> signatureFollowers(params StaticControlType[] types)
        {
            return _controlTags.Where(t => t.ControlType != null && types.Contains(t.ControlType.StaticControlType)
                && Form?.Fields?.FirstOrDefault(f => f.Order == t.Order) is Field f
                && _controlTags.Any(r => r.Order == f.ReferenceControlOrder && r.Control is ExSignature));
        }

        /// <summary>
        /// A refreshed signature is the current user's: the fields that follow it show that user.
        /// </summary>
        private void ExSignature_Refreshed(bool initOnLoad = false)
        {
            foreach (var tag in signatureFollowers(StaticControlType.CurrentUser, StaticControlType.TextBox))
                if (!initOnLoad || string.IsNullOrEmpty(tag.Control.Text)) tag.Control.Text = MelneDor.Logics.CCShareValue.Instance.UserFormalName;
        }

        private void ExSignature_SelectedValueChange()
        {
            ExSignature_Refreshed();
        }

        private void ExSignature_OnCleared()
        {
            foreach (var tag in signatureFollowers(StaticControlType.CurrentUser))
                tag.Control.Text = string.Empty;
        }

        private void ExSuggestion_OnCleared()
        {
            foreach (var tag in signatureFollowers(StaticControlType.TextBox))
                tag.Control.Text = string.Empty;
        }
    }

    public enum Weekend
    {
        Saturday = 6,
        Sunday = 0
    }

    /// <summary>
    /// The request properties a form was opened with, and whether it adds or updates.
    /// </summary>
    public class DynamicFormData
    {
        public RequestPropertyCollection RequestProperties { get; set; } = new RequestPropertyCollection();
        public SubmitTypeEnum SubmitType { get; set; } = SubmitTypeEnum.Update;
    }

    public class RequestPropertyCollection : Dictionary<string, RequestProperty>
    {
        public T GetData<T>(string key) where T : RequestProperty => TryGetValue(key, out var value) ? value as T : null;
    }

    public class RequestProperty
    {
        public string DisplayText { get; set; }
    }

    public class CorporatePlanProperty : RequestProperty
    {
        public ValueObject DataValue { get; set; }
    }

    public class DocumentProperty : RequestProperty
    {
        public DocumentValueObject DataValue { get; set; }
    }

    public class DocumentValueObject : ValueObject
    {
        public int DocumentTransactionId { get; set; }
    }

    public class DocumentCabinetProperty : RequestProperty
    {
        public ValueObject DataValue { get; set; }
    }

    public class WorkflowRequestDataProperty : RequestProperty
    {
        public object DataValue { get; set; }
    }

    /// <summary>
    /// A corporate plan, to ask its current date.
    /// </summary>
    public class CorporatePlanPropertiesOutface
    {
        public int Id { get; private set; }
        public CorporatePlanPropertiesOutface SetId(int id) { Id = id; return this; }
    }

    /// <summary>
    /// The document of a workflow and corporate plan, with its date.
    /// </summary>
    public class DocumentPropertiesOutface
    {
        public int WorkflowId { get; private set; }
        public int CorporatePlanId { get; private set; }
        public DateTime DocumentDate { get; private set; } = DateTime.Now;
        public DocumentPropertiesOutface WithWorkflow(int id) { WorkflowId = id; return this; }
        public DocumentPropertiesOutface WithCorporatePlan(int id) { CorporatePlanId = id; return this; }
        public void LoadValueObject() => DocumentDate = Helper.GetExternalCurrentDate(new CorporatePlanPropertiesOutface().SetId(CorporatePlanId));
    }

    /// <summary>
    /// Dates of the corporate plans: the transaction date is today's.
    /// </summary>
    public static class Helper
    {
        public static DateTime GetTransactionalDate(string corporatePlanId, int documentTransactionId = 0) => DateTime.Today;
        public static DateTime GetExternalCurrentDate(CorporatePlanPropertiesOutface corporatePlan) => DateTime.Today;
    }

    public static class DocumentControlCenterResource
    {
        public static string PromptTransactionDateMessage => "The date differs from the transaction date. Use the transaction date?";
    }
}
