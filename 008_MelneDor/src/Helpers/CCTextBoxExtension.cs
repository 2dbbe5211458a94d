/*
 * Attaches search and input helpers to text boxes: a typed filter that hides non-matching
 * DataGridView rows or TreeGridView nodes, an F1 menu that inserts map-string tokens into a
 * TextBox or a grid's editing box, and a consumer picker that turns a typed code or a dialog
 * choice into a Consumer. The registering methods set up the control and attach event handlers,
 * and the real work runs later, when QuickSearch, KeyDown or EditingControlShowing fires. The
 * handlers keep the passed grid, column names and parameter object in their closures. Calling a
 * registering method twice on one control attaches a second handler.
 */
namespace MelneDor.Helpers
{
    using Domain;
    using Domain.Enums;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using MelneDor.Components;
    using MelneDor.Components.Interface;
    using MelneDor.Domain.OutfaceModels;
    using MelneDor.Domain.Helpers;
    using MelneDor.Logics;
    using MelneDor.Domain.Models;
    using Zentalia.Component;
    using CustomerSearchType = MelneDor.Domain.Enums.CustomerSearchType;
    using Action = System.Action;
    using Conts = Zentalia.Component.Helpers.Conts;
    using Validator = Zentalia.Component.Helpers.Validator;
    using CustomerSearchKey = Zentalia.Domain.Enums.CustomerSearchKey;

    public static class CCTextBoxExtension
    {
        /// <summary>
        /// Text is compared lowercased and trimmed, so the input ' Abc ' becomes 'abc' and matches
        /// a cell showing 'xABCy'. A row stays visible when any listed column contains the text.
        /// Every name must be a column of dgv, or the cell lookup throws.
        /// </summary>
        public static void GridViewSearch(this ExTextbox txtBox, DataGridView dgv, params string[] searchColNames)
        {
            txtBox.Enabled = true;
            txtBox.QuickSearch += (s, e) =>
            {
                // Without search columns or rows the handler does nothing, and current visibility
                // is left as it is.
                if (searchColNames == null || !searchColNames.Any() || dgv.Rows.Count == 0) return;
                // Commits any pending cell edit so that FormattedValue reflects what the user
                // typed.
                dgv.EndEdit();
                // An empty box shows every row again; the new-row placeholder is skipped in both
                // branches.
                if (string.IsNullOrEmpty(txtBox.Text))
                    foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
                        row.Visible = true;
                else
                {
                    // A box holding only spaces trims to an empty string, which every value
                    // contains, so all rows show.
                    var text = txtBox.Text.ToLower().Trim();
                    foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
                    {
                        var contain = false;
                        foreach (var colName in searchColNames)
                        {
                            // Matching uses the displayed, formatted text rather than the raw
                            // value, and a null value becomes an empty string.
                            var val = row.Cells[colName].FormattedValue?.ToString() ?? string.Empty;
                            if (val.ToLower().Trim().Contains(text))
                            {
                                contain = true;
                                break;
                            }
                        }
                        // The grid refuses to hide the row that holds the current cell, so the
                        // current cell is cleared before that row is hidden.
                        if (!contain && row == dgv.CurrentRow) dgv.CurrentCell = null;
                        row.Visible = contain;
                    }
                       
                }
            };
        }

        /// <summary>
        /// Sets visible on every node at every depth, depth first.
        /// </summary>
        public static void SetAllNodesVisibility(TreeGridNodeCollection nodes, bool visible)
        {
            foreach (var node in nodes)
            { // Reset visibility of all nodes
                node.Visible = visible;
                if (node.Nodes.Any())
                {
                    SetAllNodesVisibility(node.Nodes, visible);
                }
            }
        }

        public static void SetAllNodesVisibility(this TreeGridView gridView, bool visible)
        {
            if (gridView.Nodes.Any())
            {
                SetAllNodesVisibility(gridView.Nodes, visible);
            }
        }

