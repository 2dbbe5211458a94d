/*
 * A WinForms control that shows Crystal Reports for one request or for a batch of requests. It
 * works in one of two modes. In combo mode the report chosen in cboReport drives View. In tab
 * style the entries in MetaData.Groups become CCReportTab rows in pnlGroup, and the active report
 * of a tab drives View. View fetches a DataSet through ReportDynamicAPILogic inside
 * viewer.RunAsync, loads the report file with it and displays the result. A group can be split
 * into a child CCReportViewer column or moved to a PreviewCCReportDialog; both kinds of child are
 * tracked so that, with AutoSelectReportGroup, a click in one selects the same index in the
 * others, while _values carries each group's chosen report to every tab.
 */
using Newtonsoft.Json;
using Zentalia.Component;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using MelneDor.Properties;
using CrystalDecisions.CrystalReports.Engine;
using MelneDor.Report.Helpers;
using MelneDor.Report.Logics;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.Helpers;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Section = MelneDor.Domain.Enums.Section;

namespace MelneDor.Components.Components
{
    public class CCReportViewer : UserControl
    {
        /// <summary>
        /// Set only through BatchRequestIds; View uses it when the print-all checkbox is checked,
        /// and split children and dialogs receive it as well.
        /// </summary>
        List<long> batchRequestIds;

        /// <summary>
        /// True for a viewer created by a split; its split and new-window buttons raise events to
        /// the parent instead of creating further children.
        /// </summary>
        public bool Splitted { get; set; } = false;

        /// <summary>
        /// Raised only by a split child; the parent's handler removes that child's column and shows
        /// the hidden tab again.
        /// </summary>
        public event EventHandler ButtonSplitClick;
        public event EventHandler ButtonNewWindowClick;
        /// <summary>
        /// Raised after any report item click with the tab's active button as sender and its active
        /// report id.
        /// </summary>
        public event ActiveReportEventHandler ReportItemClick;
        /// <summary>
        /// Raised only when the newly active tab really has a report id.
        /// </summary>
        public event ActiveReportEventHandler ActiveReportChanged;

        /// <summary>
        /// Columns split off from this viewer; ReportItemClick sync walks this list, and the
        /// unsplit handler removes entries from it.
        /// </summary>
        private List<CCReportViewer> SplitedReportViewers = new List<CCReportViewer>();
        /// <summary>
        /// Dialogs opened from a tab; each one removes itself from this list when it closes.
        /// </summary>
        private List<PreviewCCReportDialog> NewWindowReportViewers = new List<PreviewCCReportDialog>();

        /// <summary>
        /// Last loaded report; the printed-by checkbox toggles its section on this object.
        /// </summary>
        private ReportDocument _report;

        private List<ValueObject> _values;

        /// <summary>
        /// While false, a programmatic change of cboReport's selection does not reload the report;
        /// the public setters put it back to true before returning.
        /// </summary>
        private bool _isNeedRefresh = true;

        /// <summary>
        /// Set by View to the report it is loading, so that RefreshReportByCondition can show it
        /// again and a split child can start on the parent's report.
        /// </summary>
        public int CurrentReportId { get; set; } = 0;

        /// <summary>
        /// InitializeComponent must run first, because bind and InitEvent touch the controls it
        /// creates.
        /// </summary>
        public CCReportViewer()
        {
            InitializeComponent();
            bind();
            InitEvent();
        }

        public long RequestId { get; set; }

        /// <summary>
        /// A null or empty list hides the print-all checkbox, since View then always prints the
        /// single RequestId.
        /// </summary>
        public List<long> BatchRequestIds
        {
            set
            {
                batchRequestIds = value;
                chkPrintAllRequestInGruop.Visible = batchRequestIds?.Any() == true;
            }
        }

