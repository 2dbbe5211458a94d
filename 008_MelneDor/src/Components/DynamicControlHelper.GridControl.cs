/*
 * Builds an editable grid from JSON column metadata and returns it inside a panel, with a strip of
 * totals docked below when any column defines a total. getDataGridViewControl first sets up the
 * grid and, for editable fields, its edit-mode hooks: per-row F2 editing or an unlock column. It
 * then adds a row-number column, one column for each configured property (text, search combo,
 * combo or date), and finally the remove and drag-reorder columns. The event handlers and the
 * local functions at the end share captured locals: the totals grid, the tracking dictionaries and
 * dataTable. Handlers of the same event run in the order they are registered, so the handler that
 * recomputes totals runs before the handlers that fill in dependent cells.
 */
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using static Zentalia.Component.Helpers.FormatHelper;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Resources = Zentalia.Domain.Resources;

namespace MelneDor.Components
{
    public static partial class DynamicControlHelper
    {
        /// <summary>
        /// Returns a Panel holding the grid. controlType.MetaData supplies the column definitions,
        /// and field supplies the grid's name, edit mode and read-only flag.
        /// </summary>
        private static Control getDataGridViewControl(ControlType controlType, Request request,
            Field field)
        {
            // Counts the fixed columns placed before the property columns: the unlock column in
            // table-edition mode and the row-number column. It therefore ends at 1 or 2.
            var startDynamicColumnIndex = 0;
            // metaData may be null. The check before column generation handles that case with
            // null-conditional operators.
            var metaData = JsonHelper.DeserializeObject<DataGridViewMetaData>(controlType.MetaData);
            var panel = new Panel();
            var dgv = new ExDataGridView();
            // The grid takes the field's property name as its control name.
            dgv.Name = field.DefaultPropertyName;
            dgv.IgnoreDoubleClickView = true;
            dgv.ReadOnly = false;
            dgv.BorderStyle = BorderStyle.Fixed3D;
            // With EditOnEnter a cell starts editing as soon as it gets focus. AllCells row sizing
            // lets rows grow for wrapped multiline text, and each row is at least 28 pixels high.
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgv.RowTemplate.MinimumHeight = 28;
            // Collects the editable property columns; the whole list is later handed to
            // EditColumnIcon.
            List<DataGridViewColumn> dtgViewColumns = new List<DataGridViewColumn>();
            // For each combo column that accepts typed input, holds its column index, its metadata
            // and a factory for its selection dialog.
            var lstAutoComboBoxes = new List<Tuple<int, ComboBoxMetaData, Func<int, ExtSelectListItemsDialog>>>();
            // Keyed by ControlTypeId. The first property with a given id registers its metadata
            // and extra data, and later properties with the same id are ignored. The dictionary is
            // passed to DataRowRuleChanged when a row is removed.
            var comboBoxDatas = new Dictionary<int, Tuple<ComboBoxMetaData, List<ControlTypeExtraData>>>();
            // Created here but configured and appended only after every property column, so it
            // sits to their right.
            var colRemove = new DataGridViewImageColumn();

            //edit row cell + deleting row button onlly in edit mode
            if (field.EditMode == ControlEditMode.PerRow && !field.ReadOnly)
            {
                // Handler for the grid's GridViewKeyDown. With no current cell it returns true and
                // changes nothing. If the current cell is editable, it locks that cell and marks
                // the key as handled. If the cell is already read-only, it returns false.
                Func<ExDataGridView, KeyEventArgs, bool> f2ToEditFunc = (grid, e) =>
                {
                    if (grid.CurrentCell == null)
                    {
                        return true;
                    }

                    if (!grid.CurrentCell.ReadOnly)
                    {
                        grid.CurrentCell.ReadOnly = true;
                        e.Handled = true;
                        return true;
                    }
                    return false;
                };

                //init F2 event to DataGridView edit has handled before
                dgv.Enter += (s, e) =>
                {
                    // Entering the grid with no current cell does nothing. Otherwise the grid
                    // takes focus and the key handler is attached.
                    var view = s as ExDataGridView;
                    if (view.CurrentCell == null)
                    {
                        return;
                    }
                    view.Focus();
                    // Removing the handler before adding it keeps exactly one subscription,
                    // however often the grid is entered. Without the removal, each Enter would
                    // stack another copy.
                    view.GridViewKeyDown -= f2ToEditFunc;
                    view.GridViewKeyDown += f2ToEditFunc;
                    view.ReadOnly = view.ReadOnly && true;
                };

                dgv.KeyDown += (s, e) =>
                {
                    var view = s as DataGridView;
                    // F2 makes the whole grid editable again. ReadOnlyChanged then carries the
                    // flag on to every search combo column.
                    if (e.KeyCode == Keys.F2)
                    {
                        view.ReadOnly = false && true;
                    }
                };
            }
            //add button Callend, unlock edit readonly
            else if (field.EditMode == ControlEditMode.TableEdition && !field.ReadOnly)
            {
                // The unlock column sits before the row number, so the count of fixed leading
                // columns gains one.
                startDynamicColumnIndex++;
                // A 25-pixel frozen image column, so it stays visible during horizontal scrolling.
                // Setting NullValue to null keeps empty image cells blank instead of showing the
                // image column's default placeholder image.
                var colToEdit = new DataGridViewImageColumn()
                {
                    Name = Constants.SpecialColumnName[SpecialColumn.UnlockRowToEdit],
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                    Width = 25,
                    HeaderText = string.Empty,

                   Frozen = true,
                    DefaultCellStyle = { NullValue = null},
                };

                dgv.ChangeCursor(Cursors.Hand, colToEdit);
                // Inserted at index 0 rather than added, so it stays left of the row-number column
                // added next.
                dgv.Columns.Insert(0, colToEdit);

                // The grid is disabled while the click is handled. Every path through this handler
                // enables it again before leaving.
                dgv.CellContentClick += (s, e) =>
                {
                    var view = s as DataGridView;
                    view.Enabled = false && true;
                    // The current row is captured up front; the search-combo branch below reads
                    // its cells.
                    var currentRow = view.CurrentRow;
                    // Clicks on the header row, or on any row other than the one holding the
                    // current cell, change nothing; the grid is enabled again before returning.
                    if (e.RowIndex < 0 || e.RowIndex!=view.CurrentCell.RowIndex)
                    {
                        view.Enabled = true;
                        return;
                    }
                    // A click on the unlock cell hands the current row and its index to
                    // EditModeForEachRow, and the grid is then set read-only.
                    if (view.Columns[e.ColumnIndex].Name == Constants.SpecialColumnName[SpecialColumn.UnlockRowToEdit])
                    {
                        view.EditModeForEachRow(view.CurrentRow, e.RowIndex);
                        view.ReadOnly = true && true;
                    }
                    // For a search combo column whose editing control shows empty text, the cell's
                    // Tag is cleared, so the cell no longer carries an earlier pick.
                    if (view.Columns[e.ColumnIndex] is ExSearchComboColumn)
                    {
                        var cell = currentRow.Cells[e.ColumnIndex];
                        if (view.EditingControl is ExSearchCombo)
                        {
                            var ctrl = (ExSearchCombo)view.EditingControl;
                            if (string.IsNullOrEmpty(ctrl.Text))
                            {
                                cell.Tag = null;
                            }
                        }
                    }
                    // On every path that reaches here, the grid ends read-only and enabled.
                    view.ReadOnly = true && true;
                    view.Enabled = true && true;
                    view.ResumeLayout();
                };
                dgv.RowLeave += (s, e) =>
                {
                    var view = s as DataGridView;
                    // When the current row is left, SetEditModeForEachRow is called for it, unless
                    // that row's unlock cell is a calendar cell. Looking up the cell by name works
                    // because this branch always inserts the unlock column.
                    if (!(view.CurrentRow.Cells[Constants.SpecialColumnName[SpecialColumn.UnlockRowToEdit]] is CCCalendarCell))
                    {
                        view.SetEditModeForEachRow(view.CurrentRow, e.RowIndex);
                    }
                };
            }
            //Row No columns
            var colRowNo = new DataGridViewTextBoxColumn()
            {
                Name = Constants.SpecialColumnName[SpecialColumn.RowNo],
                HeaderText = Resources.RowNo,
                ReadOnly = true,
                DefaultCellStyle = {Alignment = DataGridViewContentAlignment.MiddleCenter },
                Width = 15,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells,
                SortMode = DataGridViewColumnSortMode.NotSortable
            };

            // Read-only and not sortable. It also serves, together with the reorder column, as a
            // handle registered for dragging rows.
            dgv.Columns.Add(colRowNo);
            startDynamicColumnIndex++;

            // Auto create list columns by DataGridViewProperty Metadata
            if (metaData?.DataGridViewProperties?.Any() != true)
            {
                // With no column properties, the bare panel is returned. The grid is added to the
                // panel only further down, so this panel holds no grid.
                return panel;
            }

            // Maps each key a formula reads to the columns whose formula uses that key, each
            // column listed once per key. Example: if column Amount has a formula tracking Qty and
            // Price, the map becomes Qty→[Amount] and Price→[Amount].
            var trackingKeysWithFormulaColumns = new Dictionary<string, List<string>>();
            // Maps the column named before the dot of an AutoValueKeyName to the columns filled
            // from it. Example: column CustName with "Customer.Name" gives Customer→[CustName].
            // The map is passed to DataRowRuleChanged.
            var trackingKeysWithReferenceyKeys = new Dictionary<string, List<string>>();
            // Row rules of the grid (none are tracked yet), the container the editing controls are
            // looked up in, and the listener of the grid's values.
            bool isAnyDataRowRuleHandled = false;
            DataRowRuleTracking dataRowRuleTracking = null;
            // Controls.Find called with searchAllChildren set to true searches every descendant of
            // the panel, so the grid and any editing control it hosts can be found by name.
            Control ctrlHelper = panel;
            EventHandler OnValueChanged = null;
            List<ComboBoxFilter> trackingComboBoxFilter = null;
            // Maps a total label to its text column; only text box columns register here.
            // Dictionary.Add throws ArgumentException if two text box properties share a
            // TotalDisplayLabel.
            var totalColumns = new Dictionary<string, DataGridViewColumn>();

            // generate columns
            foreach (var property in metaData.DataGridViewProperties)
            {
                // A null AutoValueKeyName becomes "" so that Contains can be called on it. A plain
                // name makes an editable column read-only, because its value is filled in
                // automatically. A dotted "Column.Property" name leaves the column editable and is
                // tracked in the reference map instead. Examples: "" → editable, "Total" →
                // read-only, "Cust.Name" → unchanged.
                if (!property.ReadOnly)
                {
                    property.AutoValueKeyName = property.AutoValueKeyName ?? "";
                    if (!property.AutoValueKeyName.Contains('.'))
                    {
                        property.ReadOnly = !string.IsNullOrEmpty(property.AutoValueKeyName);
                    }
                }

                if (!string.IsNullOrEmpty(property.FormulaName))
                {
                    var formularsetup = metaData.Formulars.FirstOrDefault(x => x.FormularName == property.FormulaName);
                    if (formularsetup != null)
                    {
                        // The keys the formula reports as its inputs. Each one maps to this column
                        // in the formula tracking map.
                        List<string> keys = formularsetup.GetTrackKeys();

                        if (keys.Any())
                        {
                            foreach (var key in keys)
                            {
                                // A column is added to a key's list only if that list doesn't
                                // already hold it, so repeated keys in one formula add the column
                                // once.
                                if (trackingKeysWithFormulaColumns.ContainsKey(key))
                                {
                                    if (!trackingKeysWithFormulaColumns[key].Any(k => k == property.KeyName))
                                    {
                                        trackingKeysWithFormulaColumns[key].Add(property.KeyName);
                                    }
                                }
                                else
                                {
                                    trackingKeysWithFormulaColumns.Add(key, new List<string>() { property.KeyName });
                                }
                            }
                        }
                    }
                }
                // Only the first segment is used as the map key. Unlike the formula map, the same
                // column can be appended more than once here.
                if (!string.IsNullOrEmpty(property.AutoValueKeyName) && property.AutoValueKeyName.Contains("."))
                {
                    //Get Key
                    string[] keys = property.AutoValueKeyName.Split('.');
                    string key = keys.FirstOrDefault();
                    string columnKey = keys.LastOrDefault();
                    if (trackingKeysWithReferenceyKeys.ContainsKey(key))
                    {
                        trackingKeysWithReferenceyKeys[key].Add(property.KeyName);
                    }
                    else
                    {
                        trackingKeysWithReferenceyKeys.Add(key, new List<string>() { property.KeyName });
                    }
                }

                // text box
                if (property.StaticControlType == StaticControlType.TextBox)
                {
                    // A fill-width text column with weight 50 and a 100-pixel minimum. When Show
                    // is false the column is hidden, but its cells still exist, so getValues still
                    // reports them.
                    var col = new DataGridViewTextBoxColumn
                    {
                        Name = property.KeyName,
                        HeaderText = property.DisplayLabel,
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                        FillWeight = 50,
                        MinimumWidth = 100,
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                        Visible = property.Show,
                    };

                    dgv.Columns.Add(col);

                    // Read-only properties stay out of the editable-column list, so EditColumnIcon
                    // gets only editable columns.
                    if (!property.ReadOnly)
                    {
                        dtgViewColumns.Add(col);
                    }

                    // A property with a total label also gets a line in the totals grid, filled by
                    // fn_UpdateFormularCalculation.
                    if (!string.IsNullOrEmpty(property.TotalDisplayLabel))
                    {
                        totalColumns.Add(property.TotalDisplayLabel, col);
                    }

                    if (property.Multiline)
                    {
                        col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    }

                    // Text box metadata decides the cell type. NumberOnly gives an int column,
                    // centered, with N0 format. DecimalOnly and DecimalSeparater give a decimal
                    // column, right-aligned, using the property's format when one is set. With
                    // ValueType set, the grid parses edited text to that type.
                    var ctMeta = JsonHelper.DeserializeObject<TextBoxMetaData>(property.ControlTypeMetaData);
                    if (ctMeta != null)
                    {
                        if (ctMeta.RegisterEvent == RegisterEvent.NumberOnly)
                        {
                            col.ValueType = typeof(int);
                            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            col.DefaultCellStyle.Format = GridViewFormats.Formats[DataGridViewColumnFormat.N0];
                        }
                        else if (ctMeta.RegisterEvent == RegisterEvent.DecimalOnly)
                        {
                            col.ValueType = typeof(decimal);
                            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            if (property.Format != DataGridViewColumnFormat.None)
                            {
                                col.DefaultCellStyle.Format = GridViewFormats.Formats[(DataGridViewColumnFormat)property.Format];
                            }
                        }
                        else if (ctMeta.RegisterEvent == RegisterEvent.DecimalSeparater)
                        {
                            col.ValueType = typeof(decimal);
                            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            if (property.Format != DataGridViewColumnFormat.None)
                            {
                                col.DefaultCellStyle.Format = GridViewFormats.Formats[(DataGridViewColumnFormat)property.Format];
                            }
                        }
                    }
                }
                // search combo box
                else if (property.StaticControlType == StaticControlType.ExSearchCombo)
                {
                    // A search combo column. Its Tag keeps the property definition together with
                    // the column.
                    var col = new ExSearchComboColumn();
                    col.Name = property.KeyName;
                    col.Tag = property;
                    col.Visible = property.Show;

                    var ctMeta = JsonHelper.DeserializeObject<ExSearchComboMetaData>(property.ControlTypeMetaData);
                    // A search combo property whose metadata does not parse still gets a column
                    // object here, but that column is never added to the grid.
                    if (ctMeta != null)
                    {
                        if (ctMeta.ExSearchType != ExSearchType.CustomForm)
                        {
                            // Both functions run at search time, so each search builds fresh
                            // parameters from the metadata, queries ControlTypeAPI and converts
                            // the result to drop-down items.
                            col.ExtDataSourceFn = p => ControlTypeAPI.Instance.ExSearchDatasource(p as ExSearchComboSearch).CCToDropDownItemModelList();
                            col.ExtSearchParamFn = () => new ExSearchComboSearch(ctMeta);
                        }
                        else
                        {
                            // The custom-form search type hands the column's data source setup to
                            // setCustomeExSearchComboColumnDatasource.
                            setCustomeExSearchComboColumnDatasource(col, ExSearchType.CustomForm);
                        }
                        
                        col.HeaderText = property.DisplayLabel;
                        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        col.FillWeight = 50;
                        col.MinimumWidth = 100;
                        col.SortMode = DataGridViewColumnSortMode.NotSortable;

                        dgv.Columns.Add(col);
                        if (!property.ReadOnly)
                        {
                            dtgViewColumns.Add(col);
                        }
                    }

                    if (property.Multiline)
                    {
                        col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    }
                }
                // combo box
                else if (property.StaticControlType == StaticControlType.ComboBox)
                {
                    // A combo property without parsable metadata gets no column, and the loop
                    // moves to the next property.
                    var ctMeta = JsonHelper.DeserializeObject<ComboBoxMetaData>(property.ControlTypeMetaData);
                    if (ctMeta == null)
                    {
                        continue;
                    }

                    ComboBoxMetaData colMetaData = JsonHelper.DeserializeObject<ComboBoxMetaData>(property.ControlTypeMetaData);
                    if (colMetaData == null)
                    {
                        continue;
                    }

                    // Extra data lists the columns that receive the parts of a multi-part typed
                    // value. Missing data becomes an empty list.
                    List<ControlTypeExtraData> displayValueDatas = JsonHelper.DeserializeObject<List<ControlTypeExtraData>>(property.ControlTypeExtraData) ?? new List<ControlTypeExtraData>();

                    #region master data
                    var showSelected = false;
                    var showAll = false;
                    // Selection through a form, with no typed input, uses a search combo column.
                    // Every other combo uses the standard combo column built below.
                    if (ctMeta.UseFormToSelectItem && !ctMeta.CanInputValue)
                    {
                        var col = new ExSearchComboColumn();
                        col.Name = property.KeyName;
                        col.Tag = property;
                        col.Visible = property.Show;
                        {
                            col.ExtDataSourceFn = p => ControlTypeAPI.Instance.ExSearchDatasource(p as ExSearchComboSearch).CCToDropDownItemModelList();
                            col.ExtSearchParamFn = () => new ExSearchComboSearch(JsonHelper.DeserializeObject<ExSearchComboMetaData>(property.ControlTypeMetaData));

                            col.CustomSearchForm = () =>
                            {
                                var searchForm = new SelectListItemDialogFSM("Open Search",
                                    new List<Zentalia.Component.Components.GeneralSearchItem>()
                                    {
                                            new Zentalia.Component.Components.GeneralSearchItem()
                                            {
                                                Key = "TEXT1",
                                                Label = "TextLable",
                                                Value = "",
                                                Prefix = "",
                                                ControlType = GeneralSearchItem.SearchConrolType.TextBox
                                            }
                                    },
                                    new List<Zentalia.Component.Components.ExtColumndDescription>()
                                    {
                                                new Zentalia.Component.Components.ExtColumndDescription("Id", "", true, null,DataGridViewColumnFormat.N0),
                                                new Zentalia.Component.Components.ExtColumndDescription("Name", "", true, null),
                                                new Zentalia.Component.Components.ExtColumndDescription("Desc", "", true, null),
                                                new Zentalia.Component.Components.ExtColumndDescription("Nationality", "", true, null),
                                    },
                                    (p) =>
                                    {
                                        var searchcondition = p as NonSpectList.SearchCondition;
                                        var values = new List<Zentalia.Component.ListItem>();
                                        for (int i = 1; i <= 15; i++)
                                        {
                                            values.Add(new Zentalia.Component.ListItem("ID_" + i,
                                                "NAME_" + i, "DESC_" + i));
                                        }
                                        return values;
                                    });
                                return searchForm;
                            };
                        }
                        col.HeaderText = property.DisplayLabel;
                        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        col.FillWeight = 50;
                        col.MinimumWidth = 100;
                        col.SortMode = DataGridViewColumnSortMode.NotSortable;

                        if (colMetaData == null)
                        {
                            continue;
                        }
                        // Only the first property with a given ControlTypeId registers its
                        // metadata and extra data.
                        if (!comboBoxDatas.ContainsKey(property.ControlTypeId))
                        {
                            comboBoxDatas.Add(property.ControlTypeId, new Tuple<ComboBoxMetaData, List<ControlTypeExtraData>>(colMetaData, displayValueDatas));
                        }

                        // A property with a reference key and custom values registers a filter
                        // that pairs this column with its data source. The filter list is created
                        // on first use and stays null when no combo needs filtering.
                        if (!string.IsNullOrEmpty(property.ReferenceKeyName) && property.CustomValues?.Any() == true)
                        {
                            if (trackingComboBoxFilter == null)
                            {
                                trackingComboBoxFilter = new List<ComboBoxFilter>();
                            }

                            trackingComboBoxFilter.Add(new ComboBoxFilter(property.ReferenceKeyName, col, colMetaData.Datasource, property.CustomValues));
                        }

                        dgv.Columns.Add(col);
                        if (!property.ReadOnly)
                        {
                            dtgViewColumns.Add(col);
                        }

                        if (property.Multiline)
                        {
                            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        }
                    }
                    #endregion
                    #region Machine data


                    else
                    {
                        // DisplayStyle Nothing draws the cell as plain text until it is edited.
                        // The cell stores the item's Id and shows its DisplayText.
                        var col = new DataGridViewComboBoxColumn();
                        col.Name = property.KeyName;
                        col.Tag = property;
                        col.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                        col.FlatStyle = FlatStyle.Standard;
                        col.HeaderText = property.DisplayLabel;
                        col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        col.FillWeight = 50;
                        col.MinimumWidth = 100;
                        col.SortMode = DataGridViewColumnSortMode.NotSortable;
                        col.Visible = property.Show;
                        col.ValueMember = "Id";
                        col.DisplayMember = "DisplayText";
                        // A null data source gives the column an empty list rather than no data
                        // source.
                        col.DataSource = colMetaData.Datasource?.ToList() ?? new List<ValueObject>();


                        if (!string.IsNullOrEmpty(property.ReferenceKeyName) && property.CustomValues?.Any() == true)
                        {
                            if (trackingComboBoxFilter == null)
                            {
                                trackingComboBoxFilter = new List<ComboBoxFilter>();
                            }

                            trackingComboBoxFilter.Add(new ComboBoxFilter(property.ReferenceKeyName, col, colMetaData.Datasource, property.CustomValues));
                        }

                        if (!comboBoxDatas.ContainsKey(property.ControlTypeId))
                        {
                            comboBoxDatas.Add(property.ControlTypeId, new Tuple<ComboBoxMetaData, List<ControlTypeExtraData>>(colMetaData, displayValueDatas));
                        }

                        // The column is added before the typed-input block below, because a
                        // column's Index is -1 until it belongs to the grid, and that block reads
                        // col.Index.
                        dgv.Columns.Add(col);
                        if (colMetaData.CanInputValue)
                        {
                            // For combos that accept typed input, stores a dialog factory over the
                            // same data source. The dialog's initial value is the current row's
                            // cell text up to the first full-width comma '，'. Example: "A，B" gives
                            // "A". dgv.CurrentRow is read when the factory is called, not when it
                            // is stored.
                            lstAutoComboBoxes.Add(new Tuple<int, ComboBoxMetaData, Func<int, ExtSelectListItemsDialog>>(col.Index, colMetaData,
                               (colIndex) =>
                               {
                                   var comboBoxInputDialog = new ExtSelectListItemsDialog(colMetaData.Datasource,
                                       dataGridCondition: new DataGridViewCondition
                                       {
                                           DisplayColumn = dgv.Columns,
                                           SearchColumn = dgv.Columns,
                                           SortColumn = dgv.Columns,
                                       }, isCombobox: true,
                                       initialValue: new string[1] { (dgv.Rows[dgv.CurrentRow.Index].Cells[colIndex].Value as string)?.Split('，').FirstOrDefault() });
                                   return comboBoxInputDialog;
                               }));
                        }

                        if (!property.ReadOnly)
                        {
                            dtgViewColumns.Add(col);
                        }

                        if (property.Multiline)
                        {
                            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        }
                    }
                    #endregion
                }
                // date picker
                else if (property.StaticControlType == StaticControlType.ExDateTimePicker)
                {
                    // The date format comes from the property's metadata. Timestamp values turn on
                    // ShowUpDown.
                    var col = new CCCalendarColumn();
                    var ctMeta = JsonHelper.DeserializeObject<DateTimePickerMetaData>(property.ControlTypeMetaData);
                    col.CustomFormat = ctMeta.Format;
                    if (property.ValueType == ValueType.Timestamp_Datetime)
                    {
                        col.ShowUpDown = true;
                    }

                    col.Name = property.KeyName;

                    col.Tag = property;
                    col.HeaderText = property.DisplayLabel;
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    col.FillWeight = 50;
                    col.MinimumWidth = 100;
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    dgv.Columns.Add(col);
                    if (!property.ReadOnly)
                    {
                        // One MouseDown handler is added for each editable date column. The
                        // handler goes on only for a press inside the top-left header corner,
                        // meaning X ≤ RowHeadersWidth and Y ≤ ColumnHeadersHeight. It also needs a
                        // current cell outside this date column, in a search combo column, and at
                        // least one selected row.
                        dgv.MouseDown += (sender, e) =>
                        {
                            var view = sender as DataGridView;
                            if ((e.X > view.RowHeadersWidth) || (e.Y > view.ColumnHeadersHeight))
                            {
                                return;
                            }
                            if (view.CurrentCell == null || (view.CurrentCell.OwningColumn == col))
                            {
                                return;
                            }
                            var colIndex = view.CurrentCell.OwningColumn.Index;
                            if ((view.Columns[colIndex] != view.Columns[col.Index]) &&
                                (view.Columns[colIndex] is ExSearchComboColumn))
                            {
                                // 0x0100 is the Win32 WM_KEYDOWN message.
                                const int WM_KEYDOWN = 0x0100;
                                if (view.SelectedRows.Count == 0)
                                {
                                    return;
                                }
                                // Editing starts at the first selected row, which may differ from
                                // the current cell's row, and the editing control receives an
                                // Enter key-down through PreProcessMessage.
                                ActivateCurrentEditControl(dgv, view.SelectedRows[0].Index, colIndex, com =>
                                {
                                    Message msgEnter = new Message()
                                    {
                                        Msg = WM_KEYDOWN,
                                        HWnd = com.Handle,
                                        LParam = IntPtr.Zero,
                                        WParam = (IntPtr)Keys.Enter
                                    };
                                    com.PreProcessMessage(ref msgEnter);
                                });
                            }
                        };
                    }
                    if (!property.ReadOnly)
                    {
                        dtgViewColumns.Add(col);
                    }
                }
            }

            // The remove column is read-only, not sortable and fixed at 25 pixels. A null
            // NullValue keeps its cells blank when they hold no image.
            colRemove.ImageLayout = DataGridViewImageCellLayout.Normal;
            colRemove.DefaultCellStyle.NullValue = null;
            colRemove.ReadOnly = true;
            colRemove.MinimumWidth = colRemove.Width = 25;
            colRemove.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colRemove.SortMode = DataGridViewColumnSortMode.NotSortable;
            colRemove.Name = Constants.SpecialColumnName[SpecialColumn.Remove];
            colRemove.HeaderText = "";

            dgv.Columns.Add(colRemove);
            dgv.ChangeCursor(Cursors.Hand, colRemove);

            // Receives only the editable property columns gathered above.
            dgv.EditColumnIcon(dtgViewColumns.ToArray());

            // The reorder column is added last, so it is the rightmost column. It is registered
            // with the row-number column as the handles for dragging rows.
            var colReorderRow = new DataGridViewImageColumn();
            colReorderRow.Name = Constants.SpecialColumnName[SpecialColumn.MoveRow];
            colReorderRow.HeaderText = string.Empty;
            colReorderRow.ReadOnly = true;
            colReorderRow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colReorderRow.Width = 25;
            colReorderRow.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colReorderRow.Resizable = DataGridViewTriState.False;
            colReorderRow.SortMode = DataGridViewColumnSortMode.NotSortable;

            dgv.Columns.Add(colReorderRow);
            dgv.RegisterDragDropColumns(true, true, colRowNo, colReorderRow);

            // Any change to the grid's read-only flag, whether from F2, an unlock click or the
            // row-leave handler, is copied to every search combo column.
            dgv.ReadOnlyChanged += (s, e) =>
            {
                var view = s as ExDataGridView;
                foreach (ExSearchComboColumn column in view.GetColumns<ExSearchComboColumn>(v => true))
                {
                    column.ReadOnly = view.ReadOnly;
                }
            };

            // The grid starts with one unbound blank row.
            dgv.Rows.Add();

            // The grid is placed in the panel only now, after all its columns exist.
            panel.Controls.Add(dgv);
            dgv.Dock = DockStyle.Fill;

            // Add total field for each new row
            var dgvTotal = new DataGridView();
            // One totals line per property with a total label, in metadata order. Each line shows
            // the label in the first column and starts at 0 in the second.
            var lstField = metaData.DataGridViewProperties.Where(x => !string.IsNullOrEmpty(x.TotalDisplayLabel)).ToList();
            if (lstField.Any())
            {
                dgvTotal.AllowUserToAddRows = false;
                dgvTotal.Width = DefaultSetting.ColumnWidth;
                dgvTotal.BorderStyle = BorderStyle.None;
                dgvTotal.RowHeadersVisible = false;
                dgvTotal.ColumnHeadersVisible = false;
                dgvTotal.RowTemplate.Height = 28;
                dgvTotal.RowTemplate.Resizable = DataGridViewTriState.False;

                dgvTotal.ReadOnly = true;
                dgvTotal.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                dgvTotal.CellBorderStyle = DataGridViewCellBorderStyle.None;
                // Selection colors match the normal colors, so selecting a totals line changes
                // nothing visible.
                dgvTotal.DefaultCellStyle.SelectionBackColor = panel.BackColor;
                dgvTotal.DefaultCellStyle.BackColor = panel.BackColor;
                dgvTotal.DefaultCellStyle.SelectionForeColor = dgvTotal.DefaultCellStyle.ForeColor;

                DataGridViewColumn colDispaly = dgvTotal.Columns[dgvTotal.Columns.Add(Constants.SpecialColumnName[SpecialColumn.TotalDisplay], "")];
                colDispaly.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                colDispaly.Resizable = DataGridViewTriState.False;
                colDispaly.ReadOnly = true;
                DataGridViewColumn colTotal = dgvTotal.Columns[dgvTotal.Columns.Add(Constants.SpecialColumnName[SpecialColumn.TotalValue], "")];
                // Total values are bold Arial at the main grid's font size.
                colTotal.DefaultCellStyle.Font = new System.Drawing.Font("Arial", dgv.DefaultCellStyle.Font.Size, System.Drawing.FontStyle.Bold);
                colTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                colTotal.Resizable = DataGridViewTriState.False;
                colTotal.Width = DefaultSetting.ControlWidthPerColumn;
                // Totals show two decimals, right-aligned.
                colTotal.Format(FormatHelper.Decimal[DecimalType.TwoDecimal], 
                    DataGridViewContentAlignment.MiddleRight);
                colTotal.ReadOnly = true;
                foreach (var item in lstField)
                {
                    var rowTotal = dgvTotal.Rows[dgvTotal.Rows.Add()];
                    rowTotal.Cells[colDispaly.Name].Value = item.TotalDisplayLabel;
                    rowTotal.Cells[colTotal.Name].Value = 0;
                }
                var rightPanel = new Panel();
                // The strip's height is lines × RowHeight; for example, two totals give twice
                // RowHeight. It is docked at the bottom and the grid fills the space above it.
                rightPanel.Height = lstField.Count() * DefaultSetting.RowHeight;
                rightPanel.Padding = new Padding(0,4,0,0);
                rightPanel.BackColor = SystemColors.Control;
                rightPanel.Controls.Add(dgvTotal);
                dgvTotal.Dock = DockStyle.Right;
                dgvTotal.BackgroundColor = rightPanel.BackColor;
                panel.Controls.Add(rightPanel);
                rightPanel.Dock = DockStyle.Bottom;

                // Whatever the totals grid's read-only flag is set to, both of its columns stay
                // read-only.
                dgvTotal.ReadOnlyChanged += (s, e) =>
                {
                    colDispaly.ReadOnly = true;
                    colTotal.ReadOnly = true;
                };
            }

            //Added for referenced DGV
            var referenceRows = new List<Tuple<int, DataGridViewRow>>();
            // Shared by both remove handlers, which reassign it from the grid's DataSource before
            // using it.
            DataTable dataTable;
            // A click in the remove column of a real data row removes the row at the same index
            // from the DataTable the grid is bound to. The table's rows must therefore be in the
            // grid's row order. Afterwards the grid is repainted and OnValueChanged receives the
            // remaining rows from getValues.
            dgv.CellContentClick += (s, e) =>
            {
                var view = s as DataGridView;
                if (e.RowIndex >= 0)
                {
                    if (view.Columns[e.ColumnIndex].Name == Constants.SpecialColumnName[SpecialColumn.Remove])
                    {
                        if (!fn_RemoveRow(e.RowIndex))
                        {
                            return;
                        }
                        dataTable = view.DataSource as DataTable;

                        dataTable.Rows.RemoveAt(e.RowIndex);
                        var result = dataRowRuleTracking == null ? false : dataRowRuleTracking.DataRowRuleChanged(fn_UpdateFormularCalculation, trackingKeysWithReferenceyKeys, comboBoxDatas, out dataTable, out isAnyDataRowRuleHandled);
                        // When rule tracking reports a handled rule, the table it returns becomes
                        // the grid's DataSource and the totals are recomputed.
                        if (isAnyDataRowRuleHandled)
                        {
                            view.DataSource = dataTable;
                            fn_UpdateFormularCalculation();
                        }

                        ReloadDataSource();
                        OnValueChanged?.Invoke(getValues(), EventArgs.Empty);
                    }
                }
            };
            // WinForms reuses editing controls across cells, so each handler is removed before it
            // is added; otherwise every display of the editor would stack another copy. The text
            // editor of a date column gets the digit filter, and every combo editor commits its
            // pick at once.
            dgv.EditingControlShowing += (s, e) =>
            {
                var view = (ExDataGridView)s;

                if (view.Columns[view.CurrentCell.ColumnIndex] is CCCalendarColumn)
                {
                    var txtBoxCtrl = e.Control as TextBox;
                    if (txtBoxCtrl != null)
                    {
                        txtBoxCtrl.KeyPress -= txtBox_KeyPress;
                        txtBoxCtrl.KeyPress += txtBox_KeyPress;
                    }
                }

                if (e.Control is ComboBox)
                {
                    var comboBoxCtrl = e.Control as ComboBox;
                    if (comboBoxCtrl != null)
                    {
                        comboBoxCtrl.SelectedIndexChanged -= comboBox_SelectedIndexChanged;
                        comboBoxCtrl.SelectedIndexChanged += comboBox_SelectedIndexChanged;
                    }
                }
            };

            // The starting table. The remove handlers replace it with the grid's DataSource before
            // they use it.
            dataTable = new DataTable();

            //CellValueChange to sum value for total
            dgv.CellValueChanged += (s, e) =>
                {
                    // Header changes are ignored. Any cell change recomputes every total line and
                    // repaints. This handler is registered first, so the totals are current before
                    // the handlers below write dependent cells.
                    var view = s as ExDataGridView;

                    if (e.RowIndex == -1)
                    {
                        return;
                    }

                    fn_UpdateFormularCalculation();

                    ReloadDataSource();
                };

            //auto set value to other column.
            dgv.CellValueChanged += (s, e) =>
            {
                // Looks up the changed column's property in DataGridViewProperties first and then
                // in ColumnShortProperties. The list that matched also supplies the dotted
                // auto-value properties.
                if (e.RowIndex == -1 || e.ColumnIndex == -1)
                {
                    return;
                }
                var txtBox = s as ExDataGridView;
                DataGridViewCell cell = txtBox.Rows[e.RowIndex].Cells[e.ColumnIndex];
                DataGridViewColumn column = txtBox.Columns[e.ColumnIndex];
                //Have auto value!!!
                var dataGridViewFields = metaData.DataGridViewProperties;
                var dataGridViewOfCurrent = dataGridViewFields.FirstOrDefault(pr => pr.KeyName == column.Name);
                //Value used for set
                if (dataGridViewOfCurrent == null)
                {
                    dataGridViewFields = metaData.ColumnShortProperties;
                    dataGridViewOfCurrent = dataGridViewFields.FirstOrDefault(pr => pr.KeyName == column.Name);
                }
                if (dataGridViewOfCurrent != null)
                {
                    var currentcell = txtBox.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The rest acts only when the property's metadata parses as ComboBoxMetaData.
                    var currentCtMeta = JsonHelper.DeserializeObject<ComboBoxMetaData>(dataGridViewOfCurrent.ControlTypeMetaData);
                    var currentValue = currentcell.Value;
                    var allPropertiesHavingAutoValueKeyForeColumn = dataGridViewFields.Where(dr => dr.AutoValueKeyName?.Contains(".") == true);
                    if (allPropertiesHavingAutoValueKeyForeColumn.Any())
                    {
                        if (currentCtMeta != null)
                        {
                            var each = txtBox.Rows[e.RowIndex];
                            // A combo that accepts typed input, and whose editing control is found
                            // under the panel by the property's name, copies its text into the
                            // cell's Tag. Dependent columns are then refreshed.
                            Control ctrl = ctrlHelper.Controls.Find(dataGridViewOfCurrent.KeyName, true).FirstOrDefault();

                            //auto combobox
                            if (currentCtMeta.CanInputValue == true && ctrl is DataGridViewComboBoxEditingControl && ctrl != null)
                            {
                                var currentRowValue = each.Cells[column.Name].Value as string;
                                each.Cells[column.Name].Tag = currentRowValue;
                            }
                            refreshForeignKey(txtBox, e.RowIndex, e.ColumnIndex, allPropertiesHavingAutoValueKeyForeColumn);
                        }
                    }
                    //Add Tag if combobox
                    if (currentCtMeta != null)
                    {
                        var each = txtBox.Rows[e.RowIndex];
                        Control ctrl = ctrlHelper.Controls.Find(dataGridViewOfCurrent.KeyName, true).FirstOrDefault();

                        //auto combobox
                        if (currentCtMeta.CanInputValue == true && ctrl is DataGridViewComboBoxEditingControl && ctrl != null)
                        {
                            // A typed combo value is split on the full-width comma, and each part
                            // goes to the column named in the matching extra-data entry, both as
                            // Value and as Tag. Example: "A，B" with entries for K1 and K2 sets K1
                            // to "A" and K2 to "B". If the counts differ, for example three parts
                            // against two entries, nothing is written.
                            var ctExtraData = JsonHelper.DeserializeObject<List<ControlTypeExtraData>>(dataGridViewOfCurrent.ControlTypeExtraData);
                            if (ctExtraData == null)
                            {
                                return;
                            }

                            var currentSelectCellObject = currentValue as string;
                            if (currentSelectCellObject != null)
                            {
                                var t = new List<string>(currentSelectCellObject.Split('，'));
                                if (t.Count != 0)
                                {
                                    if (t.Count != ctExtraData.Count)
                                    {
                                        return;
                                    }
                                    for (var i = 0; i < t.Count; i++)
                                    {
                                        var targetCell = txtBox.Rows[e.RowIndex].Cells[ctExtraData[i].KeyName];
                                        targetCell.Value = t[i];
                                        targetCell.Tag = t[i];
                                    }
                                    // Writing those cells raises CellValueChanged for each of them
                                    // before the dependent columns of the changed column are
                                    // refreshed.
                                    refreshForeignKey(txtBox, e.RowIndex, e.ColumnIndex, allPropertiesHavingAutoValueKeyForeColumn);
                                }
                            }
                        }
                    }
                }
            };
            #region check for special columns
            // Properties marked with any special column kind. Only when some exist are the special
            // handlers below registered.
            var specialColumn = metaData?.DataGridViewProperties?.Where(p => p.SpecialDataGridViewColumn != SpecialDataGridViewColumn.None);

            if (specialColumn?.Any() == true)
            {
                // The grid columns whose names match those special properties.
                List<DataGridViewColumn> colspecials = dgv.Columns.OfType<DataGridViewColumn>()
                               .Where(gridColumn => specialColumn.Where(s => s.KeyName == gridColumn.Name).Any()).ToList();
                var dicExs = new Dictionary<string, ExSearchCombo>();
                // The remove branch repeats the click handler's row removal. After it, every
                // changed cell looks up its property through Fields() and stops when the column
                // has none.
                dgv.CellValueChanged += (s, e) =>
                {
                    var view = s as ExDataGridView;

                    if (e.RowIndex == -1)
                    {
                        return;
                    }
                    var testAnyFalg = false;
                    if (e.RowIndex >= 0)
                    {
                        if (view.Columns[e.ColumnIndex].Name == Constants.SpecialColumnName[SpecialColumn.Remove])
                        {
                            if (!fn_RemoveRow(e.RowIndex))
                            {
                                return;
                            }
                            dataTable = view.DataSource as DataTable;
                            if (e.RowIndex >= 0)
                            {
                                dataTable.Rows.RemoveAt(e.RowIndex);
                            }
                            var result = dataRowRuleTracking == null ? false : dataRowRuleTracking.DataRowRuleChanged(fn_UpdateFormularCalculation, trackingKeysWithReferenceyKeys, comboBoxDatas, out dataTable, out isAnyDataRowRuleHandled);
                            if (isAnyDataRowRuleHandled)
                            {
                                view.DataSource = dataTable;
                                fn_UpdateFormularCalculation();
                            }

                            ReloadDataSource();

                            OnValueChanged?.Invoke(getValues(), EventArgs.Empty);
                        }
                        if (true)
                        {
                            testAnyFalg = true;

                            DataGridViewColumn column = view.Columns[e.ColumnIndex];
                            DataGridViewCell cell = view.Rows[e.RowIndex].Cells[e.ColumnIndex];

                            var dataGridViewProperties = column.Fields();

                            if (dataGridViewProperties == null)
                            {
                                return;
                            }
                            var controlID = dataGridViewProperties.ControlTypeId;
                            var fieldName = dataGridViewProperties.KeyName;

                            // Matches by substring, so the changed field "Item" picks both
                            // "Item.Name" and "SubItem.Code". The child list below takes only
                            // exact matches.
                            List<string> keysTHeyHaveContainThis = specialColumn.Where(a => a.AutoValueKeyName?.Contains(fieldName) == true).Select(a => a.KeyName).ToList();

                            var allChildColumns = specialColumn.Where(x => x.AutoValueKeyName == fieldName).ToList();
                            foreach (var sepecialField in allChildColumns)
                            {
                                // The control found by name is only a fallback.
                                // ActivateCurrentEditControl prefers the grid's own editing
                                // control.
                                var ctrl = ctrlHelper.Controls.Find(sepecialField.KeyName, true).FirstOrDefault();
                                // The special-column handling works on the child column's cell
                                // in the row whose value changed.
                                ActivateCurrentEditControl(ctrl as Control, e.RowIndex, view.Columns[sepecialField.KeyName]?.Index ?? -1, a =>
                                {
                                    if (a is DataGridViewComboBoxEditingControl)
                                    {
                                        (a as DataGridViewComboBoxEditingControl).SelectedIndex = -1;
                                        (a as DataGridViewComboBoxEditingControl).Text = "";
                                    }
                                });
                            }


                            // Then the changed cell itself is put into edit, and its editor is
                            // passed on for the reference lookup.
                            ActivateCurrentEditControl(ctrlHelper.Controls.Find(fieldName, true).FirstOrDefault(),
                                 e.RowIndex, cell.ColumnIndex, a =>
                                 {
                                     // ActivateCurrentEditControl has just made this row's cell
                                     // current, so CurrentRow is the changed row.
                                     int rowIndex = dgv.CurrentRow.Index;
                                     // A non-empty result clears every substring-matched column in
                                     // this row and writes the result into the changed cell.
                                     // Writing the cell raises CellValueChanged again for that
                                     // cell. It always returns "", so a search combo's text ends
                                     // up empty.
                                     Func<string, string> wrapReturn = (value) =>
                                     {
                                         if (string.IsNullOrEmpty(value) == false)
                                         {
                                             foreach (string keyColumn in keysTHeyHaveContainThis)
                                             {
                                                 ActAllcurrentEditControlInfo("clear",
                                                                                        metaData.DataGridViewProperties,
                                                                                        dgv, rowIndex, keyColumn, view);
                                             }
                                             dgv.Rows[rowIndex].Cells[fieldName].Value = value;
                                         }
                                         return "";
                                     };

                                     foreach (DataGridViewColumn fkColumn in colspecials)
                                     {
                                         // Both parses read the changed column's property, so
                                         // every pass uses the same reference and search fields.
                                         // Only the special column's name, sort text and header
                                         // change from pass to pass.
                                         var refCtMeta = JsonHelper.DeserializeObject<ComboBoxMetaData>(
                                                                    dataGridViewProperties.ControlTypeMetaData);
                                         var searchColumns = JsonHelper.DeserializeObject<ExSearchComboMetaData>(
                                                                        dataGridViewProperties.ControlTypeMetaData).SearchFields;

                                         if (a is ExSearchCombo)
                                         {
                                             ((ExSearchCombo)a).Text =
                                               wrapReturn(SearchMachineDataHelper.QueryGridSearchReference(view,
                                                         fkColumn.Name, refCtMeta.Reference,
                                                         searchColumns.ToArray(),
                                                         fkColumn.Fields().DefaultSort +
                                                         " " + fkColumn.HeaderText,
                                                         ((ExSearchCombo)a).Text,
                                                         "1",
                                                         "3", false));
                                         }
                                         else if (a is DataGridViewComboBoxEditingControl)
                                         {
                                             ((DataGridViewComboBoxEditingControl)a).SelectedIndex = -1;
                                             ((DataGridViewComboBoxEditingControl)a).Text += wrapReturn("");
                                         }
                                     }
                                 });
                        }
                    }

                };

                // Runs alongside the earlier EditingControlShowing handler. Because both remove
                // the same local-function delegates before adding them, each editor ends up with a
                // single subscription.
                dgv.EditingControlShowing += (s, e) =>
                {
                    var view = (ExDataGridView)s;

                    if (view.Columns[view.CurrentCell.ColumnIndex] is CCCalendarColumn)
                    {
                        var txtBoxCtrl = e.Control as TextBox;
                        if (txtBoxCtrl != null)
                        {
                            txtBoxCtrl.KeyPress -= txtBox_KeyPress;
                            txtBoxCtrl.KeyPress += txtBox_KeyPress;
                        }
                    }

                    if (e.Control is ComboBox)
                    {
                        var comboBoxCtrl = e.Control as ComboBox;
                        if (comboBoxCtrl != null)
                        {
                            comboBoxCtrl.SelectedIndexChanged -= comboBox_SelectedIndexChanged;
                            comboBoxCtrl.SelectedIndexChanged += comboBox_SelectedIndexChanged;
                        }
                    }
                };
            }

            #endregion
            #region handle backcolor of DataTable change
            dgv.BackgroundColorChanged += (s, e) =>
            {
                var changedColor = ((ExDataGridView)s).BackgroundColor;
            };
            #endregion
            // Returns the panel: the grid docked to fill it and, when totals exist, the totals
            // strip docked at the bottom.
            // The header row and the new row cannot be removed.
            bool fn_RemoveRow(int rowIndex) => rowIndex >= 0 && rowIndex != dgv.NewRowIndex;

            // Sums each total column into its line of the totals grid.
            void fn_UpdateFormularCalculation()
            {
                // The totals grid always exists, so with no total columns it has no lines and this
                // does nothing. Each line's label finds its property, and the property's column is
                // summed over every row except the new row.
                foreach (DataGridViewRow rowTotal in dgvTotal.Rows)
                {
                    var property = lstField.FirstOrDefault(x => x.TotalDisplayLabel == rowTotal.Cells[0].Value as string);
                    // Lines whose label matches no property, or whose column is missing from the
                    // grid, are skipped.
                    if (property == null || !dgv.Columns.Contains(property.KeyName)) continue;
                    // Null cells become "" before parsing. Example: cells 2.5 and "3" give 5.5.
                    rowTotal.Cells[1].Value = dgv.Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow)
                        .Sum(x => MelneDor.Domain.Helpers.Parse.ToDecimal(x.Cells[property.KeyName].Value?.ToString() ?? string.Empty));
                }
            }