        /// <summary>
        /// search must arrive already lowercased and trimmed, as CCTreeGridSearch passes it; only
        /// the cell text is normalized here.
        /// </summary>
        public static void SearchTreeGridNode(string search, TreeGridView dgv, TreeGridNodeCollection nodes, int drillLevel = 1, params string[] searchColNames)
        {
            foreach (var node in nodes)
            {
                // Siblings share one level, so when the first node is deeper than drillLevel, the
                // whole collection and its descendants are skipped and keep their visibility.
                if (node.Level > drillLevel) break;

                var contain = false;
                foreach (var colName in searchColNames)
                {
                    // The cell is found by the column's index, so each name in searchColNames must
                    // exist in dgv.Columns.
                    var val = node.Cells[dgv.Columns[colName].Index];
                    var text = string.Empty;
                    // A search combo cell matches on its item's DisplayText, or on Name when
                    // DisplayText is null. When its value is not a DropDownItemModel, it falls
                    // back to the formatted value.
                    if (val is ExSearchComboCell cell)
                    {
                        var m = cell.Value as Zentalia.Domain.Models.DropDownItemModel;
                        text = m != null ? (m.DisplayText ?? m.Name) : val.FormattedValue?.ToString() ?? string.Empty;
                    }
                    else
                    {
                        text = val.FormattedValue?.ToString() ?? string.Empty;
                    }

                    if (text.ToLower().Trim().Contains(search))
                    {
                        contain = true;
                        break;
                    }
                }
                node.Visible = contain;

                if (contain)
                {
                    // Parents are visited before their children, so a parent hidden for not
                    // matching is shown again when one of its direct children matches.
                    node.Parent.Visible = true;
                }

                // Children are judged on their own text, so a matching node can stay shown while
                // all of its children are hidden.
                if (node.Nodes.Any())
                {
                    SearchTreeGridNode(search, dgv, node.Nodes, drillLevel, searchColNames);
                }
            }
        }

        /// <summary>
        /// Applies the same lowercase, trimmed substring rule as GridViewSearch, to nodes down to
        /// drillLevel; unlike GridViewSearch, it does not commit pending edits first.
        /// </summary>
        public static void CCTreeGridSearch(this ExTextbox txtBox, TreeGridView dgv, int drillLevel = 1, params string[] searchColNames)
        {
            txtBox.Enabled = true;
            txtBox.QuickSearch += (s, e) =>
            {
                if (searchColNames == null || !searchColNames.Any() || dgv.Rows.Count == 0) return;
                // Clearing the box shows every node at every depth, including nodes below
                // drillLevel.
                if (string.IsNullOrEmpty(txtBox.Text)) // Reset visibility of all nodes
                {
                    dgv.SetAllNodesVisibility(true);
                    return;
                } 

                var text = txtBox.Text.ToLower().Trim();
                SearchTreeGridNode(text, dgv, dgv.Nodes, drillLevel, searchColNames);
            };
        }

        /// <summary>
        /// Options for the map-string menu. Service and the control-type lists go to the
        /// property-name dialog, the Show flags decide which menu sections are built, and
        /// AllowShowCondition is checked on every F1 press.
        /// </summary>
        public class ReigsterMapStringHelperParameter
        {
            public Service Service { get; set; }
            /// <summary>
            /// Label and ButtonAction are skipped by default; if a caller sets this to null, the
            /// register methods replace it with an empty list.
            /// </summary>
            public List<StaticControlType> IgnoreControlTypeWhenSearch { get; set; } = new List<StaticControlType>() { StaticControlType.Label, StaticControlType.ButtonAction };
            public List<StaticControlType> AcceptStaticControlTypeWhenSearch { get; set; }
            public bool ShowMapStringFunction { get; set; } = true;
            public bool ShowExpression { get; set; } = true;
            public bool ShowParsing { get; set; } = true;
            public Func<bool> AllowShowCondition { get; set; } = () => true;
        }
        public static void RegisterMapStringHelperColumns(this DataGridView dgv, ReigsterMapStringHelperParameter param = null, params DataGridViewTextBoxColumn[] columns)
        {
            param = param ?? new ReigsterMapStringHelperParameter();
            param.IgnoreControlTypeWhenSearch = param.IgnoreControlTypeWhenSearch ?? new List<StaticControlType>();
            TextBox currentTextbox = null;
            
            dgv.EditingControlShowing += (s, e) =>
            {
                // Column indexes are read each time editing starts, so the given columns must
                // already belong to dgv.
                var registerColIndexes = columns.Select(x => x.Index).Distinct();
                if (dgv.CurrentRow == null) return;
                if (!registerColIndexes.Contains(dgv.CurrentCell.ColumnIndex)) return;

                // One parameter object serves every cell, so F1 is gated again and opens the menu
                // only while the current cell is in a registered column.
                param.AllowShowCondition = () => registerColIndexes.Contains(dgv.CurrentCell.ColumnIndex);

                var textbox = e.Control as TextBox;
                if (textbox == null) return;
                // Only one editing TextBox is registered at a time. While the one registered
                // before is not disposed, later ones are skipped, which relies on the grid handing
                // out the same editing control again.
                if (currentTextbox != null && !currentTextbox.IsDisposed) return;

                currentTextbox = textbox;
                currentTextbox.RegisterMapStringHelper(param);
            };
        }

