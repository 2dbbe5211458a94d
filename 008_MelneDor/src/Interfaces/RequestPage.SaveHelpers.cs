using MelneDor.Components.Interface;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Component;

namespace MelneDor.Interfaces
{
    public partial class RequestPage
    {
        private PreviewFormApi PreviewFormApi => PreviewFormApi.Instance;
        private RequestPreviewFormApi RequestPreviewFormApi => RequestPreviewFormApi.Instance;

        /// <summary>
        /// Raised while a form's save refreshes the page, so the grid keeps its expanded rows.
        /// </summary>
        private bool resetRequestPageExpand;

        private NextStatusReturnModel nextStatuses;
        private List<SpecificTransitionReportSource> reportResources;

        // The main-status filter menu (SubmitHandler): the item last clicked, its OK item and
        // the menu.
        private string clickedBtnName = string.Empty;
        private ToolStripItem okButton = new ToolStripMenuItem { Name = "btnMainStatusOk" };
        private ContextMenuStrip menuStrip = new ContextMenuStrip();

        private void btnAction_Click(object sender, EventArgs e)
        {
            checkActionOperationToolStripAsync();
        }

        /// <summary>
        /// A saved new request shows in the list.
        /// </summary>
        private async Task AfterSave(RequestPreviewForm form)
        {
            await Search();
        }

        /// <summary>
        /// An action on the list while a form is open: with unsaved changes the report handler
        /// asks to save them first.
        /// </summary>
        private void HandleEventOnDynamicForm(ExDynamicForm form, out bool executed, EventHandler save, EventHandler submit, EventHandler batchSave, EventHandler createReport)
        {
            executed = form != null && form.AnyUpdateDatas();
            if (executed) createReport(form, EventArgs.Empty);
        }

        /// <summary>
        /// Saves every request of the form at the transition.
        /// </summary>
        private Task saveCurrentRequestsWithTransitionProcess(string statusTransitionId, ExDynamicForm form, TransitionProcessHelper helper)
        {
            return saveUpdateRequestAsync(form, form.StatusTransition, form.Model.Request.Id, false, form.GetSaveButton(), false);
        }
    }

    /// <summary>
    /// Runs the save of several requests at one transition.
    /// </summary>
    public class TransitionProcessHelper
    {
        public string StatusTransitionId { get; set; }

        public async void openTransitionProcessPage(Task process)
        {
            await process;
        }
    }

    /// <summary>
    /// The result of a save: the form that was saved.
    /// </summary>
    public class SaveSuccessResult : DynamicSaveArg
    {
        public object Model { get; set; }
    }

    /// <summary>
    /// A request form that was saved.
    /// </summary>
    public class RequestPreviewForm
    {
        public PreviewFormModel Model { get; set; }
    }
}