            // Only repaints the grid; its data is left unchanged.
            void ReloadDataSource() => dgv.Invalidate();

            // The rows' values by column name.
            object getValues() => dgv.Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow)
                .Select(x => x.Cells.Cast<DataGridViewCell>().ToDictionary(c => c.OwningColumn.Name, c => c.Value)).ToList();

            // Columns whose auto value is read ("Column.Property") from the changed column's item
            // take it again.
            void refreshForeignKey(ExDataGridView view, int rowIndex, int columnIndex, IEnumerable<DataGridViewProperty> properties)
            {
                // The value used is the DropDownItemModel's ItemObject when the cell holds one,
                // and otherwise the raw cell value.
                var changed = view.Columns[columnIndex].Name;
                var item = (view.Rows[rowIndex].Cells[columnIndex].Value as Zentalia.Domain.Models.DropDownItemModel)?.ItemObject ?? view.Rows[rowIndex].Cells[columnIndex].Value;
                // Targets properties whose AutoValueKeyName begins with the changed column's name
                // and whose column exists in the grid. Callers pass only dotted names, so the [1]
                // index below is always present.
                foreach (var property in properties.Where(x => x.AutoValueKeyName.Split('.')[0] == changed && view.Columns.Contains(x.KeyName)))
                {
                    var name = property.AutoValueKeyName.Split('.')[1];
                    // Reads the named property by reflection, falls back to a ValueObject's
                    // DisplayText, and otherwise writes null. Example: "Customer.Name" with an
                    // item whose Name is "X" writes "X".
                    view.Rows[rowIndex].Cells[property.KeyName].Value = item?.GetType().GetProperty(name)?.GetValue(item) ?? (item as ValueObject)?.DisplayText;
                }
            }

