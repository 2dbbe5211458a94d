/*
 * Fills the extension grid from flat value lists, lays out dynamic field controls on a panel,
 * binds combo boxes to value-object lists, and checks rendered controls before saving. Grid
 * filling groups values by row index and writes each group into the grid's last row, marking the
 * grid as loading in a shared name/flag pair while it runs. Rendering builds a row-by-column
 * occupancy matrix, places each active field in the first free span, offsets its label and control
 * by that cell's position, and returns one ControlTag per placed control. Validation walks those
 * tags in order and stops early on some required-field failures.
 */
using Zentalia.Component;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Components.Components;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using ValueType = MelneDor.Domain.Enums.ValueType;
using MelneDor.Properties;
using Address = MelneDor.Domain.Models.Address;
using JsonHelper = MelneDor.Domain.Helpers.JsonHelper;

namespace MelneDor.Components
{
    public static partial class DynamicControlHelper
    {
        #region Set GridView Value (SetExDataGridViewValue)
        public static void SetExDataGridViewValue(this ExDataGridView dgv, List<ValueObject> values, bool isDynamicControl = true)
        {
            // The shared pair carries this grid's name with true for the whole fill and is set
            // back to false at the end, so code reading it mid-fill can tell the grid is being
            // loaded.
            gridViewFinishLoadData = new KeyValuePair<string, bool>(dgv.Name, true);
            // With more than one row present, all rows are dropped and one blank row is added
            // back, so writing starts from a single row.
            if (dgv.RowCount - 1 > 0)
            {
                dgv.Rows.Clear();
                dgv.Rows.Add();
            }
            // Whether the unlock column exists is checked once here and reused for every filled
            // row.
            var hasUnlockRow = dgv.Columns.OfType<DataGridViewColumn>().Where(x => x.Name == Constants.SpecialColumnName[SpecialColumn.UnlockRowToEdit]).Any();
            if (values?.Any() == true)
            {
                // GroupBy keeps groups in order of first appearance, and RowIndex only groups
                // values; it is not a target position. For RowIndex 2, 0, 2, the row-2 values fill
                // the first grid row.
                var groupRows = values.GroupBy(x => x.RowIndex).ToList();
                // The last group is kept so non-dynamic grids can skip the trailing blank row
                // after it.
                var lastColumn = groupRows.LastOrDefault();
                // Non-dynamic grids start writing into a freshly appended row instead of the blank
                // one already present.
                if (!isDynamicControl)
                    dgv.Rows.Add();
                foreach (var row in groupRows)
                {
                    // Each group writes into whatever row is currently last, which is the row
                    // appended at the end of the previous pass.
                    var currentRow = dgv.Rows[dgv.RowCount - 1];
                    if (currentRow == null) continue;
                    foreach (var value in row)
                    {
                        // Values are matched to cells by column name equal to KeyName; a value
                        // with no matching column is ignored.
                        var cell = currentRow.Cells.OfType<DataGridViewCell>().FirstOrDefault(x => x.OwningColumn.Name == value.KeyName);
                        if (cell == null) continue;
                        if (cell is ExSearchComboCell)
                        {
                            // A search combo cell takes a one-item list built from the value, with
                            // DisplayText used as both code and name.
                            var datalist = new List<DropDownItemModel>() { new DropDownItemModel() { Id = value.Id, Code = value.DisplayText, Name = value.DisplayText, ItemObject = value } };
                            cell.Value = datalist;
                        }
                        else if (cell is DataGridViewComboBoxCell cboCell)
                        {                            
                            // The cell normally takes the value's Id. If the column's list lacks
                            // that Id but has an entry with the same DisplayText, that entry's Id
                            // is used. Otherwise the value is appended to the list so the Id
                            // resolves. For example, a value with Id 7 and text "A" against a list
                            // holding Id 3 with text "A" sets the cell to 3.
                            var cboValue = value.Id;
                            if(cell.OwningColumn is DataGridViewComboBoxColumn col)
                            {
                                if (col.DataSource is List<ValueObject> datasource)
                                {
                                    var isConflicExists = datasource.Any(x => x.Id == value.Id);
                                    if (!isConflicExists)
                                    {
                                        var oldValue = datasource.FirstOrDefault(x => x.DisplayText == value.DisplayText && x.Id!=value.Id);
                                        if (oldValue != null)
                                            cboValue = oldValue.Id;
                                        else
                                            datasource.Add(value);
                                    }
                                }
                            }
                            cboCell.Value = cboValue;
                        }
                        else if (cell is CCCalendarCell ccActCell)
                        {
                            // Calendar cells receive the DisplayText converted to a date rather
                            // than the raw text.
                            ccActCell.Value = value.DisplayText.ToDateTime();
                        }
                        else
                        {
                            cell.Value = value.DisplayText;
                        }
                    }
                    if (isDynamicControl)
                    {
                        //set row no
                        var rowNoCell = currentRow.Cells[Constants.SpecialColumnName[SpecialColumn.RowNo]];
                        // Row numbers are one-based, taken from the row's grid index.
                        if (rowNoCell != null)
                            rowNoCell.Value = currentRow.Index + 1;
                        //set icon delete
                        var removeCell = currentRow.Cells[Constants.SpecialColumnName[SpecialColumn.Remove]];
                        if (removeCell != null)
                            removeCell.Value = Resources.img_recycle_bin;
                        //set col unlocked 
                        if (hasUnlockRow)
                        {
                            // Rows loaded into a grid with an unlock column start read-only,
                            // showing the lock image with the cell Tag set to true.
                            var unlockCell = currentRow.Cells[Constants.SpecialColumnName[SpecialColumn.UnlockRowToEdit]];
                            if (unlockCell != null)
                            {
                                unlockCell.Value = dgv.GetColUnLockImageList().Images[ImgLock];
                                unlockCell.Tag = true;
                                currentRow.ReadOnly = true;
                            }
                        }
                    }
                    // Dynamic grids get a blank row after every group, so three groups leave three
                    // filled rows plus one empty row. Non-dynamic grids add rows only between
                    // groups, so the last filled row stays last.
                    if (isDynamicControl || row != lastColumn)
                        dgv.Rows.Add();
                }

            }
            if (isDynamicControl)
            {
                var firstRow = dgv.Rows[0];
                if (firstRow != null)
                {
                    var firstColIndex = -1;
                    // Visiting each visible cell of the first row in turn leaves CurrentCell on
                    // the last visible one and records the first visible column index.
                    foreach (var cell in firstRow.Cells.OfType<DataGridViewCell>())
                    {
                        if (!cell.Visible) continue;
                        dgv.CurrentCell = cell;
                        if (firstColIndex == -1) firstColIndex = cell.ColumnIndex;
                    }
                    // Focus then moves to the last row, normally the trailing blank one, at the
                    // first visible column.
                    if (firstColIndex != -1 && dgv.RowCount > 0)
                        dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[firstColIndex];
                }
                // The pending edit is committed before the background toggle so the toggle runs on
                // settled cell values.
                dgv.EndEdit();
                InvokeGridViewBackGroundColorChanged(dgv);
            }
            gridViewFinishLoadData = new KeyValuePair<string, bool>(dgv.Name, false);
        }