        public bool VisibleFullScreen
        {
            get => btnFullScreen.Visible;
            set => btnFullScreen.Visible = value;
        }

        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
            }
        }

        public ReportViewerMetaData MetaData { get; set; }

        /// <summary>
        /// Tabs may not exist before Load, so the load handler pushes the values to the tabs a
        /// second time.
        /// </summary>
        public List<ValueObject> Values
        {
            get => _values;
            set
            {
                _values = value;
                ReloadValue();
            }
        }

        /// <summary>
        /// The saved checkbox state is applied before CheckedChanged is wired, so restoring it
        /// neither saves the setting nor triggers a refresh.
        /// </summary>
        void InitEvent()
        {
            chkPrintAllRequestInGruop.Checked = Settings.Default.REPORTVIEWER_PRINT_ALL_IN_GROUP;
            _btnRefresh.Click += (s, e) => RefreshReport();
            cboReport.SelectedValueChanged += CboReport_SelectedValueChanged;
            chkPrintAllRequestInGruop.CheckedChanged += ChkPrintAllRequestInGruop_CheckedChanged;
            chkPrintBy.CheckedChanged += (s, e) => ReportHelper.VisiblePrintBy(viewer, _report, chkPrintBy.Checked);
            btnFullScreen.Click += BtnFullScreen_Click;
            SizeChanged += CCReportViewer_SizeChanged;
            Load += CCReportViewer_Load;
        }

        void bind()
        {
            cboReportViewType.SetDataSource<ReportViewType>(MelneDor.Domain.Resources.Report);
            cboReportViewType.SelectedValue = ReportViewType.CurrentStep;
        }

        #region Events

        /// <summary>
        /// Runs after object initializers have set MetaData, so a split child builds its
        /// single-group tab here; the top bar is shown only in combo mode.
        /// </summary>
        private void CCReportViewer_Load(object sender, EventArgs e)
        {
            pnlTop.Visible = MetaData?.UseReportTabStyle != true;
            LoadReportGroup(MetaData?.Groups);
            ReloadValue();
        }

        #endregion Events

        #region Publics

        /// <summary>
        /// In combo mode the items are bound to cboReport, and with isRefreshReprot false the
        /// selection change from binding does not load a report. In tab style with
        /// ShowTransitionReport the items become a group with Index -1. For example, items with Id
        /// "12" "A" and Id "15" "B" become details at index 0 and 1 with ReportSourceId 12 and 15.
        /// The tabs are then rebuilt, and the first detail of the first group is viewed.
        /// </summary>
        public void SetReportComboBoxDataSource(List<DropDownItemModel> items, bool isRefreshReprot = true)
        {

            _isNeedRefresh = isRefreshReprot;

            if (!MetaData.UseReportTabStyle)
            {
                cboReport.SetDataSource2(items);
            }
            else
            {
                if (MetaData.ShowTransitionReport)
                {
                    if (MetaData.Groups == null)
                    {
                        MetaData.Groups = new List<ReportViewerGroup>();
                    }

                    // An existing Index -1 group means the items were already added, so a later
                    // call adds nothing and does not rebuild the tabs.
                    if (items == null || !items.Any() || MetaData.Groups.Any(x => x.Index == -1))
                    {
                        return;
                    }

                    var group = new ReportViewerGroup
                    {
                        Index = -1,
                        Name = string.Empty,
                        Details = new List<ReportViewerItemDetail>()
                    };

                    for (int i = 0; i < items.Count; i++)
                    {
                        DropDownItemModel item = items[i];

                        group.Details.Add(new ReportViewerItemDetail
                        {
                            Index = i,
                            ReportSourceId = Convert.ToInt32(item.Id),
                            OverrideReportName = item.Name
                        });
                    }

                    MetaData.Groups.Add(group);

                }

                LoadReportGroup(MetaData.Groups);

                if(_isNeedRefresh)
                {
                    View(MetaData.Groups.FirstOrDefault()?.Details?.FirstOrDefault()?.ReportSourceId);
                }
            }
            _isNeedRefresh = true;
        }

        /// <summary>
        /// Setting SelectedValue raises SelectedValueChanged synchronously, so the flag holds only
        /// for the change made in this call.
        /// </summary>
        public void SetComboboxSelectedRport(int reportSourceId, bool isRefreshReprot = true)
        {
            _isNeedRefresh = isRefreshReprot;
            cboReport.SelectedValue = reportSourceId;
            _isNeedRefresh = true;
        }

        /// <summary>
        /// When no tab has an active button, the index goes to the tab with the highest TabIndex.
        /// </summary>
        public void SetActiveReportIndex(int index)
        {
            var activeTab = GetActiveTab();
            
            if (activeTab == null)
            {
                activeTab = pnlGroup.Controls
                 .OfType<CCReportTab>()
                 .OrderByDescending(x => x.TabIndex).FirstOrDefault();
            }
            
            activeTab?.SetActiveReportIndex(index);
        }

        /// <summary>
        /// Null when no tab has an active button, for example before any report was chosen or after
        /// ClearActiveReport on every tab.
        /// </summary>
        public int? GetActiveReportIndex()
        {
            var activeTab = GetActiveTab();
            if (activeTab != null)
            {
                return activeTab.GetActiveReportIndex();
            }
            return null;
        }

        #endregion Publics

        #region Event report changed

        private void CboReport_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_isNeedRefresh)
            {
                RefreshReport();
            }
        }

        /// <summary>
        /// The choice is saved before the refresh, so the next viewer created starts in the same
        /// state.
        /// </summary>
        private void ChkPrintAllRequestInGruop_CheckedChanged(object sender, EventArgs e)
        {
            SaveSetting();
            RefreshReport();
        }

        #endregion Event report changed

        #region Report Methods

        /// <summary>
        /// Combo mode calls View with no id, so the report comes from cboReport's selection.
        /// </summary>
        public void RefreshReport()
        {
            if (MetaData?.UseReportTabStyle == true)
            {
                RefreshReportByCondition();
            }
            else
            {
                View();
            }
        }

        /// <summary>
        /// Runs only when at least one detail has a ConditionId other than 0. Every detail's
        /// ConditionId is then sent with the current RequestId, and a tab button is removed unless
        /// its condition is 0 or the server lists RequestId among that condition's allowed ids. For
        /// example, with details on conditions 0 and 7, where the server allows condition 7 only
        /// for request 5, request 5 keeps both buttons and request 6 loses the condition-7 button.
        /// Finally, the last viewed report is shown again, or the first report index is activated
        /// when none was viewed.
        /// </summary>
        private async void RefreshReportByCondition()
        {
            if (MetaData.Groups?.Any(x => x.Details?.Any(d => d.ConditionId != 0) == true) == true)
            {
                var param = new CheckRequestMultiConditions
                {
                    RequestIds = new List<long>
                    {
                        RequestId,
                    },
                    ConditionIds = MetaData.Groups
                    .SelectMany(x => x.Details?.Select(d => d.ConditionId) ?? (new List<int>())).ToList()
                };

                var isStillAllowRequestConditions = await viewer.RunAsync(() => ConditionSetupAPI.Instance.CheckRequestsMultiConditions(param));
                
                foreach (var tab in pnlGroup.Controls.OfType<CCReportTab>())
                {
                    foreach (var button in tab.GetAllButton())
                    {
                        // A tab button's Tag holds the report source id it stands for, which ties
                        // it to its detail.
                        var item = tab.Model?.Details?.FirstOrDefault(x => x.ReportSourceId == (int?)button.Tag);
                        var isAllowed = item.ConditionId == 0 || isStillAllowRequestConditions?.Any(c => c.ConditionId == item.ConditionId && c.AllowedRequestIds?.Contains(RequestId) == true) == true;
                        if (!isAllowed)
                        {
                            tab.RemoveButton(button);
                        }
                    }
                }
            }

            if(CurrentReportId != 0)
            {
                View(CurrentReportId);
            }
            else
            {
                SetActiveReportIndex(0);
            }
        }

        /// <summary>
        /// A not-found report is shown when there is no request, when the viewer is already
        /// loading, or when no report id resolves. An explicit reportId wins over the combo, and a
        /// null combo value counts as 0. CurrentReportId is set before loading, so a later refresh
        /// aims at this report even if loading yields nothing.
        /// </summary>
        async void View(int? reportId = null)
        {
            if (RequestId == 0 || viewer.Executing)
            {
                viewer.View(ReportHelper.Instance.LoadNotFoundReport());
                return;
            }

            var reportSourceId = reportId ?? (int)(cboReport.SelectedValue ?? 0);
            if (reportSourceId == 0)
            {
                viewer.View(ReportHelper.Instance.LoadNotFoundReport());
                return;
            }

            var batchRequestIds = new List<long>();

            if (this.chkPrintAllRequestInGruop.Checked &&
                this.batchRequestIds?.Any() == true)
            {
                batchRequestIds = this.batchRequestIds;
            }
            else
            {
                batchRequestIds.Add(RequestId);
            }

            bool showPrintedBy = false;

            CurrentReportId = reportSourceId;

            // The payload holds RequestIds as a list of objects with one RequestID each, plus
            // ReportId; the same json goes to whichever data call is chosen below.
            var json = ReportDynamicAPILogic.Instance.Serializer.Serialize(new
            {
                RequestIds = batchRequestIds.Select(x => new { RequestID = x }),
                ReportId = reportSourceId
            });

            // An empty Script picks the MV or the batch data call by the report's Section. A
            // report with a script sends that script with the json to the custom call. A null
            // DataSet makes the result null, and that null is passed to the viewer.
            _report = await viewer.RunAsync(() =>
            {
                var rp = ReportSourceAPILogic.Instance.Find(reportSourceId);

                DataSet ds = null;
                if (string.IsNullOrEmpty(rp.Script))
                {
                    if (rp.Section == Section.MV)
                    {
                        ds = ReportDynamicAPILogic.Instance.DynamicReportMVRequest(json);
                    }
                    else
                    {
                        ds = ReportDynamicAPILogic.Instance.DynamicReportBatchRequest(json);
                    }
                }
                else
                {
                    ds = ReportDynamicAPILogic.Instance.DynamicReportCustom(rp.Script, json);
                }

                if (ds == null)
                {
                    return null;
                }

                // All tables of the DataSet are passed in their original order as the report's
                // data sources.
                var report = ReportHelper.Instance.Load(rp.FileName, ds.Tables.OfType<DataTable>().ToList());
                report.SummaryInfo.ReportTitle = rp.Name;

                if (rp.Section == Section.MV && report != null)
                {
                    // showPrintedBy is captured and set inside the background delegate and read
                    // only after the await has finished.
                    showPrintedBy = ReportHelper.VisibleCheckBoxPrintBy(report);
                }

                return report;
            });

            chkPrintBy.Visible = showPrintedBy;

            viewer.View(_report);
        }

        /// <summary>
        /// F5 refreshes only while the refresh button is visible and enabled; the designer starts
        /// it hidden, so while it stays hidden F5 goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5)
            {
                if (_btnRefresh.Visible && _btnRefresh.Enabled)
                {
                    RefreshReport();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Report Methods

        #region Group Methods

        /// <summary>
        /// Rebuilds the tab rows from scratch, adding groups in descending Index order, and each
        /// handler captures its own tab. Every tab is then given the widest GroupWidth so the rows
        /// line up. With null or empty groups the panel is only cleared and its height is left
        /// unchanged.
        /// </summary>
        void LoadReportGroup(List<ReportViewerGroup> groups)
        {
            pnlGroup.Controls.Clear();
            if (groups?.Any() == true)
            {
                int maxWidth = 0;
                foreach (var model in groups.OrderByDescending(x => x.Index))
                {
                    var tab = new CCReportTab
                    {
                        Dock = DockStyle.Top,
                        Height = 30,
                        Model = model
                    };
                    pnlGroup.Controls.Add(tab);

                    if (tab.GroupWidth > maxWidth)
                    {
                        maxWidth = tab.GroupWidth;
                    }

                    tab.ButtonSplitClick += (s, ev) => Tab_ButtonSplitClick(tab);
                    tab.ButtonNewWindowClick += (s, ev) => Tab_ButtonNewWindowClick(tab);
                    tab.ReportItemClick += (s, ev) => Tab_ReportItemClick(tab);
                    tab.ActiveReportChanged += (s, ev) => Tab_ActiveReportChange(tab);
                }

                foreach (CCReportTab tab in pnlGroup.Controls)
                {
                    tab.GroupWidth = maxWidth;
                }

                ChangeReportGroupSize();
                CheckActionButton();
            }
        }

        /// <summary>
        /// Keeps pnlGroup tall enough for the visible tab rows after a resize.
        /// </summary>
        private void CCReportViewer_SizeChanged(object sender, EventArgs e)
        {
            ChangeReportGroupSize();
        }

        #endregion Group Methods

        #region Group Event Control

        /// <summary>
        /// Opens a modeless dialog with the same request, batch, metadata and values. In combo mode
        /// the combo items are copied without the copy triggering a report load. When the dialog
        /// closes, this viewer's tabs reload the values.
        /// </summary>
        private void BtnFullScreen_Click(object sender, EventArgs e)
        {
            var dig = new PreviewCCReportDialog
            {
                Text = Text,
                RequestId = RequestId,
                BatchRequestIds = batchRequestIds,
                MetaData = MetaData,
                Values = Values
            };

            if (MetaData?.UseReportTabStyle != true)
            {
                dig.SetReportComboBoxDataSource(cboReport.DataSource as List<DropDownItemModel>, false);
            }

            dig.Show();
            dig.FormClosed += (s, ev) => ReloadValue();
        }

        /// <summary>
        /// In a split child the click is only forwarded to the parent. In the parent the tab is
        /// hidden and a child viewer holding only that group is added as a new column. If the split
        /// tab was the active one, the child starts on its report and the parent refreshes as well.
        /// Columns are then made equal percentages: two columns get 50 each and three get 33 each.
        /// </summary>
        private void Tab_ButtonSplitClick(CCReportTab currentTab)
        {
            if (Splitted)
            {
                ButtonSplitClick?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                currentTab.Visible = false;
                var newViewer = new CCReportViewer
                {
                    RequestId = RequestId,
                    BatchRequestIds = batchRequestIds,
                    VisibleFullScreen = false,
                    Splitted = true,
                    MetaData = new ReportViewerMetaData { UseReportTabStyle = true, Groups = new List<ReportViewerGroup> { currentTab.Model } },
                    Values = Values,
                    Dock = DockStyle.Fill
                };
                // Unsplitting lowers ColumnCount but keeps the styles, so a new ColumnStyle is
                // added only when there are fewer styles than columns.
                layout.ColumnCount++;
                if (layout.ColumnStyles.Count < layout.ColumnCount)
                {
                    layout.ColumnStyles.Add(new ColumnStyle());
                }
                layout.Controls.Add(newViewer);

                if (currentTab == GetActiveTab())
                {                    
                    newViewer.CurrentReportId = currentTab.ActiveReportId ?? 0;
                    newViewer.RefreshReport();
                    RefreshReport();
                }
                else
                {
                    newViewer.RefreshReport();
                }

                // The child asks to unsplit: its column is dropped, the original tab reappears,
                // the layout is recalculated and the child is disposed.
                newViewer.ButtonSplitClick += (s, e) =>
                {
                    layout.Controls.Remove(newViewer);
                    layout.ColumnCount--;
                    currentTab.Visible = true;
                    CheckActionButton();
                    ChangeReportGroupSize();
                    SplitedReportViewers.Remove(newViewer);
                    ReloadValue();
                    newViewer.Dispose();
                };

                // The child asks for a window: its column is dropped and the same group opens in a
                // dialog, with the tab staying hidden until that dialog closes.
                newViewer.ButtonNewWindowClick += (s, e) =>
                {
                    layout.Controls.Remove(newViewer);
                    layout.ColumnCount--;
                    CheckActionButton();
                    ChangeReportGroupSize();
                    Tab_ButtonNewWindowClick(currentTab);
                };

                // The child's chosen index is applied to this viewer, to the other split children
                // and to every open dialog.
                newViewer.ReportItemClick += (s, ev) =>
                {
                    if (MetaData?.AutoSelectReportGroup == true)
                    {
                        var index = newViewer.GetActiveReportIndex();
                        if (index != null)
                        {
                            SetActiveReportIndex(index ?? 0);
                            foreach (var item in SplitedReportViewers)
                            {
                                if (item != newViewer)
                                {
                                    item.SetActiveReportIndex(index ?? 0);
                                }
                            }

                            foreach (var item in NewWindowReportViewers)
                            {
                                item.SetActiveReportIndex(index ?? 0);
                            }
                        }
                    }
                };

                foreach (ColumnStyle col in layout.ColumnStyles)
                {
                    col.SizeType = SizeType.Percent;
                    col.Width = 100 / layout.ColumnCount;
                }

                CheckActionButton();
                ChangeReportGroupSize();
                SplitedReportViewers.Add(newViewer);
            }
        }

        /// <summary>
        /// Mirrors the split flow with a dialog: a split child forwards the click to its parent,
        /// and the parent hides the tab and opens the group alone in a PreviewCCReportDialog.
        /// </summary>
        private void Tab_ButtonNewWindowClick(CCReportTab currentTab)
        {
            if (Splitted)
            {
                ButtonNewWindowClick?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                var dig = new PreviewCCReportDialog
                {
                    Text = currentTab.GroupTitle,
                    RequestId = RequestId,
                    BatchRequestIds = batchRequestIds,
                    MetaData = new ReportViewerMetaData { UseReportTabStyle = true, Groups = new List<ReportViewerGroup> { currentTab.Model } },
                    Values = Values
                };

                currentTab.Visible = false;
                dig.Show();
                dig.FormClosed += (s, e) =>
                {
                    // The dialog can outlive this viewer, so the tab is restored and resized only
                    // while this control is not disposed; list removal and disposal of the dialog
                    // happen in either case.
                    if (this != null && !this.IsDisposed)
                    {
                        currentTab.Visible = true;
                        CheckActionButton();
                        ChangeReportGroupSize();
                    }
                    NewWindowReportViewers.Remove(dig);
                    ReloadValue();
                    dig.Dispose();
                };

                dig.ReportItemClick += (s, ev) =>
                {
                    if (MetaData?.AutoSelectReportGroup == true)
                    {
                        var index = dig.GetActiveReportIndex();
                        if (index != null)
                        {
                            SetActiveReportIndex(index ?? 0);
                            foreach (var item in SplitedReportViewers)
                            {
                                item.SetActiveReportIndex(index ?? 0);
                            }

                            foreach (var item in NewWindowReportViewers)
                            {
                                if (item != dig)
                                {
                                    item.SetActiveReportIndex(index ?? 0);
                                }
                            }
                        }
                    }
                };

                CheckActionButton();
                ChangeReportGroupSize();
                NewWindowReportViewers.Add(dig);
            }
        }

        /// <summary>
        /// Other viewers are synced only when AutoSelectReportGroup is set and at least one split
        /// child exists; the ReportItemClick event is raised in every case.
        /// </summary>
        private void Tab_ReportItemClick(CCReportTab currentTab)
        {
            if (MetaData?.AutoSelectReportGroup == true &&
                SplitedReportViewers?.Any() == true)
            {
                var index = currentTab.GetActiveReportIndex();
                if (index != null)
                {
                    foreach (var item in SplitedReportViewers)
                    {
                        item.SetActiveReportIndex(index ?? 0);
                    }

                    foreach (var item in NewWindowReportViewers)
                    {
                        item.SetActiveReportIndex(index ?? 0);
                    }
                }
            }

            ReportItemClick?.Invoke(currentTab.ActiveButton, currentTab.ActiveReportId);
        }

        /// <summary>
        /// Shows the new report, records it in the values and clears the active report on every
        /// other tab, so that at most one tab keeps an ActiveButton for GetActiveTab to find.
        /// </summary>
        private void Tab_ActiveReportChange(CCReportTab currentTab)
        {
            if (currentTab.ActiveReportId != null)
            {
                View(currentTab.ActiveReportId);
                SetValue(currentTab.GroupTitle, currentTab.ActiveReportId ?? 0, currentTab.ActiveButton?.Text ?? string.Empty);
                currentTab.ReloadValue(Values);
            }

            foreach(var tab in pnlGroup.Controls.OfType<CCReportTab>())
            {
                if(tab!=currentTab)
                {
                    tab.ClearActiveReport();
                }
            }

            if (currentTab.ActiveReportId != null)
            {
                ActiveReportChanged?.Invoke(currentTab.ActiveButton, currentTab.ActiveReportId);
            }
        }

        /// <summary>
        /// A name starting with three spaces loses exactly those three, so "   Sales" becomes
        /// "Sales". Entries are matched by Id alone, so the same report id chosen in two groups
        /// maps to one entry, and groupKey is stored only on new entries.
        /// </summary>
        void SetValue(string groupKey, int reportId, string reportName)
        {
            if (_values == null)
            {
                _values = new List<ValueObject>();
            }


            if(reportName.StartsWith("   "))
            {
                reportName = reportName.Remove(0, 3);
            }

            var item = _values.FirstOrDefault(x => x.Id.ToInt() == reportId);
            if (item != null && !string.IsNullOrEmpty(reportName))
            {
                item.DisplayText = reportName;
            }
            else
            {
                _values.Add(new ValueObject
                {
                    KeyName = groupKey,
                    Id = reportId.ToString(),
                    Value = reportId.ToString(),
                    DisplayText = reportName,
                    ValueType = ValueType.ValueObject
                });
            }
        }


        /// <summary>
        /// Pushes the current values to every tab row.
        /// </summary>
        void ReloadValue()
        {
            foreach (var item in pnlGroup.Controls.OfType<CCReportTab>())
            {
                item.ReloadValue(Values);
            }
        }

        /// <summary>
        /// Height is the sum of the visible rows' heights: three rows of 30 with one hidden give
        /// 60.
        /// </summary>
        void ChangeReportGroupSize()
        {
            pnlGroup.Height = pnlGroup.Controls.OfType<Control>().Where(x => x.Visible).Sum(x => x.Height);
        }

        /// <summary>
        /// A split child always shows both buttons, since they only ask the parent. In the parent,
        /// when at most one tab is still visible its buttons are hidden so the last group stays in
        /// place.
        /// </summary>
        void CheckActionButton()
        {
            var tabs = pnlGroup.Controls.OfType<CCReportTab>();
            if (Splitted)
            {
                foreach (var tab in tabs)
                {
                    tab.ButtonSplitVisible = true;
                    tab.ButtonNewWindowVisible = true;
                }
            }
            else
            {
                var isOneTab = tabs.Count(x => x.Visible) <= 1;
                if (isOneTab)
                {
                    var firstVisibleTab = tabs.FirstOrDefault(x => x.Visible);
                    firstVisibleTab.ButtonSplitVisible = false;
                    firstVisibleTab.ButtonNewWindowVisible = false;
                }
                else
                {
                    foreach (var tab in tabs)
                    {
                        tab.ButtonSplitVisible = true;
                        tab.ButtonNewWindowVisible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first tab in Controls order that has an active button, or null when there is
        /// none.
        /// </summary>
        CCReportTab GetActiveTab()
        {
            CCReportTab activeTab = null;
            var tabs = pnlGroup.Controls.OfType<CCReportTab>();
            foreach (var tab in tabs)
            {
                if (tab.ActiveButton != null)
                {
                    activeTab = tab;
                    break;
                }
            }
            return activeTab;
        }

        #endregion Management group tab

        /// <summary>
        /// Stored in user settings and read back by InitEvent in the next viewer created.
        /// </summary>
        private void SaveSetting()
        {
            Settings.Default.REPORTVIEWER_PRINT_ALL_IN_GROUP = chkPrintAllRequestInGruop.Checked;
            Settings.Default.Save();
        }

        #region Component Designer generated code

        private IContainer components = null;

        private FlowLayoutPanel pnlTopLeft;
        private Panel pnlTop;
        private FlowLayoutPanel pnlTopRight;
        private ExReportViewer viewer;
        private ComboBox cboReportViewType;
        private ComboBox cboReport;
        private Panel pnlMain;
        private Panel pnlCover;
        protected ExButtonLoading _btnRefresh;
        private CheckBox chkPrintBy;
        private CheckBox chkPrintAllRequestInGruop;
        protected ExButtonLoading btnFullScreen;
        /// <summary>
        /// Holds the CCReportTab rows; it starts at height 0 and is sized by ChangeReportGroupSize.
        /// </summary>
        private Panel pnlGroup;
        /// <summary>
        /// Starts with one column holding pnlCover; split children are added as further columns.
        /// </summary>
        private TableLayoutPanel layout;
        private Panel pnlViewer;
        private FlowLayoutPanel flowLayoutPanel1;

        /// <summary>
        /// base.Dispose also disposes the child controls, including split viewers still in the
        /// layout.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds layout, then pnlCover, which contains pnlGroup docked on top and pnlMain. pnlMain
        /// holds the combo bar and pnlViewer, where the full-screen button and the checkbox strip
        /// sit over the report viewer. The refresh button and both checkboxes start hidden until
        /// code shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTopLeft = new FlowLayoutPanel();
            this.cboReportViewType = new ComboBox();
            this.cboReport = new ComboBox();
            this._btnRefresh = new ExButtonLoading();
            this.chkPrintAllRequestInGruop = new CheckBox();
            this.pnlTop = new Panel();
            this.pnlTopRight = new FlowLayoutPanel();
            this.btnFullScreen = new ExButtonLoading();
            this.viewer = new ExReportViewer();
            this.pnlMain = new Panel();
            this.pnlViewer = new Panel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.chkPrintBy = new CheckBox();
            this.pnlCover = new Panel();
            this.pnlGroup = new Panel();
            this.layout = new TableLayoutPanel();
            this.pnlTopLeft.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlViewer.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlCover.SuspendLayout();
            this.layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopLeft
            // 
            this.pnlTopLeft.Controls.Add(this.cboReportViewType);
            this.pnlTopLeft.Controls.Add(this.cboReport);
            this.pnlTopLeft.Controls.Add(this._btnRefresh);
            this.pnlTopLeft.Dock = DockStyle.Fill;
            this.pnlTopLeft.Location = new Point(0, 0);
            this.pnlTopLeft.Margin = new Padding(3, 4, 3, 4);
            this.pnlTopLeft.Name = "pnlTopLeft";
            this.pnlTopLeft.Size = new Size(757, 35);
            this.pnlTopLeft.TabIndex = 0;
            // 
            // cboReportViewType
            // 
            this.cboReportViewType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboReportViewType.DropDownWidth = 250;
            this.cboReportViewType.FormattingEnabled = true;
            this.cboReportViewType.Location = new Point(3, 4);
            this.cboReportViewType.Margin = new Padding(3, 4, 0, 4);
            this.cboReportViewType.Name = "cboReportViewType";
            this.cboReportViewType.Size = new Size(200, 27);
            this.cboReportViewType.TabIndex = 3;
            this.cboReportViewType.Visible = false;
            // 
            // cboReport
            // 
            this.cboReport.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboReport.FormattingEnabled = true;
            this.cboReport.Location = new Point(206, 4);
            this.cboReport.Margin = new Padding(3, 4, 0, 4);
            this.cboReport.Name = "cboReport";
            this.cboReport.Size = new Size(200, 27);
            this.cboReport.TabIndex = 4;
            // 
            // _btnRefresh
            // 
            this._btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this._btnRefresh.DefaultImage = null;
            this._btnRefresh.Executing = false;
            this._btnRefresh.Image = Resources.imgRefreshLarge;
            this._btnRefresh.ImageAlign = ContentAlignment.MiddleLeft;
            this._btnRefresh.Location = new Point(409, 4);
            this._btnRefresh.Margin = new Padding(3, 4, 2, 4);
            this._btnRefresh.Name = "_btnRefresh";
            this._btnRefresh.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this._btnRefresh.ShortcutText = "F5";
            this._btnRefresh.Size = new Size(29, 27);
            this._btnRefresh.TabIndex = 5;
            this._btnRefresh.TextImageRelation = TextImageRelation.ImageBeforeText;
            this._btnRefresh.UseVisualStyleBackColor = true;
            this._btnRefresh.Visible = false;
            // 
            // chkPrintAllRequestInGruop
            // 
            this.chkPrintAllRequestInGruop.AutoSize = true;
            this.chkPrintAllRequestInGruop.BackColor = Color.WhiteSmoke;
            this.chkPrintAllRequestInGruop.Location = new Point(100, 3);
            this.chkPrintAllRequestInGruop.Margin = new Padding(3, 3, 0, 3);
            this.chkPrintAllRequestInGruop.Name = "chkPrintAllRequestInGruop";
            this.chkPrintAllRequestInGruop.Size = new Size(164, 23);
            this.chkPrintAllRequestInGruop.TabIndex = 313;
            this.chkPrintAllRequestInGruop.Text = "បោះពុម្ភគ្រប់សំណើក្នុងសំណុំ";
            this.chkPrintAllRequestInGruop.UseVisualStyleBackColor = false;
            this.chkPrintAllRequestInGruop.Visible = false;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlTopLeft);
            this.pnlTop.Controls.Add(this.pnlTopRight);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Margin = new Padding(3, 4, 3, 4);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(792, 35);
            this.pnlTop.TabIndex = 1;
            // 
            // pnlTopRight
            // 
            this.pnlTopRight.Dock = DockStyle.Right;
            this.pnlTopRight.FlowDirection = FlowDirection.RightToLeft;
            this.pnlTopRight.Location = new Point(757, 0);
            this.pnlTopRight.Margin = new Padding(0);
            this.pnlTopRight.Name = "pnlTopRight";
            this.pnlTopRight.Size = new Size(35, 35);
            this.pnlTopRight.TabIndex = 1;
            // 
            // btnFullScreen
            // 
            this.btnFullScreen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnFullScreen.DefaultImage = null;
            this.btnFullScreen.Executing = false;
            this.btnFullScreen.Image = Resources.imgFullScreen;
            this.btnFullScreen.Location = new Point(737, 1);
            this.btnFullScreen.Margin = new Padding(0, 4, 4, 0);
            this.btnFullScreen.Name = "btnFullScreen";
            this.btnFullScreen.ShortcutAligment = ExButtonLoading.Aligment.Right;
            this.btnFullScreen.ShortcutText = "";
            this.btnFullScreen.Size = new Size(27, 27);
            this.btnFullScreen.TabIndex = 8;
            this.btnFullScreen.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnFullScreen.UseVisualStyleBackColor = true;
            // 
            // viewer
            // 
            this.viewer.ApplyExportShortcut = true;
            this.viewer.ApplyPrintShortcut = true;
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Executing = false;
            this.viewer.IsNotDrillSubReport = true;
            this.viewer.Location = new Point(0, 0);
            this.viewer.Margin = new Padding(3, 4, 3, 4);
            this.viewer.Name = "viewer";
            this.viewer.Size = new Size(792, 461);
            this.viewer.TabIndex = 2;
            this.viewer.Viewer = ExReportViewer.ViewerType.CrystalReport;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = SystemColors.Control;
            this.pnlMain.Controls.Add(this.pnlViewer);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(1, 1);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(792, 496);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlViewer
            // 
            this.pnlViewer.Controls.Add(this.btnFullScreen);
            this.pnlViewer.Controls.Add(this.flowLayoutPanel1);
            this.pnlViewer.Controls.Add(this.viewer);
            this.pnlViewer.Dock = DockStyle.Fill;
            this.pnlViewer.Location = new Point(0, 35);
            this.pnlViewer.Name = "pnlViewer";
            this.pnlViewer.Size = new Size(792, 461);
            this.pnlViewer.TabIndex = 313;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.flowLayoutPanel1.BackColor = Color.WhiteSmoke;
            this.flowLayoutPanel1.Controls.Add(this.chkPrintBy);
            this.flowLayoutPanel1.Controls.Add(this.chkPrintAllRequestInGruop);
            this.flowLayoutPanel1.Location = new Point(431, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(326, 26);
            this.flowLayoutPanel1.TabIndex = 313;
            // 
            // chkPrintBy
            // 
            this.chkPrintBy.AutoSize = true;
            this.chkPrintBy.BackColor = Color.WhiteSmoke;
            this.chkPrintBy.Checked = true;
            this.chkPrintBy.CheckState = CheckState.Checked;
            this.chkPrintBy.Location = new Point(3, 3);
            this.chkPrintBy.Margin = new Padding(3, 3, 0, 3);
            this.chkPrintBy.Name = "chkPrintBy";
            this.chkPrintBy.Size = new Size(94, 23);
            this.chkPrintBy.TabIndex = 312;
            this.chkPrintBy.Text = "បោះពុម្ពដោយ";
            this.chkPrintBy.UseVisualStyleBackColor = false;
            this.chkPrintBy.Visible = false;
            // 
            // pnlCover
            // 
            this.pnlCover.BackColor = SystemColors.ControlDark;
            this.pnlCover.Controls.Add(this.pnlMain);
            this.pnlCover.Controls.Add(this.pnlGroup);
            this.pnlCover.Dock = DockStyle.Fill;
            this.pnlCover.Location = new Point(3, 3);
            this.pnlCover.Name = "pnlCover";
            this.pnlCover.Padding = new Padding(1);
            this.pnlCover.Size = new Size(794, 498);
            this.pnlCover.TabIndex = 0;
            // 
            // pnlGroup
            // 
            this.pnlGroup.BackColor = SystemColors.Control;
            this.pnlGroup.Dock = DockStyle.Top;
            this.pnlGroup.Location = new Point(1, 1);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.Size = new Size(792, 0);
            this.pnlGroup.TabIndex = 0;
            // 
            // layout
            // 
            this.layout.ColumnCount = 1;
            this.layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.layout.Controls.Add(this.pnlCover, 0, 0);
            this.layout.Dock = DockStyle.Fill;
            this.layout.Location = new Point(0, 0);
            this.layout.Margin = new Padding(0);
            this.layout.Name = "layout";
            this.layout.RowCount = 1;
            this.layout.RowStyles.Add(new RowStyle());
            this.layout.Size = new Size(800, 500);
            this.layout.TabIndex = 0;
            // 
            // CCReportViewer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layout);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Margin = new Padding(0);
            this.Name = "CCReportViewer";
            this.Size = new Size(800, 500);
            this.pnlTopLeft.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlViewer.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.pnlCover.ResumeLayout(false);
            this.layout.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