        /// <summary>
        /// 'Name' becomes '$.{Name}', and an empty string gives '$.{}'.
        /// </summary>
        public static string WrappedMapString(string text)
        {
            return "$.{" + text + "}";
        }

        public static void RegisterMapStringHelper(this TextBox txtbox, ReigsterMapStringHelperParameter param = null)
        {
            // A read-only or disabled box gets no menu and no F1 handler; this check runs only
            // once, at registration.
            if (txtbox.ReadOnly || !txtbox.Enabled) return;

            param = param ?? new ReigsterMapStringHelperParameter();
            param.IgnoreControlTypeWhenSearch = param.IgnoreControlTypeWhenSearch ?? new List<StaticControlType>();
            
            var toolStripMenu = new ContextMenuStrip();
            toolStripMenu.Font = txtbox.Font;
            toolStripMenu.ShowImageMargin = false;
            toolStripMenu.ShowCheckMargin = false;

            //Menu Parent
            {
                var item = new ToolStripMenuItem("Select DataPropertyName");
                item.ToolTipText = "Search and select DataPropertyName";
                item.Click += (s, e) =>
                {

                    // The current selection seeds the dialog's search. On OK, the chosen string
                    // replaces the selection, or is inserted at the caret when nothing is
                    // selected.
                    var dialog = new SystemDataPropertyNameDialog(new SystemDataPropertyNameDialog.Param( ) 
                    { 
                        Service = param.Service,
                        TextSearch = txtbox.SelectedText,
                        ShowMapStringFunction = param.ShowMapStringFunction,
                        IgnoreStaticControlTypes = param.IgnoreControlTypeWhenSearch,
                        AcceptControlTypes = param.AcceptStaticControlTypeWhenSearch,
                    });
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        var property = dialog.SelectedObject as string;
                        txtbox.SelectedText = property;
                    }
                };
                toolStripMenu.Items.Add(item);
            }

            if (param.ShowMapStringFunction) 
            {
                toolStripMenu.Items.Add(new ToolStripSeparator());

                {
                    var item = new ToolStripMenuItem("Wrap MapString");
                    item.ToolTipText = "Apply wrapped to mapstring, Eg: $.{MappedString}";
                    item.Click += (s, e) =>
                    {
                        // Wraps whatever is selected, so an empty selection inserts '$.{}' at the
                        // caret.
                        var val = WrappedMapString(txtbox.SelectedText);
                        txtbox.SelectedText = val;
                    };
                    toolStripMenu.Items.Add(item);
                }

                {
                    var item = new ToolStripMenuItem("Un-wrap MapString");
                    item.ToolTipText = "Un-wrap map string, remove mapstring capsule";
                    item.Click += (s, e) =>
                    {
                        var val = txtbox.SelectedText;
                        // Every '$.{' in the selection is removed, but only the last '}', so
                        // '$.{Code}' becomes 'Code' while '$.{A}+$.{B}' becomes 'A}+B'.
                        val = val.Replace("$.{", "");

                        if (val.LastIndexOf("}") >= 0)
                        {
                            val = val.Remove(val.LastIndexOf("}"), 1);
                        }
                        txtbox.SelectedText = val;
                    };
                    toolStripMenu.Items.Add(item);
                }

                toolStripMenu.Items.Add(new ToolStripSeparator());

                if (param.ShowExpression)
                {
                    var expression = new ToolStripMenuItem("Expressions");
                    expression.ToolTipText = "System supported expressions";
                    // Expression names are listed alphabetically, and each one, when clicked,
                    // replaces the selection with itself wrapped as '$.{name}'.
                    foreach (var supportExpression in MapStringHelper.SupportedExpression.OrderBy(x => x))
                    {
                        var item = new ToolStripMenuItem(supportExpression);
                        item.Click += (s, e) =>
                        {
                            txtbox.SelectedText = "$.{" + supportExpression + "}";
                        };
                        expression.DropDownItems.Add(item);
                    }
                    toolStripMenu.Items.Add(expression);
                    toolStripMenu.Items.Add(new ToolStripSeparator());
                }

                if (param.ShowParsing)
                {
                    var parent = new ToolStripMenuItem("Parsing");
                    parent.ToolTipText = "Parsing mapping data";
                    // Each prefix entry is shown by its Value and inserts that value in
                    // parentheses; the whole entry is kept in Tag.
                    foreach (var mapstringPrefix in MapStringHelper.MapStringPrefix)
                    {
                        var item = new ToolStripMenuItem(mapstringPrefix.Value);
                        item.Tag = mapstringPrefix;
                        item.Click += (s, e) =>
                        {
                            txtbox.SelectedText = "(" + mapstringPrefix.Value + ")";
                        };
                        parent.DropDownItems.Add(item);
                    }
                    toolStripMenu.Items.Add(parent);
                }
            }

