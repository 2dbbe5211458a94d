/*
 * Shows generated sequence values in a read-only text box, with a clickable label that asks for
 * new ones. RefreshSequence reloads MetaData from the control type through RunAsync, then asks it
 * for the next formatted values for ReferenceValue and the shared branch and company codes. The
 * values are stored in Value as JSON and shown joined by "; ". A refresh the user did not start,
 * while the reference still equals the one it was loaded with, restores InitValue instead of
 * generating. The IAsyncTask hooks swap the label's icon for a spinner while work runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain;
using MelneDor.Domain.Exceptions;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Form = System.Windows.Forms.Form;

namespace MelneDor.Components
{
    public partial class SequenceControl : UserControl, IAsyncTask
    {
        public SequenceControl()
        {
            _readOnly = false;
            InitializeComponent();
            // Handlers are attached after InitializeComponent, because lblReset_ exists only from
            // then on.
            initEvent();
        }

        #region property

        private bool _readOnly;
        private string _value;
        /// <summary>
        /// Holds the reference at load time. RefreshSequence compares it with ReferenceValue to
        /// decide whether InitValue can be shown again.
        /// </summary>
        private string _initReferenceValue;

        public int ControlTypeId { get; set; }

        public SequenceControlMetaData MetaData { get; set; }

        /// <summary>
        /// The value of the referenced field that the sequence is numbered by.
        /// </summary>
        public string ReferenceValue { get; set; }

        /// <summary>
        /// The value loaded with the request, kept while the reference stays unchanged.
        /// </summary>
        public string InitValue { get; set; }

        /// <summary>
        /// The field's label, used as the title of its messages.
        /// </summary>
        public string LabelDisplay { get; set; }

        /// <summary>
        /// When set, this replaces MetaData.GenerateSequenceCount before each generation.
        /// </summary>
        public int? GenerateSequenceCountFromStatusTransition { get; set; }

        public bool ReadOnly
        {
            get => _readOnly;
            set
            {
                _readOnly = value;
                // Only colours and the cursor change; the text box stays read-only in both states.
                changeReadOnly();
            }
        }
        /// <summary>
        /// Returns the joined display string, not the JSON held in Value.
        /// </summary>
        public override string Text { get => txtDisplay_.Text; }

        public string InitReferenceValue
        {
            // The getter is private, so callers can only set it. Setting it also sets
            // ReferenceValue, so the two start out equal.
            private get { return _initReferenceValue; }
            set
            {
                ReferenceValue = value;
                _initReferenceValue = value;
            }
        }

        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Value is a JSON list of ValueObject; setting it parses it again to refresh the
                // display.
                _value = value;
                changeDisplayText(null);
            }
        }

        #endregion property

        private void SequenceControl_Load(object sender, EventArgs e)
        {
          
        }
        
        /// <summary>
        /// Climbs the Parent chain recursively and returns the first Form found, or null at the top
        /// of the chain.
        /// </summary>
        private Control getParentForm(Control control)
        {
            var parent = control.Parent;
            if (parent == null)
                return null;
            if (parent is Form form)
                return form;
            return getParentForm(parent);
        }

        #region init and change

        private void initEvent()
        {
            lblReset_.Click += LblReset__Click;
            Load += SequenceControl_Load;
        }

       private void LblReset__Click(object sender, EventArgs e)
        {
            txtDisplay_.Focus();
            // Both flags are true, so the InitValue shortcut is skipped and the text is always
            // replaced.
            RefreshSequence(true , true);
        }

        public async void RefreshSequence(bool forceChange = true, bool forceByUser = false)
        {
            if (_readOnly || MetaData == null)
                return;
            if (this.Executing)
                return;

            // For example, a call with both flags false while the box shows a value returns and
            // keeps that value.
            if ((!forceChange && !forceByUser) && (!string.IsNullOrEmpty(txtDisplay_.Text)))
            {
                return;
            }
            // Example: InitReferenceValue "X", ReferenceValue "X" and InitValue set means the
            // loaded value comes back without generating anything.
            if ((!forceByUser) && this.InitReferenceValue == ReferenceValue && (!string.IsNullOrEmpty(InitValue)))
            {
                this.Value = InitValue;
                this.changeDisplayText(null);
                return;
            }

            var next = await this.RunAsync(() =>
            {
                // If the control type is not found, the previous MetaData is kept. The lambda
                // always returns true.
                var status = TBaseAPILogic<ControlType, int, ControlTypeAPI>.Instance.Find(ControlTypeId, false);
                if (status != null)
                {
                    MetaData = JsonHelper.DeserializeObject<SequenceControlMetaData>(status.MetaData);
                }
                return true;
            });

            if (next)
            {
                List<ValueObject> values = null;
                try
                {
                    if (this.GenerateSequenceCountFromStatusTransition.HasValue)
                    MetaData.GenerateSequenceCount = this.GenerateSequenceCountFromStatusTransition ?? 1;

                    // On an exception, values stays null.
                    values = MetaData.GetNextFormatedByReference(ReferenceValue, CCShareValue.Instance.Branch.Code, CCShareValue.Instance.Company.Code);
                }
                catch(LogicException ex)
                {
                    // Both handlers fall back to a generic title when the field has no label.
                    if (string.IsNullOrEmpty(LabelDisplay))
                    {
                        LabelDisplay = Domain.Resources.StaticControlType_SequenceControl;
                    }
                    MsgBox.ShowWarning(ex.Message, LabelDisplay);

                }
                catch (Exception ex)
                {
                  
                    if (string.IsNullOrEmpty(LabelDisplay))
                    {
                        LabelDisplay = Domain.Resources.StaticControlType_SequenceControl;
                    }
                    MsgBox.ShowWarning(ex.Message, LabelDisplay);
                }
                // After a failure, values is null, so _value becomes empty and the box is cleared.
                if (forceChange || forceByUser || string.IsNullOrEmpty(txtDisplay_.Text))
                {
                    _value = values == null ? string.Empty : JsonHelper.SerializeObject(values);
                    changeDisplayText(values);
                }
            }
        }

        /// <summary>
        /// With no list passed in, the list is parsed from _value. Values "A1" and "A2" show as
        /// "A1; A2"; a null or empty list shows an empty string.
        /// </summary>
        private void changeDisplayText(List<ValueObject> values = null)
        {
            if (values == null && !string.IsNullOrEmpty(_value))
            {
                values = SequenceControlMetaData.ListValueObjectFromValue(_value);
            }
            var text = string.Empty;
            if (values != null && values.Any())
            {
                text = string.Join("; ", values.Select(x => x.Value));
            }
            txtDisplay_.Text = text;
        }

        #endregion init and change

        #region UI

        private void changeReadOnly()
        {
            if (_readOnly)
            {
                this.BackColor = SystemColors.Control;
            }
            else
            {
                this.BackColor = SystemColors.Window;
            }
            txtDisplay_.BackColor = this.BackColor;
            txtDisplay_.ReadOnly = true;
            // The hand cursor signals that the reset label is clickable only while the control is
            // editable.
            lblReset_.Cursor = _readOnly ? Cursors.Default : Cursors.Hand;
        }

        #endregion UI

        #region Async

        /// <summary>
        /// RefreshSequence returns at once while this is true, so overlapping refreshes are
        /// dropped.
        /// </summary>
        public bool Executing { get; set; }

        /// <summary>
        /// Shows the spinner in place of the refresh icon; PostExecute puts the refresh icon back.
        /// </summary>
        public void PreExecute(bool block = false)
        {
            lblReset_.Image = Properties.Resources.gifSpin;
        }

        public void PostExecute(bool block = false)
        {
            lblReset_.Image = Properties.Resources.imgRefreshSequence;
        }

        #endregion
    }
}
