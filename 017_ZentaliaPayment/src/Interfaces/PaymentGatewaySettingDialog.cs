/*
 * Edits the payment gateway setting, which is kept as one JSON string in the Value of a Setting
 * record. On load, the dialog fetches that record by key, or makes a new one, along with the debt
 * types. It then fills four check grids: debt types and installation statuses, each for an
 * online-payment section and a direct-debit section. After that, Read copies the deserialized JSON
 * into the controls. Save checks that every grid has at least one ticked row, Write rebuilds the
 * JSON from the controls into Model.Value, and the record is sent to UpdateSettings. The grids are
 * read-only, so ticking works only through the handlers that applyCheckColumn wires to each grid
 * and its header checkbox.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Payment.Logics;
using Zentalia.Payment.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System;
using Newtonsoft.Json;
using System.ComponentModel;
using Resources = Zentalia.Payment.Properties.Resources;

namespace Zentalia.Payment.Interfaces
{
    public partial class PaymentGatewaySettingDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Filled during Load and stays null until then; loadDebtTypes leaves both debt grids empty
        /// when it is null or has no items.
        /// </summary>
        private List<DebtType> debtTypes;

        #region Constructors

        #region Public Constructors
        public PaymentGatewaySettingDialog()
        {
            InitializeComponent();
            // The constructor always uses Add, so both comparisons are true and every control is
            // enabled; the same flag also picks the title text.
            var flag = GeneralProcess.Add;
            Flag = flag;
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Remove);
            this.Text = flag.GetTextDialog(Domain.Resources.PaymentGatewaySetting);
            // Fetching data is put off until Load, so construction does not block on the API
            // calls.
            Load += PaymentGatewaySettingDialog_Load;
            Bind();
            InitEvent();
        }
        #endregion

        #endregion

        #region Properties

        public GeneralProcess Flag { get; set; }

        public Setting Model { get; set; }
        #endregion
        #region Methods

        private async void PaymentGatewaySettingDialog_Load(object sender, EventArgs e)
        {
            // Both remote calls run inside RunAsync; the grids and Read below use the results only
            // after the await returns.
            await this.RunAsync(() =>
            {
                // With no setting saved yet, the first save makes it.
                Model = SettingAPI.Instance.FindSettingByKey(SettingKey.PaymentGateway) ?? new Setting { Key = SettingKey.PaymentGateway };
                debtTypes = ShareAPI.Instance.Search<DebtType>(new DebtTypeSearch());
                return true;
            });
            // The rows must exist before Read runs, because Read ticks rows it finds by id or
            // code; with empty grids nothing would be ticked.
            loadDebtTypes();
            loadInstallationStatuses();
            Read();
        }

        #region IDialog memebers

        public void Bind()
        {

        }

        public void InitEvent()
        {
            txtLinkedServerName.RegisterEnglishInputWith(txtDescriptionEn);
            txtDescription.RegisterPrimaryInput();
            // Raises the designer's limit of 365 so that a larger stored day count can be assigned
            // in Read. The force-resubmit box keeps its designer range of 1–365, so a value
            // assigned to it must stay inside that range.
            txtAllowedDaysSubmitPaymentBackDate.Maximum = int.MaxValue;

            // Keeps users from editing cells directly; the check cells change only through the
            // CellClick handler added in applyCheckColumn.
            dgvDebtType_1.ReadOnly = dgvDebtType_2.ReadOnly = true;
            dgvInstallationStatus_1.ReadOnly = dgvInstallationStatus_2.ReadOnly = true;

            imgAllowedDaysSubmitPaymentBackDate.MouseHover += toolTip_Show;
            imgAllowedDaysForceResubmitProgress.MouseHover += toolTip_Show;
            btnTest.Click += BtnTest_Click;
            chkAllowedDaysSubmitPaymentBackDate_.CheckedChanged += ChkAllowedDaysSubmitPaymentBackDate_CheckedChanged;
            // The checkbox is drawn on top of the numeric box, so its background follows the box's
            // colour whenever that colour changes.
            txtAllowedDaysSubmitPaymentBackDate.BackColorChanged += (s, e) => 
            {
                chkAllowedDaysSubmitPaymentBackDate_.BackColor = txtAllowedDaysSubmitPaymentBackDate.BackColor;
            };

            // Pairs each grid with the header checkbox placed over its check column, and with the
            // name of that column.
            applyCheckColumn(dgvDebtType_1, chkMark_1_, colMark_1_.Name);
            applyCheckColumn(dgvDebtType_2, chkMark_2_, colMark_2_.Name);
            applyCheckColumn(dgvInstallationStatus_1, chkCheck_1_, colCheck_1_.Name);
            applyCheckColumn(dgvInstallationStatus_2, chkCheck_2_, colCheck_2_.Name);
        }

        public void Read()
        {
            // If deserialization gives null, the whole block is skipped and the controls keep
            // their designer defaults.
            PGGeneralSetting setting = JsonConvert.DeserializeObject<PGGeneralSetting>(Model.Value);
            if (setting != null)
            {
                chkIsUnderMaintenance.Checked = setting.IsUnderMaintenance;

                txtAllowedDaysForceResubmitProgress.Value = setting.AllowedDaysForceResubmitProgress;

                txtLinkedServerName.Text = setting.LinkedServerName;

                // A negative stored value means no day limit, and Write stores -1 for that case.
                // For example, -1 unticks the box, which raises CheckedChanged and shows the
                // "unlimited" label, while the box shows 7.
                if (setting.AllowedDaysSubmitPaymentBackDate < 0)
                {
                    chkAllowedDaysSubmitPaymentBackDate_.Checked = false;
                    txtAllowedDaysSubmitPaymentBackDate.Value = 7; //set default is 7 days but not use because checkbox is false
                }
                else
                {
                    chkAllowedDaysSubmitPaymentBackDate_.Checked = true;
                    txtAllowedDaysSubmitPaymentBackDate.Value = setting.AllowedDaysSubmitPaymentBackDate;
                }

                // The message section is optional; without the key, both description boxes keep
                // their current text.
                if (setting.MessageSetting?.Any(x => x.Key == "OVER_DUE_DATE_SECTION") == true)
                {
                    PGCustomMessage msg = setting.MessageSetting["OVER_DUE_DATE_SECTION"];
                    txtDescription.Text = msg?.MessageKh ?? string.Empty;
                    txtDescriptionEn.Text = msg?.MessageEn ?? string.Empty;
                }

                // The section keys must match the ones Write uses, or a saved section will not be
                // read back.
                if (setting.ServiceSetting.Any(x => x.Key == "ONLINE_PAYMENT_SECTION"))
                {
                    PGServiceSetting onlinePaymentServiceSetting = setting.ServiceSetting["ONLINE_PAYMENT_SECTION"];
                    chkIsAllowedInquiryBlankDueDateBill_1.Checked = onlinePaymentServiceSetting.IsAllowedInquiryBlankDueDateBill;

                    foreach (int detTypeId in onlinePaymentServiceSetting.AllowedDebtTypes)
                    {
                        // Casts the hidden id cell to int and compares it with each stored id; a
                        // stored id that has no row in the grid is skipped silently.
                        var row = dgvDebtType_1.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => (int)x.Cells[colDebtTypeId_1.Name].Value == detTypeId);
                        if (row != null)
                        {
                            row.Cells[colMark_1_.Name].Value = true;
                        }
                    }

                    foreach (string status in onlinePaymentServiceSetting.AllowedInstallationStatuses)
                    {
                        // Codes are compared as enum names, the same text loadInstallationStatuses
                        // stores in the hidden code column.
                        var row = dgvInstallationStatus_1.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => x.Cells[colInstallationStatusCode_1.Name].Value?.ToString() == status.ToString());
                        if (row != null)
                        {
                            row.Cells[colCheck_1_.Name].Value = true;
                        }
                    }
                }

                // Same steps as the online-payment block, but for the direct-debit grids and
                // checkbox.
                if (setting.ServiceSetting.Any(x => x.Key == "DIRECT_DEBIT_SECTION"))
                {
                    PGServiceSetting directDebitServiceSetting = setting.ServiceSetting["DIRECT_DEBIT_SECTION"];
                    chkIsAllowedInquiryBlankDueDateBill_2.Checked = directDebitServiceSetting.IsAllowedInquiryBlankDueDateBill;

                    foreach (int detTypeId in directDebitServiceSetting.AllowedDebtTypes)
                    {
                        var row = dgvDebtType_2.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => (int)x.Cells[colDebtTypeId_2.Name].Value == detTypeId);
                        if (row != null)
                        {
                            row.Cells[colMark_2_.Name].Value = true;
                        }
                    }

                    foreach (string status in directDebitServiceSetting.AllowedInstallationStatuses)
                    {
                        var row = dgvInstallationStatus_2.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => x.Cells[colInstallationStatusCode_2.Name].Value?.ToString() == status.ToString());
                        if (row != null)
                        {
                            row.Cells[colCheck_2_.Name].Value = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The whole JSON value is rebuilt from the controls on every call; nothing from the
        /// earlier Value is merged in.
        /// </summary>
        public void Write()
        {
            PGCustomMessage overDueMsgSection = new PGCustomMessage()
            {
                MessageKh = txtDescription.Text,
                MessageEn = txtDescriptionEn.Text
            };

            PGServiceSetting onlinePaymentServiceSetting = new PGServiceSetting()
            {
                IsAllowedInquiryBlankDueDateBill = chkIsAllowedInquiryBlankDueDateBill_1.Checked,
                AllowedDebtTypes = getCheckedRows(dgvDebtType_1, colMark_1_.Name).Select(x => (x.Cells[colDebtTypeId_1.Name].Value?.ToString()).ToInt()).ToList(),
                AllowedInstallationStatuses = getCheckedRows(dgvInstallationStatus_1, colCheck_1_.Name).Select(x => x.Cells[colInstallationStatusCode_1.Name].Value?.ToString()).ToList()
            };

            PGServiceSetting directDebitServiceSetting = new PGServiceSetting()
            {
                IsAllowedInquiryBlankDueDateBill = chkIsAllowedInquiryBlankDueDateBill_2.Checked,
                AllowedDebtTypes = getCheckedRows(dgvDebtType_2, colMark_2_.Name).Select(x => (x.Cells[colDebtTypeId_2.Name].Value?.ToString()).ToInt()).ToList(),
                AllowedInstallationStatuses = getCheckedRows(dgvInstallationStatus_2, colCheck_2_.Name).Select(x => x.Cells[colInstallationStatusCode_2.Name].Value?.ToString()).ToList()
            };

            PGGeneralSetting setting = new PGGeneralSetting()
            {
                IsUnderMaintenance = chkIsUnderMaintenance.Checked,
                AllowedDaysSubmitPaymentBackDate = chkAllowedDaysSubmitPaymentBackDate_.Checked? (int)txtAllowedDaysSubmitPaymentBackDate.Value : -1,
                AllowedDaysForceResubmitProgress = (int)txtAllowedDaysForceResubmitProgress.Value,
                LinkedServerName = txtLinkedServerName.Text,
                ServiceSetting = new Dictionary<string, PGServiceSetting>
                {
                    { "ONLINE_PAYMENT_SECTION"  , onlinePaymentServiceSetting},
                    { "DIRECT_DEBIT_SECTION" , directDebitServiceSetting},
                },
                MessageSetting = new Dictionary<string, PGCustomMessage>()
                {
                    { "OVER_DUE_DATE_SECTION", overDueMsgSection },
                }
            };

            // Changes Model in place; Save then sends this same instance.
            Model.Value = JsonConvert.SerializeObject(setting);
        }

        public async void Save()
        {
            // Stops a second save from starting while the dialog or the save button is still
            // running an earlier one.
            if (Executing || btnSave.Executing)
                return;

            if (Flag == GeneralProcess.Remove)
                Close();

            // InValid shows its own warning, so returning here leaves the user on the tab that
            // needs fixing.
            if (InValid())
                return;
            
            Write();
            List<Setting> settings = await btnSave.RunAsync(() => SettingAPI.Instance.UpdateSettings(new List<Setting>() { Model }));
            // On a null or empty result the dialog stays open, and Model keeps the rewritten
            // Value, so pressing Save again resends it.
            if (settings != null && settings.Any())
            {
                // Takes the returned copy with the payment gateway key, so that later reads and
                // the change log use the saved record.
                Model = settings.FirstOrDefault(x => x.Key == SettingKey.PaymentGateway);
                DialogResult = DialogResult.OK;
            }
        }

        #endregion

        /// <summary>
        /// Gives both debt grids the same rows in the same order: a hidden id and the debt type's
        /// display text.
        /// </summary>
        private void loadDebtTypes()
        {
            dgvDebtType_1.Rows.Clear();
            dgvDebtType_2.Rows.Clear();

            if (debtTypes?.Any() == true)
            {
                foreach (var debtType in debtTypes)
                {
                    var row = dgvDebtType_1.Rows[dgvDebtType_1.Rows.Add()];
                    row.Cells[colDebtTypeId_1.Name].Value = debtType.Id;
                    row.Cells[colDebtType_1.Name].Value = debtType.ToString();

                    row = dgvDebtType_2.Rows[dgvDebtType_2.Rows.Add()];
                    row.Cells[colDebtTypeId_2.Name].Value = debtType.Id;
                    row.Cells[colDebtType_2.Name].Value = debtType.ToString();
                }
            }
        }

        /// <summary>
        /// Adds one row to each status grid for every InstallationStatus value. The enum name goes
        /// in the hidden code column, which Read and Write compare as text, and the translated name
        /// is shown.
        /// </summary>
        private void loadInstallationStatuses()
        {
            dgvInstallationStatus_1.Rows.Clear();

            foreach (var status in Enum.GetValues(typeof(InstallationStatus)).OfType<object>().ToList())
            {
                var row = dgvInstallationStatus_1.Rows[dgvInstallationStatus_1.Rows.Add()];
                row.Cells[colInstallationStatusCode_1.Name].Value = status.ToString();
                row.Cells[colInstallationStatus_1.Name].Value = ((InstallationStatus)status).Translate();

                row = dgvInstallationStatus_2.Rows[dgvInstallationStatus_2.Rows.Add()];
                row.Cells[colInstallationStatusCode_2.Name].Value = status.ToString();
                row.Cells[colInstallationStatus_2.Name].Value = ((InstallationStatus)status).Translate();
            }
        }


        /// <summary>
        /// Wires three handlers to one grid. A click on a check cell flips that cell. Any change to
        /// a check cell recomputes the header checkbox. A click on the header checkbox sets every
        /// row at once.
        /// </summary>
        private void applyCheckColumn(DataGridView dgv, CheckBox chk, string columCheckName)
        {
            dgv.CellClick += (s, e) =>
            {
                // An index of -1 means a header row or column was clicked, and these have no check
                // cell.
                if (e.RowIndex == -1 || e.ColumnIndex == -1)
                    return;

                if (e.ColumnIndex != dgv.Columns[columCheckName].Index)
                    return;

                // Writing the cell raises CellValueChanged, which is what updates the header
                // checkbox after a single-row toggle.
                dgv.Rows[e.RowIndex].Cells[columCheckName].Value = !(dgv.Rows[e.RowIndex].Cells[columCheckName].Value?.ToString()).ToBoolean();
            };

            dgv.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex == -1 || e.ColumnIndex == -1)
                    return;

                if (e.ColumnIndex != dgv.Columns[columCheckName].Index)
                    return;

                // Works out the header state from the tick count: with 5 rows, 0 ticked gives
                // Unchecked, 3 give Indeterminate and 5 give Checked. An empty grid has 0 of 0,
                // which gives Unchecked.
                CheckState state = CheckState.Checked;
                int rowTotal = dgv.Rows.Count;
                int checkedTotal = dgv.Rows.OfType<DataGridViewRow>().Count(x => x.Cells[columCheckName].Value?.ToString().ToBoolean() == true);

                if (checkedTotal == 0)
                    state = CheckState.Unchecked;
                else if (checkedTotal < rowTotal)
                    state = CheckState.Indeterminate;

                chk.CheckState = state;
            };

            // AutoCheck is turned off so that the box does not cycle its own state on click; its
            // state comes only from the CellValueChanged handler above.
            chk.AutoCheck = false;
            chk.ThreeState = true;
            chk.Click += (s, e) =>
            {
                // A fully ticked header clears every row; an Unchecked or Indeterminate header
                // ticks them all. Each cell write then recomputes the header state.
                bool check = chk.CheckState == CheckState.Checked ? false : true;
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    row.Cells[columCheckName].Value = check;
                }
            };
        }

        private List<DataGridViewRow> getCheckedRows(DataGridView dgv, string columCheckName)
        {
            // Always returns a list, which is empty when no cell converts to true.
            return dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Cells[columCheckName].Value?.ToString().ToBoolean() == true).ToList();
        }

        /// <summary>
        /// Checks the four grids in a fixed order and stops at the first one with no ticked row, so
        /// only one warning appears. For example, if the online debt types are fine but the online
        /// statuses are all unticked, only the status warning shows.
        /// </summary>
        public bool InValid()
        {
            bool invalid = false;
            if (getCheckedRows(dgvDebtType_1, colMark_1_.Name)?.Any() != true)
            {
                MsgBox.ShowWarning(string.Format(Resources.MsgPleaseChoose_In_, lblAllowedDebtTypes_1.Text, lblOnlinePaymentSetting.Text), Zentalia.Domain.Resources.NotAllow);
                invalid = true;
            }
            else if (getCheckedRows(dgvInstallationStatus_1, colCheck_1_.Name)?.Any() != true)
            {
                MsgBox.ShowWarning(string.Format(Resources.MsgPleaseChoose_In_, lblAllowedInstallationStatuses_1.Text, lblOnlinePaymentSetting.Text), Zentalia.Domain.Resources.NotAllow);
                invalid = true;
            }
            else if (getCheckedRows(dgvDebtType_2, colMark_2_.Name)?.Any() != true)
            {
                MsgBox.ShowWarning(string.Format(Resources.MsgPleaseChoose_In_, lblAllowedDebtTypes_2.Text, lblAutoDirectDebitSetting.Text), Zentalia.Domain.Resources.NotAllow);
                invalid = true;
            }
            else if (getCheckedRows(dgvInstallationStatus_2, colCheck_2_.Name)?.Any() != true)
            {
                MsgBox.ShowWarning(string.Format(Resources.MsgPleaseChoose_In_, lblAllowedInstallationStatuses_2.Text, lblAutoDirectDebitSetting.Text), Zentalia.Domain.Resources.NotAllow);
                invalid = true;
            }

            if (invalid)
            {
                // All four grids are on the settle-condition tab, so any failure switches to that
                // tab.
                tabMain.SelectedTab = tabSettleConditionSetting;
            }

            return invalid;
        }

        private async void BtnTest_Click(object sender, EventArgs e)
        {
            if (btnTest.Executing)
                return;

            // Sends the typed linked-server name as it is, without saving it first.
            TestLinkedServerParam param = new TestLinkedServerParam()
            {
                LinkedServerName = txtLinkedServerName.Text
            };

            var isOk = await btnTest.RunAsync(() => PaymentGatewayOperationAPI.Instance.TestLinkedServer(param));

            // Shows a message only on success; this method shows nothing when the test returns
            // false.
            if (isOk)
            {
                MsgBox.ShowInformation(Resources.LinkedServerTestSuccess);
            }
        }

        private void ChkAllowedDaysSubmitPaymentBackDate_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking enables the day count and hides the "unlimited" label laid over the numeric
            // box; unticking does the opposite.
            if (chkAllowedDaysSubmitPaymentBackDate_.Checked)
            {
                txtAllowedDaysSubmitPaymentBackDate.ReadOnly = false;
                lblUnlimited1.Visible = false;
            }
            else
            {
                txtAllowedDaysSubmitPaymentBackDate.ReadOnly = true;
                lblUnlimited1.Visible = true;
            }
        }

        #endregion

        #region Event Methods

        public void ViewChangeLog()
        {
            // Shows the audit history for the Setting record now held in Model.
            AuditTrailDialog.ShowChangeLog(Model, Domain.Resources.PaymentGatewaySetting);
        }

        #region Control Events
        private void btnOk_Click(object sender, EventArgs e)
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

        #endregion

        private void toolTip_Show(object sender, EventArgs e)
        {
            // Both info icons share this handler, and the sender's control name tells them apart;
            // the title and text are set just before the tooltip appears on hover.
            if (sender is PictureBox img)
            {
                if (img.Name.Equals(imgAllowedDaysSubmitPaymentBackDate.Name))
                {
                    currentToolTip.ToolTipTitle = Domain.Resources.AllowedDaysSubmitPaymentBackDate.Translate();
                    currentToolTip.SetToolTip(imgAllowedDaysSubmitPaymentBackDate, Resources.AllowedDaysSubmitPaymentBackDateToolTip);
                }
                else if (img.Name.Equals(imgAllowedDaysForceResubmitProgress.Name))
                {
                    currentToolTip.ToolTipTitle = Domain.Resources.AllowedDaysForceResubmitProgress.Translate();
                    currentToolTip.SetToolTip(imgAllowedDaysForceResubmitProgress, Resources.AllowedDaysForceResubmitProgressToolTip);
                }
            }
        }
        #endregion
    }
}
