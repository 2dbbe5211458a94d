/*
 * Keeps shared state and helpers for a batch request list grid: page size and hidden-column
 * preferences per status transition, saved as JSON in application settings; building grid columns
 * and the backing DataTable from field definitions; filling rows from requests; and filtering and
 * paging an in-memory request dictionary. Setting StatusTransitionId reloads both preferences for
 * that id, so assign it before RegisterTextPageSize reads PageSize and before
 * PrepareRequestInputListDataGridViewAndDataTable reads UncheckedColumnName. Visibility changes
 * flow from the checked list box through ChckedVisibleColumn into UncheckedColumnName, and
 * UpdateUncheckedColumnSetting writes them to settings. Each row carries a RowTag in a hidden
 * column, so the click handler can reach its request and outface values.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Interfaces;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Threading;
using ValueType = MelneDor.Domain.Enums.ValueType;

namespace MelneDor.Helpers
{
    /// <summary>
    /// All members are static, so every grid in the process that uses these helpers shares one page
    /// size, one hidden-column list and one set of check box items.
    /// </summary>
    public static class RequestInputListHelper
    {
        /// <summary>
        /// Lower bound for PageSize and the spinner minimum; also the page size used when the
        /// current transition has no stored size.
        /// </summary>
        public static readonly int DEFALUT_INPUT_PAGE_SIZE = 100;
        /// <summary>
        /// Applied only as the spinner maximum in RegisterTextPageSize; the PageSize setter itself
        /// does not cap larger values.
        /// </summary>
        public static readonly int DEFAULT_MAX_INPUT_PAGE_SIZE = 1000;

        /// <summary>
        /// One debouncer shared by every registered spinner; it defers the PageSize write made
        /// after spinner value changes.
        /// </summary>
        private static DebounceDispatcher _debounce = new DebounceDispatcher();

        /// <summary>
        /// Backing list for GridViewColumnIgnoreControlType, created lazily by its getter.
        /// </summary>
        private static List<StaticControlType> _gridViewIgnoreControlType;
        private static List<StaticControlType> _gridViewSpecialViewControlTypes;

        /// <summary>
        /// Save and keep user use page size of StatusTransition when user change
        /// </summary>
        public static Dictionary<int, int> StatusTransitionViewPageSize { get; set; } = new Dictionary<int, int>();

        /// <summary>
        /// Grid column names hidden for the active StatusTransitionId, in the underscore-prefixed
        /// form given to field columns; GetUncheckedColumnFromSetting replaces it and
        /// ChckedVisibleColumn edits it in place.
        /// </summary>
        public static List<string> UncheckedColumnName { get; set; } = new List<string>();

        /// <summary>
        /// When UncheckedColumnName was loaded from this map, both refer to the same list, so
        /// in-place edits already show up here before UpdateUncheckedColumnSetting saves them.
        /// </summary>
        public static Dictionary<int, List<string>> StatusTransitionUncheckedColumns { get; set; } = new Dictionary<int, List<string>>();

        /// <summary>
        /// Show column with visible check box on IRequestInputList
        /// </summary>
        public static List<ColumnCheckBoxItem> ColumnCheckBoxItems { get; } = new List<ColumnCheckBoxItem>();

        private static int statusTransitionId;
        /// <summary>
        /// StatusTransitionId is current request status id will be call to inbox
        /// </summary>
        public static int StatusTransitionId
        {
            get
            {
                return statusTransitionId;
            }
            set
            {
                // The field is assigned first because both loaders below pick their entry by
                // statusTransitionId; assigning the same id again still reloads both preferences.
                statusTransitionId = value;
                GetUncheckedColumnFromSetting();
                // The loader writes the backing field directly, so loading never goes through the
                // PageSize setter and never saves settings.
                GetViewPageSizeFromSetting();
            }
        }

        /// <summary>
        /// GetViewPageSizeFromSetting writes this directly, so a stored value skips the lower clamp
        /// applied by the PageSize setter.
        /// </summary>
        private static int pageSize;
        public static int PageSize
        {
            get => pageSize;
            set
            {
                // Values below the default are raised to it: 40 becomes 100, while 250 stays 250;
                // there is no upper clamp here.
                pageSize = value < DEFALUT_INPUT_PAGE_SIZE ? DEFALUT_INPUT_PAGE_SIZE : value;
                // Every assignment through the setter saves settings at once, even when the value
                // is unchanged.
                UpdateViewPageSizeSetting();
            }
        }

        /// <summary>
        /// Settings JSON is parsed only while the in-memory map is empty, so after the first load
        /// the map is the source of truth and the settings string is not read again.
        /// </summary>
        public static void GetViewPageSizeFromSetting()
        {
            if (!string.IsNullOrEmpty(Settings.Default.BATCH_REQUEST_LIST_PAGESIZE) && !StatusTransitionViewPageSize.Any())
            {
                StatusTransitionViewPageSize = JsonHelper.DeserializeObject<Dictionary<int, int>>(Settings.Default.BATCH_REQUEST_LIST_PAGESIZE);
            }
            // An unknown id falls back to the default without adding an entry; the entry appears
            // only once PageSize is set.
            if (StatusTransitionViewPageSize.ContainsKey(statusTransitionId))
            {
                pageSize = StatusTransitionViewPageSize[statusTransitionId];
            }
            else
            {
                pageSize = DEFALUT_INPUT_PAGE_SIZE;
            }
        }

        /// <summary>
        /// Adds or replaces the entry for the current id, then serializes the whole map, so entries
        /// for other transitions are kept in the single settings string.
        /// </summary>
        public static void UpdateViewPageSizeSetting()
        {
            if (StatusTransitionViewPageSize.ContainsKey(StatusTransitionId))
            {
                StatusTransitionViewPageSize[StatusTransitionId] = PageSize;
            }
            else
            {
                StatusTransitionViewPageSize.Add(StatusTransitionId, PageSize);
            }
            Settings.Default.BATCH_REQUEST_LIST_PAGESIZE = JsonHelper.SerializeObject(StatusTransitionViewPageSize);
            Settings.Default.Save();
        }

        /// <summary>
        /// Extension that binds a spinner to PageSize within 100 to 1000. KeyDown first runs the
        /// caller's action and then syncs PageSize at once, while ValueChanged syncs through the
        /// debouncer; both compare first, so an unchanged value causes no save.
        /// </summary>
        public static void RegisterTextPageSize(this NumericUpDown txtPageSize, Action<KeyEventArgs> action)
        {
            txtPageSize.Minimum = DEFALUT_INPUT_PAGE_SIZE;
            txtPageSize.Maximum = DEFAULT_MAX_INPUT_PAGE_SIZE;
            // NumericUpDown throws ArgumentOutOfRangeException for a Value outside
            // Minimum..Maximum, so the limits are set first and PageSize must lie between 100 and
            // 1000 when this runs.
            txtPageSize.Value = PageSize;
            txtPageSize.KeyDown += (s, e) =>
            {
                action?.Invoke(e);
                if (txtPageSize.Value != PageSize)
                {
                    PageSize = (int)txtPageSize.Value;
                }
            };
            txtPageSize.ValueChanged += (s, e) =>
            {
                // Passes a 500 ms interval and ApplicationIdle priority to the shared debouncer,
                // which runs the comparison and PageSize write later rather than inside the event.
                _debounce.Debounce(500, ev =>
                {
                    if (txtPageSize.Value != PageSize)
                    {
                        PageSize = (int)txtPageSize.Value;
                    }
                }, null, DispatcherPriority.ApplicationIdle, null);
            };
        }

        /// <summary>
        /// Mirrors GetViewPageSizeFromSetting for hidden columns: settings JSON is read only while
        /// the map is empty, and a known id makes UncheckedColumnName the map's own list.
        /// </summary>
        public static void GetUncheckedColumnFromSetting()
        {
            if (!string.IsNullOrEmpty(Settings.Default.REQUEST_INPUT_LIST_UNCHECKED_COLUMNS) && !StatusTransitionUncheckedColumns.Any())
            {
                StatusTransitionUncheckedColumns = JsonHelper.DeserializeObject<Dictionary<int, List<string>>>(Settings.Default.REQUEST_INPUT_LIST_UNCHECKED_COLUMNS);
            }
            if (StatusTransitionUncheckedColumns.ContainsKey(statusTransitionId))
            {
                UncheckedColumnName = StatusTransitionUncheckedColumns[statusTransitionId];
            }
            else
            {
                // This fresh list is not in the map yet; UpdateUncheckedColumnSetting adds it on
                // its next call.
                UncheckedColumnName = new List<string>();
            }
        }

        /// <summary>
        /// Adds or replaces the current id's list and saves the whole map as one JSON string;
        /// ChckedVisibleColumn does not call this, so callers must call it to persist hidden
        /// columns.
        /// </summary>
        public static void UpdateUncheckedColumnSetting()
        {
            if (StatusTransitionUncheckedColumns.ContainsKey(StatusTransitionId))
            {
                StatusTransitionUncheckedColumns[StatusTransitionId] = UncheckedColumnName;
            }
            else
            {
                StatusTransitionUncheckedColumns.Add(StatusTransitionId, UncheckedColumnName);
            }
            Settings.Default.REQUEST_INPUT_LIST_UNCHECKED_COLUMNS = JsonHelper.SerializeObject(StatusTransitionUncheckedColumns);
            Settings.Default.Save();
        }

        /// <summary>
        /// Opens the show/hide dialog modally with this grid as its parent; the call returns only
        /// after the dialog closes.
        /// </summary>
        public static void ShowHideShowColumnDialog(this ExDataGridView dgv)
        {
            var dialog = new RequestListInputShowHideColumnsDialog()
            {
                ParentDataGridView = dgv
            };
            dialog.ShowDialog();
        }

        /// <summary>
        /// Shows the column only for Checked. Unchecked hides it and records its name, Checked
        /// removes the name, and Indeterminate hides it without touching the list.
        /// </summary>
        public static void ChckedVisibleColumn(this ExDataGridView dgv, ColumnCheckBoxItem chkItem, CheckState checkState)
        {
            dgv.Columns[chkItem.ColumnName].Visible = checkState == CheckState.Checked ? true : false;
            if (checkState == CheckState.Unchecked)
            {
                // The guarded add keeps names unique, and the RemoveAll below clears every copy of
                // the name in case one was loaded from settings more than once.
                if (!UncheckedColumnName.Contains(chkItem.ColumnName)) UncheckedColumnName.Add(chkItem.ColumnName);
            }
            else if (checkState == CheckState.Checked)
            {
                UncheckedColumnName.RemoveAll(x => x == chkItem.ColumnName);
            }
        }

        /// <summary>
        /// Control types whose fields get no grid column. The list starts empty, so no field is
        /// skipped unless a caller adds types to the returned shared list.
        /// </summary>
        public static List<StaticControlType> GridViewColumnIgnoreControlType
        {
            get
            {
                if(_gridViewIgnoreControlType == null || !_gridViewIgnoreControlType.Any())
                {
                    _gridViewIgnoreControlType = new List<StaticControlType>();
                }
                return _gridViewIgnoreControlType;
            }
        }

        /// <summary>
        /// Control types whose columns are drawn in blue with a hand cursor and open a preview
        /// dialog on click; the list is filled on first read.
        /// </summary>
        public static List<StaticControlType> SpecialViewColumnControlTypes
        {
            get
            {
                if (_gridViewSpecialViewControlTypes == null || !_gridViewSpecialViewControlTypes.Any())
                {
                    _gridViewSpecialViewControlTypes = new List<StaticControlType>()
                    {
                        StaticControlType.DataGridView,
                        StaticControlType.TextBox,
                        StaticControlType.TextBox,
                        StaticControlType.Address
                    };
                }
                return _gridViewSpecialViewControlTypes;
            }
        }

        /// <summary>
        /// Numeric types align right, dates center and all other types left; for example Long gives
        /// MiddleRight, DateTime gives MiddleCenter and Text gives MiddleLeft.
        /// </summary>
        public static DataGridViewContentAlignment GetColumnAlignmentByValueType(ValueType valueType)
        {
            var retVal = DataGridViewContentAlignment.MiddleLeft;
            if (valueType == ValueType.Decimal || valueType == ValueType.Int || valueType == ValueType.Decimal || valueType == ValueType.Long)
            {
                retVal = DataGridViewContentAlignment.MiddleRight;
            }
            else if (valueType == ValueType.Date || valueType == ValueType.DateTime)
            {
                retVal = DataGridViewContentAlignment.MiddleCenter;
            }
            return retVal;
        }
        #region Prepare DataGridView Request input List
        /// <summary>
        /// Fixed names link DataTable columns to grid columns through DataPropertyName; the request
        /// id grid column uses ColumnRequestIdName but binds to this table column name.
        /// </summary>
        public static string ColumnRequestIdPropertyName
        {
            get
            {
                return "_RequestIdPropName_";
            }
        }
        public static string ColumnRequestIdName
        {
            get
            {
                return "_colRequestId_";
            }
        }
        public static string ColumnRowNumber
        {
            get
            {
                return "_colRowNumber_";
            }
        }
        public static string ColumnRequestNoName
        {
            get
            {
                return "_colRequestNo_";
            }
        }
        /// <summary>
        /// Used as both the hidden grid column name and the DataTable column that holds each row's
        /// RowTag object.
        /// </summary>
        public static string ColumnTag
        {
            get
            {
                return "_colTag__";
            }
        }

        /// <summary>
        /// Wires the list box so ticking an item toggles its grid column. ItemCheck fires before
        /// the state changes, so the handler passes e.NewValue, and it reads SelectedItem, which is
        /// the item being toggled for both click and Space.
        /// </summary>
        public static void PrepareDataGridViewVisibleCheckBoxes(this ExDataGridView dgv, CheckedListBox checkedListBox)
        {
            checkedListBox.CheckOnClick = true;
            checkedListBox.Font = dgv.Font;
            checkedListBox.ItemCheck += (s, e) =>
            {
                try
                {
                    var selectedItem = checkedListBox.SelectedItem;
                    if(selectedItem is ColumnCheckBoxItem column)
                    {
                        dgv.ChckedVisibleColumn(column, e.NewValue);
                    }
                }
                catch { }
            };
            checkedListBox.PreviewKeyDown += (s,e)=>
            {
                try
                {
                    // Space on the selected item flips its state through SetItemChecked, which
                    // raises ItemCheck and so reaches ChckedVisibleColumn.
                    if (e.KeyData == Keys.Space)
                    {
                        if (checkedListBox.SelectedItem != null)
                        {
                            var selectedIndex = checkedListBox.GetItemChecked(checkedListBox.SelectedIndex);
                            checkedListBox.SetItemChecked(checkedListBox.SelectedIndex, !selectedIndex);
                        }
                    }
                }
                catch { }
            };
        }
        /// <summary>
        /// Prepare DataGridView Request input List and Datatable
        /// Build columns and column events
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="fields"></param>
        /// <param name="controlTypes"></param>
        /// <param name="checkedListBox"></param>
        public static void PrepareRequestInputListDataGridViewAndDataTable(
            this ExDataGridView dgv, 
            List<Field> fields, 
            List<ControlType> controlTypes, 
            CheckedListBox checkedListBox, DataTable dataTable)
        {
            // requireColumns gathers required-field columns for the asterisk marking;
            // specialViewColumns gathers clickable columns and is captured by the click handler
            // below.
            var requireColumns = new List<DataGridViewColumn>();
            var specialViewColumns = new List<DataGridViewColumn>();
            // The items are rebuilt from scratch, and only fields that get a new column on this
            // call are added back.
            ColumnCheckBoxItems.Clear();

            dgv.PrepareDataGridViewVisibleCheckBoxes(checkedListBox);

            // Request Id
            if (!dgv.Columns.OfType<DataGridViewColumn>().Any(x => x.Name == ColumnRequestIdName))
            {
                // Hidden column bound to the long-typed request id table column; the name checks
                // stop repeated calls from duplicating these fixed columns.
                var columnIndex = dgv.Columns.Add(ColumnRequestIdName, "Id");
                var column = dgv.Columns[columnIndex];
                column.Visible = false;
                column.DataPropertyName = ColumnRequestIdPropertyName;
            }
            // Tag column
            if (!dgv.Columns.OfType<DataGridViewColumn>().Any(x => x.Name == ColumnTag))
            {
                var columnIndex = dgv.Columns.Add(ColumnTag, "Tag");
                var column = dgv.Columns[columnIndex];
                column.Visible = false;
                column.DataPropertyName = ColumnTag;
            }
            // Request No
            if (!dgv.Columns.OfType<DataGridViewColumn>().Any(x => x.Name == ColumnRequestNoName))
            {
                // The request number column stays visible, aligns like a Long and cannot be sorted
                // from its header; it is frozen further down.
                var columnIndex = dgv.Columns.Add(ColumnRequestNoName, Resources.RequestNo);
                var column = dgv.Columns[columnIndex];
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                column.MinimumWidth = 120;
                var alignment = GetColumnAlignmentByValueType(ValueType.Long);
                column.DefaultCellStyle.Alignment = alignment;
                column.HeaderCell.Style.Alignment = alignment;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.HeaderCell.Style.Font = dgv.Font;
                column.Visible = true;
                column.DataPropertyName = "RequestNo";
            }

            // Table columns are added only when missing; RequestNo has no type argument, so it
            // becomes a string column, and the tag column is typed object to hold a RowTag.
            if (!dataTable.Columns.Contains("RequestNo")) dataTable.Columns.Add("RequestNo");
            if (!dataTable.Columns.Contains(ColumnRequestIdPropertyName)) dataTable.Columns.Add(ColumnRequestIdPropertyName, typeof(long));
            if (!dataTable.Columns.Contains(ColumnTag)) dataTable.Columns.Add(ColumnTag, typeof(object));

            // Fields are added in DisplayOrder, so grid column order follows it. A field is
            // skipped when no control type matches its id, when its type is ignored, or when the
            // table already has its property name.
            fields.OrderBy(x => x.DisplayOrder).ToList().ForEach(x =>
            {
                var field = x;
                var controlType = controlTypes.FirstOrDefault(c => c.Id == field.ControlTypeId);
                if (controlType != null)
                {
                    if (!GridViewColumnIgnoreControlType.Contains(controlType.StaticControlType))
                    {
                        if (!dataTable.Columns.Contains(x.DefaultPropertyName))
                        {
                            dataTable.Columns.Add(x.DefaultPropertyName);
                            // The grid column name is the property name with an underscore prefix:
                            // property Amount gives column _Amount bound through DataPropertyName
                            // Amount, and UncheckedColumnName stores the prefixed form.
                            var columnIndex = dgv.Columns.Add("_" + x.DefaultPropertyName, x.DisplayLabel);
                            var column = dgv.Columns[columnIndex];
                            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            column.MinimumWidth = 100;
                            var columnAlignment = GetColumnAlignmentByValueType(controlType.ValueType);
                            column.DefaultCellStyle.Alignment = columnAlignment;
                            column.HeaderCell.Style.Alignment = columnAlignment;
                            // With Programmatic mode a header click does not sort the column
                            // unless code sorts it.
                            column.SortMode = DataGridViewColumnSortMode.Programmatic;
                            column.HeaderCell.Style.Font = dgv.Font;
                            // Columns hidden for the current transition start hidden.
                            column.Visible = !UncheckedColumnName.Contains(column.Name);
                            column.DataPropertyName = x.DefaultPropertyName;
                            // The click handler casts this Tag back to get the field and control
                            // type for the preview dialog.
                            column.Tag = new Tuple<Field, ControlType>(x, controlType);
                            if (x.Required)
                            {
                                requireColumns.Add(column);
                            }
                            // Special columns replace the type-based alignment with centered text.
                            if (SpecialViewColumnControlTypes.Contains(controlType.StaticControlType))
                            {
                                column.DefaultCellStyle.ForeColor = Color.Blue;
                                column.DefaultCellStyle.SelectionForeColor = Color.Blue;
                                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                specialViewColumns.Add(column);
                            }
                            // One check box item per new field column, carrying its grid column
                            // name, header text, required flag and order.
                            var chkItem = new ColumnCheckBoxItem()
                            {
                                ColumnName = column.Name,
                                Display = column.HeaderText,
                                RequireField = x.Required,
                                Order = x.DisplayOrder
                            };
                            ColumnCheckBoxItems.Add(chkItem);
                        }
                    }
                }
            });

            // A trailing column with Fill mode takes the remaining width, so the DisplayedCells
            // columns keep their content widths; it has no table column behind it.
            var somethingIndex = dgv.Columns.Add("_colFill", string.Empty);
            var somethingColumn = dgv.Columns[somethingIndex];
            somethingColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // DataGridView freezes every column to the left of a frozen column too, so the hidden
            // id and tag columns stay frozen with the request number.
            dgv.Columns[ColumnRequestNoName].Frozen = true;
            if (requireColumns.Any())
            {
                // Passes the required columns to ShowAsterixColumn.
                dgv.ShowAsterixColumn(requireColumns.ToArray());
            }
            if (specialViewColumns.Any())
            {
                dgv.ChangeCursor(Cursors.Hand, specialViewColumns.ToArray());
                // Registered only when some special column exists. On a click in such a column it
                // reads the row's RowTag and the column's field and control type, finds the
                // outface whose PropertyName matches the column's DataPropertyName, and opens a
                // modal preview titled with the request number and field label.
                dgv.CellContentClick += (s, e) =>
                {
                    // Header row and header column clicks report index -1 and are ignored.
                    if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                    if (specialViewColumns.Any(x => x.Index == e.ColumnIndex))
                    {
                        var row = dgv.Rows[e.RowIndex];
                        if (row != null)
                        {
                            // The cast relies on the cell holding a RowTag, as rows filled by
                            // GenerateGridViewDatasource do.
                            RowTag tag = (RowTag)row.Cells[ColumnTag].Value;
                            var customTag = (Tuple<Field, ControlType>)dgv.Columns[e.ColumnIndex].Tag;
                            if (tag != null && customTag != null)
                            {
                                // When no outface matches, the preview gets an empty string.
                                var value = tag?.DataOutfaces?.FirstOrDefault(x => x.PropertyName == dgv.Columns[e.ColumnIndex].DataPropertyName)?.Value ?? string.Empty;
                                var dialog = new PreviewRequestDataDialog(customTag.Item1, customTag.Item2, value, tag.Request, null, false);
                                dialog.Text = tag.Request.RequestNo + " " + customTag.Item1.DisplayLabel;
                                dialog.ShowDialog();
                            }
                        }
                    }
                };
            }
        }

        /// <summary>
        /// Writes one formatted value into dataRow[key], or nothing when the table lacks the
        /// column, no field has that property name, or the field's control type is missing. A found
        /// control type's ValueType overrides the valueType argument.
        /// </summary>
        private static void assignDataRowColumnValue(DataRow dataRow, string key, string value, DataTable dataTable, List<Field> fields, List<ControlType> controlTypes, ValueType valueType = ValueType.Text)
        {
            if (dataTable.Columns.Contains(key))
            {
                var field = fields.FirstOrDefault(x => x.DefaultPropertyName == key);
                if (field != null)
                {
                    var controlType = controlTypes.FirstOrDefault(x => x.Id == field.ControlTypeId);
                    if (controlType != null)
                    {
                        valueType = controlType.ValueType;
                        if (controlType.StaticControlType == StaticControlType.TextBox)
                        {
                            // TextBox settings come from the control type's MetaData JSON; a
                            // CurrentUser text box with an empty value shows the current user's
                            // formal name, and null metadata leaves the value as it is.
                            var meta = JsonHelper.DeserializeObject<TextBoxMetaData>(controlType.MetaData);
                            if (meta != null) {
                                value = meta.TextBoxType == TextBoxType.CurrentUser && string.IsNullOrEmpty(value) ? CCShareValue.Instance.UserFormalName : value;
                            }
                        }

                        // The cell receives the display text from RequestDataHelper rather than
                        // the raw stored value.
                        var displayValue = RequestDataHelper.GetDisplayValue(value, valueType, controlType.StaticControlType, false);
                        dataRow[key] = displayValue;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the table in the order of sources: each row gets RequestNo, the request id, a
        /// RowTag, and one display value per field.
        /// </summary>
        public static void GenerateGridViewDatasource(
            DataTable dataTable,
            List<KeyValuePair<Request, PreviewFormModel>> sources,
            List<Field> fields, 
            List<ControlType> controlTypes)
        {
            dataTable.Rows.Clear();
            foreach (var request in sources)
            {
                var row = dataTable.NewRow();
                // Edits are made on the detached row and ended before it is added to the table.
                row.BeginEdit();

                row["RequestNo"] = request.Key.RequestNo;
                row[ColumnRequestIdPropertyName] = request.Key.Id;

                var tag = new RowTag()
                {
                    Request = request.Key,
                    DataOutfaces = request.Value.RequestDataOutfaces,
                };
                row[ColumnTag] = tag;

                foreach (var field in fields)
                {
                    // Values mapped from the request itself, used only as a fallback for empty
                    // outface values.
                    var requestDatas = MappingProperty.MappingDataByRequest(request.Key);
                    var controlType = controlTypes.FirstOrDefault(x => x.Id == field.ControlTypeId);
                    // When no outface exists for the field, a placeholder with an empty value and
                    // the control type's ValueType is used, or Text if the control type is
                    // unknown.
                    var alterData = request.Value?.RequestDataOutfaces?.FirstOrDefault(x => x.PropertyName == field.DefaultPropertyName)
                        ?? new RequestDataOutface()
                        {
                            RequestDataId = 0,
                            Value = string.Empty,
                            PropertyName = field.DefaultPropertyName,
                            ValueType = controlType?.ValueType ?? ValueType.Text
                        };
                    // Only empty values fall back, matched on property name ignoring case; an
                    // empty Amount outface with mapped amount 5 becomes 5. A matched outface is
                    // the one in the request's list, so the RowTag sees the filled value too.
                    if (string.IsNullOrEmpty(alterData.Value ?? string.Empty))
                    {
                        if (requestDatas.Any(x => x.PropertyName.ToLower() == field.DefaultPropertyName.ToLower()))
                        {
                            var rd = requestDatas.FirstOrDefault(x => x.PropertyName.ToLower() == field.DefaultPropertyName.ToLower());
                            alterData.Value = rd.Value;
                        }
                    }

                    // For a placeholder, PropertyName equals the field's DefaultPropertyName, so
                    // the value lands in that field's column.
                    assignDataRowColumnValue(row, alterData.PropertyName, alterData.Value, dataTable, fields, controlTypes, alterData.ValueType);
                }

                row.EndEdit();
                dataTable.Rows.Add(row);
            }
        }
        #endregion

        /// <summary>
        /// Filters run in order: ignored ids, marked ids, missing-data check, text search, group,
        /// group range, then paging. Each step narrows the list, which starts in the dictionary's
        /// enumeration order.
        /// </summary>
        public static List<KeyValuePair<Request, PreviewFormModel>> BatchRequestsLocalSearch(this Dictionary<Request, PreviewFormModel> batchRequests, BatchRequestLocalSearch search, List<Field> fields, List<ControlType> controlTypes, StatusTransition statusTransition)
        {
            var retVals = batchRequests.ToList();

            fields = fields ?? new List<Field>();
            // Ignored ids are removed first; the next line then keeps only marked ids when any are
            // given.
            if (search.IgnoreRequestIds?.Any() ?? false) retVals = retVals.Where(x => !search.IgnoreRequestIds.Contains(x.Key.Id)).ToList();
            if (search.MarkRequestIds?.Any() ?? false) retVals = retVals.Where(x => search.MarkRequestIds.Contains(x.Key.Id)).ToList();
            // Keeps only requests that lack a usable value for some required field.
            if (search.NotEnoughData)
            {
                // Ids of fields whose control type is in ServerSideGenerateValues; those fields
                // are not checked even when required.
                var ingoreFieldIds = fields.Join(controlTypes,
                    fi => fi.ControlTypeId,
                    con => con.Id,
                    (fi, con) => new { fi, con })
                    .Where(b => ControlTypeConstans.ServerSideGenerateValues.Contains(b.con.StaticControlType))
                    .Select(b => b.fi.Id).ToList();
                // Each mandatory field takes its control type's ValueType, or Long when the
                // control type is not found.
                var mandatoryFields = fields
                    .Where(x => x.Required && !ingoreFieldIds.Contains(x.Id))
                    .Select(x => new { 
                        x.DefaultPropertyName, 
                        x.ControlTypeId, 
                        ValueType = controlTypes.FirstOrDefault(c => c.Id == x.ControlTypeId)?.ValueType ?? ValueType.Long }).ToList();
                var needReFetchs = new List<string>();
                if (mandatoryFields.Any())
                {
                    foreach (var request in retVals)
                    {
                        // With a non-null outface list the merge changes the request's own list:
                        // mapped values overwrite same-named entries, ignoring case, and others
                        // are appended. With a null list a temporary list is used and then
                        // dropped.
                        var requestDatas = request.Value.RequestDataOutfaces ?? new List<RequestDataOutface>();
                        MappingProperty.MappingDataByRequest(request.Key).ForEach(x => 
                        {
                            var rd = requestDatas.FirstOrDefault(r => r.PropertyName.ToLower() == x.PropertyName.ToLower());
                            if (rd != null)
                            {
                                rd.Value = x.Value;
                            }
                            else {
                                requestDatas.Add(x);
                            }
                        });
                        var needFetchData = false;
                        // A request with no data at all always needs fetching.
                        if (!requestDatas.Any()) { needFetchData = true; }
                        // Left join of mandatory fields to data on lowercase names; a missing
                        // entry gives an empty string, and Max per field keeps the greatest
                        // string, so values "" and "x" give "x".
                        var group = (from requ in mandatoryFields
                                     join reqd in requestDatas on requ.DefaultPropertyName.ToLower() equals reqd.PropertyName.ToLower() into RequestDataJoin
                                     from reqd in RequestDataJoin.DefaultIfEmpty()
                                     group new { Value = reqd?.Value ?? string.Empty } by new { requ.DefaultPropertyName, requ.ValueType } into g
                                     select new {
                                         g.Key.DefaultPropertyName, 
                                         Value = g.Max(x => x.Value),
                                         ValueType = g.Key.ValueType
                                     }).ToList();
                        // Any required field still empty marks the request.
                        if (group.Any(x => string.IsNullOrEmpty(x.Value)))
                        {
                            needFetchData = true;
                        }
                        // ValueObject and Lookup values are parsed as JSON; a null result, or one
                        // whose Id and Value both convert to 0, marks the request.
                        if(group.Any(x => x.ValueType == ValueType.ValueObject || x.ValueType == ValueType.Lookup) && !needFetchData)
                        {

                            var customJsonObjects = group.Where(x => x.ValueType == ValueType.ValueObject || x.ValueType == ValueType.Lookup)
                                .Select(x => JsonHelper.DeserializeObject<ValueObject>(x.Value)).ToList();
                            needFetchData = customJsonObjects.Any(x => ((x?.Id ?? string.Empty).ToInt() == 0 && (x?.Value ?? string.Empty).ToInt() == 0));
                        }
                        // A list value that is null or has no items marks the request.
                        if (group.Any(x => x.ValueType == ValueType.ListValueObject)  && !needFetchData)
                        {
                            var customJsonObjects = group.Where(x => x.ValueType == ValueType.ListValueObject)
                                .Select(x => JsonHelper.DeserializeObject<List<ValueObject>>(x.Value)).ToList();
                            needFetchData = customJsonObjects.Any(x => (x?.Count ?? 0) == 0);
                        }
                        // An address that parses to null or has an empty LongText marks the
                        // request.
                        if (group.Any(x => x.ValueType == ValueType.Address) && !needFetchData)
                        {
                            var customJsonObjects = group.Where(x => x.ValueType == ValueType.Address)
                                .Select(x => JsonHelper.DeserializeObject<Address>(x.Value)).ToList();
                            needFetchData = customJsonObjects.Any(x => (x?.LongText ?? string.Empty) == string.Empty);
                        }
                        // A date that fails TryParse counts as MIN_DATE, so unparsable values and
                        // any value at or before MIN_DATE mark the request.
                        if (group.Any(x => x.ValueType == ValueType.Date || x.ValueType == ValueType.DateTime)  && !needFetchData)
                        {
                            var result = Consts.MIN_DATE;
                            var datetimeValues = group.Where(x => x.ValueType == ValueType.Date || x.ValueType == ValueType.DateTime)
                                .Select(x => DateTime.TryParse(x.Value, out result) ? x.Value.ToDateTime() : Consts.MIN_DATE);
                            needFetchData = datetimeValues.Any(x => x <= Consts.MIN_DATE);
                        }
                        if (needFetchData)
                        {
                            needReFetchs.Add(request.Key.RequestNo);
                        }
                    }
                }
                // Requests are matched by RequestNo; with no mandatory fields the list stays
                // empty, so this step returns no requests.
                retVals = retVals.Where(x => needReFetchs.Contains(x.Key.RequestNo)).ToList();
            }
            if (!string.IsNullOrEmpty(search.Search))
            {
                // Matches the request number or any non-empty outface value, ignoring case.
                // A null RequestDataOutfaces list matches on the request number only.
                retVals = retVals.Where(x=>x.Key.RequestNo.ToLower().Contains(search.Search.ToLower()) 
                || (x.Value.RequestDataOutfaces?.Where(r => !string.IsNullOrEmpty(r.Value)).Any(r => r.Value.ToLower().Contains(search.Search.ToLower())) ?? false)).ToList();
            }
            // A negative search id keeps every request with any negative group id, not only that
            // exact value.
            if ( search.RequestGroupId < 0 ) // == 0 show all request
            {
                retVals = retVals.Where(x => x.Key.RequestGroupId < 0).ToList();
            } else if (search.RequestGroupId > 0)
            {
                retVals = retVals.Where(x => x.Key.RequestGroupId == search.RequestGroupId).ToList();
            }
            // A zero range id applies no range filter.
            if(search.RequestGroupRangeId != 0)
            {
                retVals = retVals.Where(x => x.Key.RequestGroupRangeId == search.RequestGroupRangeId).ToList();
            }
            // A page size of 0 becomes 25 and pages below 1 count as 1; page size 50 on page 3
            // skips 100 and takes the next 50.
            if (search.Paging?.IsPaging ?? false)
            {
                var pageSize = search.Paging.PageSize == 0 ? 25 : search.Paging.PageSize;
                var currentPage = Math.Max(1, search.Paging.CurrentPage);
                var skip = (currentPage - 1) * pageSize;
                retVals = retVals.Skip(skip).Take(pageSize).ToList();
            }
            return retVals;
        }
    }
}