        public static void InvokeGridViewBackGroundColorChanged(this ExDataGridView dgv)
        {
            var currentBackGroundColor = dgv.BackgroundColor;
            // Opaque white switches to a white one step lower in the blue channel, and any other
            // color switches to opaque white. Repeated calls therefore keep alternating and the
            // property value changes each time.
            if (currentBackGroundColor == Color.FromArgb(255, 255, 255, 255))
                dgv.BackgroundColor = Color.FromArgb(255, 255, 255, 254);
            else
                dgv.BackgroundColor = Color.FromArgb(255, 255, 255, 255);
        }
        #endregion

        #region Render control of Request

        public static List<ControlTag> Render(Panel pnl, List<ControlType> controlTypes, List<Field> fields, ColumnCount columnCount, ControlDirection controlDirection, Request request)
        {
            var lastAddedRow = 0;
            var intColumnCount = (int)(columnCount);
            var result = new List<ControlTag>();
            var matrix = new List<RenderCell>();
            // Only active fields take part, placed in DisplayOrder with TabOrder breaking ties;
            // this order decides which field claims free cells first.
            fields = fields?.Where(x => x.Active).OrderBy(x => x.DisplayOrder).ThenBy(x => x.TabOrder).ToList();
            // The row count is the sum of all fields' row spans, which is enough for one field per
            // row.
            var totalRow = fields.Sum(x => x.RowCount);
            switch (controlDirection)
            {
                case ControlDirection.TopToDown:
                    // Top-to-bottom layout spreads rows across columns, so 7 rows in 2 columns
                    // gives 7 / 2 + 1 = 4 matrix rows.
                    totalRow = (totalRow / intColumnCount) + 1;
                    break;
            }
            // The matrix holds one available cell per row and column, both one-based.
            for (var row = 1; row <= totalRow; row++)
            {
                for (var col = 1; col <= intColumnCount; col++)
                {
                    matrix.Add(new RenderCell() { Row = row, Column = col, Available = true });
                }
            }

            foreach (var field in fields)
            {
                var controlType = controlTypes?.FirstOrDefault(x => x.Id == field.ControlTypeId);
                if (controlType == null) continue;
                // In horizontal layout only cells at or below the row of the last placed field are
                // searched, so a later field never fills a gap above an earlier one.
                var cells = matrix.Where(x => x.Available && (controlDirection != ControlDirection.LeftToRight || x.Row >= lastAddedRow));
                switch (controlDirection)
                {
                    case ControlDirection.LeftToRight:
                        // Horizontal order fills a row left to right before moving down; other
                        // directions fill a column top to bottom first.
                        cells = cells.OrderBy(x => x.Row).ThenBy(x => x.Column);
                        break;

                    default:
                        cells = cells.OrderBy(x => x.Column).ThenBy(x => x.Row);
                        break;
                }
                // A null cell means no free span fits this field, so it is left off the panel.
                var cell = GetAvailableCell(field, cells.ToList(), intColumnCount);
                if (cell == null) continue;
                // The row is recorded before the control is built, so it moves on even when the
                // control turns out null and no cells are marked.
                lastAddedRow = cell.Row;
                // The covered block runs from the chosen cell across RowCount rows and ColumnCount
                // columns. A 2×2 field at (3,1) covers rows 3–4 and columns 1–2.
                var markArray = matrix.Where(x => x.Row >= cell.Row && x.Row <= cell.Row + field.RowCount - 1
                    && x.Column >= cell.Column && x.Column <= cell.Column + (int)field.ColumnCount - 1).ToList();

                // The first column gets a 10-pixel margin, and each later column adds one
                // ControlPaddingLeft per column before it.
                var paddingLeft = 10 + (cell.Column == 1 ? 0 : (DefaultSetting.ControlPaddingLeft * (cell.Column - 1)));
                var ctl = GetControlDetail(field, controlType, request);
                if (ctl == null) continue;
                // Offsets are added to the positions the label and control already have. Row 1
                // gets one extra pixel, and column 3 shifts by 2×ColumnWidth plus 10 plus
                // 2×ControlPaddingLeft.
                var topDiff = (cell.Row - 1) * DefaultSetting.RowHeight + (cell.Row == 1 ? 1 : 0);
                var leftDiff = (cell.Column - 1) * DefaultSetting.ColumnWidth + paddingLeft;

                var lbl = ctl.Item1;
                var control = ctl.Item2;
                
                lbl.Top = lbl.Top + topDiff;
                lbl.Left = lbl.Left + leftDiff;
                control.Top = control.Top + topDiff;
                control.Left = control.Left + leftDiff;

                pnl.Controls.Add(lbl);
                pnl.Controls.Add(control);
                SetControlEditMode(control, field);               
                // Cells are marked used only after the control is added, so later fields search
                // around this one.
                markArray.ForEach(x => x.Available = false);
                var controlTag = new ControlTag()
                {
                    Control = control,
                    Label = lbl,
                    PropertyName = field.DefaultPropertyName,
                    ValueType = controlType.ValueType,
                    FieldId = field.Id,
                    Required = field.Required,
                    ControlValidator = ControlValidator.None,
                    ControlType = controlType,
                    Order=field.DisplayOrder
                };
                // The validator comes from the control type's JSON metadata; without metadata the
                // tag keeps ControlValidator.None.
                var metaData = JsonHelper.DeserializeObject<BaseControlTypeMetaData>(controlType.MetaData);
                if (metaData != null)
                    controlTag.ControlValidator = metaData.ControlValidator;
                result.Add(controlTag);
                if (lbl.Visible&&!string.IsNullOrEmpty(field.Description))
                {
                    var ppLeft = lbl.Left + lbl.Width;
                    // The help icon sits at the label's right edge but never closer than 17 pixels
                    // to the control's left edge, leaving room for the 16-pixel icon plus a
                    // one-pixel gap.
                    if (ppLeft > control.Left - 17)
                        ppLeft = control.Left - 17;
                    var pic = new PictureBox() {Width=16,Height=16,SizeMode=PictureBoxSizeMode.CenterImage };
                    pic.Image = Properties.Resources.img_question;
                    pic.Left = ppLeft;
                    pic.Top = lbl.Top + 2;
                    pic.Cursor = Cursors.Hand;
                    pnl.Controls.Add(pic);
                    pic.BringToFront();
                    var tooltip = new ToolTip();
                    tooltip.IsBalloon = true;
                    tooltip.ToolTipIcon = ToolTipIcon.Info;
                    tooltip.ToolTipTitle = lbl.Text;
                    tooltip.SetToolTip(pic, field.Description);
                    // Clicking the icon sets the same tooltip text again.
                    pic.Click += (s, e) => tooltip.SetToolTip(pic, field.Description);                    
                }
                control.BringToFront();
            }
            // The first field by TabOrder is chosen from all active fields, so if it was not
            // placed, no result matches and nothing receives focus.
            var firstOrder = fields?.OrderBy(x => x.TabOrder)?.FirstOrDefault();
            if (firstOrder != null)
            {
                var fi = result.FirstOrDefault(x => x.FieldId == firstOrder.Id);
                fi?.Control.Focus();
            }
            return result;
        }

