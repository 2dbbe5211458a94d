/*
 * Loads a credit-control report into the embedded viewer, choosing between a slip report and a
 * summary report by the selected template. The constructor stores the credit control, group, type
 * and detail ids, then bind fills the combos and presets, and initEvent attaches the handlers
 * afterwards, so the preset template set in bind raises no handler. On Load the preset group is
 * resolved and pushed into cboGroup, then Search builds a CreditControlReportSearch from the
 * fields and combos, fetches rows through the viewer's RunAsync and shows the loaded document. A
 * nonzero detail id hides the filter bar and narrows the report to that detail.
 */
using Zentalia.Domain.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Billing.Interfaces
{
    public partial class PreviewCreditControlReportDialog : ExDialog, IPage
    {
        private int _creditControlId;
        private int _groupId;
        private Component.CreditControlType? _creditControlType;
        private long _creditControlDetailId;
        /// <summary>
        /// Read only in Search: with the slip template it sets the group filter back to 0, so the
        /// group combo does not narrow the report.
        /// </summary>
        private bool _singleObj { get; set; }
        /// <summary>
        /// Defaults of 0 and null mean no preset; a nonzero creditControlDetailId switches the
        /// dialog into single-detail mode.
        /// </summary>
        public PreviewCreditControlReportDialog(int creditControlId, int groupId = 0, Component.CreditControlType? creditControlType = null, long creditControlDetailId = 0, bool singleObj = false)
        {
            InitializeComponent();
            Text = Resources.Report + Resources.CreditControl;

            // assign value parameter to private variable
            _creditControlId = creditControlId;
            _groupId = groupId;
            _creditControlType = creditControlType;
            _creditControlDetailId = creditControlDetailId;
            _singleObj = singleObj;

            // invoke method
            bind();
            initEvent();
        }

        private void bind()
        {
            // CreditControlTemplate
            cboTemplate.SetDataSource<CreditControlTemplate>("");
            // Runs before initEvent attaches SelectedIndexChanged, so cboType keeps the hidden
            // state set in the designer.
            cboTemplate.SelectedValue = CreditControlTemplate.CreditControl;

            // CreditControlType
            cboType.SetDataSource<CreditControlType>(Resources.Status);

            // Cur group
            cboGroup.DataSourceFn = p =>
            {
                // The parameter p is the object built by SearchParamFn below, scoped to this
                // credit control; the group name serves as both code and display text.
                return CreditControlAPI.Instance.CreditControlGroup(p).Select(x => new DropDownItemModel()
                {
                    Code = x.GroupName,
                    Name = x.GroupName,
                    Id = x.Id,
                    ItemObject = x
                }).ToList();
            };

            cboGroup.SearchParamFn = () => new CreditControlReportSearch
            {
                CreditControlId = _creditControlId
            };
            cboGroup.TextAll = Resources.Transformer;


            // cur customer type
            cboCustomerType.DataSourceFn = p =>
            {
                // Customer types are listed by their ToString text.
                return CreditControlAPI.Instance.GetCrditControlCustomerTypes(p).Select(x => new DropDownItemModel()
                {
                    Id = x.Id,
                    Code = x.ToString(),
                    Name = x.ToString(),
                    ItemObject = x
                }).ToList();
            };

            cboCustomerType.SearchParamFn = () => new CreditControlReportSearch
            {
                CreditControlId = _creditControlId
            };
            cboCustomerType.TextAll = Resources.CustomerType;

            // if not from list of credit control
            if (_creditControlDetailId == 0)
            {
                //group
                if (_groupId != 0)
                {
                    cboGroup.SelectedValue = _groupId;
                }
                //type
                if (_creditControlType.HasValue)
                {
                    cboType.SelectedValue = _creditControlType;
                }
            }
            else
            {
                // With a detail id the whole top bar, View button included, is hidden, so the
                // report can only be refreshed with Ctrl+O.
                pnlTop.Visible = false;
            }
        }

        private void initEvent()
        {
            flpLeft.Visible = _creditControlDetailId == 0;
            // Form Event
            Load += previewCreditControlReportDialog_Load;

            // Button Event
            btnView.Click += async (s, e) => await Search();
            // close form
            btnClose.Click += (s, e) => Close();

            // cbo Event
            cboTemplate.SelectedIndexChanged += cboTemplate_SelectedIndexChanged;
        }

        private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection falls back to the slip template; cboType is shown only for the
            // summary template, the only branch of Search that reads it.
            var template = (CreditControlTemplate)(cboTemplate.SelectedValue ?? CreditControlTemplate.CreditControl);
            cboType.Visible = template == CreditControlTemplate.CreditControlSumary;
        }

        private async void previewCreditControlReportDialog_Load(object sender, EventArgs e)
        {
            lblMsgRowNotFound.BackColor = Conts.ReportViewerBackColor;
            // Filters by both credit control and preset group id; the result is used only when
            // _groupId is nonzero, and then only its first item.
            var groups = await this.RunAsync(() => CreditControlAPI.Instance.CreditControlGroup(new CreditControlReportSearch
            {
                CreditControlId = _creditControlId,
                GroupId = _groupId
            }));

            if (groups != null && _groupId != 0)
            {
                var tmp = groups.FirstOrDefault();
                if (tmp != null)
                {
                    var groupItems = new List<DropDownItemModel>();
                    var groupItem = new DropDownItemModel
                    {
                        Id = tmp.Id,
                        Name = tmp.GroupName,
                        Code = tmp.GroupName,
                        ItemObject = tmp
                    };

                    groupItems.Add(groupItem);

                    // Seeds cboGroup with the resolved preset group before the first Search reads
                    // the combo's value and text.
                    cboGroup.SetValue(groupItems);
                }
            }

            // The first search runs on Load, so the report appears without pressing View.
            await Search();
        }

        public async Task Search()
        {
            var template = (CreditControlTemplate)(cboTemplate.SelectedValue ?? CreditControlTemplate.CreditControl);
            string reportName = "CreditControlReport";
            // A null combo value becomes 0, meaning no group or customer-type filter; the casts
            // expect SelectedValue to hold an int.
            var search = new CreditControlReportSearch()
            {
                CreditControlId = _creditControlId,
                GroupId = (int)(cboGroup.SelectedValue ?? 0),
                CustomerTypeId = (int)(cboCustomerType.SelectedValue ?? 0),
                CreditControlDetailId = _creditControlDetailId
            };

            // With _creditControlId of 0 none of the IsIgnored or group adjustments below apply.
            if (_creditControlId != 0)
            {
                if (template == CreditControlTemplate.CreditControl)
                {
                    // From the list (detail id 0) only non-ignored rows are requested; for one
                    // detail IsIgnored is null so the detail appears whatever its state. Example:
                    // detail id 0 gives false, detail id 15 gives null.
                    search.IsIgnored = _creditControlDetailId == 0 ? false : (bool?)null;
                    if (_singleObj)
                    {
                        search.GroupId = 0;
                    }
                }
                else if (template == CreditControlTemplate.CreditControlSumary)
                {
                    // Ignored maps to true, UnIgnored to false, any other type to null; with
                    // nothing selected IsIgnored keeps its initial value.
                    if (cboType.SelectedValue != null)
                    {
                        if ((CreditControlType)cboType.SelectedValue == CreditControlType.Ignored)
                        {
                            search.IsIgnored = true;
                        }
                        else if ((CreditControlType)cboType.SelectedValue == CreditControlType.UnIgnored)
                        {
                            search.IsIgnored = false;
                        }
                        else
                        {
                            search.IsIgnored = null;
                        }
                    }
                }
            }

            var sources = new List<CreditControlReportModel>();
            if (template == CreditControlTemplate.CreditControlSumary)
            {
                reportName = "CreditControlSumaryReport";
            }

            var currencies = ShareAPI.Instance.Currencies;
            // The group combo's text is passed as the BillingCycle parameter in list mode; for a
            // single detail the combo is hidden, so an empty string is sent.
            var billingCycle = _creditControlDetailId == 0 ? cboGroup.Text : string.Empty;

            // sources is filled inside the lambda and passed with currencies as the report's two
            // data sources, rows first.
            var reportDoc = await this.viewer.RunAsync(() =>
            {
                if (template == CreditControlTemplate.CreditControl)
                {
                    sources = CreditControlAPI.Instance.CreditControlSlipReport(search);
                }
                else
                {
                    sources = CreditControlAPI.Instance.CreditControlReport(search);
                }


                return ReportHelper.Instance.Load(reportName, new List<System.Collections.IEnumerable>() { sources, currencies },
                     reportParameters: new Dictionary<string, object>()
                     {
                        {"BillingCycle", billingCycle }
                     });
            });
            // The title comes from the translated template enum and replaces the one the loaded
            // report carries.
            reportDoc.SummaryInfo.ReportTitle = ((Enum)template).Translate();
            viewer.View(reportDoc);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Q and Ctrl+O match the shortcut texts on Close and View; Search is started
            // without awaiting, and the key is still passed on to base.ProcessCmdKey.
            if (keyData == (Keys.Control | Keys.Q))
            {
                Close();
            }
            if (keyData == (Keys.Control | Keys.O))
            {
                Search();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// IPage members with empty bodies, so these actions do nothing on this dialog.
        /// </summary>
        public void Edit()
        {
        }

        public void AddNew()
        {
        }

        public void Remove()
        {
        }

        public void View()
        {
        }
    }
}
