/*
 * A WinForms dialog that shows one request's form from Model and turns the save and submit buttons
 * into the Save, Submit, BatchSave and BatchSubmit events. A click is ignored while Executing or
 * AnyAsyncExecuting() is true. In batch mode with no AddBatchRequestSubmit, the click opens a
 * context menu that offers the current request or all requests. The single path runs Invalid, then
 * prepareBeforeSave, then raises its event with the shared saveArg. The batch path gathers the
 * current request's data and then the other requests' data before raising its event. The
 * static-form helpers match a control to a Field by Name and to a ControlType by Id, then take
 * values from RequestDatas.
 */
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Properties;
using MelneDor.Report;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Components.Interface
{
    [DefaultEvent("Submit")]
    public partial class ExDynamicForm : System.Windows.Forms.Form, IAsyncTask
    {
        /// <summary>
        /// Counts the entries in RequestsPreviewForms, and gives 0 if that dictionary has been set
        /// to null.
        /// </summary>
        [Browsable(false)]
        public int TotalRequest => RequestsPreviewForms?.Count ?? 0;

        /// <summary>
        /// When true and AddBatchRequestSubmit is null, the save and submit clicks open a
        /// single-or-all menu instead of acting right away.
        /// </summary>
        [Browsable(false)]
        public bool IsBatchOperation { get; set; } = false;

        [Browsable(false)]
        public int CurrentNavigatorRequest { get; set; } = 1;

        #region Socket
        private Quobject.SocketIoClientDotNet.Client.Socket _socket;
        #endregion

        #region Variables

        public long RequestStatusTransitionLogId { get; set; } = -1;
        /// <summary>
        /// Zero means unset; the StatusTransitionId getter then falls back to StatusTransition.Id.
        /// </summary>
        private int _statusTransitionId;
        private int _currencyId = 0;
        private int _consumerId = 0;

        protected CustomerSearchTag _customerSearchTag;

        public ButtonActionShowFormMetaData _buttonActionShowFormMetaData;
        private int _buttonActionShowFormControlTypeIdTemplate;

        private bool _isHeader = false;

        private List<Template> _templates;

        private KeyValuePair<Request, PreviewFormModel> _lastSelectedPair;

        private int _headerHeight;

        private ExDynamicForm _headerForm;
        #endregion

        #region Outface Models

        public RequestComment RequestComment { get; set; }

        public BatchRequestSubmit AddBatchRequestSubmit { get; set; }

        public StatusTransition StatusTransition { get; set; }

        public SaveFromTimeLine SaveFromTimeLineOutfaceModel { get; set; }
        #endregion

        #region Object Models

        public PreviewFormModel Model { get; set; } = new PreviewFormModel();

        [Browsable(false)]
        public bool IsHeader
        {
            get => _isHeader;
            // The setter hides the change log, print, print-previous, view-all-attachments and
            // comment buttons when true and shows them when false; the getter only returns the
            // stored flag, not the buttons' current state.
            set
            {
                _isHeader = value;
                _btnChangeLog.Visible = !_isHeader;
                _btnPrint.Visible = !_isHeader;
                _btnPrintPrevious.Visible = !_isHeader;
                _btnViewAllAttachment.Visible = !_isHeader;
                _btnComment.Visible = !_isHeader;
            }
        }

        public int CurrencyId => _currencyId;

        public int ConsumerId => _consumerId;

        public int StatusTransitionId
        {
            // For example, with _statusTransitionId 0 and StatusTransition.Id 12 the getter gives
            // 12; with StatusTransition null it gives 0; after setting 5 it gives 5 whatever
            // StatusTransition holds.
            get => _statusTransitionId == 0
                     ? StatusTransition?.Id ?? 0
                     : _statusTransitionId;
            set => _statusTransitionId = value;
        }

        public int LogAutomateFromStatusTransitionId { get; set; }

        /// <summary>
        /// Form, ControlTypes and RequestDatas read through Model on every access, so assigning a
        /// new Model changes what all the static-form helpers below see.
        /// </summary>
        public MelneDor.Domain.Models.Form Form => Model.Form;

        public List<ControlType> ControlTypes => Model.ControlTypes;

        public List<RequestDataOutface> RequestDatas => Model.RequestDataOutfaces;

        public List<CopyRequestDataListModel> CopyRequestDataListModels { get; set; }

        #endregion

        #region Controls
        private IContainer components = null;
        protected ExButtonLoading btnClose;
        protected ExButtonLoading btnSave;
        protected ExButtonLoading btnSubmitAction_;
        protected Panel container;
        protected ExPanel bottomPanel;
        protected FlowLayoutPanel bottomRightPanel;
        protected FlowLayoutPanel bottomLeftPanel;
        protected Panel pnlInformationHeader;
        private Panel pnlSplit;
        /// <summary>
        /// A hidden 110x110 panel that holds picLoading; initEvent adds it to the form and attaches
        /// Panel_Paint.
        /// </summary>
        private Panel panel = new Panel()
        {
            BackColor = Color.Transparent,
            Size = new Size(110, 110),
            Padding = new Padding(5),
            Visible = false
        };

        private Panel pnlHeaderContainer;

        private PictureBox picLoading = new PictureBox()
        {
            Enabled = true,
            Image = Properties.Resources.point_loading,
            SizeMode = PictureBoxSizeMode.StretchImage,
            Visible = true,
            Dock = DockStyle.Fill
        };

        /// <summary>
        /// Starts hidden; initEvent places it inside pnlInformationHeader and wires its Click to
        /// _btnCollapse_Click.
        /// </summary>
        private ExButtonLoading _btnCollapse = new ExButtonLoading()
        {
            Size = new Size(25, 25),
            Image = Properties.Resources.imgCollapse,
            Visible = false,
            Cursor = Cursors.Hand,
            FlatStyle = FlatStyle.Flat,
        };

        private Label lblTitle_;
        protected FlowLayoutPanel bottomNavigatorPanel;
        protected ExButtonLoading btnPrevious;
        private LinkLabel _lblRequestNavigator;
        protected ExButtonLoading btnNext;
        private ContextMenuStrip saveContextMenuStrip;
        private ContextMenuStrip submitContextMenuStrip;
        private ToolStripMenuItem btnSave_1;
        private ToolStripMenuItem btnSaveAll_1;
        private ToolStripMenuItem btnSubmit_1;
        private ToolStripMenuItem btnSubmitAll;
        protected FlowLayoutPanel templateFlowPanel;
        private TextBox _txtNavigator;
        private Label _lblBackSlash;
        protected ExButtonLoading _btnBatchRequest;
        private ToolTip batchRequestToolTip;
        private ContextMenuStrip batchRequestAddContextMenuStrip;
        private ToolStripMenuItem btnBatchRequest_1;
        private ToolStripMenuItem btnViewResult;
        private FlowLayoutPanel flowLayoutPanel1;
        protected ExButtonLoading _btnTemplate;
        private ToolTip templateToolTip;
        protected ExButtonLoading _btnCopyData;
        private ToolTip copyDataToolTip;
        protected Panel pnlContainerTitle;
        protected ExButtonLoading _btnChangeLog;
        private ToolTip changeLogToolTip;
        private bool _isCollapse = false;
        private CheckBox chkSaveThenClose;
        private bool _showSaveThenClose = false;
        protected ExButtonLoading btnAddNewRequest;
        protected ExButtonLoading _btnPrint;
        private ContextMenuStrip actionReportSource;
        private ContextMenuStrip batchActionReport;
        private ToolStripMenuItem សណរToolStripMenuItem;
        private ToolStripMenuItem សណទងអសToolStripMenuItem;
        private ContextMenuStrip previousReportSource;
        protected ExButtonLoading _btnPrintPrevious;
        protected ExButtonLoading _btnComment;

        /// <summary>
        /// One instance is shared by save and submit. Each handler receives the same object, filled
        /// by prepareBeforeSave just before the event is raised.
        /// </summary>
        private DynamicSaveArg saveArg = new DynamicSaveArg();
        private ImageList imageList1;
        private ContextMenuStrip commentContextMenuStrip;
        private ToolStripMenuItem btnComment_1;
        private ToolStripMenuItem btnReply;
        protected ExButtonLoading _btnOtherActions;
        private ContextMenuStrip otherActionMenuStrip;
        protected ExButtonLoading _btnViewAllAttachment;
        private ToolTip viewAllAttachmentToolTip;
        private ToolTip btnCommentToolTip;
        private ToolTip btnReportToolTip;
        private ToolTip btnReportFromPreviousToolTip;
        protected ExButtonLoading _btnStaffAssign;
        private ContextMenuStrip assignUserMenuStrip;

        /// <summary>
        /// Searched by GetControlTagByControl; the first tag whose Control equals the given control
        /// wins.
        /// </summary>
        protected List<ControlTag> _controlTags { get; set; } = new List<ControlTag>();

        public Dictionary<Request, PreviewFormModel> RequestsPreviewForms { get; set; } = new Dictionary<Request, PreviewFormModel>();
        #endregion

        #region Events

        public event EventHandler Rendered;
        public event EventHandlerSave Save, Submit;
        public event EventHandler BatchSubmit;
        public event EventHandler BatchSave;
        public event EventHandler SelectedTemplate;

        #endregion

        #region

        public Dictionary<long, List<SubmitRequestDataOutface>> RequestsRequestDatas { get; set; } = new Dictionary<long, List<SubmitRequestDataOutface>>();

        public Dictionary<string, List<string>> CopyReferencePropertyName { get; set; } = new Dictionary<string, List<string>>();

        public bool IsSaved { get; set; } = false;

        protected DebounceDispatcher debounceTimer = new DebounceDispatcher();
        /// <summary>
        /// Lazy cache of deserialized combo metadata keyed by ControlType.Id, filled by
        /// GetComboboxMetaData.
        /// </summary>
        private Dictionary<int, ComboBoxMetaData> _comboboxMetaDatas = new Dictionary<int, ComboBoxMetaData>();
        private Dictionary<int, List<ControlTypeExtraData>> _controlTypeExtraDatas = new Dictionary<int, List<ControlTypeExtraData>>();
        protected bool _userUpdateValue { get; set; } = true;
        private List<string> firstChangedPropertyName = new List<string>();
        public bool ViewFromTimeLine { get; set; } = false;

        /// <summary>
        /// Falls back to 1 row when Form or its FormMetaData is null.
        /// </summary>
        protected int _formRowCount => Form?.FormMetaData?.RowCount ?? 1;

        /// <summary>
        /// Falls back to 3 columns when Form or its FormMetaData is null.
        /// </summary>
        protected int _formColumnCount => (int?)Form?.FormMetaData?.ColumnCount ?? 3;

        public string SocketRoomId { get; set; }

        public RequestPageAndActionHelper RequestPageAndActionHelper { get; set; }

        public bool MultiTransitionChoice { get; set; }

        public SelectConsumerLevel SelectConsumerLevel => Model.ServieSelectConsumerLevel;

        public List<long> PreviewReportRequestIds { get; set; }

        public bool Executing { get; set; }

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because initEvent configures and wires the controls
        /// it creates.
        /// </summary>
        public ExDynamicForm()
        {
            InitializeComponent();

            initEvent();
        }

        #region Methods

        /// <summary>
        /// Setting Executing makes BtnSave_Click and BtnSubmitAction__Click return early. With
        /// block set, the whole form is also disabled, so PostExecute must be called with the same
        /// block value to enable it again.
        /// </summary>
        public void PreExecute(bool block = false)
        {
            Executing = true;
            UseWaitCursor = true;
            if (block) Enabled = false;
        }

        public void PostExecute(bool block = false)
        {
            Executing = false;
            UseWaitCursor = false;
            if (block) Enabled = true;
        }

        /// <summary>
        /// Also makes the submit button visible. In batch mode its text is copied into the submit
        /// menu items when that menu opens.
        /// </summary>
        public void SetSubmitActionText(string text)
        {
            btnSubmitAction_.Visible = true;
            btnSubmitAction_.Text = text;
        }

        /// <summary>
        /// Sets fonts, images, tooltips and shortcut texts, and attaches every click and change
        /// handler the form relies on; it runs once from the constructor.
        /// </summary>
        private void initEvent()
        {
            initShowSaveThenClose();

            lblTitle_.Font = new Font("Khmer OS System", 8, FontStyle.Bold);
            lblTitle_.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);

            imageList1.ColorDepth = ColorDepth.Depth32Bit;
            imageList1.ImageSize = new Size(16, 18);
            imageList1.TransparentColor = templateFlowPanel.BackColor;
            imageList1.Images.Add("imgComment", MelneDor.Properties.Resources.imgComment);
            // The comment image goes through imageList1 so it uses the 32-bit depth and 16x18 size
            // set just above.
            _btnComment.Image = imageList1.Images["imgComment"];
            btnSave.Image = null;
            btnSubmitAction_.Image = null;

            btnSave.Click += BtnSave_Click;
            btnSubmitAction_.Click += BtnSubmitAction__Click;
            btnClose.Click += BtnClose_Click;

            panel.Controls.Add(picLoading);
            Controls.Add(panel);
            panel.Paint += Panel_Paint;

            // Keeps the title label in step with the form's Text whenever Text changes.
            TextChanged += (s, e) => lblTitle_.Text = Text;
            btnSave.ShortcutText = Conts.DialogKeyText[DialogProcess.Save];
            btnClose.ShortcutText = Conts.DialogKeyText[DialogProcess.Close];

            // The navigator box accepts digits only with English input; _txtNavigator_KeyDown
            // handles its keys.
            _txtNavigator.RegisterInputNumberOnly(true);
            _txtNavigator.RegisterEnglishInput();
            _txtNavigator.KeyDown += _txtNavigator_KeyDown;

            batchRequestToolTip.ToolTipTitle = MelneDor.Domain.Resources.BatchRequest;
            batchRequestToolTip.SetToolTip(_btnBatchRequest, Properties.Resources.ViewOrUpdateBatchRequest);

            templateToolTip.ToolTipTitle = MelneDor.Domain.Resources.Template;
            templateToolTip.SetToolTip(_btnTemplate, Properties.Resources.ChooseOrAddNewTemplate);

            copyDataToolTip.ToolTipTitle = MelneDor.Properties.Resources.CopyData;
            copyDataToolTip.SetToolTip(_btnCopyData, MelneDor.Properties.Resources.CopyDataDescription);

            changeLogToolTip.ToolTipTitle = Zentalia.Domain.Resources.ChangeLog;
            changeLogToolTip.SetToolTip(_btnChangeLog, MelneDor.Properties.Resources.ViewChangeLogRequest);

            viewAllAttachmentToolTip.ToolTipTitle = string.Format(MelneDor.Domain.Resources.All_,
                                                                  MelneDor.Domain.Resources.Attachment);
            viewAllAttachmentToolTip.SetToolTip(_btnViewAllAttachment,
                                                MelneDor.Domain.Resources.View + " " +
                                                string.Format(MelneDor.Domain.Resources.All_,
                                                              MelneDor.Domain.Resources.Attachment));

            btnCommentToolTip.ToolTipTitle = MelneDor.Domain.Resources.Comment;
            // The tooltip joins localized resource strings with fixed Khmer-language text.
            btnCommentToolTip.SetToolTip(_btnComment,
                                         MelneDor.Domain.Resources.Comment + " ក្នុង" +
                                         MelneDor.Domain.Resources.StatusTransition + "នេះ");

            btnReportToolTip.ToolTipTitle = MelneDor.Domain.Resources.Report;
            btnReportToolTip.SetToolTip(_btnPrint,
                                        MelneDor.Domain.Resources.Report + " ស្ថិតក្នុងជំហានប្តូរស្ថានភាពរបស់សំណើ");

            btnReportFromPreviousToolTip.ToolTipTitle = Properties.Resources.ReportFromPreviousStatusTransition;
            // The null fallback keeps the tooltip text from being null when the resource is
            // missing.
            btnReportFromPreviousToolTip.SetToolTip(_btnPrintPrevious,
                                                    Properties.Resources.ReportFromPreviousStatusTransitionDesc ?? "");

            pnlInformationHeader.SizeChanged += PnlInformationHeader_SizeChanged;
            _btnCollapse.Click += _btnCollapse_Click;
            pnlInformationHeader.Controls.Add(_btnCollapse);
            _btnCollapse.FlatAppearance.BorderSize = 0;
            chkSaveThenClose.Text = Properties.Resources.SaveThenClose + " (H)";
            _btnChangeLog.Click += (s, e) => showChangeLog();
            chkSaveThenClose.CheckedChanged += ChkSaveThenClose_CheckedChanged;
            _btnPrint.Click += _btnPrint_Click;
            _btnPrintPrevious.Click += _btnPrintPrevious_Click;
            _btnComment.Click += _btnComment_Click;
            btnComment_1.Click += btnComment_1_Click;
            btnReply.Click += btnReply_Click;
        }

        #region Event Handler

        /// <summary>
        /// Menu handlers from the batch context menus: the single items call the same save or
        /// submit path as a normal click, and the All items call the batch path.
        /// </summary>
        private void btnSubmit_1_Click(object sender, EventArgs e)
        {
            submitAction();
        }

        private void btnSubmitAll_Click(object sender, EventArgs e)
        {
            submitBatch();
        }

        private void btnSave_1_Click(object sender, EventArgs e)
        {
            save();
        }

        private void btnSaveAll_1_Click(object sender, EventArgs e)
        {
            saveBatch();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // While a save, submit or other async task is running, the click does nothing, so the
            // events cannot be raised twice at once.
            if (Executing || AnyAsyncExecuting())
            {
                return;
            }

            if (IsBatchOperation && AddBatchRequestSubmit == null)
            {
                // The first PreShow call comes before the menu's Width and Height are read for
                // positioning.
                saveContextMenuStrip.PreShow(Point.Empty);
                // The offset aligns the menu's right edge with the button's right edge and its
                // bottom with the button's top. For example, with a 100x30 button and a 150x60
                // menu: (-150+100, -(60+30)) = (-50, -90), and adding the button height gives
                // (-50, -60). The menu then spans x -50..100 and y -60..0.
                var location = btnSave.PointToScreen(new Point(-saveContextMenuStrip.Width + btnSave.Width, -(saveContextMenuStrip.Height + btnSave.Height)));

                var toMove = location + new Size(0, btnSave.Height);

                saveContextMenuStrip.PreShow(toMove);

                saveContextMenuStrip.Show(toMove);

                return;
            }

            save();
        }

        private void BtnSubmitAction__Click(object sender, EventArgs e)
        {
            if (Executing || AnyAsyncExecuting())
            {
                return;
            }

            if (IsBatchOperation && AddBatchRequestSubmit == null)
            {
                submitContextMenuStrip.PreShow(Point.Empty);

                var location = btnSubmitAction_.PointToScreen(new Point(-submitContextMenuStrip.Width + btnSubmitAction_.Width, -(submitContextMenuStrip.Height + btnSubmitAction_.Height)));

                var toMove = location + new Size(0, btnSubmitAction_.Height);

                // The single item copies the submit button's current text, and the All item
                // formats that text with the All_ resource.
                btnSubmit_1.Text = btnSubmitAction_.Text;
                btnSubmitAll.Text = string.Format(Zentalia.Domain.Resources.All_, btnSubmitAction_.Text);

                submitContextMenuStrip.PreShow(toMove);

                submitContextMenuStrip.Show(toMove);

                return;
            }

            submitAction();
        }

        /// <summary>
        /// The current request's values are collected before the other requests' data is fetched,
        /// so the batch handler receives both.
        /// </summary>
        private async Task batchCollectRequestDatas()
        {
            // collect currentRequestData.
            CollectCurrentRequestDatas();

            // get other request data.
            await GetRequestDataForRequests();
        }

        private async void saveBatch()
        {
            // Nothing happens when no handler is attached to BatchSave or when Invalid reports a
            // problem.
            if (BatchSave == null || Invalid())
            {
                return;
            }


            await batchCollectRequestDatas();

            // The menu item is passed as sender, so handlers can tell a batch save from a single
            // one.
            BatchSave(btnSaveAll_1, EventArgs.Empty);
        }

        private async void submitBatch()
        {
            if (BatchSubmit == null || Invalid())
            {
                return;
            }

            await batchCollectRequestDatas();

            BatchSubmit(btnSubmitAll, EventArgs.Empty);
        }

        private async void save()
        {
            // Moving focus to the button first lets the control being edited finish its
            // focus-leave handling before Invalid and prepareBeforeSave read the form.
            btnSave.Focus();

            // The Visible and Enabled checks also cover calls from the menu item, which route here
            // even when btnSave itself is hidden or disabled.
            if (Save == null || !btnSave.Visible || !btnSave.Enabled || Invalid())
            {
                return;
            }

            // The argument false marks this as a plain save; submitAction passes true. The shared
            // DynamicSaveArg saveArg is filled in before the handler receives it.
            await prepareBeforeSave(false);

            Save(btnSave, saveArg);
        }

        private async void submitAction()
        {
            // Same flow as save, except that prepareBeforeSave gets true and the Submit event is
            // raised with btnSubmitAction_ as sender.
            btnSubmitAction_.Focus();

            if (Submit == null || !btnSubmitAction_.Visible || !btnSubmitAction_.Enabled || Invalid())
            {
                return;
            }

            await prepareBeforeSave(true);

            Submit(btnSubmitAction_, saveArg);
        }

        #endregion

        /// <summary>
        /// Raises Rendered only when a handler is attached, with this form as sender.
        /// </summary>
        protected void ForceRendered()
        {
            if (Rendered != null)
            {
                Rendered(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns false here; an override that returns true stops save, submit and both batch
        /// paths before any data is prepared.
        /// </summary>
        public virtual bool Invalid()
        {
            return false;
        }

        protected virtual bool InvalidInputControl()
        {
            return false;
        }

        protected void StaticFormSetControlMetaData(Control control)
        {
            var field = StaticFormGetField(control);

            var controlType = StaticFormGetControlType(field);

            DynamicControlHelper.SetControlMetaData(control, controlType);
        }

        /// <summary>
        /// Returns the value taken from RequestDatas, possibly changed by controlAction, not the
        /// default. The default is field.DefaultValue when that is non-empty, else
        /// controlType.DefaultValue. For example, with a control type default of "0", an empty
        /// field default and no matching request data, the control gets null with default "0" and
        /// the method returns null. With no control type, the value stays null and the default is
        /// empty.
        /// </summary>
        protected string StaticFormSetControlValue(Control control, Func<string, Control, string> controlAction = null)
        {
            string value = null;

            var field = StaticFormGetField(control);

            var controlType = StaticFormGetControlType(field);

            string defaultValue = string.Empty;

            if (controlType != null)
            {
                defaultValue = controlType.DefaultValue;

                if (!string.IsNullOrEmpty(field.DefaultValue))
                {
                    defaultValue = field.DefaultValue;
                }

                // field is non-null here, because a non-null controlType can only come from a
                // non-null field.
                var requestData = RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(field.DefaultPropertyName));

                if (requestData != null)
                {
                    value = requestData.Value;
                }

                if (controlAction != null)
                {
                    // controlAction receives the value from RequestDatas, or null if none matched,
                    // and its return value replaces it.
                    value = controlAction(value, control);
                }
            }

            DynamicControlHelper.SetControlValue(control, value, defaultValue: defaultValue);

            // A hidden Label also gets its Text set directly to the value or, failing that, the
            // default.
            if (control is Label label && !label.Visible)
            {
                label.Text = value ?? defaultValue;
            }

            return value;
        }

        /// <summary>
        /// The first field whose Name equals the control's Name wins. The result is null when Form
        /// or Fields is null or nothing matches.
        /// </summary>
        public Field StaticFormGetField(Control control)
        {
            return Form?.Fields?.FirstOrDefault(x => x.Name == control.Name);
        }

        /// <summary>
        /// With a null field, the comparison against a null Id never matches, so the result is
        /// null. ControlTypes itself is read without a null check.
        /// </summary>
        public ControlType StaticFormGetControlType(Field field)
        {
            return ControlTypes.FirstOrDefault(x => x.Id == field?.ControlTypeId);
        }

        /// <summary>
        /// Search combos get a dynamic data source only when their control type is PartnerList.
        /// Plain combo boxes get one whenever a field is found, with a control type that may be
        /// null.
        /// </summary>
        protected void StaticFormBindDatasourceControl(Control control)
        {
            if (control is ExSearchCombo searchCombo)
            {
                var field = StaticFormGetField(searchCombo);

                var controlType = StaticFormGetControlType(field);

                if (controlType != null
                    && controlType.StaticControlType == StaticControlType.PartnerList)
                {
                    DynamicControlHelper.SetExSearchComboDynamicDatasource(searchCombo, controlType, field);
                }
            }
            else if (control is ComboBox comboBox)
            {
                var field = StaticFormGetField(comboBox);

                if (field != null)
                {
                    var controlType = StaticFormGetControlType(field);

                    DynamicControlHelper.AssignAutoComboBoxDataSource(controlType, comboBox);
                }
            }
        }

        public ControlTag GetControlTagByControl(Control control)
        {
            return _controlTags.FirstOrDefault(c => c.Control.Equals(control));
        }

        /// <summary>
        /// The field and control type are passed on as found, so either can be null when the
        /// control's name matches no field.
        /// </summary>
        protected void StaticFormAddControlTags(Control control, Control label)
        {
            var field = StaticFormGetField(control);

            var controlType = StaticFormGetControlType(field);

            AddControlTags(field, controlType, control, label);
        }


        /// <summary>
        /// Returns null when the control has no tag or its control type has no ExtData. Otherwise
        /// the lookup value is a combo box's SelectedValue as text, or an empty string for any
        /// other control.
        /// </summary>
        public string GetExtraValueFromControl(Control control, string key)
        {
            var controlTag = GetControlTagByControl(control);

            if (controlTag == null)
            {
                return null;
            }

            var controlType = controlTag.ControlType;

            if (controlType == null || string.IsNullOrEmpty(controlType?.ExtData))
            {
                return null;
            }

            string value = string.Empty;

            if (control is ComboBox comboBox)
            {
                value = comboBox.SelectedValue?.ToString() ?? string.Empty;
            }

            return GetExtraValueByControlType(controlType, key, value);
        }

        /// <summary>
        /// Only DataGridView control types with ExtData give a result. The key is prefixed with "."
        /// and missing metadata or extra data becomes empty lists; every other type returns null.
        /// </summary>
        public string GetExtraValueByControlType(ControlType controlType, string key, string value)
        {
            if (controlType.StaticControlType == StaticControlType.DataGridView
                && !string.IsNullOrEmpty(controlType.ExtData))
            {
                return DynamicControlHelper.GetComboBoxExtraDataValue(
                                                                      value,
                                                                      "." + key,
                                                                      GetComboboxMetaData(controlType)?.ExtraDataProperties ?? new List<ComboboxExtraProperty>(),
                                                                      GetControlTypeExtraDatas(controlType) ?? new List<ControlTypeExtraData>());
            }

            return null;
        }

        /// <summary>
        /// MetaData is deserialized once per control type Id, and later calls reuse the cached
        /// object even if MetaData changes. A null result is cached too and is not deserialized
        /// again.
        /// </summary>
        public ComboBoxMetaData GetComboboxMetaData(ControlType controlType)
        {
            if (!_comboboxMetaDatas.ContainsKey(controlType.Id))
            {
                var metaData = JsonHelper.DeserializeObject<ComboBoxMetaData>(controlType.MetaData);

                _comboboxMetaDatas.Add(controlType.Id, metaData);
            }

            return _comboboxMetaDatas[controlType.Id];
        }

        #endregion
    }
}
