/*
 * Edits a single meter in a tabbed dialog. The constructor stores the process flag, model and
 * page, and hides the tamper and reading-issue tabs. It then runs Bind, which sets up grids,
 * lookup combos and permission-gated editing, and then LazyLoading. InitEvent sets focus, input
 * and column formatting and attaches the change handlers. Those handlers refresh the reading
 * statistics and meter-type data. Register rows go through the _meterRegisters binding source,
 * whose AddingNew handler gives each new row defaults and the next free register code from the
 * model's active registers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Meter.Logics;
using Zentalia.Report;

namespace Zentalia.Meter.Interfaces
{
	public partial class MeterDialog : ExDialog, IDialog<Domain.Models.Meter>
	{
		private ComboBox _cboMeterClass;
		/// <summary>
		/// AllowNew lets the grid and addMeterRegister call AddNew; the object itself is supplied
		/// by the AddingNew handler attached in InitEvent.
		/// </summary>
		private readonly BindingSource _meterRegisters = new BindingSource {AllowNew = true};
		private readonly List<MeterRegister> _removeRegister = new List<MeterRegister>();

		private readonly Color[] _alternative =
		{
			Color.White,
			Color.WhiteSmoke
		};

		public Lazy<int> InitMeterTamper;
		public Lazy<int> InitReadingIssue;
		private int _index;

		private IContainer components;
		private TabControl tabContainer;
		private TabPage tabMeter;
		private TabPage tabMeterTamper;
		private ExSearchCombo cboMeterType;
		private CheckBox chkDigital;
		private PlaceholderTextBox txtReadingDigit;
		private PlaceholderTextBox txtMultiplier;
		private ExDataGridView dgv;
		private TextBox txtNote;
		private ExLabel lblMeterRegister;
		private ExLabel lblNote;
		private TextBox txtSealBy;
		private TextBox txtSerial;
		private ExLabel lblSealBy;
		private ExLabel lblMeterType;
		private ExLabel lblSerial;
		private ExLabel lblMultiplierAndDigitAndDecimal;
		private TabPage tabMeterReading;
		private ExDataGridView dgvMeterTamper;
		private GRAPanel graPanel1;
		private FlowLayoutPanel flowLayoutPanel2;
		private ColorWithAlpha colorWithAlpha1;
		private DataGridViewTextBoxColumn colMeterTamperId;
		private DataGridViewTextBoxColumn colTamperDate;
		private DataGridViewTextBoxColumn colTamperCode;
		private DataGridViewTextBoxColumn colTamperType;
		private DataGridViewTextBoxColumn colInstallation;
		private DataGridViewTextBoxColumn colNote;
		private DataGridViewTextBoxColumn colCustomer;
		private DataGridViewTextBoxColumn colBoxCode;
		private DataGridViewTextBoxColumn colFixDate;
		private DataGridViewTextBoxColumn colFixEmployee;
		private DataGridViewCheckBoxColumn colFixed;
		private ComboBox cboFixStatus;
		private FlowLayoutPanel flowLayoutPanel3;
		private ExButtonLoading btnRemove;
		private ExButtonLoading btnUpdate;
		private ExButtonLoading btnAdd;
		private TabPage tabReadingIssue;
		private GRAPanel graPanel2;
		private FlowLayoutPanel flowLayoutPanel4;
		private FlowLayoutPanel flowLayoutPanel5;
		private ExButtonLoading btnRemove_1;
		private ExButtonLoading btnUpdate_1;
		private ExButtonLoading btnAdd_1;
		private ExDataGridView dgvReadingIssue;
		private ExSearchCombo cboInstallation;
		private ExSearchCombo cboIssueType;
		private FlowLayoutPanel flowLayoutPanel6;
		private ExLinkLabel btnRemove_2;
		private ExLinkLabel btnAdd_2;
		private ExPanel exPanel;
		private FlowLayoutPanel flowLayoutPanel7;
		private ExButtonLoading btnClose;
		private ExButtonLoading btnSave;
		private FlowLayoutPanel flowLayoutPanel8;
		private ExButtonLoading btnChangeLog;
		private ExSearchCombo cboMaximumCurrent;
		private ExSearchCombo cboBasicCurrent;
		private Button lblMeterStatus_;
		private ExChart chartReading;
		private Panel panel1;
		private ReportDatePicker rdtp;
		private ExLabel lblBasicCurrent;
		private ExLabel lblMaximumCurrent;
		private TreeGridView tgvReading;
		private ReportDatePicker rdDateReading;
		private ComboBox cboMeterRegister;
		private PlaceholderTextBox txtDecimalDigit;
		private TreeGridColumn colInstallation_1;
		private DataGridViewTextBoxColumn colMeterCode;
		private DataGridViewTextBoxColumn colPrevious;
		private DataGridViewTextBoxColumn colCurrentConsumption;
		private DataGridViewTextBoxColumn colTotalConsumption;
		private ExLabel lblPhase;
		private ExSearchCombo cboPhase;
		private ComboBox cboMeterStatus;
		private ExLabel lblMeterStatus;
		private DataGridViewTextBoxColumn colReadingIssueId;
		private DataGridViewTextBoxColumn colReadingIssueDate;
		private DataGridViewTextBoxColumn colReadingIssueType;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn colFixEmployee_1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewCheckBoxColumn colFixed_1;
		private DataGridViewTextBoxColumn colId_1;
		private DataGridViewTextBoxColumn colRowDate;
		private DataGridViewTextBoxColumn colCurrentTariffId;
		private DataGridViewTextBoxColumn colCurrentRead;
		private DataGridViewTextBoxColumn colActive;
		private DataGridViewTextBoxColumn colMeterId;
		private DataGridViewComboBoxColumn colMeterClass;
		private DataGridViewTextBoxColumn colCode;
		private DataGridViewTextBoxColumn colNote_1;
		private ExLabel lblCommType;
		private ExSearchCombo cboCommType;
		private TabPage tabInstallation;
		private ExDataGridView dgvInstallation;
		private Label lblMsgRowNotFound;
		private DataGridViewTextBoxColumn colInstallation_2;
		private DataGridViewTextBoxColumn _colInstallationId;
		private DataGridViewTextBoxColumn _colConsumerId;
		private DataGridViewTextBoxColumn colInstallationType;
		private DataGridViewTextBoxColumn colInstallationLocation;
		private DataGridViewTextBoxColumn colReadingPosition;
		private DataGridViewTextBoxColumn colTariff;
		private DataGridViewTextBoxColumn colMeterStartUseDate;
		private DataGridViewTextBoxColumn colMeterEndUseDate;
		private DataGridViewTextImageColumn colStatus;
		private DataGridViewTextBoxColumn colAddressText;
		private Panel panel2;
		private ExButtonLoading btnInstallationProfileReport;
		private ExLabel lblPoint;
		private ExAddressPicker txtAddress;

		public MeterDialog(Domain.Models.Meter model, GeneralProcess flag, IPage page)
		{
			InitializeComponent();
			Flag = flag;
			Model = model;
			Page = page;
			// Controls are passed false only for the bulk flags UpdateAll and CreateAll, and true
			// for single-record flags such as Add and Update.
			this.SetEnabled(flag != GeneralProcess.UpdateAll && flag != GeneralProcess.CreateAll);
			// The three tab buttons follow the same rule: they are hidden for bulk create or
			// update.
			btnUpdate_1.Visible = btnRemove_1.Visible = btnAdd_1.Visible = flag != GeneralProcess.CreateAll && flag != GeneralProcess.UpdateAll;
			Text = flag.GetTextDialog(Resources.Meter);
			// A newly added meter always starts in the NotUse status, whatever the caller's model
			// held.
			if (flag == GeneralProcess.Add) model.MeterStatus = MeterStatus.NotUse;
			// Both tabs are taken out of the tab control, so this dialog never shows them.
			tabContainer.TabPages.Remove(tabMeterTamper);
			tabContainer.TabPages.Remove(tabReadingIssue);
			// Bind runs before LazyLoading, so the combos and data sources are configured by the
			// time loading starts.
			Bind();
			LazyLoading();
		}

		public GeneralProcess Flag { get; set; }

		public Domain.Models.Meter Model { get; set; }

		public IPage Page { get; set; }

		public void Bind()
		{
			txtDecimalDigit.RegisterInputNumberOnly(true);
			dgv.ReadOnly = false;
			dgv.RegisterEnglishInput();
			dgvReadingIssue.AllowRowNotFound = true;
			txtMultiplier.MaxLength = 10;
			tgvReading.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
			tgvReading.DefaultCellStyle.SelectionForeColor = Color.Black;
			tgvReading.RowTemplate.Height = 28;
			tgvReading.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			tgvReading.ColumnHeadersHeight = 28;
			tgvReading.BackgroundColor = Color.White;
			tgvReading.NodeExpanding += tgvReading_NodeExpanding;
			colMeterClass.SetDataSource<MeterClass>(string.Empty, MeterClass.None);
			// When the current status is any value except Tampered, the list is built with
			// Tampered passed as the extra argument; a tampered meter gets the call without it.
			if (Enum.GetValues(typeof (MeterStatus)).OfType<MeterStatus>().Where(x => x != MeterStatus.Tampered).Contains(Model.MeterStatus))
				cboMeterStatus.SetDataSource<MeterStatus>(string.Empty, MeterStatus.Tampered);
			else cboMeterStatus.SetDataSource<MeterStatus>("");
			// The meter type combo searches through MeterTypeAPI on demand; the custom search form
			// opens pre-filled with the text typed so far, or an empty string when there is none.
			cboMeterType.DataSourceFn = p =>
				MeterTypeAPI.Instance.Search(p)
				.ToDropDownItemModelList();
			cboMeterType.SearchParamFn = () => new MeterTypeSearch();
			cboMeterType.CustomSearchForm = () => new ChooseMeterTypeDialog(new MeterTypeSearch(), cboMeterType.Text ?? string.Empty);
			// The inline "add meter type" action is offered only to users holding A29; it opens
			// newMeterType.
			if (ShareAPI.Instance.IsAuthorized(AuthKey.A29))
			{
				cboMeterType.ItemActions.Add(new ItemAction
				{
					ItemText = string.Format(Resources.Add_, Resources.MeterType),
					Action = newMeterType
				});
			}
			//Initialize combo Basic Current
			cboBasicCurrent.DataSourceFn = p =>
				ShareAPI.Instance.Search<PowerUnit>(p)
				.ToDropDownItemModelList();
			// Basic and maximum current share one PowerUnit search, filtered to the Current
			// parameter; phase uses the same search filtered to Phase.
			cboBasicCurrent.SearchParamFn = () => new PowerUnitSearch
			{
				Type = PowerParam.Current
			};
			//Initialize combo max Current
			cboMaximumCurrent.DataSourceFn = p =>
				ShareAPI.Instance.Search<PowerUnit>(p)
				.ToDropDownItemModelList();
			cboMaximumCurrent.SearchParamFn = () => new PowerUnitSearch
			{
				Type = PowerParam.Current
			};
			//Initialize combo Phase
			cboPhase.DataSourceFn = p =>
				ShareAPI.Instance.Search<PowerUnit>(p)
				.ToDropDownItemModelList();
			cboPhase.SearchParamFn = () => new PowerUnitSearch
			{
				Type = PowerParam.Phase
			};
			cboCommType.LookupBinding(LookupType.CommType);
			if (Flag == GeneralProcess.Update)
			{
				// On update of a tampered meter, the multiplier, digit fields, register grid and
				// its add/remove links are editable only with A48; for other statuses their state
				// is left unchanged here.
				var isAuth = ShareAPI.Instance.IsAuthorized(AuthKey.A48);
				if (Model.MeterStatus == MeterStatus.Tampered)
				{
					txtMultiplier.Enabled = txtDecimalDigit.Enabled = txtReadingDigit.Enabled = dgv.Enabled = btnAdd_2.Enabled = btnRemove_2.Enabled = isAuth;
				}
			}
			cboInstallation.Enabled = cboIssueType.Enabled = true;
			// For Add, the CommType object is resolved from CommTypeId. The method then returns
			// before building the register filter, so a new meter gets no register list in
			// cboMeterRegister.
			if (Flag == GeneralProcess.Add)
			{
				var commTypeItem = LookupAPI.Instance.FindByValue(LookupType.CommType, Model.CommTypeId);
				Model.CommType = commTypeItem;
				return;
			}
			// Each register is keyed by its Id and shown as the serial alone when its Code is
			// empty, else as "serial:code". For example, serial S1 with code 2 shows as "S1:2".
			var cbo = Model.MeterRegisters.Select(x => new KeyValuePair<int, object>(x.Id, string.IsNullOrEmpty(x.Code) ? Model.Serial : Model.Serial + ":" + x.Code)).ToList();
			// A key-0 entry is put at the top to stand for all registers.
			cbo.Insert(0, new KeyValuePair<int, object>(0, string.Format(Resources.All_, Resources.MeterRegister)));
			// ValueMember and DisplayMember are set before DataSource, so the bound list picks up
			// the key/value mapping.
			cboMeterRegister.ValueMember = "Key";
			cboMeterRegister.DisplayMember = "Value";
			cboMeterRegister.DataSource = cbo;
		}

		private void newMeterType()
		{
			// The new type starts with multiplier 1, an empty serial format and no registers, and
			// is opened in Add mode with no page.
			var meterType = new MeterTypeDialog(new MeterType {Multiplier = 1, SerialFormat = string.Empty, MeterTypeRegisters = new List<MeterTypeRegister>()}, GeneralProcess.Add, null);
			// Only a confirmed dialog changes the combo; it then selects the model the dialog
			// built.
			if (meterType.ShowDialog() != DialogResult.OK) return;
			IDialog<MeterType> dialog = meterType;
			cboMeterType.SetValue(dialog.Model);
		}

		public void InitEvent()
		{
			rdDateReading.Enabled = true;
			cboMeterRegister.Enabled = true;
			tgvReading.Enabled = true;
			// The status can be changed by hand only for meters that are Removed, NotUse or
			// Reserved.
			cboMeterStatus.Enabled = Model.MeterStatus == MeterStatus.Removed || Model.MeterStatus == MeterStatus.NotUse || Model.MeterStatus == MeterStatus.Reserved;
			// Register controls for English input
			txtSerial.RegisterEnglishInputWith(txtMultiplier, txtReadingDigit, txtDecimalDigit, cboMeterType,cboBasicCurrent, cboMaximumCurrent, dgv);
			// Seal-by, note and address take primary-language input, unlike the English-only
			// fields registered above.
			txtNote.RegisterPrimaryInputWith(txtSealBy, txtAddress);
			// Register controls enter to turn focus to next control (DataGridView not handle)
			cboMeterType.RegisterKeyEnterNextControlWith(cboCommType, cboBasicCurrent, cboMaximumCurrent, txtSerial, txtMultiplier, txtReadingDigit, txtDecimalDigit, txtSealBy, txtNote, txtAddress);

			// The range is set before ValueChanged is subscribed below, so this initial value does
			// not reach ReadingStatistic through that subscription.
			rdDateReading.Value = ReportDatePicker.DateRanges.ThisMonth;
			cboMeterType.SelectedIndexChanged += cboMeterType_SelectedIndexChanged;
			tabContainer.SelectedIndexChanged += tabContainer_SelectedIndexChanged;
			// A change to either the date range or the selected register recomputes the reading
			// statistics.
			rdDateReading.ValueChanged += cboMeterRegister_SelectedIndexChanged;
			cboMeterRegister.SelectedIndexChanged += cboMeterRegister_SelectedIndexChanged;
			//Format column
			colTotalConsumption.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Whole], DataGridViewContentAlignment.MiddleRight, colPrevious, colCurrentConsumption);
			chartReading.Series.Clear();
			//Init focus to cboMeterType
			ActiveControl = cboMeterType;
			// Only the class and code columns are displayed in the register grid; the class and
			// note columns get the edit icon.
			dgv.DisplayColumnsIndex(colMeterClass, colCode);
			dgv.EditColumnIcon(colMeterClass, colNote_1);
			// These handlers make grid deletions and grid-created rows go through this dialog's
			// own logic.
			dgv.UserDeletingRow += dgv_UserDeletingRow;
			_meterRegisters.AddingNew += _meterRegisters_AddingNew;
			dgvInstallation.ReadOnly = true;
			colStatus.ImageList = Conts.InstallationMeterImageList;
			colReadingPosition.Format("", DataGridViewContentAlignment.MiddleRight);
			colMeterStartUseDate.FormatWith("", DataGridViewContentAlignment.MiddleCenter, colMeterEndUseDate);
			dgv.EditingControlShowing += dgv_EditingControlShowing;
			// The installation profile report button is enabled only for users holding A42.
			btnInstallationProfileReport.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.A42);
		}

		private int maxRegister()
		{
			var registers = Model.MeterRegisters;
			// Counts only active registers in Model.MeterRegisters. With none, the next code is 1;
			// otherwise it is the largest active code as an integer plus one. For example, active
			// codes "1" and "3" give 4, and inactive codes are ignored.
			return !registers.Any(x => x.Active) ? 1 : registers.Where(x => x.Active).Max(x => x.Code.ToInt()) + 1;
		}

		private void _meterRegisters_AddingNew(object sender, AddingNewEventArgs e)
		{
			// The handler always supplies a MeterRegister linked to the current meter, with class
			// Energy, an empty note and the next code from maxRegister.
			e.NewObject = new MeterRegister();
			if (!(e.NewObject is MeterRegister meterRegister)) return;
			meterRegister.MeterId = Model.Id;
			meterRegister.Note = string.Empty;
			meterRegister.Code = string.Empty;
			meterRegister.MeterClass = MeterClass.Energy;
			meterRegister.Code = maxRegister().ToString();
		}

		private void addMeterRegister(MeterTypeRegister register)
		{
			// AddNew raises AddingNew, so the row starts with that handler's defaults before the
			// meter type register's code and class replace them.
			if (!(_meterRegisters.AddNew() is MeterRegister meterRegister)) return;
			meterRegister.MeterId = Model.Id;
			meterRegister.Note = string.Empty;
			meterRegister.Code = register.Code;
			meterRegister.MeterClass = register.MeterClass;
			register.Code = maxRegister().ToString();
			// EndEdit commits the pending new row to the binding source.
			_meterRegisters.EndEdit();
		}

		private void cboMeterRegister_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Shared by the register combo and the date picker, so either change recomputes the
			// statistics.
			ReadingStatistic();
		}

		/// <summary>
		/// This is an async void event handler, so it returns to the UI as soon as initMeterType
		/// starts awaiting.
		/// </summary>
		private async void cboMeterType_SelectedIndexChanged(object sender, EventArgs e)
		{
			await initMeterType();
		}
	}
}
