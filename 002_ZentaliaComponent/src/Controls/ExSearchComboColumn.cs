using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Domain.Models;

namespace Zentalia.Component
{
    /// <summary>
    /// A grid column edited with a search combo that searches the same way as ExSearchCombo
    /// (DataSourceFn/SearchParamFn, ExtDataSourceFn/ExtSearchParamFn, CustomSearchForm). The cell
    /// holds the picked DropDownItemModel (shown by its name) or any value set by code.
    /// </summary>
    public class ExSearchComboColumn : DataGridViewColumn
    {
        public ExSearchComboColumn() : base(new ExSearchComboCell()) { }

        public Func<ISearchModel> SearchParamFn { get; set; }
        public Func<ISearchModel, List<DropDownItemModel>> DataSourceFn { get; set; }
        public Func<object> ExtSearchParamFn { get; set; }
        public Func<object, List<DropDownItemModel>> ExtDataSourceFn { get; set; }
        public Func<Form> CustomSearchForm { get; set; }
        public string Choose { get; set; } = string.Empty;
        public string TextAll { get; set; } = string.Empty;
        public bool ShowAll { get; set; }
        public List<ItemAction> ItemActions { get; } = new List<ItemAction>();
        public DataGridViewComboBoxDisplayStyle DisplayStyle { get; set; }
        public FlatStyle FlatStyle { get; set; }

        public override object Clone()
        {
            var column = (ExSearchComboColumn)base.Clone();
            column.SearchParamFn = SearchParamFn;
            column.DataSourceFn = DataSourceFn;
            column.ExtSearchParamFn = ExtSearchParamFn;
            column.ExtDataSourceFn = ExtDataSourceFn;
            column.CustomSearchForm = CustomSearchForm;
            column.Choose = Choose;
            column.TextAll = TextAll;
            column.ShowAll = ShowAll;
            column.ItemActions.AddRange(ItemActions);
            return column;
        }
    }

    public class ExSearchComboCell : DataGridViewTextBoxCell
    {
        public override Type EditType => typeof(ExSearchComboCellEditingControl);
        public override Type ValueType => typeof(object);

        /// <summary>
        /// The item chosen in the cell, once one is.
        /// </summary>
        public DropDownItemModel SelectedObject => Value as DropDownItemModel;

        // A cell given a list of items (as ExSearchCombo.SetValue takes one) shows its first item.
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            => base.GetFormattedValue(value is IEnumerable<DropDownItemModel> items ? items.FirstOrDefault() : value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
            => DataGridView?.EditingControl is ExSearchComboCellEditingControl control && control.SelectedObject != null
                ? control.SelectedObject : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's text box cell puts a text box of its own in the grid in place of (and disposing) the
            // cell's editing control; the grid has already placed this one there.
            if (Type.GetType("Mono.Runtime") == null) base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (!(DataGridView.EditingControl is ExSearchComboCellEditingControl control) || !(OwningColumn is ExSearchComboColumn column)) return;
            control.IsGirdViewColumn = true;
            // The search parameters, source and form are read when used: screens set them as an edit starts.
            control.SearchParamFn = () => column.SearchParamFn?.Invoke();
            control.DataSourceFn = p => column.DataSourceFn?.Invoke(p);
            control.ExtSearchParamFn = () => column.ExtSearchParamFn?.Invoke();
            control.ExtDataSourceFn = column.ExtDataSourceFn;
            control.CustomSearchForm = () => column.CustomSearchForm?.Invoke();
            control.Choose = column.Choose;
            control.TextAll = column.TextAll;
            control.ShowAll = column.ShowAll;
            control.ItemActions.Clear();
            control.ItemActions.AddRange(column.ItemActions);
            control.Items.Clear();
            var item = Value as DropDownItemModel ?? (Value as IEnumerable<DropDownItemModel>)?.FirstOrDefault();
            control.SetValue(item);
            if (item == null) control.Text = Value?.ToString() ?? string.Empty;
        }
    }

    public class ExSearchComboCellEditingControl : ExSearchCombo, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor => base.Cursor;
        public bool RepositionEditingControlOnValueChange => false;

        public object EditingControlFormattedValue
        {
            get => SelectedObject?.Name ?? Text;
            set { }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => EditingControlFormattedValue;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style) => Font = style.Font;

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
            => (key & Keys.KeyCode) == Keys.Up || (key & Keys.KeyCode) == Keys.Down || (key & Keys.KeyCode) == Keys.Enter || (key & Keys.KeyCode) == Keys.F3 || !dataGridViewWantsInputKey;

        // Mono's grid leaves the focus where it was: an edit begun by code (a line's Add link) takes F3 and typing at once.
        public void PrepareEditingControlForEdit(bool selectAll) => Focus();

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedObject == null || EditingControlDataGridView == null) return;
            EditingControlValueChanged = true;
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
