using MelneDor.Helpers;
using MelneDor.Logics;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MelneDor.Components.Interface
{
    public partial class ExDynamicForm
    {
        /// <summary>
        /// Whether the form adds a request or updates it.
        /// </summary>
        private ControlOperation _operation = ControlOperation.ADD;

        /// <summary>
        /// The request's save settings: the reference keys the batch summary shares.
        /// </summary>
        public RequestSaveSetting SaveSetting { get; set; }

        /// <summary>
        /// The data sources whose button actions pick items and so do not assign the request.
        /// </summary>
        public List<ItemPickingSetting> ItemPickingSetting { get; set; } = new List<ItemPickingSetting>();

        public ButtonActionAPILogic ButtonActionAPILogic => ButtonActionAPILogic.Instance;

        private Zentalia.Domain.Models.User User => CCShareValue.Instance.User;

        /// <summary>
        /// Raised once a button action has run for the form's requests.
        /// </summary>
        public event EventHandler<Zentalia.Component.Common.BaseEventArgs> OnSubmited;

        /// <summary>
        /// Reads the request's data into the controls again.
        /// </summary>
        protected Task GetRequestDataAsync() => Read(false);

        /// <summary>
        /// Loads the consumer's customer data into the form.
        /// </summary>
        protected Task GetRequestCustomerDataAsync(int consumerId) => SetConsumerInfo(consumerId);

        public ControlTag GetControlTagByPropertyName(string propertyName) => GetControlTagByDataPropertyName(propertyName);
    }

    public enum ControlOperation
    {
        ADD,
        UPDATE
    }

    public class RequestSaveSetting
    {
        public List<SummaryReferenceKey> TheSameSummaryReferenceKeys { get; set; }
    }

    public class SummaryReferenceKey
    {
        public string ReferenceProperty { get; set; }
    }

    public class ItemPickingSetting
    {
        public string DataSourceCode { get; set; }
    }
}
