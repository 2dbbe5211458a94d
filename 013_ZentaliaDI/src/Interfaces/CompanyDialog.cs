/*
 * Edits one company record in a modal dialog: contact fields, licensee details and provinces, an
 * email report template, installation-status choices for two quarter-report tables, and a paged
 * tree of location distributions. On load the dialog preselects the stored licensee provinces.
 * Bind then fills the combo data sources, Read copies Response into the controls, and InitEvent
 * wires the events. Save validates the form, and Write folds the controls into Payload, changing
 * Response's email and company configuration objects in place. A duplicate check follows, and then
 * Flag picks add, update or delete through the company API. The location tab loads the first time
 * the selected tab changes, and reloads on search, filter, paging, or when its child dialogs
 * return OK.
 */
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Models;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Components;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Zentalia.Component.Helpers.Conts;
using Address = Zentalia.Domain.Models.Address;
using BasicSearchModel = Zentalia.Domain.Models.BasicSearchModel;
using Company = Zentalia.DI.Domain.Entities.Company;
using InstallationStatus = Zentalia.DI.Domain.Enums.InstallationStatus;
using Location = Zentalia.Domain.Models.Location;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// Implements IDialog through the Bind, InitEvent, InValid, Read, Write, Save and ViewChangeLog
    /// members; CompanyDialog_Load calls the first steps in a fixed order.
    /// </summary>
    public class CompanyDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Two background colours for child rows of the location tree; LoadLocDistribution picks
        /// one by the parity of the parent index plus the child index.
        /// </summary>
        private readonly Color[] _alternative = { Color.White, Color.WhiteSmoke };
        /// <summary>
        /// The current page of location distributions as last returned by the API. btnUpdate_Click
        /// reads the same list, so it only sees rows loaded on the current page. It starts empty
        /// and is never left null after a load.
        /// </summary>
        private IReadOnlyCollection<LocationDistributionListModel> _list = new List<LocationDistributionListModel>();

        /// <summary>
        /// Becomes true after the first LoadLocDistribution completes; from then on the tab-change
        /// handler no longer binds the filters or reloads.
        /// </summary>
        private bool _loaded;

        /// <summary>
        /// Owns the two tooltips so they are disposed together with the form in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ColorWithAlpha colorWithAlpha1;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnChangeLog;
        private ExButtonLoading btnClose;
        private Zentalia.Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExAddressPicker txtAddress;
        private TextBox txtFacebook;
        private ExLabel lblFacebook;
        private TextBox txtTelegram;
        private ExLabel lblTelegram;
        private TextBox txtPhoneNumber;
        private ExLabel lblPhoneNumber;
        private DIProfilePicture picLogo;
        private TextBox txtCode;
        private ExLabel lblCompany;
        private ExLabel lblAddress;
        /// <summary>
        /// Tree grid of location distributions: one parent row per returned item and one child row
        /// per item in its Children.
        /// </summary>
        private TreeGridView dgv;
        private TreeGridColumn colName;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colTotalFamilies;
        private DataGridViewTextBoxColumn colNote;
        private TabControl tabControl;
        private TabPage tabLicensee;
        private ExLabel lblEnergyDistributionProvince;
        private ExSearchListCombo cboLicenseeScope;
        private TextBox txtLicenseeCodeKh;
        private TextBox txtLicenseeCodeEn;
        private TextBox txtLicenseeOwner;
        private ExAddressPicker txtLicenseeAddress;
        private ExLabel lblLicenseeCodeKh;
        private ExLabel lblLicenseeCodeEn;
        private ExLabel lblLicenseeAddress;
        private ExLabel lblLicenseeOwner;
        private TabPage tabLocationDistribution;
        private Panel panel1;
        private ExPaging pagination;
        private GRAPanel graPanel1;
        private FlowLayoutPanel flowLayoutPanel4;
        private ExTextbox txtSearch;
        private ComboBox cboProvince;
        private ComboBox cboDistict;
        private FlowLayoutPanel flowLayoutPanel5;
        private ExButtonLoading btnRemove;
        private ExButtonLoading btnUpdate;
        private ExButtonLoading btnSetupLocDistribution__;
        private TabPage tabEmailTemplate;
        private TextBox txtSendTo;
        private TextBox txtCC;
        private TextBox txtSubject;
        private ExLabel lblSendTo;
        private ExLabel lblCC;
        private ExLabel lblSubject;
        private ExLabel lblMessageBody;
        private TextBox txtMessageBody;
        private TextBox txtAttachmentName;
        private ExLabel lblAttachmentName;
        private ExLabel lblFileType;
        private ComboBox cboFileType;
        private ComboBox cboTemplate;
        private ExLabel lblTemplate;
        private PictureBox picCopySample_AttachmentName;
        private TabPage tabOtherSetting;
        private ExLabel lblInstallationStatusSetting;
        private ExLabel lblT11;
        private ExSearchListCombo cboT11InstallationStatus;
        private ExLabel lblT05;
        private ExSearchListCombo cboT05InstallationStatus;
        private PictureBox imgTipT05;
        private PictureBox imgTipT11;
        private ToolTip tipT05;
        private ToolTip tipT11;

        /// <summary>
        /// The model becomes Response and is shown by Read on load. For Approve and Remove the form
        /// is disabled for editing, and the caption text is built from the flag.
        /// </summary>
        public CompanyDialog(CompanyViewDto model, GeneralProcess flag)
        {
            InitializeComponent();

            Response = model;
            Flag = flag;
            this.SetEnabled(flag != GeneralProcess.Approve && flag != GeneralProcess.Remove);
            this.Text = flag.GetTextDialog(Resources.Company);
        }

        /// <summary>
        /// Chooses which API call Save makes: Add, Update or Delete. Any other value sends no
        /// request.
        /// </summary>
        public GeneralProcess Flag { get; set; }
        /// <summary>
        /// The company being edited. Save replaces it with the view returned by the API, so callers
        /// read the saved state from here once DialogResult is OK.
        /// </summary>
        public CompanyViewDto Response { get; set; }
        /// <summary>
        /// Request body built by Write; Save sends it to the duplicate check and then to Add or
        /// Update.
        /// </summary>
        private CompanyDto Payload { get; set; }

        /// <summary>
        /// Sets up data sources only; the selected values are applied later by Read, which
        /// CompanyDialog_Load calls right after this.
        /// </summary>
        public void Bind()
        {
            // Runs each time the licensee-scope combo needs its items. It returns the
            // province-level locations under "KH" as dropdown items and ignores its search
            // parameter.
            cboLicenseeScope.DataSourceFn = (p) =>
            {
                return DITBaseAPILogic<Zentalia.Base.Domain.Models.BaseModel, int,
                    LocationAPI, BaseDto<int>, BaseDto<int>>
                    .Instance.Get(LocationLevel.Province, "KH")
                    .ToDropDownItemModelList();
            };
            cboLicenseeScope.SearchParamFn = () => { return new BasicSearchModel(); };
            DIComponentHelper.SetEmailFileTypeDataSource(cboFileType);
            DIReportHelper.SetQuarterReportTemplatePathDataSource(cboTemplate, QuarterReportViewType.FullReport);
            DIComponentHelper.SetInstallationStatusDataSourceFn(cboT05InstallationStatus);
            DIComponentHelper.SetInstallationStatusDataSourceFn(cboT11InstallationStatus);
            // The same titles and texts are set again in OnTipClick, so a click restores them.
            tipT11.ToolTipTitle = DIResources.T11;
            tipT11.SetToolTip(imgTipT11, DIResources.QuarterReport_T11);
            tipT05.ToolTipTitle = DIResources.T05;
            tipT05.SetToolTip(imgTipT05, DIResources.QuarterReport_T05);
            lblInstallationStatusSetting.ForeColor = ColorTranslator.FromHtml(Resources.ColorPrimary);
        }

        public void InitEvent()
        {
            // Grid styling set at run time; it overrides the designer's header height of 25 with
            // 28 so headers match the 28-pixel rows.
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.CellDoubleClick += dgv_CellDoubleClick;
            dgv.KeyDown += dgv_KeyDown;
            dgv.NodeExpanded += Dgv_NodeExpanded;
            dgv.NodeCollapsed += Dgv_NodeCollapsed;
            // The code box shows "Code Name" from Response and is never written back: Write takes
            // Code and Name from Response, not from this text.
            txtCode.ReadOnly = true;
            colTotalFamilies.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Custom], DataGridViewContentAlignment.MiddleRight);
            colTotalFamilies.ReadOnly = colNote.ReadOnly = colName.ReadOnly = true;
            txtAddress.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;

            // These helpers from the component library are applied to the field groups given here:
            // English input, primary-language input, and Enter moving focus through the fields in
            // the listed order.
            txtCode.RegisterEnglishInputWith(txtPhoneNumber, txtTelegram, txtFacebook, txtLicenseeCodeEn);
            txtLicenseeCodeKh.RegisterPrimaryInputWith(txtLicenseeOwner);
            txtCode.RegisterKeyEnterNextControlWith(txtPhoneNumber, txtTelegram, txtFacebook, txtAddress, txtLicenseeCodeKh, txtLicenseeCodeEn, txtLicenseeOwner, txtLicenseeAddress);

            // Paging controls, search, district choice and the first tab switch all funnel into
            // LoadLocDistribution, which reads the current filter state each time.
            pagination.Action = async () => await LoadLocDistribution();
            cboProvince.SelectedIndexChanged += HandleProvince_SelectedIndexChanged;
            cboDistict.SelectedIndexChanged += async (sender, args) => { await LoadLocDistribution(); };
            // Fires on any tab change while nothing has loaded yet, not only for the location tab.
            // BindLocFilter must run before the first load so the province and district combos
            // have data sources.
            tabControl.SelectedIndexChanged += async (sender, args) =>
            {
                if (_loaded) return;
                await BindLocFilter();
                await LoadLocDistribution();
            };

            picCopySample_AttachmentName.MouseHover += PicCopySample_AttachmentName_MouseHover;
            picCopySample_AttachmentName.Anchor = AnchorStyles.Right;
            txtSendTo.Anchor = txtCC.Anchor = txtSubject.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtMessageBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            picCopySample_AttachmentName.Click += PicCopySample_AttachmentName_Click;
            dgv.CellDoubleClick += Dgv_CellDoubleClick;
            // Hidden, and the remove button has no click handler attached in this class.
            btnRemove.Visible = false;
            imgTipT05.Click += OnTipClick;
            imgTipT11.Click += OnTipClick;
        }

        /// <summary>
        /// Re-applies the tooltip title and text for whichever tip icon was clicked, matching on
        /// the control's Name.
        /// </summary>
        private void OnTipClick(object sender, EventArgs e)
        {
            if (sender is PictureBox pic)
            {
                if (pic.Name == imgTipT05.Name)
                {
                    tipT05.ToolTipTitle = DIResources.T05;
                    tipT05.SetToolTip(imgTipT05, DIResources.QuarterReport_T05);
                }
                else if (pic.Name == imgTipT11.Name)
                {
                    tipT11.ToolTipTitle = DIResources.T11;
                    tipT11.SetToolTip(imgTipT11, DIResources.QuarterReport_T11);
                }
            }
        }

        /// <summary>
        /// Copies the attachment-name placeholder pattern to the clipboard and confirms with a
        /// toast.
        /// </summary>
        private void PicCopySample_AttachmentName_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty("{LicenseeCode}_{CompanyCode}_Report_{Year}_Q{Quarter}"))
            {
                Clipboard.SetText("{LicenseeCode}_{CompanyCode}_Report_{Year}_Q{Quarter}");
                ToastManager.Instance
                    .ShowToast(string.Format(Resources.MsgCopied_, Properties.Resources.SampleData),
                    string.Empty);
            }
        }

        /// <summary>
        /// Builds a new ToolTip on every hover to show the copy hint over the copy icon.
        /// </summary>
        private void PicCopySample_AttachmentName_MouseHover(object sender, EventArgs e)
        {
            ToolTip t = new ToolTip();
            t.SetToolTip(picCopySample_AttachmentName, Properties.Resources.CopySampleDataTooltip);
        }

        private void Dgv_NodeCollapsed(object sender, CollapsedEventArgs e)
        {
        }

        private void Dgv_NodeExpanded(object sender, ExpandedEventArgs e)
        {
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Returns true when the form must not be saved. Each group uses the non-short-circuit | so
        /// every check in it runs, even after one has failed. The licensee group is only checked
        /// when the general group passes.
        /// </summary>
        public bool InValid()
        {
            if (!txtCode.IsValidRequired(lblCompany.Text) |
                !txtPhoneNumber.IsValidRequired(lblPhoneNumber.Text) |
                !txtAddress.IsValidRequired(lblAddress.Text))
            {
                return true;
            }

            if (!txtLicenseeCodeKh.IsValidRequired(lblLicenseeCodeKh.Text) |
                !txtLicenseeCodeEn.IsValidRequired(lblLicenseeCodeEn.Text) |
                !txtLicenseeOwner.IsValidRequired(lblLicenseeOwner.Text) |
                !cboLicenseeScope.IsSelected() |
                !txtLicenseeAddress.IsValidRequired(lblLicenseeAddress.Text))
            {
                // Brings the licensee tab forward so its failing fields are on screen.
                if (tabControl.SelectedTab != tabLicensee) tabControl.SelectedTab = tabLicensee;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Every read tolerates a null Response or null nested objects and falls back to empty
        /// text, a null address, or Guid.Empty for the logo.
        /// </summary>
        public void Read()
        {
            txtCode.Text = $"{Response?.Code ?? string.Empty} {Response?.Name ?? string.Empty}";
            txtPhoneNumber.Text = Response?.PhoneNumber ?? string.Empty;
            txtTelegram.Text = Response?.Telegram ?? string.Empty;
            txtFacebook.Text = Response?.Facebook ?? string.Empty;
            // The logo control holds its id as a Guid string; Write parses it back with new Guid,
            // so the value must stay a valid Guid text.
            picLogo.Value = (Response?.LogoMediaId ?? Guid.Empty).ToString();
            txtAddress.Address = Response?.Address?.ToAddress();
            txtLicenseeCodeKh.Text = Response?.LicenseeCodeKh ?? string.Empty;
            txtLicenseeCodeEn.Text = Response?.LicenseeCodeEn ?? string.Empty;
            txtLicenseeOwner.Text = Response?.LicenseeOwner ?? string.Empty;
            txtLicenseeAddress.Address = Response?.LicenseeAddress?.ToAddress();

            cboTemplate.SelectedValue = Response?.EmailConfigure?.ReportTemplate ?? string.Empty;
            cboFileType.SelectedValue = Response?.EmailConfigure?.FileType ?? string.Empty;
            txtSendTo.Text = Response?.EmailConfigure?.SendTo ?? string.Empty;
            txtCC.Text = Response?.EmailConfigure?.CC ?? string.Empty;
            txtSubject.Text = Response?.EmailConfigure?.Subject ?? string.Empty;
            txtAttachmentName.Text = Response?.EmailConfigure?.AttachmentName ?? string.Empty;
            txtMessageBody.Text = Response?.EmailConfigure?.MessageBody ?? string.Empty;

            // Only the dictionary keys are used as the selected statuses; the string values are
            // ignored. An empty or missing dictionary leaves the combo as Bind left it.
            Dictionary<InstallationStatus, string> installationStatusForT05 = Response?.CompanyConfigure?.IncludedInstallationStatus.T05;
            if (installationStatusForT05?.Count > 0)
            {
                cboT05InstallationStatus.SetInstallationStatusValue(installationStatusForT05.Keys.ToArray());
            }

            Dictionary<InstallationStatus, string> installationStatusForT11 = Response?.CompanyConfigure?.IncludedInstallationStatus.T11;
            if (installationStatusForT11?.Count > 0)
            {
                cboT11InstallationStatus.SetInstallationStatusValue(installationStatusForT11.Keys.ToArray());
            }
        }

        /// <summary>
        /// Copies the licensee provinces and both installation-status selections into
        /// Response.CompanyConfigure in place; it does nothing when that configuration is null.
        /// </summary>
        private void WriteCompanyConfigure()
        {
            if (Response?.CompanyConfigure == null) return;

            // Distinct compares Name and Code together. Two picks with the same Code but different
            // Names would both remain, and ToDictionary throws on a repeated key. With nothing
            // selected, the stored provinces are left as they were.
            var selectedLocations = cboLicenseeScope.SelectedItems.Select(x => new { Name = x.Name, Code = ((Location)x.ItemObject)?.Code }).Distinct().ToList();
            if (selectedLocations.Count > 0)
            {
                Response.CompanyConfigure.DistributionProvincesDict = selectedLocations.ToDictionary(k => k.Code, v => v.Name);
            }
            // Both lists are replaced outright with what the combos hold now.
            Response.CompanyConfigure.IncludedInstallationStatus.T05 = cboT05InstallationStatus.GetInstallationStatusValue();
            Response.CompanyConfigure.IncludedInstallationStatus.T11 = cboT11InstallationStatus.GetInstallationStatusValue();
        }

        /// <summary>
        /// Must run after InValid has passed. It fills Payload, which Save sends next.
        /// </summary>
        public void Write()
        {
            WriteCompanyConfigure();

            // Id, RefId, Code and Name come from Response rather than from the form, so they
            // cannot be changed here. CompanyConfigure is the same object WriteCompanyConfigure
            // just updated.
            CompanyDto value = new CompanyDto
            {
                Id = Response?.Id ?? 0,
                RefId = Response?.RefId ?? 0,
                Code = Response?.Code ?? string.Empty,
                Name = Response?.Name ?? string.Empty,
                PhoneNumber = txtPhoneNumber.Text,
                Telegram = txtTelegram.Text,
                Facebook = txtFacebook.Text,
                LogoMediaId = new Guid(picLogo.Value),
                LogoUrl = !string.IsNullOrEmpty(picLogo.Media?.PublicUrl) ? picLogo.Media?.PublicUrl : picLogo.Media?.Url ?? string.Empty,
                Address = txtAddress.Address?.ToAddressDto(),
                LicenseeCodeKh = txtLicenseeCodeKh.Text,
                LicenseeCodeEn = txtLicenseeCodeEn.Text,
                LicenseeOwner = txtLicenseeOwner.Text,
                LicenseeAddress = txtLicenseeAddress.Address?.ToAddressDto(),
                CompanyConfigure = Response.CompanyConfigure,
            };

            // Reuses Response's email object when one exists, so its fields are changed in place
            // even if the save later fails.
            value.EmailConfigure = WriteEmailConfiguration();

            Payload = value;
        }

        private EmailTemplateConfigure WriteEmailConfiguration()
        {
            var result = Response?.EmailConfigure ?? new EmailTemplateConfigure();
            result.ReportTemplate = cboTemplate.SelectedValue?.ToString() ?? string.Empty;
            result.FileType = cboFileType.SelectedValue?.ToString() ?? string.Empty;
            result.AttachmentName = txtAttachmentName.Text;
            result.SendTo = txtSendTo.Text;
            result.CC = txtCC.Text;
            result.Subject = txtSubject.Text;
            result.MessageBody = txtMessageBody.Text;
            return result;
        }

        /// <summary>
        /// Flow: validate, Write, duplicate check, then a single add, update or delete call. Each
        /// call runs through btnSave.RunAsync.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.Approve)
            {
                Close();
            }

            if (InValid())
                return;

            Write();

            // Passes 0 as the id when there is no Response, for example when adding a new company.
            var dup = await btnSave.RunAsync(() => DITBaseAPILogic<Company, int, CompanyAPI, CompanyDto, CompanyViewDto>.Instance.IsExists(Response?.Id ?? 0, Payload));

            // A duplicate stops the save and marks the code box through IsExists; no write request
            // is sent.
            if (dup?.IsDuplicate ?? false)
            {
                txtCode.IsExists(txtCode.Text);

                return;
            }

            var r = await btnSave.RunAsync(
                () =>
                {
                    if (Flag == GeneralProcess.Add)
                    {
                        return DITBaseAPILogic<Company, int, CompanyAPI, CompanyDto, CompanyViewDto>.Instance.Add(Payload);
                    }

                    if (Flag == GeneralProcess.Update)
                    {
                        return DITBaseAPILogic<Company, int, CompanyAPI, CompanyDto, CompanyViewDto>.Instance.Update(Response.Id, Payload);
                    }

                    if (Flag == GeneralProcess.Remove)
                    {
                        return DITBaseAPILogic<Company, int, CompanyAPI, CompanyDto, CompanyViewDto>.Instance.Delete(Response.Id);
                    }

                    return null;
                });

            // A null result leaves the dialog open with Response unchanged.
            if (r != null)
            {
                Response = r;
                // When the edited company is the shared current company, its email settings are
                // copied there so other parts of the program see the new template without a
                // reload.
                if (DIShareValue.Ins.Company.Id == Response.Id && Response.EmailConfigure != null)
                {
                    DIShareValue.Ins.Company.EmailConfigure = Response.EmailConfigure;
                }
                // Setting DialogResult closes the modal dialog and reports success to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Opens the audit-trail view for the current Response.
        /// </summary>
        public void ViewChangeLog()
        {
            DIAuditTrailDialog.ShowChangeLog(Response);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        private void tabGeneralInformation_Click(object sender, EventArgs e)
        {

        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the province filter with the provinces under "KH", plus an "All" entry; an empty
        /// or null result leaves the combo unbound. The district filter always starts with only its
        /// "All" entry, and HandleProvince_SelectedIndexChanged fills it later.
        /// </summary>
        private async Task BindLocFilter()
        {
            var locations = await this.RunAsync(() => DITBaseAPILogic<Zentalia.Base.Domain.Models.BaseModel, int,
                                          LocationAPI, BaseDto<int>, BaseDto<int>>
                                          .Instance.Get(LocationLevel.Province, "KH"));
            if ((locations?.Count ?? 0) > 0)
            {
                cboProvince.SetDataSource(locations, textAll: string.Format(Resources.All_, $" {Resources.Province}"));
            }

            cboDistict.SetDataSource(new List<Location>(), textAll: string.Format(Resources.All_, $" {Resources.District}"));
        }

        /// <summary>
        /// Rebuilds the tree from one API page. The query takes the page number and size from the
        /// pager, the search box text, and one location code filter.
        /// </summary>
        private async Task LoadLocDistribution()
        {
            dgv.SuspendLayout();

            BasicQueryParam param = new BasicQueryParam
            {
                CurrentPage = pagination.CurrentPage,
                PageSize = pagination.PageSize
            };

            param.AddSearch(txtSearch.Text);

            // A selected district takes priority over the province. With neither selected, the
            // filter is sent with an empty code.
            var code = string.Empty;
            if (cboDistict.SelectedValue != null)
            {
                code = cboDistict.SelectedValue.ToString();
            }
            else if (cboProvince.SelectedValue != null)
            {
                code = cboProvince.SelectedValue.ToString();
            }

            param.AddFilter("locationCode", FilterOperator.Is, code);

            // A null query or a null Result both fall back to an empty list, so _list.Count below
            // is always safe.
            _list = await dgv.RunAsync(() => DITBaseAPILogic<Company, int, CompanyAPI, CompanyDto, CompanyViewDto>.Instance.QueryLocDistribution(Response.Id, param)?.Result) ?? new List<LocationDistributionListModel>();

            // Clears the rows and any child controls before refilling, so repeated loads do not
            // stack rows.
            dgv.Nodes.Clear();
            dgv.Controls.Clear();

            // Sorted by LocationCode on the client; the order the API returns does not matter.
            foreach (LocationDistributionListModel item in _list.OrderBy(x => x.LocationCode))
            {
                var parent = dgv.Nodes.Add();
                parent.Height = dgv.RowTemplate.Height;
                parent.Image = TreeGridIcons.Images[TreeGridIcon.Parent.ToString()];
                parent.Tag = item;
                parent.Cells[colId.Name].Value = item.Id;
                parent.Cells[colName.Name].Value = $"{item.LocationCode} {item.DisplayText}";
                // A zero count shows "-" instead of a number: 0 shows "-", 1234 shows 1234 in the
                // custom decimal format.
                parent.Cells[colTotalFamilies.Name].Value = item.TotalFamilies == 0 ? "-" : item.TotalFamilies.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Custom]);
                parent.Cells[colTotalFamilies.Name].ReadOnly = true;
                parent.Cells[colNote.Name].ReadOnly = true;
                foreach (LocationDistributionListModel child in item.Children ?? new List<LocationDistributionListModel>())
                {
                    var childNode = parent.Nodes.Add();
                    var font = dgv.DefaultCellStyle.Font;
                    childNode.Height = dgv.RowTemplate.Height;
                    childNode.Tag = child;
                    // Shading example: under parent 0, children 0 and 1 get White and WhiteSmoke;
                    // under parent 1, child 0 gets WhiteSmoke.
                    childNode.DefaultCellStyle.BackColor = _alternative[(childNode.Index + parent.Index) % 2];
                    childNode.Image = TreeGridIcons.Images[TreeGridIcon.Child.ToString()];
                    childNode.Cells[dgv.Columns[colName.Name].Index].Style.Font = font;
                    childNode.Cells[dgv.Columns[colId.Name].Index].Value = child.Id;
                    childNode.Cells[dgv.Columns[colName.Name].Index].Value = $"{child.LocationCode} {child.DisplayText}";
                    childNode.Cells[dgv.Columns[colTotalFamilies.Name].Index].Value = child.TotalFamilies == 0 ? "-" : child.TotalFamilies.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Custom]);
                    childNode.Cells[dgv.Columns[colNote.Name].Index].Value = child.Note;
                }
                // One extra invisible child is added after the real children, so even a parent
                // with no children holds one node.
                parent.Nodes.Add().Visible = false; //hide empty Node
            }

            if (_list.Count == 0)
            {
                dgv.ShowRowNotFound();
            }

            dgv.ResumeLayout(false);

            // The pager gets the same list as a DataTable for its own display.
            pagination.ListModel = _list?._ToDataTable(true);

            _loaded = true;
        }

        /// <summary>
        /// Opens the location-distribution setup for a saved company and reloads the tree when that
        /// dialog returns OK. An unsaved company (id 0) does nothing. Ctrl+R on the location tab
        /// also calls this method.
        /// </summary>
        private async void HandleOnReset_Click(object sender, EventArgs e)
        {
            var id = Response?.Id ?? 0;
            if (id == 0)
            {
                return;
            }

            LocationDistributionDialog dialog = new LocationDistributionDialog(id, GeneralProcess.Update);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                await LoadLocDistribution();
            }
        }

        private async void HandleSearch_QuickSearch(object sender, EventArgs e)
        {
            await LoadLocDistribution();
        }

        /// <summary>
        /// Loads the districts of the chosen province into the district filter, then reloads the
        /// tree. A null or empty province value returns before any request.
        /// </summary>
        private async void HandleProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProvince.SelectedValue == null)
            {
                return;
            }

            var provinceCode = cboProvince.SelectedValue.ToString();
            if (string.IsNullOrEmpty(provinceCode))
            {
                return;
            }

            var locations = await this.RunAsync(() => DITBaseAPILogic<Zentalia.Base.Domain.Models.BaseModel, int,
                                          LocationAPI, BaseDto<int>, BaseDto<int>>
                                          .Instance.Get(LocationLevel.District, provinceCode));

            // An empty district result is swapped for a fresh empty list before binding, so the
            // combo still shows its "All" entry.
            if (locations?.Count == 0)
            {
                locations = new List<Location>();
            }

            cboDistict.SetDataSource(locations, textAll: string.Format(Resources.All_, $" {Resources.District}"));
            await LoadLocDistribution();
        }

        /// <summary>
        /// Passes the children of every parent on the loaded page, flattened into one list, to the
        /// batch-update dialog. It reloads on OK and does nothing when the page is empty. Ctrl+O on
        /// the location tab also calls this method.
        /// </summary>
        private async void btnUpdate_Click(object sender, EventArgs e)
        {
            if (_list.Count == 0)
            {
                return;
            }

            BatchUpdateLocationDistributionDialog dialog = new BatchUpdateLocationDistributionDialog(Response.Id, _list.SelectMany(x => x.Children ?? new List<LocationDistributionListModel>()).ToList());
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                await LoadLocDistribution();
            }
        }

        /// <summary>
        /// Ctrl+R and Ctrl+O are handled only while the location tab is selected. In every other
        /// case the key goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.R))
            {
                if (tabControl.SelectedTab == tabLocationDistribution)
                {
                    HandleOnReset_Click(btnSetupLocDistribution__, EventArgs.Empty);
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.O))
            {
                if (tabControl.SelectedTab == tabLocationDistribution)
                {
                    btnUpdate_Click(btnUpdate, EventArgs.Empty);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// When stored licensee provinces exist, their codes are resolved to locations and
        /// preselected in the scope combo. Then Bind, Read and InitEvent run in that order, so
        /// handlers attached in InitEvent are not active while Read fills the controls.
        /// </summary>
        private async void CompanyDialog_Load(object sender, EventArgs e)
        {
            if (Response?.CompanyConfigure != null &&
                Response.CompanyConfigure.DistributionProvincesDict.Count > 0)
            {
                var provCodes = Response.CompanyConfigure.DistributionProvincesDict.Keys.ToList();
                var locations = await this.RunAsync(() => DITBaseAPILogic<Zentalia.Base.Domain.Models.BaseModel, int,
                                         LocationAPI, BaseDto<int>, BaseDto<int>>
                                         .Instance.GetMultiple(provCodes));
                if (locations != null && locations.Any())
                {
                    cboLicenseeScope.SetMultipleSelectedValue(locations.ToDropDownItemModelList());
                }
            }
            Bind();
            Read();
            InitEvent();
        }

        /// <summary>
        /// Releases the component container, including the tooltips, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, sets their layout and default values, and attaches the
        /// designer-bound click, quick-search and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            Address address = new Address();
            Paging paging = new Paging();
            Address licenseeAddress = new Address();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyDialog));
            btnSave = new ExButtonLoading();
            btnChangeLog = new ExButtonLoading();
            btnClose = new ExButtonLoading();
            exPanel = new Zentalia.Component.Components.ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            dgv = new TreeGridView();
            colName = new TreeGridColumn();
            colId = new DataGridViewTextBoxColumn();
            colTotalFamilies = new DataGridViewTextBoxColumn();
            colNote = new DataGridViewTextBoxColumn();
            colorWithAlpha1 = new ColorWithAlpha();
            graPanel1 = new GRAPanel();
            flowLayoutPanel4 = new FlowLayoutPanel();
            txtSearch = new ExTextbox();
            cboProvince = new ComboBox();
            cboDistict = new ComboBox();
            flowLayoutPanel5 = new FlowLayoutPanel();
            btnRemove = new ExButtonLoading();
            btnUpdate = new ExButtonLoading();
            btnSetupLocDistribution__ = new ExButtonLoading();
            txtAddress = new ExAddressPicker();
            txtFacebook = new TextBox();
            lblFacebook = new ExLabel();
            txtTelegram = new TextBox();
            lblTelegram = new ExLabel();
            txtPhoneNumber = new TextBox();
            lblPhoneNumber = new ExLabel();
            txtCode = new TextBox();
            lblCompany = new ExLabel();
            lblAddress = new ExLabel();
            tabLocationDistribution = new TabPage();
            panel1 = new Panel();
            pagination = new ExPaging();
            tabLicensee = new TabPage();
            lblEnergyDistributionProvince = new ExLabel();
            cboLicenseeScope = new ExSearchListCombo();
            txtLicenseeCodeKh = new TextBox();
            txtLicenseeCodeEn = new TextBox();
            txtLicenseeOwner = new TextBox();
            txtLicenseeAddress = new ExAddressPicker();
            lblLicenseeCodeKh = new ExLabel();
            lblLicenseeCodeEn = new ExLabel();
            lblLicenseeAddress = new ExLabel();
            lblLicenseeOwner = new ExLabel();
            tabControl = new TabControl();
            tabEmailTemplate = new TabPage();
            picCopySample_AttachmentName = new PictureBox();
            lblFileType = new ExLabel();
            cboFileType = new ComboBox();
            cboTemplate = new ComboBox();
            lblTemplate = new ExLabel();
            txtAttachmentName = new TextBox();
            lblAttachmentName = new ExLabel();
            txtMessageBody = new TextBox();
            lblMessageBody = new ExLabel();
            txtSendTo = new TextBox();
            txtCC = new TextBox();
            txtSubject = new TextBox();
            lblSendTo = new ExLabel();
            lblCC = new ExLabel();
            lblSubject = new ExLabel();
            tabOtherSetting = new TabPage();
            imgTipT05 = new PictureBox();
            imgTipT11 = new PictureBox();
            lblInstallationStatusSetting = new ExLabel();
            lblT11 = new ExLabel();
            cboT11InstallationStatus = new ExSearchListCombo();
            lblT05 = new ExLabel();
            cboT05InstallationStatus = new ExSearchListCombo();
            picLogo = new DIProfilePicture();
            tipT05 = new ToolTip(components);
            tipT11 = new ToolTip(components);
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            graPanel1.SuspendLayout();
            flowLayoutPanel4.SuspendLayout();
            flowLayoutPanel5.SuspendLayout();
            tabLocationDistribution.SuspendLayout();
            panel1.SuspendLayout();
            tabLicensee.SuspendLayout();
            tabControl.SuspendLayout();
            tabEmailTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picCopySample_AttachmentName).BeginInit();
            tabOtherSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imgTipT05).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgTipT11).BeginInit();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(tabControl);
            container.Controls.Add(txtAddress);
            container.Controls.Add(txtFacebook);
            container.Controls.Add(lblFacebook);
            container.Controls.Add(txtTelegram);
            container.Controls.Add(lblTelegram);
            container.Controls.Add(txtPhoneNumber);
            container.Controls.Add(lblPhoneNumber);
            container.Controls.Add(picLogo);
            container.Controls.Add(txtCode);
            container.Controls.Add(lblCompany);
            container.Controls.Add(lblAddress);
            container.Controls.Add(exPanel);
            container.Size = new Size(920, 599);
            container.Text = "container";
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new Point(597, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = null;
            btnSave.Size = new Size(100, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnOK_Click;
            // 
            // btnChangeLog
            // 
            btnChangeLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnChangeLog.DefaultImage = null;
            btnChangeLog.Executing = false;
            btnChangeLog.Location = new Point(2, 3);
            btnChangeLog.Margin = new Padding(2, 3, 2, 2);
            btnChangeLog.Name = "btnChangeLog";
            btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnChangeLog.ShortcutText = null;
            btnChangeLog.Size = new Size(77, 27);
            btnChangeLog.TabIndex = 0;
            btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            btnChangeLog.UseVisualStyleBackColor = true;
            btnChangeLog.Click += btnChangeLog_Click;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(701, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = null;
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(918, 36);
            exPanel.TabIndex = 2;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(778, 32);
            flowLayoutPanel3.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(btnChangeLog);
            flowLayoutPanel2.Dock = DockStyle.Left;
            flowLayoutPanel2.Location = new Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(136, 32);
            flowLayoutPanel2.TabIndex = 1;
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeight = 25;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colName, colId, colTotalFamilies, colNote });
            dgv.Dock = DockStyle.Fill;
            dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.ImageList = null;
            dgv.Location = new Point(0, 35);
            dgv.Margin = new Padding(0);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.RowHeadersVisible = false;
            dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.ShowLines = false;
            dgv.Size = new Size(273, 0);
            dgv.TabIndex = 10;
            // 
            // colName
            // 
            colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colName.DefaultNodeImage = null;
            colName.FillWeight = 40f;
            colName.HeaderText = "Name";
            colName.Name = "colName";
            colName.Resizable = DataGridViewTriState.True;
            colName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colId
            // 
            colId.HeaderText = "ID";
            colId.Name = "colId";
            colId.SortMode = DataGridViewColumnSortMode.NotSortable;
            colId.Visible = false;
            // 
            // colTotalFamilies
            // 
            colTotalFamilies.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colTotalFamilies.HeaderText = "TotalFamilies";
            colTotalFamilies.MinimumWidth = 120;
            colTotalFamilies.Name = "colTotalFamilies";
            colTotalFamilies.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTotalFamilies.Width = 120;
            // 
            // colNote
            // 
            colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colNote.FillWeight = 60f;
            colNote.HeaderText = "Note";
            colNote.Name = "colNote";
            colNote.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = Color.White;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // graPanel1
            // 
            graPanel1.BackColor = Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha1);
            graPanel1.ContentPadding = new Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel4);
            graPanel1.Controls.Add(flowLayoutPanel5);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Corners.All;
            graPanel1.Dock = DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1f;
            graPanel1.GradientSize = new Size(0, 0);
            graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new Padding(0);
            graPanel1.ImagePosition = ImagePositions.Center;
            graPanel1.ImageSize = new Size(48, 48);
            graPanel1.Location = new Point(0, 0);
            graPanel1.Margin = new Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new Size(273, 35);
            graPanel1.TabIndex = 9;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Controls.Add(txtSearch);
            flowLayoutPanel4.Controls.Add(cboProvince);
            flowLayoutPanel4.Controls.Add(cboDistict);
            flowLayoutPanel4.Dock = DockStyle.Fill;
            flowLayoutPanel4.Location = new Point(0, 0);
            flowLayoutPanel4.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new Size(0, 35);
            flowLayoutPanel4.TabIndex = 0;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = Color.White;
            txtSearch.BorderStyle = BorderStyle.FixedSingle;
            txtSearch.Font = new Font("Khmer OS System", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSearch.Location = new Point(4, 4);
            txtSearch.Margin = new Padding(4, 4, 3, 2);
            txtSearch.Name = "txtSearch";
            txtSearch.Padding = new Padding(2, 3, 1, 4);
            txtSearch.PlaceHolderText = "";
            txtSearch.SearchMode = ExTextbox.SearchModes.Quick;
            txtSearch.Size = new Size(160, 27);
            txtSearch.TabIndex = 0;
            txtSearch.QuickSearch += HandleSearch_QuickSearch;
            // 
            // cboProvince
            // 
            cboProvince.DropDownStyle = ComboBoxStyle.DropDownList;
            cboProvince.FormattingEnabled = true;
            cboProvince.Location = new Point(1, 37);
            cboProvince.Margin = new Padding(1, 4, 3, 2);
            cboProvince.Name = "cboProvince";
            cboProvince.Size = new Size(160, 27);
            cboProvince.TabIndex = 1;
            // 
            // cboDistict
            // 
            cboDistict.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDistict.FormattingEnabled = true;
            cboDistict.Location = new Point(1, 70);
            cboDistict.Margin = new Padding(1, 4, 3, 2);
            cboDistict.Name = "cboDistict";
            cboDistict.Size = new Size(160, 27);
            cboDistict.TabIndex = 2;
            // 
            // flowLayoutPanel5
            // 
            flowLayoutPanel5.Controls.Add(btnRemove);
            flowLayoutPanel5.Controls.Add(btnUpdate);
            flowLayoutPanel5.Controls.Add(btnSetupLocDistribution__);
            flowLayoutPanel5.Dock = DockStyle.Right;
            flowLayoutPanel5.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel5.Location = new Point(-104, 0);
            flowLayoutPanel5.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel5.Name = "flowLayoutPanel5";
            flowLayoutPanel5.Size = new Size(377, 35);
            flowLayoutPanel5.TabIndex = 1;
            // 
            // btnRemove
            // 
            btnRemove.DefaultImage = null;
            btnRemove.Executing = false;
            btnRemove.Location = new Point(294, 4);
            btnRemove.Margin = new Padding(0, 4, 4, 2);
            btnRemove.Name = "btnRemove";
            btnRemove.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnRemove.ShortcutText = "del";
            btnRemove.Size = new Size(79, 27);
            btnRemove.TabIndex = 2;
            btnRemove.Text = "លុប";
            btnRemove.UseVisualStyleBackColor = true;
            // 
            // btnUpdate
            // 
            btnUpdate.DefaultImage = null;
            btnUpdate.Executing = false;
            btnUpdate.Location = new Point(213, 4);
            btnUpdate.Margin = new Padding(0, 4, 2, 2);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnUpdate.ShortcutText = "O";
            btnUpdate.Size = new Size(79, 27);
            btnUpdate.TabIndex = 1;
            btnUpdate.Text = "កែប្រែ";
            btnUpdate.UseVisualStyleBackColor = true;
            btnUpdate.Click += btnUpdate_Click;
            // 
            // btnSetupLocDistribution__
            // 
            btnSetupLocDistribution__.DefaultImage = null;
            btnSetupLocDistribution__.Executing = false;
            btnSetupLocDistribution__.Image = Properties.Resources.img_setting;
            btnSetupLocDistribution__.Location = new Point(168, 4);
            btnSetupLocDistribution__.Margin = new Padding(0, 4, 2, 2);
            btnSetupLocDistribution__.Name = "btnSetupLocDistribution__";
            btnSetupLocDistribution__.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSetupLocDistribution__.ShortcutText = "R";
            btnSetupLocDistribution__.Size = new Size(43, 28);
            btnSetupLocDistribution__.TabIndex = 0;
            btnSetupLocDistribution__.UseVisualStyleBackColor = true;
            btnSetupLocDistribution__.Click += HandleOnReset_Click;
            // 
            // txtAddress
            // 
            address.Building = "";
            address.Commune = null;
            address.CreatedBy = "";
            address.District = null;
            address.Floor = "";
            address.Group = "";
            address.Id = 0L;
            address.IsTextAuto = true;
            address.Latitute = 0m;
            address.LocationCode = "";
            address.LongText = "";
            address.Longtitute = 0m;
            address.PlotOfLand = "";
            address.Postal = "";
            address.Province = null;
            address.Room = "";
            address.RowDate = new DateTime(2019, 2, 22, 14, 44, 51, 502);
            address.ShortText = "";
            address.Street = "";
            address.Url = "";
            address.Village = null;
            txtAddress.Address = address;
            txtAddress.BackColor = Color.White;
            txtAddress.BorderStyle = BorderStyle.FixedSingle;
            txtAddress.Font = new Font("Khmer OS System", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtAddress.Location = new Point(157, 89);
            txtAddress.LocationType = LocationType.Province;
            txtAddress.Margin = new Padding(2);
            txtAddress.Name = "txtAddress";
            txtAddress.Padding = new Padding(2, 3, 0, 3);
            txtAddress.ReadOnly = false;
            txtAddress.Size = new Size(624, 47);
            txtAddress.TabIndex = 4;
            txtAddress.TmpAddress = null;
            // 
            // txtFacebook
            // 
            txtFacebook.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtFacebook.Location = new Point(581, 58);
            txtFacebook.Margin = new Padding(2);
            txtFacebook.MaxLength = 200;
            txtFacebook.Name = "txtFacebook";
            txtFacebook.Size = new Size(200, 27);
            txtFacebook.TabIndex = 3;
            // 
            // lblFacebook
            // 
            lblFacebook.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblFacebook.AutoSize = true;
            lblFacebook.BackColor = Color.Transparent;
            lblFacebook.Location = new Point(487, 62);
            lblFacebook.Margin = new Padding(2);
            lblFacebook.Name = "lblFacebook";
            lblFacebook.Required = false;
            lblFacebook.Size = new Size(61, 19);
            lblFacebook.TabIndex = 56;
            lblFacebook.Text = "Facebook";
            // 
            // txtTelegram
            // 
            txtTelegram.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtTelegram.Location = new Point(581, 27);
            txtTelegram.Margin = new Padding(2);
            txtTelegram.MaxLength = 200;
            txtTelegram.Name = "txtTelegram";
            txtTelegram.Size = new Size(200, 27);
            txtTelegram.TabIndex = 2;
            // 
            // lblTelegram
            // 
            lblTelegram.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblTelegram.AutoSize = true;
            lblTelegram.BackColor = Color.Transparent;
            lblTelegram.Location = new Point(487, 31);
            lblTelegram.Margin = new Padding(2);
            lblTelegram.Name = "lblTelegram";
            lblTelegram.Required = false;
            lblTelegram.Size = new Size(57, 19);
            lblTelegram.TabIndex = 55;
            lblTelegram.Text = "Telegram";
            // 
            // txtPhoneNumber
            // 
            txtPhoneNumber.Location = new Point(157, 58);
            txtPhoneNumber.Margin = new Padding(2);
            txtPhoneNumber.MaxLength = 200;
            txtPhoneNumber.Name = "txtPhoneNumber";
            txtPhoneNumber.Size = new Size(200, 27);
            txtPhoneNumber.TabIndex = 1;
            // 
            // lblPhoneNumber
            // 
            lblPhoneNumber.AutoSize = true;
            lblPhoneNumber.BackColor = Color.Transparent;
            lblPhoneNumber.Location = new Point(20, 62);
            lblPhoneNumber.Margin = new Padding(2);
            lblPhoneNumber.Name = "lblPhoneNumber";
            lblPhoneNumber.Required = true;
            lblPhoneNumber.Size = new Size(68, 19);
            lblPhoneNumber.TabIndex = 54;
            lblPhoneNumber.Text = "លេខទូរសព្ទ";
            // 
            // txtCode
            // 
            txtCode.Location = new Point(157, 27);
            txtCode.Margin = new Padding(2);
            txtCode.MaxLength = 50;
            txtCode.Name = "txtCode";
            txtCode.Size = new Size(200, 27);
            txtCode.TabIndex = 0;
            // 
            // lblCompany
            // 
            lblCompany.AutoSize = true;
            lblCompany.BackColor = Color.Transparent;
            lblCompany.Location = new Point(20, 31);
            lblCompany.Margin = new Padding(2);
            lblCompany.Name = "lblCompany";
            lblCompany.Required = false;
            lblCompany.Size = new Size(52, 19);
            lblCompany.TabIndex = 51;
            lblCompany.Text = "លេខកូដ";
            // 
            // lblAddress
            // 
            lblAddress.AutoSize = true;
            lblAddress.BackColor = Color.Transparent;
            lblAddress.Location = new Point(20, 91);
            lblAddress.Margin = new Padding(2);
            lblAddress.Name = "lblAddress";
            lblAddress.Required = true;
            lblAddress.Size = new Size(68, 19);
            lblAddress.TabIndex = 52;
            lblAddress.Text = "អាសយដ្ឋាន";
            // 
            // tabLocationDistribution
            // 
            tabLocationDistribution.Controls.Add(dgv);
            tabLocationDistribution.Controls.Add(panel1);
            tabLocationDistribution.Controls.Add(graPanel1);
            tabLocationDistribution.Location = new Point(4, 28);
            tabLocationDistribution.Name = "tabLocationDistribution";
            tabLocationDistribution.Size = new Size(273, 0);
            tabLocationDistribution.TabIndex = 2;
            tabLocationDistribution.Text = "LocationDistribution";
            tabLocationDistribution.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(pagination);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, -33);
            panel1.Name = "panel1";
            panel1.Size = new Size(273, 33);
            panel1.TabIndex = 8;
            // 
            // pagination
            // 
            pagination.Action = null;
            pagination.Dock = DockStyle.Left;
            pagination.Font = new Font("Khmer OS System", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            pagination.LastPageOption = false;
            pagination.ListModel = null;
            pagination.Location = new Point(0, 0);
            pagination.Margin = new Padding(3, 4, 3, 4);
            pagination.MinimumSize = new Size(380, 33);
            pagination.Name = "pagination";
            paging.CurrentPage = 1;
            paging.IsPaging = true;
            paging.PageSize = 25;
            pagination.Paging = paging;
            pagination.ShowAllOption = false;
            pagination.Size = new Size(380, 33);
            pagination.TabIndex = 0;
            pagination.TotalPage = null;
            // 
            // tabLicensee
            // 
            tabLicensee.Controls.Add(lblEnergyDistributionProvince);
            tabLicensee.Controls.Add(cboLicenseeScope);
            tabLicensee.Controls.Add(txtLicenseeCodeKh);
            tabLicensee.Controls.Add(txtLicenseeCodeEn);
            tabLicensee.Controls.Add(txtLicenseeOwner);
            tabLicensee.Controls.Add(txtLicenseeAddress);
            tabLicensee.Controls.Add(lblLicenseeCodeKh);
            tabLicensee.Controls.Add(lblLicenseeCodeEn);
            tabLicensee.Controls.Add(lblLicenseeAddress);
            tabLicensee.Controls.Add(lblLicenseeOwner);
            tabLicensee.Location = new Point(4, 28);
            tabLicensee.Name = "tabLicensee";
            tabLicensee.Padding = new Padding(3);
            tabLicensee.Size = new Size(909, 367);
            tabLicensee.TabIndex = 0;
            tabLicensee.Text = "GeneralInformation";
            tabLicensee.UseVisualStyleBackColor = true;
            tabLicensee.Click += tabGeneralInformation_Click;
            // 
            // lblEnergyDistributionProvince
            // 
            lblEnergyDistributionProvince.AutoSize = true;
            lblEnergyDistributionProvince.BackColor = Color.Transparent;
            lblEnergyDistributionProvince.Location = new Point(15, 109);
            lblEnergyDistributionProvince.Margin = new Padding(2);
            lblEnergyDistributionProvince.Name = "lblEnergyDistributionProvince";
            lblEnergyDistributionProvince.Required = false;
            lblEnergyDistributionProvince.Size = new Size(108, 19);
            lblEnergyDistributionProvince.TabIndex = 63;
            lblEnergyDistributionProvince.Text = "ដែនអជ្ញាបណ្ណ (ខេត្ត)";
            // 
            // cboLicenseeScope
            // 
            cboLicenseeScope.AllowNoSelected = false;
            cboLicenseeScope.AllowShowAll = true;
            cboLicenseeScope.Choose = "";
            cboLicenseeScope.CustomSearchForm = null;
            cboLicenseeScope.DataSourceFn = null;
            cboLicenseeScope.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLicenseeScope.ExtDataSourceFn = null;
            cboLicenseeScope.ExtSearchParamFn = null;
            cboLicenseeScope.FormattingEnabled = true;
            cboLicenseeScope.IsGirdViewColumn = false;
            cboLicenseeScope.LoadAll = true;
            cboLicenseeScope.Location = new Point(152, 105);
            cboLicenseeScope.Name = "cboLicenseeScope";
            cboLicenseeScope.SearchParamFn = null;
            cboLicenseeScope.SelectedItems = null;
            cboLicenseeScope.SelectedObject = null;
            cboLicenseeScope.Size = new Size(200, 27);
            cboLicenseeScope.TabIndex = 3;
            cboLicenseeScope.TextAll = "";
            // 
            // txtLicenseeCodeKh
            // 
            txtLicenseeCodeKh.Location = new Point(152, 12);
            txtLicenseeCodeKh.Margin = new Padding(2);
            txtLicenseeCodeKh.MaxLength = 50;
            txtLicenseeCodeKh.Name = "txtLicenseeCodeKh";
            txtLicenseeCodeKh.Size = new Size(200, 27);
            txtLicenseeCodeKh.TabIndex = 0;
            // 
            // txtLicenseeCodeEn
            // 
            txtLicenseeCodeEn.Location = new Point(152, 43);
            txtLicenseeCodeEn.Margin = new Padding(2);
            txtLicenseeCodeEn.MaxLength = 50;
            txtLicenseeCodeEn.Name = "txtLicenseeCodeEn";
            txtLicenseeCodeEn.Size = new Size(200, 27);
            txtLicenseeCodeEn.TabIndex = 1;
            // 
            // txtLicenseeOwner
            // 
            txtLicenseeOwner.Location = new Point(152, 74);
            txtLicenseeOwner.Margin = new Padding(2);
            txtLicenseeOwner.MaxLength = 50;
            txtLicenseeOwner.Name = "txtLicenseeOwner";
            txtLicenseeOwner.Size = new Size(200, 27);
            txtLicenseeOwner.TabIndex = 2;
            // 
            // txtLicenseeAddress
            // 
            licenseeAddress.Building = "";
            licenseeAddress.Commune = null;
            licenseeAddress.CreatedBy = "";
            licenseeAddress.District = null;
            licenseeAddress.Floor = "";
            licenseeAddress.Group = "";
            licenseeAddress.Id = 0L;
            licenseeAddress.IsTextAuto = true;
            licenseeAddress.Latitute = 0m;
            licenseeAddress.LocationCode = "";
            licenseeAddress.LongText = "";
            licenseeAddress.Longtitute = 0m;
            licenseeAddress.PlotOfLand = "";
            licenseeAddress.Postal = "";
            licenseeAddress.Province = null;
            licenseeAddress.Room = "";
            licenseeAddress.RowDate = new DateTime(2019, 2, 22, 14, 44, 51, 502);
            licenseeAddress.ShortText = "";
            licenseeAddress.Street = "";
            licenseeAddress.Url = "";
            licenseeAddress.Village = null;
            txtLicenseeAddress.Address = licenseeAddress;
            txtLicenseeAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtLicenseeAddress.BackColor = Color.White;
            txtLicenseeAddress.BorderStyle = BorderStyle.FixedSingle;
            txtLicenseeAddress.Font = new Font("Khmer OS System", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtLicenseeAddress.Location = new Point(152, 136);
            txtLicenseeAddress.LocationType = LocationType.Province;
            txtLicenseeAddress.Margin = new Padding(2);
            txtLicenseeAddress.Name = "txtLicenseeAddress";
            txtLicenseeAddress.Padding = new Padding(2, 3, 0, 3);
            txtLicenseeAddress.ReadOnly = false;
            txtLicenseeAddress.Size = new Size(738, 61);
            txtLicenseeAddress.TabIndex = 4;
            txtLicenseeAddress.TmpAddress = null;
            // 
            // lblLicenseeCodeKh
            // 
            lblLicenseeCodeKh.AutoSize = true;
            lblLicenseeCodeKh.BackColor = Color.Transparent;
            lblLicenseeCodeKh.Location = new Point(15, 16);
            lblLicenseeCodeKh.Margin = new Padding(2);
            lblLicenseeCodeKh.Name = "lblLicenseeCodeKh";
            lblLicenseeCodeKh.Required = false;
            lblLicenseeCodeKh.Size = new Size(85, 19);
            lblLicenseeCodeKh.TabIndex = 53;
            lblLicenseeCodeKh.Text = "លេខអាជ្ញាបណ្ណ";
            // 
            // lblLicenseeCodeEn
            // 
            lblLicenseeCodeEn.AutoSize = true;
            lblLicenseeCodeEn.BackColor = Color.Transparent;
            lblLicenseeCodeEn.Location = new Point(15, 47);
            lblLicenseeCodeEn.Margin = new Padding(2);
            lblLicenseeCodeEn.Name = "lblLicenseeCodeEn";
            lblLicenseeCodeEn.Required = false;
            lblLicenseeCodeEn.Size = new Size(83, 19);
            lblLicenseeCodeEn.TabIndex = 57;
            lblLicenseeCodeEn.Text = "Licensee Code";
            // 
            // lblLicenseeAddress
            // 
            lblLicenseeAddress.AutoSize = true;
            lblLicenseeAddress.BackColor = Color.Transparent;
            lblLicenseeAddress.Location = new Point(15, 139);
            lblLicenseeAddress.Margin = new Padding(2);
            lblLicenseeAddress.Name = "lblLicenseeAddress";
            lblLicenseeAddress.Required = false;
            lblLicenseeAddress.Size = new Size(92, 19);
            lblLicenseeAddress.TabIndex = 59;
            lblLicenseeAddress.Text = "ទីតាំងធ្វើសេវាកម្ម";
            // 
            // lblLicenseeOwner
            // 
            lblLicenseeOwner.AutoSize = true;
            lblLicenseeOwner.BackColor = Color.Transparent;
            lblLicenseeOwner.Location = new Point(15, 78);
            lblLicenseeOwner.Margin = new Padding(2);
            lblLicenseeOwner.Name = "lblLicenseeOwner";
            lblLicenseeOwner.Required = false;
            lblLicenseeOwner.Size = new Size(92, 19);
            lblLicenseeOwner.TabIndex = 58;
            lblLicenseeOwner.Text = "ឈ្មោះអាជ្ញាបណ្ណ";
            // 
            // tabControl
            // 
            tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl.Controls.Add(tabLicensee);
            tabControl.Controls.Add(tabLocationDistribution);
            tabControl.Controls.Add(tabEmailTemplate);
            tabControl.Controls.Add(tabOtherSetting);
            tabControl.Location = new Point(2, 162);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(917, 399);
            tabControl.TabIndex = 6;
            // 
            // tabEmailTemplate
            // 
            tabEmailTemplate.Controls.Add(picCopySample_AttachmentName);
            tabEmailTemplate.Controls.Add(lblFileType);
            tabEmailTemplate.Controls.Add(cboFileType);
            tabEmailTemplate.Controls.Add(cboTemplate);
            tabEmailTemplate.Controls.Add(lblTemplate);
            tabEmailTemplate.Controls.Add(txtAttachmentName);
            tabEmailTemplate.Controls.Add(lblAttachmentName);
            tabEmailTemplate.Controls.Add(txtMessageBody);
            tabEmailTemplate.Controls.Add(lblMessageBody);
            tabEmailTemplate.Controls.Add(txtSendTo);
            tabEmailTemplate.Controls.Add(txtCC);
            tabEmailTemplate.Controls.Add(txtSubject);
            tabEmailTemplate.Controls.Add(lblSendTo);
            tabEmailTemplate.Controls.Add(lblCC);
            tabEmailTemplate.Controls.Add(lblSubject);
            tabEmailTemplate.Location = new Point(4, 28);
            tabEmailTemplate.Name = "tabEmailTemplate";
            tabEmailTemplate.Size = new Size(273, 0);
            tabEmailTemplate.TabIndex = 3;
            tabEmailTemplate.Text = "Email Template";
            tabEmailTemplate.UseVisualStyleBackColor = true;
            // 
            // picCopySample_AttachmentName
            // 
            picCopySample_AttachmentName.Cursor = Cursors.Hand;
            picCopySample_AttachmentName.Image = Properties.Resources.img_copy;
            picCopySample_AttachmentName.Location = new Point(869, 46);
            picCopySample_AttachmentName.Name = "picCopySample_AttachmentName";
            picCopySample_AttachmentName.Size = new Size(20, 20);
            picCopySample_AttachmentName.SizeMode = PictureBoxSizeMode.Zoom;
            picCopySample_AttachmentName.TabIndex = 76;
            picCopySample_AttachmentName.TabStop = false;
            // 
            // lblFileType
            // 
            lblFileType.AutoSize = true;
            lblFileType.BackColor = Color.Transparent;
            lblFileType.Location = new Point(557, 16);
            lblFileType.Margin = new Padding(2);
            lblFileType.Name = "lblFileType";
            lblFileType.Required = false;
            lblFileType.Size = new Size(57, 19);
            lblFileType.TabIndex = 75;
            lblFileType.Text = "File Type";
            // 
            // cboFileType
            // 
            cboFileType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFileType.FormattingEnabled = true;
            cboFileType.Location = new Point(694, 12);
            cboFileType.Margin = new Padding(2);
            cboFileType.Name = "cboFileType";
            cboFileType.Size = new Size(200, 27);
            cboFileType.TabIndex = 1;
            // 
            // cboTemplate
            // 
            cboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTemplate.FormattingEnabled = true;
            cboTemplate.Location = new Point(151, 12);
            cboTemplate.Margin = new Padding(2);
            cboTemplate.Name = "cboTemplate";
            cboTemplate.Size = new Size(200, 27);
            cboTemplate.TabIndex = 0;
            // 
            // lblTemplate
            // 
            lblTemplate.AutoSize = true;
            lblTemplate.BackColor = Color.Transparent;
            lblTemplate.Location = new Point(14, 15);
            lblTemplate.Margin = new Padding(2);
            lblTemplate.Name = "lblTemplate";
            lblTemplate.Required = false;
            lblTemplate.Size = new Size(56, 19);
            lblTemplate.TabIndex = 74;
            lblTemplate.Text = "Template";
            // 
            // txtAttachmentName
            // 
            txtAttachmentName.Location = new Point(151, 43);
            txtAttachmentName.Margin = new Padding(2);
            txtAttachmentName.MaxLength = 500;
            txtAttachmentName.Name = "txtAttachmentName";
            txtAttachmentName.Size = new Size(743, 27);
            txtAttachmentName.TabIndex = 2;
            // 
            // lblAttachmentName
            // 
            lblAttachmentName.AutoSize = true;
            lblAttachmentName.BackColor = Color.Transparent;
            lblAttachmentName.Location = new Point(14, 47);
            lblAttachmentName.Margin = new Padding(2);
            lblAttachmentName.Name = "lblAttachmentName";
            lblAttachmentName.Required = false;
            lblAttachmentName.Size = new Size(100, 19);
            lblAttachmentName.TabIndex = 71;
            lblAttachmentName.Text = "ឈ្មោះឯកសារភ្ជាប់";
            // 
            // txtMessageBody
            // 
            txtMessageBody.Location = new Point(151, 167);
            txtMessageBody.Margin = new Padding(2);
            txtMessageBody.MaxLength = 0;
            txtMessageBody.Multiline = true;
            txtMessageBody.Name = "txtMessageBody";
            txtMessageBody.Size = new Size(743, 182);
            txtMessageBody.TabIndex = 6;
            // 
            // lblMessageBody
            // 
            lblMessageBody.AutoSize = true;
            lblMessageBody.BackColor = Color.Transparent;
            lblMessageBody.Location = new Point(14, 170);
            lblMessageBody.Margin = new Padding(2);
            lblMessageBody.Name = "lblMessageBody";
            lblMessageBody.Required = false;
            lblMessageBody.Size = new Size(33, 19);
            lblMessageBody.TabIndex = 66;
            lblMessageBody.Text = "សារ";
            // 
            // txtSendTo
            // 
            txtSendTo.Location = new Point(151, 74);
            txtSendTo.Margin = new Padding(2);
            txtSendTo.MaxLength = 0;
            txtSendTo.Name = "txtSendTo";
            txtSendTo.Size = new Size(743, 27);
            txtSendTo.TabIndex = 3;
            // 
            // txtCC
            // 
            txtCC.Location = new Point(151, 105);
            txtCC.Margin = new Padding(2);
            txtCC.MaxLength = 0;
            txtCC.Name = "txtCC";
            txtCC.Size = new Size(743, 27);
            txtCC.TabIndex = 4;
            // 
            // txtSubject
            // 
            txtSubject.Location = new Point(151, 136);
            txtSubject.Margin = new Padding(2);
            txtSubject.MaxLength = 0;
            txtSubject.Name = "txtSubject";
            txtSubject.Size = new Size(743, 27);
            txtSubject.TabIndex = 5;
            // 
            // lblSendTo
            // 
            lblSendTo.AutoSize = true;
            lblSendTo.BackColor = Color.Transparent;
            lblSendTo.Location = new Point(14, 78);
            lblSendTo.Margin = new Padding(2);
            lblSendTo.Name = "lblSendTo";
            lblSendTo.Required = false;
            lblSendTo.Size = new Size(60, 19);
            lblSendTo.TabIndex = 62;
            lblSendTo.Text = "ផ្ញើទៅកាន់";
            // 
            // lblCC
            // 
            lblCC.AutoSize = true;
            lblCC.BackColor = Color.Transparent;
            lblCC.Location = new Point(14, 109);
            lblCC.Margin = new Padding(2);
            lblCC.Name = "lblCC";
            lblCC.Required = false;
            lblCC.Size = new Size(26, 19);
            lblCC.TabIndex = 63;
            lblCC.Text = "CC";
            // 
            // lblSubject
            // 
            lblSubject.AutoSize = true;
            lblSubject.BackColor = Color.Transparent;
            lblSubject.Location = new Point(14, 140);
            lblSubject.Margin = new Padding(2);
            lblSubject.Name = "lblSubject";
            lblSubject.Required = false;
            lblSubject.Size = new Size(60, 19);
            lblSubject.TabIndex = 64;
            lblSubject.Text = "ប្រធានបទ";
            // 
            // tabOtherSetting
            // 
            tabOtherSetting.Controls.Add(imgTipT05);
            tabOtherSetting.Controls.Add(imgTipT11);
            tabOtherSetting.Controls.Add(lblInstallationStatusSetting);
            tabOtherSetting.Controls.Add(lblT11);
            tabOtherSetting.Controls.Add(cboT11InstallationStatus);
            tabOtherSetting.Controls.Add(lblT05);
            tabOtherSetting.Controls.Add(cboT05InstallationStatus);
            tabOtherSetting.Location = new Point(4, 28);
            tabOtherSetting.Name = "tabOtherSetting";
            tabOtherSetting.Padding = new Padding(3);
            tabOtherSetting.Size = new Size(909, 367);
            tabOtherSetting.TabIndex = 4;
            tabOtherSetting.Text = "ការកំណត់ផ្សេងៗ";
            tabOtherSetting.UseVisualStyleBackColor = true;
            // 
            // imgTipT05
            // 
            imgTipT05.BackColor = Color.Transparent;
            imgTipT05.Image = (Image)resources.GetObject("imgTipT05.Image");
            imgTipT05.Location = new Point(130, 48);
            imgTipT05.Margin = new Padding(1, 0, 0, 0);
            imgTipT05.Name = "imgTipT05";
            imgTipT05.Size = new Size(16, 16);
            imgTipT05.SizeMode = PictureBoxSizeMode.StretchImage;
            imgTipT05.TabIndex = 325;
            imgTipT05.TabStop = false;
            // 
            // imgTipT11
            // 
            imgTipT11.BackColor = Color.Transparent;
            imgTipT11.Image = (Image)resources.GetObject("imgTipT11.Image");
            imgTipT11.Location = new Point(130, 79);
            imgTipT11.Margin = new Padding(1, 0, 0, 0);
            imgTipT11.Name = "imgTipT11";
            imgTipT11.Size = new Size(16, 16);
            imgTipT11.SizeMode = PictureBoxSizeMode.StretchImage;
            imgTipT11.TabIndex = 324;
            imgTipT11.TabStop = false;
            // 
            // lblInstallationStatusSetting
            // 
            lblInstallationStatusSetting.AutoSize = true;
            lblInstallationStatusSetting.BackColor = Color.Transparent;
            lblInstallationStatusSetting.Font = new Font("Khmer OS System", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblInstallationStatusSetting.Location = new Point(12, 16);
            lblInstallationStatusSetting.Margin = new Padding(2);
            lblInstallationStatusSetting.Name = "lblInstallationStatusSetting";
            lblInstallationStatusSetting.Required = false;
            lblInstallationStatusSetting.Size = new Size(173, 19);
            lblInstallationStatusSetting.TabIndex = 73;
            lblInstallationStatusSetting.Text = "ការកំណត់ស្ថានភាពទីតាំង (IN)";
            // 
            // lblT11
            // 
            lblT11.AutoSize = true;
            lblT11.BackColor = Color.Transparent;
            lblT11.Location = new Point(12, 78);
            lblT11.Margin = new Padding(2);
            lblT11.Name = "lblT11";
            lblT11.Required = false;
            lblT11.Size = new Size(64, 19);
            lblT11.TabIndex = 72;
            lblT11.Text = "តារាងទី១១";
            // 
            // cboT11InstallationStatus
            // 
            cboT11InstallationStatus.AllowNoSelected = false;
            cboT11InstallationStatus.AllowShowAll = true;
            cboT11InstallationStatus.Choose = "";
            cboT11InstallationStatus.CustomSearchForm = null;
            cboT11InstallationStatus.DataSourceFn = null;
            cboT11InstallationStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cboT11InstallationStatus.ExtDataSourceFn = null;
            cboT11InstallationStatus.ExtSearchParamFn = null;
            cboT11InstallationStatus.FormattingEnabled = true;
            cboT11InstallationStatus.IsGirdViewColumn = false;
            cboT11InstallationStatus.LoadAll = true;
            cboT11InstallationStatus.Location = new Point(151, 74);
            cboT11InstallationStatus.Name = "cboT11InstallationStatus";
            cboT11InstallationStatus.SearchParamFn = null;
            cboT11InstallationStatus.SelectedItems = null;
            cboT11InstallationStatus.SelectedObject = null;
            cboT11InstallationStatus.Size = new Size(200, 27);
            cboT11InstallationStatus.TabIndex = 70;
            cboT11InstallationStatus.TextAll = "";
            // 
            // lblT05
            // 
            lblT05.AutoSize = true;
            lblT05.BackColor = Color.Transparent;
            lblT05.Location = new Point(12, 47);
            lblT05.Margin = new Padding(2);
            lblT05.Name = "lblT05";
            lblT05.Required = false;
            lblT05.Size = new Size(56, 19);
            lblT05.TabIndex = 71;
            lblT05.Text = "តារាងទី៥";
            // 
            // cboT05InstallationStatus
            // 
            cboT05InstallationStatus.AllowNoSelected = false;
            cboT05InstallationStatus.AllowShowAll = true;
            cboT05InstallationStatus.Choose = "";
            cboT05InstallationStatus.CustomSearchForm = null;
            cboT05InstallationStatus.DataSourceFn = null;
            cboT05InstallationStatus.ExtDataSourceFn = null;
            cboT05InstallationStatus.ExtSearchParamFn = null;
            cboT05InstallationStatus.FormattingEnabled = true;
            cboT05InstallationStatus.IsGirdViewColumn = false;
            cboT05InstallationStatus.LoadAll = true;
            cboT05InstallationStatus.Location = new Point(151, 43);
            cboT05InstallationStatus.Name = "cboT05InstallationStatus";
            cboT05InstallationStatus.SearchParamFn = null;
            cboT05InstallationStatus.SelectedItems = null;
            cboT05InstallationStatus.SelectedObject = null;
            cboT05InstallationStatus.Size = new Size(200, 27);
            cboT05InstallationStatus.TabIndex = 69;
            cboT05InstallationStatus.TextAll = "";
            // 
            // picLogo
            // 
            picLogo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picLogo.BackColor = Color.Transparent;
            picLogo.CanDownload = true;
            picLogo.CanRemove = true;
            picLogo.CanUpload = true;
            picLogo.Location = new Point(786, 26);
            picLogo.Name = "picLogo";
            picLogo.Placeholder = (Image)resources.GetObject("picLogo.Placeholder");
            picLogo.Size = new Size(114, 130);
            picLogo.TabIndex = 5;
            picLogo.Value = null;
            // 
            // tipT05
            // 
            tipT05.IsBalloon = true;
            tipT05.Tag = "T05";
            tipT05.ToolTipIcon = ToolTipIcon.Info;
            // 
            // tipT11
            // 
            tipT11.IsBalloon = true;
            tipT11.Tag = "T11";
            tipT11.ToolTipIcon = ToolTipIcon.Info;
            // 
            // CompanyDialog
            // 
            AutoScaleDimensions = new SizeF(6f, 19f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(920, 620);
            Location = new Point(0, 0);
            Name = "CompanyDialog";
            Text = "តំបន់";
            Load += CompanyDialog_Load;
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            graPanel1.ResumeLayout(false);
            flowLayoutPanel4.ResumeLayout(false);
            flowLayoutPanel5.ResumeLayout(false);
            tabLocationDistribution.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tabLicensee.ResumeLayout(false);
            tabLicensee.PerformLayout();
            tabControl.ResumeLayout(false);
            tabEmailTemplate.ResumeLayout(false);
            tabEmailTemplate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picCopySample_AttachmentName).EndInit();
            tabOtherSetting.ResumeLayout(false);
            tabOtherSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)imgTipT05).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgTipT11).EndInit();
            ResumeLayout(false);
        }
    }
}