            txtbox.KeyDown += (s, e) =>
            {
                if (s is TextBox txt)
                {
                    // Only F1 opens the menu, and only while AllowShowCondition returns true; the
                    // menu appears at the mouse position, not at the caret.
                    if (e.KeyData == Keys.F1 && param.AllowShowCondition())
                    {
                        toolStripMenu.Show(Cursor.Position);
                    }
                }
            };
        }

        /// <summary>
        /// Makes the box a consumer picker. Each of three search modes has its own shortcut key and
        /// keyboard layout, codes are looked up directly and anything else goes through a dialog.
        /// On success the box is locked and holds the consumer in a CustomerSearchTag until the
        /// search is canceled.
        /// </summary>
        public static void RegisterFindConsumer(this ExTextboxIconPattern txtSearch, CustomerSearchKey searchKey, CustomerSearchType searchType, Action<Consumer> selectedEvent, IAsyncTask asyncContext, SelectConsumerLevel selectConsumerLevel)
        {
            txtSearch.SearchMode = ExTextboxIconPattern.SearchModes.Enter;
            txtSearch.SizeIcon = new System.Drawing.Size(16, 16);

            #region == Search Pattern ==

            // Patterns are cleared before the three are added. The two code patterns switch input
            // to UI.English when chosen, and the info pattern switches it to UI.Primary.
            txtSearch.ClearMenuPatter();

            txtSearch.AddMenuPattern(CustomerSearchKey.InstallationNo.ToString(), CustomerSearchKey.InstallationNo
                , Properties.Resources.house
                , Zentalia.Domain.Resources.InstallationNo
                , Conts.KeyShourtcut[Zentalia.Domain.Enums.CustomerSearchKey.InstallationNo]
                , (s, e) => InputLanguage.CurrentInputLanguage = UI.English);

            txtSearch.AddMenuPattern(CustomerSearchKey.ConsumerNo.ToString(), CustomerSearchKey.ConsumerNo
                , Properties.Resources.money
                , Zentalia.Domain.Resources.ConsumerNo
                , Conts.KeyShourtcut[Zentalia.Domain.Enums.CustomerSearchKey.ConsumerNo]
                , (s, e) => InputLanguage.CurrentInputLanguage = UI.English);

            txtSearch.AddMenuPattern(CustomerSearchKey.CustomerInfo.ToString(), CustomerSearchKey.CustomerInfo
                , Properties.Resources.customer
                , Zentalia.Domain.Resources.CustomerInfo
                , Conts.KeyShourtcut[Zentalia.Domain.Enums.CustomerSearchKey.CustomerInfo]
                , (s, e) => InputLanguage.CurrentInputLanguage = UI.Primary);

            // searchKey picks the pattern shown first.
            txtSearch.ShowMenuPattern(searchKey);
            
            #endregion

            // The Conts.KeyShourtcut keys switch pattern and input language while typing, the same
            // as choosing that pattern from the menu.
            txtSearch.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Conts.KeyShourtcut[Zentalia.Domain.Enums.CustomerSearchKey.InstallationNo])
                {
                    txtSearch.ShowMenuPattern(CustomerSearchKey.InstallationNo);
                    InputLanguage.CurrentInputLanguage = UI.English;
                }
                else if (e.KeyCode == Conts.KeyShourtcut[Zentalia.Domain.Enums.CustomerSearchKey.ConsumerNo])
                {
                    txtSearch.ShowMenuPattern(CustomerSearchKey.ConsumerNo);
                    InputLanguage.CurrentInputLanguage = UI.English;
                }
                else if (e.KeyCode == Conts.KeyShourtcut[Zentalia.Domain.Enums.CustomerSearchKey.CustomerInfo])
                {
                    txtSearch.ShowMenuPattern(CustomerSearchKey.CustomerInfo);
                    InputLanguage.CurrentInputLanguage = UI.Primary;
                }
            };

            txtSearch.QuickSearch += async (s, e) =>
            {
                // A box locked by an earlier selection ignores searches until CanceledSearch
                // unlocks it.
                if (txtSearch.ReadOnly) return;

                // The captured searchKey parameter is overwritten with the pattern chosen now, and
                // the dialog branch uses that value too.
                searchKey = (CustomerSearchKey)txtSearch.SelectedPattern;
                Consumer consumer = null;

                // A code lookup needs text. With an empty box, even in a code mode, control falls
                // through to the search dialog.
                if (searchKey == CustomerSearchKey.InstallationNo && !string.IsNullOrEmpty(txtSearch.Text))
                {
                    var code = txtSearch.Text.Trim();
                    consumer = await asyncContext.RunAsync(() =>
                    {
                        // For scope, CurrentBranch filters by the shared branch id, CurrentCompany
                        // by the shared company id, and any other level adds neither.
                        // IsIgnoredAuthorizedBranch is set in every case.
                        var require = new InstallationSearch()
                        {
                            InstallationCodes = new List<string>() { code },
                            IsIgnoredAuthorizedBranch = true,
                        };
                        if (selectConsumerLevel == SelectConsumerLevel.CurrentBranch)
                        {
                            require.BranchId = CCShareValue.Instance.Branch.Id;
                        }
                        else if (selectConsumerLevel == SelectConsumerLevel.CurrentCompany)
                        {
                            require.CompanyId = CCShareValue.Instance.Company.Id;
                        }
                        var res = BrideriaBillingAPI.Instance.InstallationSearch(require);
                        // Only an unambiguous hit counts: no installation, or two or more, give a
                        // null consumer, and the box stays editable. A single hit loads its
                        // consumer by ConsumerId.
                        var first = (res.Count > 1) ? null : res.FirstOrDefault();
                        return (first != null) ? BrideriaBillingAPI.Instance.FindConsumer(first.ConsumerId) : null;
                    });
                }
                else if (searchKey == CustomerSearchKey.ConsumerNo && !string.IsNullOrEmpty(txtSearch.Text))
                {
                    var code = txtSearch.Text.Trim();
                    consumer = await asyncContext.RunAsync(() =>
                    {
                        var require = new ConsumerSearch()
                        {
                            Codes = new List<string>() { code },
                            IgnoreAuthorizeBranch = true,
                        };
                        if (selectConsumerLevel == SelectConsumerLevel.CurrentBranch)
                        {
                            require.BranchId = CCShareValue.Instance.Branch.Id;
                        }
                        else if (selectConsumerLevel == SelectConsumerLevel.CurrentCompany)
                        {
                            require.CompanyId = CCShareValue.Instance.Company.Id;
                        }
                        var res = BrideriaBillingAPI.Instance.ConsumerSearch(require);
                        // As with installations, an empty or ambiguous result yields null and
                        // nothing is selected.
                        var first = (res.Count > 1) ? null : res.FirstOrDefault();
                        return first;
                    });
                }
                else
                {
                    // The dialog starts from the typed text and the current key, limited to the
                    // same selectConsumerLevel; a cancel leaves consumer null.
                    var dialog = new CustomerSearchDialog(txtSearch.Text, searchType, searchKey);
                    dialog.SelectConsumerLevel = selectConsumerLevel;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        consumer = dialog.Consumer;
                    }
                }

                string displayText = string.Empty;
                // An existing CustomerSearchTag is updated in place, so fields not set below keep
                // their values; otherwise a new tag is made.
                var tag = txtSearch.ExTag as CustomerSearchTag ?? new CustomerSearchTag();
                if (consumer != null)
                {
                    // For code 'C01' and name 'Shop', the box shows 'C01 Shop'.
                    displayText = $"{consumer.Code} {consumer.Name}";
                    tag.CustomerId = consumer.CustomerId;
                    tag.InstallationId = consumer.LastInstallationId;
                    tag.ConsumerId = consumer.Id;
                    // The Ref fields describe the consumer, with RefId equal to ConsumerId.
                    tag.RefId = tag.ConsumerId;
                    tag.RefCode = consumer.Code;
                    tag.RefName = consumer.Name;

                    Action action = () =>
                    {
                        txtSearch.Text = displayText;
                        // Locking the box makes later QuickSearch events return early until
                        // CanceledSearch.
                        txtSearch.ReadOnly = true;
                        txtSearch.ExTag = tag;
                        Validator.HideValidation(txtSearch);
                    };
                    action();

                    // selectedEvent runs after the box is updated, and only when a consumer was
                    // found.
                    selectedEvent?.Invoke(consumer);
                }
            };
            // This handler drops the tag and unlocks the box; it does not touch the displayed
            // text.
            txtSearch.CanceledSearch += (s, e) =>
            {
                txtSearch.ExTag = null;
                txtSearch.ReadOnly = false;
            };
        }

    }
}
