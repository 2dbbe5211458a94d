/*
 * Dialogs for control types whose settings are a single object edited in a property grid, with one
 * thin subclass per kind that sets only the title and, for some, presets a field of the settings.
 * The base dialog reads MetaData into the settings object and lets the grid edit that object in
 * place. It serializes the object back in Store, or into StringMetaData when it is used as a
 * status transition's form config. Also here are a picker that lists control types of one kind for
 * selection, and a dialog that edits the extra data values of one combo box option.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Adds, edits, copies, views or removes one control type of a kind: its name and description,
    /// and the settings of that kind (TMeta), kept as JSON in MetaData.
    /// </summary>
    public class ControlTypeMetaDataDialog<TMeta> : SetupDialog<ControlType, ControlTypeAPI>, IFormConfigMetaData where TMeta : class, new()
    {
        private readonly PropertyGrid pgMetaData;
        /// <summary>
        /// The object the property grid edits in place; Store serializes this same instance.
        /// </summary>
        private readonly TMeta metaData;

        public ControlTypeMetaDataDialog(ControlType model, GeneralProcess flag, string title, Action<TMeta> preset = null)
            : base(model, flag, flag.GetTextDialog(title), new[]
            {
                new SetupField(Zentalia.Domain.Resources.Name, nameof(ControlType.Name), true),
                new SetupField(Zentalia.Domain.Resources.Description, nameof(ControlType.Description))
            })
        {
            // A null deserialization result starts from a new TMeta with its own defaults.
            metaData = JsonHelper.DeserializeObject<TMeta>(model.MetaData) ?? new TMeta();
            // The preset runs after reading, so it overrides what was saved; LookupDialog, for
            // instance, always opens with ExSearchType set to Lookup.
            preset?.Invoke(metaData);
            // The grid is editable for Add, Update, Copy and FormConfig; View and Remove show the
            // settings read-only.
            pgMetaData = new PropertyGrid
            {
                Name = "pgMetaData", Location = new Point(12, 78), Size = new Size(426, 280), ToolbarVisible = false,
                HelpVisible = false, SelectedObject = metaData, Enabled = flag == GeneralProcess.Add || flag == GeneralProcess.Update || flag == GeneralProcess.Copy || flag == GeneralProcess.FormConfig
            };
            container.Controls.Add(pgMetaData);
            // Grows the dialog by 290 pixels: the grid's 280 in height plus 10.
            ClientSize = new Size(ClientSize.Width, ClientSize.Height + 290);
        }

        public TMeta MetaData => metaData;

        // A status transition's form config: the settings go back to the transition, the control type stays.
        public string StringMetaData { get; set; }

        protected override ControlType Store(ControlType model)
        {
            // In FormConfig the settings are only serialized into StringMetaData, and the model is
            // returned without calling base Store, so the control type itself is not saved.
            if (Flag == GeneralProcess.FormConfig)
            {
                StringMetaData = JsonHelper.SerializeObject(metaData);
                return model;
            }
            // Clearing Id turns a copy into a new control type when base Store runs.
            if (Flag == GeneralProcess.Copy) model.Id = 0;
            model.MetaData = JsonHelper.SerializeObject(metaData);
            return base.Store(model);
        }
    }

    public class LookupDialog : ControlTypeMetaDataDialog<ExSearchComboMetaData>
    {
        /// <summary>
        /// The preset forces ExSearchType to Lookup each time the dialog opens, so a saved Lookup
        /// type always carries it.
        /// </summary>
        public LookupDialog(ControlType model, GeneralProcess flag) : base(model, flag, "Lookup", m => m.ExSearchType = ExSearchType.Lookup) { }
    }

    public class ExSearchComboBoxDialog : ControlTypeMetaDataDialog<ExSearchComboMetaData>
    {
        /// <summary>
        /// Uses the same settings class as LookupDialog but with no preset, so ExSearchType keeps
        /// its saved value.
        /// </summary>
        public ExSearchComboBoxDialog(ControlType model, GeneralProcess flag) : base(model, flag, "Search Combo") { }
    }

    public class GroupRadioButtonDialog : ControlTypeMetaDataDialog<GroupRadioButtonMetaData>
    {
        public GroupRadioButtonDialog(ControlType model, GeneralProcess flag) : base(model, flag, "Group Radio Button") { }
    }

    public class UserByStationDialog : ControlTypeMetaDataDialog<UserByStationMetaData>
    {
        public UserByStationDialog(ControlType model, GeneralProcess flag) : base(model, flag, "User By Station") { }
    }

    public class ExDataGridViewDialog : ControlTypeMetaDataDialog<DataGridViewMetaData>
    {
        public ExDataGridViewDialog(ControlType model, GeneralProcess flag) : base(model, flag, "Data Grid View") { }
    }

    public class ButtonActionDialog : ControlTypeMetaDataDialog<ButtonActionMetaData>
    {
        public ButtonActionDialog(ControlType model, GeneralProcess flag, bool isDialog = false) : base(model, flag, "Button Action") { }
    }

    public class SequenceControlDialog : ControlTypeMetaDataDialog<SequenceControlMetaData>
    {
        public SequenceControlDialog(ControlType model, GeneralProcess flag, bool isDialog = false) : base(model, flag, "Sequence Control") { }
    }

    public class SimpleSequenceDialog : ControlTypeMetaDataDialog<SequenceControlMetaData>
    {
        /// <summary>
        /// Shares SequenceControlMetaData with SequenceControlDialog; only the title differs.
        /// </summary>
        public SimpleSequenceDialog(ControlType model, GeneralProcess flag) : base(model, flag, "Simple Sequence") { }
    }

    public class ValueFromGridDialog : ControlTypeMetaDataDialog<CustomCalculationMetaData>
    {
        /// <summary>
        /// This dialog and MultipleCapacityDialog share CustomCalculationMetaData and differ only
        /// by the CustomCalculationType preset.
        /// </summary>
        public ValueFromGridDialog(ControlType model, GeneralProcess flag) : base(model, flag, "Value From Grid", m => m.CustomCalculationType = CustomCalculationType.ValueFromGrid) { }
    }

    public class MultipleCapacityDialog : ControlTypeMetaDataDialog<CustomCalculationMetaData>
    {
        public MultipleCapacityDialog(ControlType model, GeneralProcess flag, bool isDialog) : base(model, flag, "Multiple Capacity", m => m.CustomCalculationType = CustomCalculationType.MultipleCapacity) { }
    }

    public class TextBoxExtendDialog : ControlTypeMetaDataDialog<TextBoxExtendMetaData>
    {
        public TextBoxExtendDialog(ControlType model, GeneralProcess flag) : base(model, flag, "Text Box") { }
    }

    public class ReportViewerDialog : ControlTypeMetaDataDialog<ReportViewerMetaData>
    {
        public ReportViewerDialog(ControlType model, GeneralProcess flag) : base(model, flag, "Report Viewer") { }
    }

    public class PairingDialog : ControlTypeMetaDataDialog<CustomPairMetaData>
    {
        public PairingDialog(ControlType model, GeneralProcess flag) : base(model, flag, "Pairing") { }
    }

    /// <summary>
    /// Picks a control type of one kind (the source combo box of ComboBoxDialog's filter data).
    /// </summary>
    public class ChooseControlTypeDialog : ExtSelectListItemsDialog, ISearchForm
    {
        /// <summary>
        /// The search runs on each query. It uses the dialog's search text when given, else the
        /// initial text, and limits results to one StaticControlType. Ignored Ids are dropped again
        /// on this side, and a null result gives an empty list.
        /// </summary>
        public ChooseControlTypeDialog(string search, StaticControlType staticControlType, List<int> ignoreIds)
            : base(p => (ControlTypeAPI.Instance.Search(new ControlTypeSearch
            {
                Search = p?.Search ?? search,
                StaticControlTypes = new List<StaticControlType> { staticControlType },
                IgnoreIds = ignoreIds
            }) ?? new List<ControlType>()).Where(x => ignoreIds?.Contains(x.Id) != true)
                .Select(x => new DropDownItemModel { Id = x.Id, Code = x.Name, Name = x.Name, DisplayText = x.Description, ItemObject = x }).ToList(),
                null, title: Domain.Resources.ControlType, multiSelect: false)
        {
            // Single selection, so SelectedObject returns the one chosen item.
            MultiSelect = false;
        }

        /// <summary>
        /// Returns the first selected item, or null when none; assigning to it has no effect.
        /// </summary>
        public object SelectedObject { get => SelectedItems.FirstOrDefault(); set { } }
    }

    /// <summary>
    /// The extra data of one option (sourceValue) of a combo box: a value per extra property.
    /// </summary>
    public class ComboBoxSingleSourceExtraDataConfigDialog : ExDialog
    {
        /// <summary>
        /// Rows cannot be added or removed, so row indexes stay aligned with the properties list
        /// that the save handler indexes by.
        /// </summary>
        private readonly ExDataGridView dgv = new ExDataGridView
        {
            Name = "dgv", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, BackgroundColor = Color.White
        };
        private readonly FlowLayoutPanel pnlBottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, Size = new Size(90, 30) };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Size = new Size(90, 30) };

        public ComboBoxSingleSourceExtraDataConfigDialog(ControlType model, GeneralProcess flag, string sourceValue)
        {
            // Properties come from the combo box's ExtraDataProperties; when those are absent, the
            // default keys are used with each key as its own display name.
            var properties = JsonHelper.DeserializeObject<ComboBoxMetaData>(model.MetaData)?.ExtraDataProperties
                ?? ComboboxExtraProperty.GetDefaultKeys().Select(x => new ComboboxExtraProperty { Key = x, Display = x }).ToList();
            // Saved extra data of all options; only entries whose ParentKey is sourceValue fill
            // the value column.
            var saved = JsonHelper.DeserializeObject<List<ControlTypeExtraData>>(model.ExtData) ?? new List<ControlTypeExtraData>();
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colKey", HeaderText = "Key", ReadOnly = true });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colDisplay", HeaderText = "Property", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "colValue", HeaderText = "Value", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            foreach (var property in properties)
            {
                // Each row shows the key, the display name and that option's saved value, or an
                // empty value when none was saved.
                dgv.Rows.Add(property.Key, property.Display, saved.FirstOrDefault(x => x.ParentKey == sourceValue && x.Key == property.Key)?.Value);
            }
            // Values are editable unless viewing or removing.
            dgv.ReadOnly = flag == GeneralProcess.View || flag == GeneralProcess.Remove;
            // In a right-to-left flow the first control added sits at the right, so Close is
            // rightmost with Save to its left.
            pnlBottom.Controls.Add(btnClose);
            pnlBottom.Controls.Add(btnSave);
            container.Controls.Add(dgv);
            container.Controls.Add(pnlBottom);
            ClientSize = new Size(450, 320);
            Font = new Font("Khmer OS System", 8.25F);
            Text = sourceValue;
            btnClose.Click += (s, e) => Close();
            btnSave.Click += (s, e) =>
            {
                dgv.EndEdit();
                // Rows with an empty value are left out, so clearing a value drops it from the
                // result. Level is taken from the property at the same row index, which holds
                // because the rows match the properties one to one.
                ExtraDatas = dgv.Rows.OfType<DataGridViewRow>()
                    .Where(x => !string.IsNullOrEmpty(x.Cells["colValue"].Value?.ToString()))
                    .Select(x => new ControlTypeExtraData
                    {
                        ParentKey = sourceValue,
                        Key = x.Cells["colKey"].Value?.ToString(),
                        KeyName = x.Cells["colDisplay"].Value?.ToString(),
                        Level = properties[x.Index].Level,
                        Value = x.Cells["colValue"].Value.ToString()
                    }).ToList();
                DialogResult = DialogResult.OK;
            };
        }

        /// <summary>
        /// Stays empty until Save is pressed, and holds entries for this option only.
        /// </summary>
        public List<ControlTypeExtraData> ExtraDatas { get; private set; } = new List<ControlTypeExtraData>();
    }
}