            // Puts the cell in edit mode and hands its editing control to the action.
            void ActivateCurrentEditControl(Control control, int rowIndex, int columnIndex, Action<Control> action)
            {
                // Negative indices, such as the -1 from a missing column, do nothing. Setting
                // CurrentCell moves the grid to that cell, and BeginEdit(true) selects all of its
                // text.
                if (rowIndex < 0 || columnIndex < 0) return;
                dgv.CurrentCell = dgv.Rows[rowIndex].Cells[columnIndex];
                dgv.BeginEdit(true);
                // The grid's editing control is preferred; the passed control is used only when
                // the grid shows none.
                if (dgv.EditingControl != null) action(dgv.EditingControl);
                else if (control != null) action(control);
            }

            // A date cell takes digits and date separators only.
            void txtBox_KeyPress(object s, KeyPressEventArgs e)
            {
                // Control keys such as backspace, digits and the characters "/-.: " pass through;
                // anything else is blocked. Example: '5' and '/' are accepted, 'a' is not.
                e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "/-.: ".IndexOf(e.KeyChar) < 0;
            }

            // A combo pick is written to its cell at once.
            void comboBox_SelectedIndexChanged(object s, EventArgs e) => dgv.NotifyCurrentCellDirty(true);

            return panel;
        }
    }
}
