/*
 * Handles the request page's toolbar popups for main-status filtering and sort order, keeps the
 * status filter in the user profile, and sets column visibility from which cells hold data. Both
 * popups stay open while items are toggled, because their Closing handlers cancel item-click
 * closes until OK is clicked. OK then writes the choices to PageSetting or to the order fields and
 * runs the search again. The status filter is stored as JSON under the ConstructionRequestPage key
 * of the profile's page settings. SavePageSettingAsync writes it back, and ReloadPageSetting reads
 * it into PageSetting, which GetMainStatusIds and the status tooltip builder then use.
 * HideShowEmptyNotImportantColumn walks the whole tree grid through the recursive
 * checkIfNeedVisibleColumn, and smaller helpers format date cells and fetch warning templates for
 * a status transition.
 */
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Logics.ZentaliaAPI;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Base.Logics;
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Consts = MelneDor.Domain.Helpers.Consts;

namespace MelneDor.Interfaces
{
    public partial class RequestPage : ExPage
    {
        /// <summary>
        /// Opens a checkable list of main statuses under the button. The list is rebuilt on every
        /// click, so toggles made without pressing OK are lost when the menu closes some other way,
        /// such as a click outside it.
        /// </summary>
        private void _btnFilterStatus_Click(object sender, EventArgs e)
        {
            // Does nothing while the button is busy or hidden.
            if (_btnFilterStatus.Executing || !_btnFilterStatus.Visible)
            {
                return;
            }

            ContextMenuStrip menuStrip = new ContextMenuStrip
            {
                Text = Domain.Resources.Status,
                Font = new Font(Font.FontFamily, 8.25F),
                ShowImageMargin = true
            };

            // Refreshes PageSetting from the user profile before building the checks, so they
            // match the saved filter. If the profile has no entry for this page, the current
            // PageSetting is kept; ReloadPageSetting sets it to null in that case.
            var ups = ShareAPI.Instance.UserProfile?.GetPageSetting();
            if (ups?.PageSettings?.ContainsKey(AuthKey.ConstructionRequestPage) == true)
            {
                PageSetting = JsonHelper.DeserializeObject<RequestPageSetting>(ups.PageSettings[AuthKey.ConstructionRequestPage]);
            }

            if (CCShareValue.MainStatuses?.Count > 0)
            {
                foreach (var ms in CCShareValue.MainStatuses)
                {
                    // Each status item carries its MainStatus in Tag, which the OK handler uses to
                    // pick out status items. An item starts checked unless its id is in
                    // IgnoreMainStatusIds, so a null setting or a null list leaves every status
                    // checked.
                    var msMenu = new ToolStripMenuItem(ms.Name)
                    {
                        Name = $"btnMainStatus{ms.Id}",
                        Tag = ms,
                        Checked = !(PageSetting?.IgnoreMainStatusIds?.Contains(ms.Id) == true)
                    };
                    menuStrip.Items.Add(msMenu);
                }
            }

            var separator = new ToolStripSeparator();
            menuStrip.Items.Add(separator);

            // The OK item is matched by Name in both handlers below, so its name must stay
            // different from every btnMainStatus{Id} name.
            var okButton = menuStrip.Items.Add(Domain.Resources.Ok);
            okButton.Name = "btnMainStatusOk";
            okButton.Image = Properties.Resources.printed_check;
            // Shared by the two handlers: ItemClicked stores the clicked name before the menu
            // starts closing, and Closing reads it to decide whether to stay open.
            string clickedBtnName = string.Empty;
            
            menuStrip.ItemClicked += async (s, arg) =>
            {
                if (arg.ClickedItem is ToolStripSeparator)
                    return;

                if (arg.ClickedItem is ToolStripMenuItem item)
                {
                    // Set before the first await, so the Closing handler sees the OK name even
                    // though saving goes on asynchronously.
                    clickedBtnName = item.Name;
                    if (item.Name == okButton.Name)
                    {
                        if (PageSetting == null)
                        {
                            PageSetting = new RequestPageSetting();
                        }

                        // The ignore list is rebuilt from the unchecked items alone, so saved ids
                        // with no item in this menu drop out. For example, with statuses 1, 2 and
                        // 3 and only 2 unchecked, the list becomes [2].
                        PageSetting.IgnoreMainStatusIds = new List<int>();

                        foreach (var itm in menuStrip.Items)
                        {
                            if (itm is ToolStripMenuItem btn && !btn.Checked && btn.Tag is MainStatus mainStatus)
                            {
                                PageSetting.IgnoreMainStatusIds.Add(mainStatus.Id);
                            }
                        }

                        // Saves before searching, so the search and the button count use the
                        // stored filter; the quick-search handler is called directly with
                        // txtSearch as sender.
                        await SavePageSettingAsync();
                        txtSearch_QuickSearch(txtSearch, EventArgs.Empty);
                    }
                    else
                    {
                        // Toggles the status check; the Closing handler then cancels the close so
                        // more statuses can be changed.
                        item.Checked = !item.Checked;
                    }
                }
            };

            menuStrip.Closing += (s, arg) =>
            {
                // Only closes caused by clicking an item are vetoed, and only when that item was
                // not OK; Escape, a click outside or loss of focus still close the menu.
                if (arg.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
                {
                    if (clickedBtnName != okButton.Name)
                    {
                        arg.Cancel = true;
                    }
                }
            };
            
            // Places the menu's top-left at the button's bottom-left corner: the button origin in
            // screen coordinates, moved down by the button's height.
            Point pt = _btnFilterStatus.PointToScreen(new Point(0, 0));
            pt = Point.Add(pt, new Size(0, _btnFilterStatus.Height));
            menuStrip.GetMaxSizeForContextMenuStrip();
            menuStrip.Show(pt);
        }

        /// <summary>
        /// Opens a sort menu with three groups: a priority-first toggle, a choice of date field and
        /// a direction. The choices take effect only when OK is clicked.
        /// </summary>
        private void _btnOrder_Click(object sender, EventArgs e)
        {
            // Only visibility is checked here, not Executing as in the status filter.
            if (!_btnOrder.Visible)
            {
                return;
            }

            ContextMenuStrip menuStrip = new ContextMenuStrip
            {
                Text = "ទិន្នន័យ",
                Font = new Font("Khmer OS System", 8.25F),
                ShowImageMargin = true
            };

            // Item captions reuse the grid column headers, so the menu names match the columns.
            var priority = new ToolStripMenuItem(colPriority.HeaderText);
            priority.Name = "btnPriority";
            menuStrip.Items.Add(priority);
            menuStrip.Items.Add(new ToolStripSeparator());

            var sortByLastTransitionDate = new ToolStripMenuItem(colLastStatusTransitionDate.HeaderText);
            sortByLastTransitionDate.Name = "btnLastTransitionDate";
            menuStrip.Items.Add(sortByLastTransitionDate);

            var sortByRequestDate = new ToolStripMenuItem(colRequestDate.HeaderText);
            sortByRequestDate.Name = "btnRequestDate";
            menuStrip.Items.Add(sortByRequestDate);

            var separator = new ToolStripSeparator();
            menuStrip.Items.Add(separator);

            var asc = new ToolStripMenuItem(Domain.Resources.OrderType_ASC);
            asc.Name = "btnASC";
            menuStrip.Items.Add(asc);
            var desc = new ToolStripMenuItem(Domain.Resources.OrderType_DESC);
            desc.Name = "btnDESC";
            menuStrip.Items.Add(desc);

            var separator1 = new ToolStripSeparator();
            menuStrip.Items.Add(separator1);

            var okButton = menuStrip.Items.Add(Domain.Resources.Ok);
            okButton.Name = "btnOk";
            okButton.Image = Properties.Resources.printed_check;
            // Same close-veto pattern as the status menu: the handler records the clicked name and
            // Closing cancels unless it is OK.
            string clickBtnName = string.Empty;
            
            menuStrip.ItemClicked += async (s, arg) =>
            {
                if (arg.ClickedItem is ToolStripSeparator)
                    return;

                if (arg.ClickedItem is ToolStripMenuItem item)
                {
                    clickBtnName = item.Name;
                    // Every item except priority is forced checked when clicked, and the lines
                    // below uncheck the other member of its group, which gives the date and
                    // direction groups radio behaviour. Priority alone toggles, and OK also
                    // becomes checked without effect.
                    if (clickBtnName != priority.Name)
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = !item.Checked;
                    }

                    // Example: with RequestDate checked, clicking the last-transition item checks
                    // it and unchecks RequestDate, so one date field stays checked.
                    if (clickBtnName == sortByRequestDate.Name || clickBtnName == sortByLastTransitionDate.Name)
                    {
                        sortByLastTransitionDate.Checked = clickBtnName == sortByLastTransitionDate.Name;
                        sortByRequestDate.Checked = clickBtnName == sortByRequestDate.Name;
                    }
                    if (clickBtnName == asc.Name || clickBtnName == desc.Name)
                    {
                        asc.Checked = clickBtnName == asc.Name;
                        desc.Checked = clickBtnName == desc.Name;
                    }
                    if (clickBtnName == okButton.Name)
                    {
                        // Copies the checks into the page's order fields; orderBy falls back to
                        // RequestDate and orderType to DESC whenever their first choice is
                        // unchecked.
                        orderPriorityFirst = priority.Checked;
                        orderBy = sortByLastTransitionDate.Checked ? RequestSearchOrderBy.LastStatusTransitionDate : RequestSearchOrderBy.RequestDate;
                        orderType = asc.Checked ? OrderType.ASC : OrderType.DESC;
                        // The sort setting is stored before the tooltip is updated and the search
                        // runs with the new fields.
                        RequestPageAndActionHelper.UpdateRequestSortSetting(orderPriorityFirst, orderBy, orderType);

                        setBtnOrderToolTipCaption();
                        await Search();
                    }
                }
            };

            menuStrip.Closing += (s, arg) =>
            {
                if (arg.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
                {
                    if(clickBtnName != okButton.Name)
                    {
                        arg.Cancel = true;
                    }
                }
            };
            
            // Checks are seeded from the current order fields before the menu shows, so reopening
            // it reflects them.
            priority.Checked = orderPriorityFirst;
            sortByLastTransitionDate.Checked = orderBy == RequestSearchOrderBy.LastStatusTransitionDate;
            sortByRequestDate.Checked = orderBy == RequestSearchOrderBy.RequestDate;
            asc.Checked = orderType == OrderType.ASC;
            desc.Checked = orderType == OrderType.DESC;

            // Shown below the button's bottom-left corner, as for the status menu.
            Point pt = _btnOrder.PointToScreen(new Point(0, 0));
            pt = Point.Add(pt, new Size(0, _btnOrder.Height));
            menuStrip.GetMaxSizeForContextMenuStrip();
            menuStrip.Show(pt);
        }

        /// <summary>
        /// The tooltip is a fixed Khmer prefix followed by the translated sort field and direction;
        /// orderPriorityFirst does not appear in it.
        /// </summary>
        private void setBtnOrderToolTipCaption()
        {
            btnOrderToolTip.SetToolTip(_btnOrder, $"តំរៀបសំណើតាម {ResourceHelper.Translate(orderBy)}, {ResourceHelper.Translate(orderType)}");
        }

        /// <summary>
        /// Builds the status tooltip as a comma-separated list of the statuses not ignored, in
        /// MainStatuses order. For statuses A, B and C with B ignored the text is "A, C", and with
        /// no statuses it is empty.
        /// </summary>
        private void setBtnStatusFilterToolTipCaption()
        {
            string text = "";
            if (CCShareValue.MainStatuses?.Count > 0)
            {
                foreach (var ms in CCShareValue.MainStatuses)
                {
                    if (PageSetting?.IgnoreMainStatusIds?.Contains(ms.Id) != true)
                    {
                        // The separator is added only before the second and later names, so there
                        // is no leading comma.
                        text += $"{(string.IsNullOrEmpty(text) ? "" : ", ")}{ms.Name}";
                    }
                }
            }

            btnStatusToolTip.SetToolTip(this._btnFilterStatus, text);
        }

        /// <summary>
        /// One flag per optional column, set once any node in the tree has a non-empty formatted
        /// value in that column.
        /// </summary>
        private class CheckIfNeedVisibleColumn
        {
            public bool ShowStation { get; set; }
            public bool ShowParallelActions { get; set; }
            public bool ShowFeeder { get; set; }
            public bool ShowBoxCode { get; set; }
            public bool ShowTransformer { get; set; }
            public bool ShowMeetingDate { get; set; }
            public bool ShowEndOfMeetingDate { get; set; }
            public bool ShowAddress { get; set; }
            public bool ShowRequestTaskAssignee { get; set; }
            public bool ShowCuttingCount { get; set; }
            public bool ShowCuttingDate { get; set; }
            public bool ShowConnectionDate { get; set; }
        }

        /// <summary>
        /// Walks nodeCollection depth first and raises flags in preResult, which all levels of the
        /// recursion share and which is returned. Flags only go from false to true, and a null
        /// preResult is replaced by a new one.
        /// </summary>
        private CheckIfNeedVisibleColumn checkIfNeedVisibleColumn(TreeGridNodeCollection nodeCollection, CheckIfNeedVisibleColumn preResult)
        {
            preResult = preResult ?? new CheckIfNeedVisibleColumn();

            foreach (TreeGridNode node in nodeCollection)
            {
                // Root nodes read cells by column name, while child nodes read them by the
                // column's index, looked up in dgv by name.
                DataGridViewCell cellStation = node.Parent == null ? node.Cells[colStation.Name] : node.Cells[dgv.Columns[colStation.Name].Index];
                DataGridViewCell cellSubAction = node.Parent == null ? node.Cells[colSubAction.Name] : node.Cells[dgv.Columns[colSubAction.Name].Index];
                DataGridViewCell cellAddress = node.Parent == null ? node.Cells[colAddress.Name] : node.Cells[dgv.Columns[colAddress.Name].Index];
                DataGridViewCell cellMeetingDate = node.Parent == null ? node.Cells[colMeetingDate.Name] : node.Cells[dgv.Columns[colMeetingDate.Name].Index];
                DataGridViewCell cellLastExpireMeetingDate = node.Parent == null ? node.Cells[colLastExpireMeetingDate.Name] : node.Cells[dgv.Columns[colLastExpireMeetingDate.Name].Index];
                DataGridViewCell cellRequestTaskAssignee = node.Parent == null ? node.Cells[colRequestTaskAssignee.Name] : node.Cells[dgv.Columns[colRequestTaskAssignee.Name].Index];
                DataGridViewCell cellTransformer = node.Parent == null ? node.Cells[colTransformer.Name] : node.Cells[dgv.Columns[colTransformer.Name].Index];
                DataGridViewCell cellFeeder = node.Parent == null ? node.Cells[colFeeder.Name] : node.Cells[dgv.Columns[colFeeder.Name].Index];
                DataGridViewCell cellBoxCode = node.Parent == null ? node.Cells[colBoxCode.Name] : node.Cells[dgv.Columns[colBoxCode.Name].Index];
                DataGridViewCell cellCuttingDate = node.Parent == null ? node.Cells[colCuttingDate.Name] : node.Cells[dgv.Columns[colCuttingDate.Name].Index];
                // This cell is read from the connection-date column and drives ShowConnectionDate.
                DataGridViewCell cellCuttingExpireDate = node.Parent == null ? node.Cells[colConnectionDate.Name] : node.Cells[dgv.Columns[colConnectionDate.Name].Index];
                DataGridViewCell cellCuttingCount = node.Parent == null ? node.Cells[colCuttingCount.Name] : node.Cells[dgv.Columns[colCuttingCount.Name].Index];

                // A cell counts as filled when its formatted text is non-empty; a null cell or a
                // null FormattedValue counts as empty.
                if (!string.IsNullOrEmpty(cellSubAction?.FormattedValue?.ToString()) && !preResult.ShowParallelActions)
                {
                    preResult.ShowParallelActions = true;
                }
                if (!string.IsNullOrEmpty(cellStation?.FormattedValue?.ToString()) && !preResult.ShowStation)
                {
                    preResult.ShowStation = true;
                }
                if (!string.IsNullOrEmpty(cellMeetingDate?.FormattedValue?.ToString()) && !preResult.ShowMeetingDate)
                {
                    preResult.ShowMeetingDate = true;
                }
                if (!string.IsNullOrEmpty(cellLastExpireMeetingDate?.FormattedValue?.ToString()) && !preResult.ShowEndOfMeetingDate)
                {
                    preResult.ShowEndOfMeetingDate = true;
                }
                if (!string.IsNullOrEmpty(cellAddress?.FormattedValue?.ToString()) && !preResult.ShowAddress)
                {
                    preResult.ShowAddress = true;
                }
                if (!string.IsNullOrEmpty(cellRequestTaskAssignee?.FormattedValue?.ToString()) && !preResult.ShowRequestTaskAssignee)
                {
                    preResult.ShowRequestTaskAssignee = true;
                }
                if (!string.IsNullOrEmpty(cellTransformer?.FormattedValue?.ToString()) && !preResult.ShowTransformer)
                {
                    preResult.ShowTransformer = true;
                }
                if (!string.IsNullOrEmpty(cellFeeder?.FormattedValue?.ToString()) && !preResult.ShowFeeder)
                {
                    preResult.ShowFeeder = true;
                }
                if (!string.IsNullOrEmpty(cellBoxCode?.FormattedValue?.ToString()) && !preResult.ShowBoxCode)
                {
                    preResult.ShowBoxCode = true;
                }
                if (!string.IsNullOrEmpty(cellCuttingDate?.FormattedValue?.ToString()) && !preResult.ShowCuttingDate)
                {
                    preResult.ShowCuttingDate = true;
                }
                if (!string.IsNullOrEmpty(cellCuttingExpireDate?.FormattedValue?.ToString()) && !preResult.ShowConnectionDate)
                {
                    preResult.ShowConnectionDate = true;
                }
                if (!string.IsNullOrEmpty(cellCuttingCount?.FormattedValue?.ToString()) && !preResult.ShowCuttingCount)
                {
                    preResult.ShowCuttingCount = true;
                }
                // Stops scanning once all twelve flags are set. In a recursive call this returns
                // only to the parent's loop, which meets the same check at its next node and
                // returns too.
                if (preResult.ShowParallelActions
                        && preResult.ShowStation
                        && preResult.ShowMeetingDate
                        && preResult.ShowEndOfMeetingDate
                        && preResult.ShowAddress
                        && preResult.ShowRequestTaskAssignee
                        && preResult.ShowTransformer
                        && preResult.ShowFeeder
                        && preResult.ShowBoxCode
                        && preResult.ShowCuttingDate
                        && preResult.ShowConnectionDate
                        && preResult.ShowCuttingCount)
                {
                    return preResult;
                }

                // Children are scanned with the same preResult object, so their flags reach the
                // caller without using the return value.
                if (node.Nodes?.Any() == true)
                {
                    checkIfNeedVisibleColumn(node.Nodes, preResult);
                }
            }

            return preResult;
        }

        /// <summary>
        /// Hide column thta does not have data in visible rows and inside those not important column settings
        /// </summary>
        public void HideShowEmptyNotImportantColumn()
        {
            // A fresh result on each call, so a column whose data has left the grid is hidden
            // again.
            CheckIfNeedVisibleColumn check = new CheckIfNeedVisibleColumn();
            checkIfNeedVisibleColumn(dgv.Nodes, check);
            // These nine columns follow the data alone.
            colSubAction.Visible = check.ShowParallelActions;
            colStation.Visible = check.ShowStation;
            colMeetingDate.Visible = check.ShowMeetingDate;
            colLastExpireMeetingDate.Visible = check.ShowEndOfMeetingDate;
            colAddress.Visible = check.ShowAddress;
            colRequestTaskAssignee.Visible = check.ShowRequestTaskAssignee;
            colTransformer.Visible = check.ShowTransformer;
            colFeeder.Visible = check.ShowFeeder;
            colBoxCode.Visible = check.ShowBoxCode;

            // Cutting date, connection date and cutting count show only when the column is listed
            // in the user's visible-column setting for hideShowColumnKey and also has data. The
            // conditional equals visible && check, so a column absent from the setting stays
            // hidden even when filled.
            var visibleCuttingDate = CCDataGridViewEx.IsExistInVisibleCheckColumnSetting(hideShowColumnKey, colCuttingDate.Name);
            colCuttingDate.Visible = visibleCuttingDate ? check.ShowCuttingDate : visibleCuttingDate;

            var visibleConnectionDate = CCDataGridViewEx.IsExistInVisibleCheckColumnSetting(hideShowColumnKey, colConnectionDate.Name);
            colConnectionDate.Visible = visibleConnectionDate ? check.ShowConnectionDate : visibleConnectionDate;

            var visibleCuttingCount = CCDataGridViewEx.IsExistInVisibleCheckColumnSetting(hideShowColumnKey, colCuttingCount.Name);
            colCuttingCount.Visible = visibleCuttingCount ? check.ShowCuttingCount : visibleCuttingCount;

            // Applies the saved show/hide column settings after the data-driven visibility above.
            CCDataGridViewEx.ShowHideColumns(dgv, hideShowColumnKey, true, allowHideShowCols);
        }

        /// <summary>
        /// Sets the cell text and, when late, colors it red both normally and while selected; a
        /// false isLate leaves the cell's current colors unchanged.
        /// </summary>
        private void finalizeColDate(DataGridViewCell cell, string displayValue, bool isLate)
        {
            cell.Value = displayValue;
            if (isLate)
            {
                cell.Style.ForeColor = cell.Style.SelectionForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Writes a formatted date, or an empty string when value is not strictly between MIN_DATE
        /// and MAX_DATE, so both bounds themselves show blank.
        /// </summary>
        private void displayColDate(DataGridViewCell cell, DateTime value)
        {
            string displayData = string.Empty;
            if (value > Consts.MIN_DATE && value < Consts.MAX_DATE)
            {
                var dFormat = FormatHelper.DateTime[FormatHelper.DateTimeType.FullDateTimeSecond];
                // A value at exactly midnight shows the date only. Any time part, even half a
                // second, where TotalSeconds is 0.5, uses the full format with seconds.
                if (value.TimeOfDay.TotalSeconds == 0)
                {
                    dFormat = FormatHelper.DateTime[FormatHelper.DateTimeType.DateOnly];
                }
                displayData = value.ToString(dFormat);
            }

            cell.Value = displayData;
        }

        /// <summary>
        /// Writes the current PageSetting into the profile under this page's key and sends the
        /// whole page-setting object to the server; entries under other keys are sent as they were
        /// loaded.
        /// </summary>
        private async Task SavePageSettingAsync()
        {
            AuthKey _authKey = AuthKey.ConstructionRequestPage;
            try
            {
                // Starts from the profile's current page setting, or a new one when there is no
                // profile or none is stored.
                var setting = ShareAPI.Instance.UserProfile?.GetPageSetting() ?? new UserProfilePageSetting();
                if (setting.PageSettings == null)
                {
                    setting.PageSettings = new Dictionary<AuthKey, string>();
                }

                if (!setting.PageSettings.ContainsKey(_authKey))
                {
                    setting.PageSettings.Add(_authKey, string.Empty);
                }

                setting.PageSettings[_authKey] = JsonHelper.SerializeObject(PageSetting);
                // The update runs on a thread-pool thread, and its returned profile replaces the
                // shared one. ReloadPageSetting then reads PageSetting back from it and refreshes
                // the status count on the button.
                ShareAPI.Instance.UserProfile = await Task.Run(() => UserProfileAPILogic.Instance.UpdatePageSetting(setting));
                ReloadPageSetting();
            }
            catch (Exception ex)
            {
                // On any failure the message is shown as a warning. The shared profile stays
                // unchanged while PageSetting keeps the values set in memory.
                MsgBox.ShowWarning(ex.Message, Zentalia.Domain.Resources.NotAllow);
            }
        }

        /// <summary>
        /// Reloads PageSetting from the shared profile, setting it to null when this page has no
        /// entry; ignoreReloadBtn skips the button update.
        /// </summary>
        private void ReloadPageSetting(bool ignoreReloadBtn = false)
        {
            AuthKey _authKey = AuthKey.ConstructionRequestPage;
            var ups = ShareAPI.Instance.UserProfile?.GetPageSetting();
            if (ups?.PageSettings?.ContainsKey(_authKey) == true)
            {
                PageSetting = JsonHelper.DeserializeObject<RequestPageSetting>(ups.PageSettings[_authKey]);
            }
            else
            {
                PageSetting = null;
            }

            if (!ignoreReloadBtn)
            {
                // The shortcut text is the number of statuses minus the number of ignored ids, so
                // 7 minus 2 gives "5". Ignored ids count whether or not they match a current
                // status, and a null MainStatuses gives a null count whose text is empty.
                var ignoredStatusCount = (PageSetting?.IgnoreMainStatusIds?.Count ?? 0);
                _btnFilterStatus.ShortcutText = (CCShareValue.MainStatuses?.Count - ignoredStatusCount).ToString();
                _btnFilterStatus.Refresh();
            }
        }

        private List<int> GetMainStatusIds()
        {
            // Reloads without touching the button, so the ids follow the saved setting rather than
            // unsaved menu state.
            ReloadPageSetting(true);
            List<int> ignoredIds = PageSetting?.IgnoreMainStatusIds ?? new List<int>();
            // Returns the ids of statuses not ignored, in MainStatuses order; null when
            // MainStatuses is null, and an empty list when every status is ignored.
            return CCShareValue.MainStatuses
                ?.Where(m => !ignoredIds.Contains(m.Id))
                ?.Select(x => x.Id)?.ToList();
        }

        /// <summary>
        /// Asks the server for warning templates for the transition and requests, and returns one
        /// of three results: null when no list comes back, true when there is nothing to show,
        /// otherwise the result of showing the template.
        /// </summary>
        private async Task<bool?> showWarningMessageByStatusTransitionId(int statusTransitionId, StatusTransitionWarningSetupType type, List<long> requestIds)
        {
            List<CorrectWarningMessageTemplateForRequests> warningMessageTemplateResults = await dgv.RunAsync(() => StatusTransitionAPI.Instance.GetCorrectWarningMessageTemplateForRequest(new StatusTransitionGetWarningMessageTemplate()
            {
                StatusTransitionId = statusTransitionId,
                Type = type,
                RequestIds = requestIds
            }));

            if (warningMessageTemplateResults == null)
            {
                return null;
            }

            if (warningMessageTemplateResults?.Any() != true)
            {
                return true;
            }

            // A template is shown only for a single request, using the first result; with several
            // requests the method returns true without showing anything.
            if (requestIds.Count == 1)
            {
                WarningMessageTemplate warningMessageTemplate = warningMessageTemplateResults?.FirstOrDefault()?.WarningMessageTemplate;
                if (warningMessageTemplate == null)
                {
                    return true;
                }

                // Returns whatever ShowWarningMessage returns for the template.
                return WarningMessageHelper.ShowWarningMessage(warningMessageTemplate);
            }

            return true;
        }
    }
}
