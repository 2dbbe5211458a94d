/*
 * Describes a form that renders its controls into an optional panel and round-trips their values:
 * they are read asynchronously, checked through Invalid, and turned into a list of submit request
 * records. Events report rendering, saving, submitting and template choice.
 */
using MelneDor.Components.Interface;
using MelneDor.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Helpers
{
    public interface IDynamicForm
    {
        event EventHandler Rendered;
        event ExDynamicForm.EventHandlerSave Save;
        event ExDynamicForm.EventHandlerSave Submit;
        event EventHandler SelectedTemplate;

        void Render(Panel panel = null);
        void InitEvent();
        void Bind();
        Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false);
        bool Invalid();
        List<SubmitRequestDataOutface> WriteRequestData();
        void SetSubmitActionText(string text);
        void RequestConsumerProfile(string code, CustomerSearchMetaData metaData, Action afterAsyncAction = null);
    }
}