        /// <summary>
        /// The candidates arrive already filtered to available cells in search order, and the first
        /// candidate that passes both checks is returned.
        /// </summary>
        public static RenderCell GetAvailableCell(Field field, List<RenderCell> matrix, int columnCount)
        {
            foreach (var item in matrix)
            {
                // The first check needs an available cell RowCount − 1 rows below the candidate in
                // the same column, the bottom of the span.
                if (matrix.Any(x => x.Row == item.Row + field.RowCount - 1 && x.Column == item.Column && x.Available))
                {
                    // The second check needs an available cell ColumnCount − 1 columns to the
                    // right in the same row. A field wider than the layout instead needs an
                    // available column-1 cell in that row. Only these two end cells are checked,
                    // not every cell inside the span.
                    if (matrix.Any(x => (x.Column == item.Column + (int)field.ColumnCount - 1 || (x.Column == 1 && (int)field.ColumnCount > columnCount))
                            && x.Row == item.Row && x.Available))
                    {
                        return item;
                    }
                }
            }
            return null;
        }
        #endregion

        #region ComboBox Datasource

        public static ComboBox AssignAutoComboBoxDataSource(ControlType controlType, ComboBox cbo, List<ValueObject> datasource = null, bool initLeaveEvent=true)
        {
            var metaData = JsonHelper.DeserializeObject<ComboBoxMetaData>(controlType.MetaData);
            // Without ComboBox metadata the combo is returned unbound and unchanged.
            if (metaData == null) return cbo;
            // A supplied list takes priority; otherwise the metadata list is used, or an empty
            // list when that is null.
            if (datasource == null)
                datasource = metaData.Datasource ?? new List<ValueObject>();
            if (metaData.CanInputValue)
            {
                cbo.DropDownStyle = ComboBoxStyle.DropDown;
                cbo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cbo.AutoCompleteSource = AutoCompleteSource.ListItems;
                if (initLeaveEvent)
                {
                    // On leaving an editable combo with typed text that matches no item, the text
                    // becomes a new list entry.
                    cbo.Leave += (s, e) =>
                    {
                        if (cbo.Enabled && cbo.Visible && cbo.SelectedValue == null && !string.IsNullOrEmpty(cbo.Text))
                        {
                            // New entries get ids below every existing one and at most −100. An
                            // empty list gives −99 − 1 = −100, a list whose lowest id is 1 also
                            // gives −100, and a list whose lowest id is −100 gives −101.
                            var minId = (datasource?.Any() ?? false) ? datasource?.Min(x => x.Id.ToInt()) : -99;
                            if (minId > 0) minId = -99;
                            minId--;
                            var item = new ValueObject()
                            {
                                Id = minId.ToString(),
                                KeyName = string.Empty,
                                DisplayText = cbo.Text,
                                Value = "0",
                                ValueType = ValueType.Lookup,
                                RowIndex = 0
                            };
                            // The captured list itself is modified, so entries typed on later
                            // visits keep accumulating in the same list with ever-lower ids.
                            datasource.Insert(0, item);
                            AssignAutoComboBoxDataSourceOnly(cbo, datasource);
                            // Autocomplete is re-applied while the combo is briefly disabled, and
                            // the combo's previous Enabled state is restored afterward.
                            var enableFlag = cbo.Enabled;
                            cbo.Enabled = false;
                            cbo.AutoCompleteSource = AutoCompleteSource.ListItems;
                            cbo.Enabled = enableFlag;
                        }
                    };
                } 
            }
            else
            {
                cbo.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            AssignAutoComboBoxDataSourceOnly(cbo, datasource);

            // The default value is a JSON ValueObject whose Id selects the item; with no default,
            // the combo's value is cleared.
            var defaultValue = JsonHelper.DeserializeObject<ValueObject>(controlType.DefaultValue);
            if (defaultValue != null)
                cbo.SelectedValue = defaultValue.Id;
            else
                cbo.ClearControlValue();
            return cbo;
        }

        public static ComboBox AssignAutoComboBoxDataSourceOnly(ComboBox cbo, List<ValueObject> datasource=null)
        {
            // Items are bound with Id as the value and DisplayText as the shown text, so ids given
            // to SelectedValue must match the Id strings.
            cbo.DataSource = new BindingSource(datasource, null);
            cbo.ValueMember = "Id";
            cbo.DisplayMember = "DisplayText";
            // A fresh BindingContext gives this combo its own currency manager, so combos bound to
            // the same list do not share a selected position.
            cbo.BindingContext = new BindingContext();
            return cbo;
        }
        #endregion
        #region Validation

        /// <summary>
        /// Kiểm tra tất cả các control
        /// </summary>
        public static bool InvalidByControlTags(List<ControlTag> controlTags)
        {
            // This becomes true once any control fails. The message text is collected only for
            // grids with cell errors.
            bool errorMsg = false;
            string strErrorlembel = string.Empty;
            foreach (var item in controlTags)
            {
                var hasMessage = false;
                if (item != null)
                {
                    // A required control that fails the require check counts as an error. For
                    // grids, file controls, and panels that contain grids, the loop also stops
                    // there and later tags are not checked.
                    if (item.Required && IsInvalidValidator(item.Control, ControlValidator.Require, item.Label.Text))
                    {
                        hasMessage = true;
                        if (item.Control is DataGridView || item.Control is CCExFile)
                        {
                            errorMsg = true;
                            break;
                        }
                        else if (item.Control is Panel pnl)
                        {
                            var childGridViews = pnl.Controls.OfType<DataGridView>();
                            if (childGridViews.Any())
                            {
                                errorMsg = true;
                                break;
                            }
                        }
                    }
                    else if (item.Control is ExDataGridView grid)
                    {
                        // Committing the grid's pending edit first makes an open cell's edit part
                        // of the check before any cell ErrorText is read.
                        grid.EndEdit();
                        var invalid = grid.Rows.OfType<DataGridViewRow>().Any(x => x.Cells.OfType<DataGridViewCell>().Any(c => !string.IsNullOrEmpty(c.ErrorText)));
                        if (invalid)
                        {
                            // Grid labels are joined into one message, with the And resource
                            // between each name after the first.
                            if (string.IsNullOrEmpty(strErrorlembel))
                                strErrorlembel =string.Format(Zentalia.Domain.Resources.MsgPleaseVerifyDataInTable_, item.Label.Text);
                            else
                                strErrorlembel += Resources.And + item.Label.Text;
                            hasMessage = true;
                        }
                    }
                    else if (item.Control is MelneDor.Components.Components.SimpleSequence)
                    {

                    }
                    else
                    {
                        if (item.ControlValidator == ControlValidator.String
                            || item.ControlValidator == ControlValidator.Address
                            || item.ControlValidator == ControlValidator.NumberOnly
                            || item.ControlValidator == ControlValidator.DecimalOnly)
                        {
                            // Optional text-style fields left empty are skipped; non-empty or
                            // required ones are validated.
                            if (!item.Required && string.IsNullOrEmpty(item.Control.Text))
                                continue;
                            else
                            if (IsInvalidValidator(item.Control, item.ControlValidator, item.Label.Text))
                            {
                                hasMessage = true;
                            }
                        }
                        else if (item.ControlValidator == ControlValidator.Email)
                        {
                            // Email fields are validated even when empty and optional.
                            if (IsInvalidValidator(item.Control, item.ControlValidator, item.Label.Text))
                            {
                                hasMessage = true;
                            }
                        }
                    }
                }
                if (hasMessage)
                    errorMsg = true;
            }
            // The warning lists only grids with cell errors, and it still appears when the loop
            // stopped early after one was recorded.
            if (errorMsg&&!string.IsNullOrEmpty(strErrorlembel))
            {
                MsgBox.ShowWarning(strErrorlembel, Zentalia.Domain.Resources.NotAllow);
            }
            return errorMsg;
        }

        public static bool IsEmptyValue(string value, ValueType valueType)
        {
            // Null or empty text is always empty, whatever the value type.
            if (string.IsNullOrEmpty(value)) return true;
            if (valueType == ValueType.ValueObject || valueType == ValueType.Lookup)
            {
                // Value-object and lookup values count as empty when the JSON yields no object or
                // no DisplayText.
                var meta = JsonHelper.DeserializeObject<ValueObject>(value);
                return string.IsNullOrEmpty(meta?.DisplayText);
            }
            if (valueType == ValueType.ListValueObject)
            {
                var meta = JsonHelper.DeserializeObject<List<ValueObject>>(value);
                // A list value is empty when it yields no items, so "[]" is empty; a non-empty
                // list falls through to false.
                if (!(meta?.Any()??false))
                    return true;
            }
            else if (valueType == ValueType.Address)
            {
                var meta = JsonHelper.DeserializeObject<Address>(value);
                // An address counts as empty when its LongText is missing.
                return string.IsNullOrEmpty(meta?.LongText);
            }
            // Any other value type with non-empty text counts as filled.
            return false;
        }        
        #endregion

        #region Other DynamicHelper
        public static async void UpdateDate(object sender, EventArgs e)
        {
             await Task.Delay(1000);
        }
        #endregion
    }
}
