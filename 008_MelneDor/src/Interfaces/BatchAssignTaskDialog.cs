/*
 * Sets one field's value on every request of a batch. The constructor builds a fresh input control
 * for the field. Save reads its value once and writes it into each request's data list. The
 * previews in the passed dictionary are changed in place.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Components;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using Zentalia.Component;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Assigns the handling employees of every request of a batch at once: the field's control is
    /// shown again, and OK writes its value into each request's data.
    /// </summary>
    public class BatchAssignTaskDialog : ExDialog
    {
        private readonly Field _field;
        private readonly Dictionary<Request, PreviewFormModel> _requests;
        private readonly Control _input;

        public BatchAssignTaskDialog(ControlTag controlTag, Field field, Dictionary<Request, PreviewFormModel> requests, StatusTransition statusTransition)
        {
            _field = field;
            // A null dictionary gives an empty batch, so OK changes nothing.
            _requests = requests ?? new Dictionary<Request, PreviewFormModel>();
            ClientSize = new System.Drawing.Size(420, 120);
            // The control is built without a current value, so it starts empty and does not show
            // what any request already holds.
            _input = controlTag.ControlType.GetControl(null, field);
            _input.Dock = DockStyle.Top;
            var ok = new ExButtonLoading { Text = "OK" };
            ok.Click += (s, e) => Save();
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // Close only cancels the dialog. Nothing is written unless OK runs Save.
            bottom.Controls.AddRange(new Control[] { new ExButtonLoading { Text = "Close", DialogResult = DialogResult.Cancel }, ok });
            container.Controls.Add(_input);
            container.Controls.Add(bottom);
        }

        private void Save()
        {
            // The value is read once, and the same value is stored in every request.
            var value = _input.GetControlValue();
            foreach (var model in _requests.Values)
            {
                if (model.RequestDataOutfaces == null) model.RequestDataOutfaces = new List<RequestDataOutface>();
                // A request's entry is found by the field's property name. If none exists, it is
                // created with the field's id and name.
                var data = model.RequestDataOutfaces.FirstOrDefault(x => x.IsCurrectProperty(_field.DefaultPropertyName));
                if (data == null) model.RequestDataOutfaces.Add(data = new RequestDataOutface { FieldId = _field.Id, PropertyName = _field.DefaultPropertyName });
                data.Value = value;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
