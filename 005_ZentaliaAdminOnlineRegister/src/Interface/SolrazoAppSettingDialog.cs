/*
 * Edits one Setting record whose Value holds a JSON SolrazoAppSetting. The constructor sets Flag
 * and Model, enables or disables input, lets Bind wire the seven template combos, fills the
 * controls in Read and attaches the OTP label handlers in InitEvent. Read also fetches the stored
 * notification templates through the _templates dictionary and then selects them in the combos.
 * Save checks the input with InValid, rebuilds Model.Value in Write, checks IsExists, then calls
 * Add, Update or Remove according to Flag. On success it replaces Model with the API result and
 * returns DialogResult.OK.
 */
using Zentalia.AdminOnlineRegister.Logic;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.OnlineRegister.Domain;
using Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using Setting = Zentalia.OnlineRegister.Domain.Models.Setting;
using NotificationTemplate = Zentalia.Domain.Models.NotificationTemplate;
using SettingAPI = Zentalia.AdminOnlineRegister.Logic.SettingAPI;

namespace Zentalia.AdminOnlineRegister.Interface
{
    public partial class SolrazoAppSettingDialog : ExDialog, IDialogObject<Setting>
    {
        /// <summary>
        /// Keyed by the DigitalBillConfig property name that nameof yields, such as
        /// "EnableDigitalBillNFTemplateId". Read fills it inside RunAsync and reads it back
        /// afterwards to select each combo's value.
        /// </summary>
        private Dictionary<string, NotificationTemplate> _templates = new Dictionary<string, NotificationTemplate>();

        /// <summary>
        /// Used only by the copy handler, to put the copy label's text back after a delay.
        /// </summary>
        private DebounceDispatcher _debounce = new DebounceDispatcher();

        /// <summary>
        /// Order matters. Flag must be set before Bind, because Bind reads it. Model must be set
        /// before Read, because Read deserializes Model.Value.
        /// </summary>
        public SolrazoAppSettingDialog(Setting model, GeneralProcess flag)
        {
            this.InitializeComponent();

            this.Flag = flag;
            this.Model = model;
            // Input is disabled for Remove and View, so those modes only show the stored values.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            this.Text = flag.GetTextDialog(Resources.SolrazoAppSetting);
            this.Bind();
            this.Read();

            this.InitEvent();
        }

        /// <summary>
        /// The menu's entry: the app's setting (the stored SystemSetting, or a new one when none
        /// is stored yet) opened for update.
        /// </summary>
        public SolrazoAppSettingDialog() : this(FindAppSetting(), GeneralProcess.Update)
        {
        }

        /// <summary>
        /// Takes the first Setting stored under the SystemSetting key. If Search returns null or an
        /// empty list, it makes a new Setting whose Value is "{}". Read then gets an object with
        /// default properties instead of failing on a missing value.
        /// </summary>
        private static Setting FindAppSetting()
        {
            return SettingAPI.Instance.Search(new Zentalia.OnlineRegister.Domain.SearchModels.SettingSearch { Key = Zentalia.OnlineRegister.Domain.Enums.SettingKey.SystemSetting })?.FirstOrDefault()
                ?? new Setting { Key = Zentalia.OnlineRegister.Domain.Enums.SettingKey.SystemSetting, Value = "{}" };
        }

        /// <summary>
        /// Decides which SettingAPI call Save makes. View makes Save just close the dialog.
        /// </summary>
        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// Save replaces this with the object the API returns after a successful save.
        /// </summary>
        public Setting Model { get; set; }

        /// <summary>
        /// All seven combos get the same data source and the same search parameters. Each one
        /// offers only notification templates of type InformationDigitalBill, so any of them can
        /// point at any such template.
        /// </summary>
        public void Bind()
        {
            this.cboBanNFTemplate.DataSourceFn = p => ShareAPI.Instance.Search<NotificationTemplate>(p).ToDropDownItemModelList();
            this.cboBanNFTemplate.SearchParamFn = () => new NotificationTemplateSearch { TemplateType = NotificationTemplateType.InformationDigitalBill };

            this.cboUnbanNFTemplate.DataSourceFn = p => ShareAPI.Instance.Search<NotificationTemplate>(p).ToDropDownItemModelList();
            this.cboUnbanNFTemplate.SearchParamFn = () => new NotificationTemplateSearch { TemplateType = NotificationTemplateType.InformationDigitalBill };

            this.cboEnableNFTemplate.DataSourceFn = p => ShareAPI.Instance.Search<NotificationTemplate>(p).ToDropDownItemModelList();
            this.cboEnableNFTemplate.SearchParamFn = () => new NotificationTemplateSearch { TemplateType = NotificationTemplateType.InformationDigitalBill };

            this.cboDisableNFTemplate.DataSourceFn = p => ShareAPI.Instance.Search<NotificationTemplate>(p).ToDropDownItemModelList();
            this.cboDisableNFTemplate.SearchParamFn = () => new NotificationTemplateSearch { TemplateType = NotificationTemplateType.InformationDigitalBill };

            this.cboUnblockJObjectBillTemplateId.DataSourceFn = p => ShareAPI.Instance.Search<NotificationTemplate>(p).ToDropDownItemModelList();
            this.cboUnblockJObjectBillTemplateId.SearchParamFn = () => new NotificationTemplateSearch { TemplateType = NotificationTemplateType.InformationDigitalBill };

            this.cboBlockJObjectBillTemplateId.DataSourceFn = p => ShareAPI.Instance.Search<NotificationTemplate>(p).ToDropDownItemModelList();
            this.cboBlockJObjectBillTemplateId.SearchParamFn = () => new NotificationTemplateSearch { TemplateType = NotificationTemplateType.InformationDigitalBill };

            this.cboResetCredentialJObjectBillTemplateId.DataSourceFn = p => ShareAPI.Instance.Search<NotificationTemplate>(p).ToDropDownItemModelList();
            this.cboResetCredentialJObjectBillTemplateId.SearchParamFn = () => new NotificationTemplateSearch { TemplateType = NotificationTemplateType.InformationDigitalBill };

            // if dialog is view
            if (Flag == GeneralProcess.View)
            {
                // The designer gives this bordered panel a Window background for its borderless
                // numeric boxes. In View it switches to the Control color.
                this.panelActivateDBillAttempt.BackColor = SystemColors.Control;
            }
        }

        public void InitEvent()
        {
            this.__lblReset.Click += (sender, evnt) =>
                {
                    // A new OTP is generated only when the user answers Yes. Any other answer
                    // keeps the current value.
                    if (MsgBox.ShowQuestion("តើលោកអ្នកពិតជាចង់កំណត់លេខកូដ OTP ឡើងវិញមែន ឬទេ?", this.Text, false) == DialogResult.Yes)
                    {
                        // Four random bytes become one unsigned 32-bit number. Taking it modulo
                        // 9999 gives 0 to 9998, and D4 pads it to four digits. For example,
                        // 12345678 % 9999 = 6912 gives "6912", and 20000 % 9999 = 2 gives "0002".
                        var bytes = new byte[4];
                        using (var rng = new RNGCryptoServiceProvider())
                        {
                            rng.GetBytes(bytes);
                        }
                        // The new code exists only in the label until Write copies it into
                        // SyncSecuritySetting.StaticOtpValue and the setting is saved.
                        this.__lblOtpValue.Text = (BitConverter.ToUInt32(bytes, 0) % 9999).ToString("D4");
                    }
                };

            this.__lblCopyOtpValue.Click += (sender, evnt) =>
                {
                    // The designer aligns this label's icon MiddleLeft, so the leading spaces keep
                    // the message clear of the icon.
                    this.__lblCopyOtpValue.Text = "       បានចម្លង!";
                    Clipboard.SetText(this.__lblOtpValue.Text);

                    // The callback sets the text back to the three-space idle value, leaving only
                    // the icon visible.
                    _debounce.Throttle(2000, p =>
                    {
                        this.__lblCopyOtpValue.Text = "   ";
                    });
                };
        }

        /// <summary>
        /// Returns true when something is wrong, so callers stop on true. The single | makes every
        /// check run, so each empty field gets marked, not just the first. Inside the phone check,
        /// || runs the phone-format test only after the required test passes.
        /// </summary>
        public bool InValid()
        {
            var isError = false;
            if (!this.txtHotlineContact.IsValidRequired(this.lblHotlineContact.Text) |
                !this.txtPrefixInvoiceNo.IsValidRequired(this.lblPrefixInvoiceNo.Text) |
                !this.txtAppStoreUrl.IsValidRequired(this.lblAppStoreUrl.Text) |
                !this.txtPlayStoreUrl.IsValidRequired(this.lblPlayStoreUrl.Text) |
                (!this.txtDefaultPhoneNumber.IsValidRequired(lblDefaultPhoneNumber.Text) ||
                !this.txtDefaultPhoneNumber.IsValidPhone(TabAlignment.Right)))
            {
                isError = true;
            }

            if (!this.cboDisableNFTemplate.IsSelected() |
                !this.cboEnableNFTemplate.IsSelected() |
                !this.cboBanNFTemplate.IsSelected() |
                !this.cboUnbanNFTemplate.IsSelected() |
                !this.cboUnblockJObjectBillTemplateId.IsSelected() |
                !this.cboBlockJObjectBillTemplateId.IsSelected() |
                !this.cboResetCredentialJObjectBillTemplateId.IsSelected()
            )
            {
                // The combos are on the digital bill tab, so that tab is brought forward to show
                // them. The first group of checks does not switch tabs.
                this.tabSetting.SelectTab(this.tabDigitalBillSetting);
                isError = true;
            }

            return isError;
        }

        /// <summary>
        /// Because this is async void and is called from the constructor, the constructor returns
        /// once the first await is reached. The template combos are filled later. If Model.Value
        /// deserializes to null, every control keeps its designer default.
        /// </summary>
        public async void Read()
        {
            var solrazoAppSetting = JsonConvert.DeserializeObject<SolrazoAppSetting>(Model.Value);
            if (solrazoAppSetting != null)
            {
                //General Setting
                this.txtHotlineContact.Text = solrazoAppSetting.HotlineContact;
                this.txtPrefixInvoiceNo.Text = solrazoAppSetting.SolrazoInvoicePrefix;
                // AppVersion is itself a JSON string nested inside the setting, mirroring how
                // Write serializes it. It is parsed only when it is valid JSON.
                if (solrazoAppSetting.AppVersion.IsValidJson())
                {
                    var appVersion = JsonConvert.DeserializeObject<SOLRAZOAppVersion>(solrazoAppSetting.AppVersion);
                    if (appVersion != null)
                    {
                        this.txtVersionNumber.Text = appVersion.Version;
                        this.txtAppStoreUrl.Text = appVersion.AppStore;
                        this.txtPlayStoreUrl.Text = appVersion.PlayStore;
                    }
                }
                this.chkIsUnderMaintenance.Checked = solrazoAppSetting.IsUnderMaintenance;
                this.chkShowRequestTimelineDate.Checked = solrazoAppSetting.ShowRequestTimelineDate;
                this.chkLinkConsumerWhenRequestCompleted.Checked = solrazoAppSetting.IsLinkedAccountWhenRequestComplete;
                this.chkPayExceedAmountOnEDCAPP.Checked = solrazoAppSetting.PayExceedAmountOnEDCAPP;
                this.chkIsIdLinkManyPhoneNum.Checked = solrazoAppSetting.IsIdLinkManyPhoneNum;
                this.chkExpandListSOLRAZOBranch.Checked = solrazoAppSetting.IsExpandBranch;

                //Digital Bill Setting
                this.chkAllowToChoosePrintingBill.Checked = solrazoAppSetting?.DigitalBillConfig?.AllowToChoosePrintingBill ?? false;
                this.chkDefaultDigitalBillTemplate.Checked = solrazoAppSetting?.DigitalBillConfig?.DefaultDigitalBillTemplate ?? false;
                this.txtDigitalBillAttentionMsg.Text = solrazoAppSetting?.DigitalBillConfig?.DigitalBillAttentionMsg ?? "";
                this.txtDigitalBillDeactivateMessage.Text = solrazoAppSetting.DigitalBillConfig?.DigitalBillDeactivateMessage ?? "";
                // When DigitalBillConfig is missing, this box defaults to checked, the other
                // digital bill boxes to unchecked, and the email count to 1. The email count's
                // designer range is 1 to 20, and NumericUpDown throws if it is given a value
                // outside its range.
                this.chkIsEnableTermAndCondition.Checked = solrazoAppSetting?.DigitalBillConfig?.IsEnableTermAndCondition ?? true;
                this.txtDefaultEmailLimittedCount.Value = solrazoAppSetting.DigitalBillConfig?.DefaultEmailLimittedCount ?? 1;
                // Period and Interval go into the two numeric boxes, whose designer minimum is 1.
                // Write saves them back under the same names.
                var activateDBAttempt = solrazoAppSetting.DigitalBillConfig?.ActivateDBillAttempt;
                if (activateDBAttempt != null)
                {
                    this.txtPeriod.Value = activateDBAttempt.Period;
                    this.txtInterval.Value = activateDBAttempt.Interval;
                }
                // Without SyncSecuritySetting, the OTP label keeps its designer text and the phone
                // box stays empty.
                if (solrazoAppSetting.SyncSecuritySetting != null)
                {
                    this.__lblOtpValue.Text = solrazoAppSetting.SyncSecuritySetting.StaticOtpValue;
                    this.txtDefaultPhoneNumber.Text = solrazoAppSetting.SyncSecuritySetting.DefaultPhoneNumber;
                }

                //Load Digital Bill Notification Templates
                if (solrazoAppSetting.DigitalBillConfig != null)
                {
                    // Seven lookups by stored id fill _templates. The combos are set only after
                    // RunAsync finishes and reports true.
                    var isSuccess = await this.RunAsync(() =>
                    {
                        _templates[nameof(solrazoAppSetting.DigitalBillConfig.EnableDigitalBillNFTemplateId)] =
                            ShareAPI.Instance.Find<NotificationTemplate>(solrazoAppSetting.DigitalBillConfig.EnableDigitalBillNFTemplateId);

                        _templates[nameof(solrazoAppSetting.DigitalBillConfig.DisableDigitalBillNFTemplateId)] =
                            ShareAPI.Instance.Find<NotificationTemplate>(solrazoAppSetting.DigitalBillConfig.DisableDigitalBillNFTemplateId);

                        _templates[nameof(solrazoAppSetting.DigitalBillConfig.BanDigitalBillNFTemplateId)] =
                            ShareAPI.Instance.Find<NotificationTemplate>(solrazoAppSetting.DigitalBillConfig.BanDigitalBillNFTemplateId);

                        _templates[nameof(solrazoAppSetting.DigitalBillConfig.UnBanDigitalBillNFTemplateId)] =
                            ShareAPI.Instance.Find<NotificationTemplate>(solrazoAppSetting.DigitalBillConfig.UnBanDigitalBillNFTemplateId);

                        _templates[nameof(solrazoAppSetting.DigitalBillConfig.UnblockBillAsModelNFTemplateId)] =
                           ShareAPI.Instance.Find<NotificationTemplate>(solrazoAppSetting.DigitalBillConfig.UnblockBillAsModelNFTemplateId);

                        _templates[nameof(solrazoAppSetting.DigitalBillConfig.BlockBillAsModelNFTemplateId)] =
                            ShareAPI.Instance.Find<NotificationTemplate>(solrazoAppSetting.DigitalBillConfig.BlockBillAsModelNFTemplateId);

                        _templates[nameof(solrazoAppSetting.DigitalBillConfig.ResetBillAsModelClientCredentialNFTemplateId)] =
                        ShareAPI.Instance.Find<NotificationTemplate>(solrazoAppSetting.DigitalBillConfig.ResetBillAsModelClientCredentialNFTemplateId);

                        return true;
                    });

                    if (isSuccess)
                    {
                        // Each combo gets the template fetched for its own config property,
                        // matching the names used in Write's NotificationTemplateSettings.
                        this.cboEnableNFTemplate.SetValue(this._templates[nameof(solrazoAppSetting.DigitalBillConfig.EnableDigitalBillNFTemplateId)]);

                        this.cboDisableNFTemplate.SetValue(this._templates[nameof(solrazoAppSetting.DigitalBillConfig.DisableDigitalBillNFTemplateId)]);

                        this.cboBanNFTemplate.SetValue(this._templates[nameof(solrazoAppSetting.DigitalBillConfig.BanDigitalBillNFTemplateId)]);

                        this.cboUnbanNFTemplate.SetValue(this._templates[nameof(solrazoAppSetting.DigitalBillConfig.UnBanDigitalBillNFTemplateId)]);

                        this.cboUnblockJObjectBillTemplateId.SetValue(this._templates[nameof(solrazoAppSetting.DigitalBillConfig.UnblockBillAsModelNFTemplateId)]);

                        this.cboBlockJObjectBillTemplateId.SetValue(this._templates[nameof(solrazoAppSetting.DigitalBillConfig.BlockBillAsModelNFTemplateId)]);

                        this.cboResetCredentialJObjectBillTemplateId.SetValue(this._templates[nameof(solrazoAppSetting.DigitalBillConfig.ResetBillAsModelClientCredentialNFTemplateId)]);
                    }

                }
            }
        }

        /// <summary>
        /// Builds a completely new SolrazoAppSetting from the controls, so every field the dialog
        /// shows is replaced. FacebookPageSetting has no control, so it is copied from the current
        /// Model.Value. It must be read before Model.Value is overwritten at the end of this
        /// method. The (int)SelectedValue casts depend on a selection, which InValid requires
        /// before Save calls this method.
        /// </summary>
        public void Write()
        {
            var solrazoAppSetting = new SolrazoAppSetting
            {
                HotlineContact = this.txtHotlineContact.Text,
                SolrazoInvoicePrefix = this.txtPrefixInvoiceNo.Text,
                IsUnderMaintenance = this.chkIsUnderMaintenance.Checked,
                ShowRequestTimelineDate = this.chkShowRequestTimelineDate.Checked,
                PayExceedAmountOnEDCAPP = this.chkPayExceedAmountOnEDCAPP.Checked,
                IsLinkedAccountWhenRequestComplete = this.chkLinkConsumerWhenRequestCompleted.Checked,
                IsIdLinkManyPhoneNum = this.chkIsIdLinkManyPhoneNum.Checked,
                IsExpandBranch = this.chkExpandListSOLRAZOBranch.Checked,
                DigitalBillConfig = new DigitalBillConfiguration()
                {
                    AllowToChoosePrintingBill = this.chkAllowToChoosePrintingBill.Checked,
                    DefaultDigitalBillTemplate = this.chkDefaultDigitalBillTemplate.Checked,
                    DigitalBillAttentionMsg = this.txtDigitalBillAttentionMsg.Text,
                    DigitalBillDeactivateMessage = this.txtDigitalBillDeactivateMessage.Text,
                    IsEnableTermAndCondition = this.chkIsEnableTermAndCondition.Checked,
                    EnableDigitalBillNFTemplateId = (int)this.cboEnableNFTemplate.SelectedValue,
                    DisableDigitalBillNFTemplateId = (int)this.cboDisableNFTemplate.SelectedValue,
                    BanDigitalBillNFTemplateId = (int)this.cboBanNFTemplate.SelectedValue,
                    UnBanDigitalBillNFTemplateId = (int)this.cboUnbanNFTemplate.SelectedValue,
                    DefaultEmailLimittedCount = (int)this.txtDefaultEmailLimittedCount.Value,
                    UnblockBillAsModelNFTemplateId = (int)this.cboUnblockJObjectBillTemplateId.SelectedValue,
                    BlockBillAsModelNFTemplateId = (int)this.cboBlockJObjectBillTemplateId.SelectedValue,
                    ResetBillAsModelClientCredentialNFTemplateId = (int)this.cboResetCredentialJObjectBillTemplateId.SelectedValue,
                    ActivateDBillAttempt = new OperationAttemptModel
                    {
                        Period = (int)txtPeriod.Value,
                        Interval = (int)txtInterval.Value,
                    },
                },
                SyncSecuritySetting = new SyncSecurirySettingModel
                {
                    StaticOtpValue = this.__lblOtpValue.Text,
                    DefaultPhoneNumber = this.txtDefaultPhoneNumber.Text
                },

                AppVersion = JsonConvert.SerializeObject(new SOLRAZOAppVersion
                {
                    Version = txtVersionNumber.Text,
                    AppStore = txtAppStoreUrl.Text,
                    PlayStore = txtPlayStoreUrl.Text
                }),
                FacebookPageSetting = JsonConvert.DeserializeObject<SolrazoAppSetting>(Model.Value)?.FacebookPageSetting
            };

            // Same instance as solrazoAppSetting.DigitalBillConfig. Changes made through it are
            // serialized with the whole setting.
            var dBConfig = solrazoAppSetting.DigitalBillConfig;

            // Seven entries, one per template combo, each pairing the id just stored in the config
            // with the combo's display name.
            var notificationTemplateSettings = new List<NotificationTemplateSetting>
            {
                new NotificationTemplateSetting
                {
                    Id = dBConfig.EnableDigitalBillNFTemplateId,
                    Name = cboEnableNFTemplate.SelectedObject?.Name ?? string.Empty
                },
                new NotificationTemplateSetting
                {
                    Id = dBConfig.DisableDigitalBillNFTemplateId,
                    Name = cboDisableNFTemplate.SelectedObject?.Name ?? string.Empty
                },
                new NotificationTemplateSetting
                {
                    Id = dBConfig.BanDigitalBillNFTemplateId,
                    Name = cboBanNFTemplate.SelectedObject?.Name ?? string.Empty
                },
                new NotificationTemplateSetting
                {
                    Id = dBConfig.UnBanDigitalBillNFTemplateId,
                    Name = cboUnbanNFTemplate.SelectedObject?.Name ?? string.Empty
                },
                new NotificationTemplateSetting
                {
                    Id = dBConfig.UnblockBillAsModelNFTemplateId,
                    Name = cboUnblockJObjectBillTemplateId.SelectedObject?.Name ?? string.Empty
                },
                new NotificationTemplateSetting
                {
                    Id = dBConfig.BlockBillAsModelNFTemplateId,
                    Name = cboBlockJObjectBillTemplateId.SelectedObject?.Name ?? string.Empty
                },
                new NotificationTemplateSetting
                {
                    Id = dBConfig.ResetBillAsModelClientCredentialNFTemplateId,
                    Name = cboResetCredentialJObjectBillTemplateId.SelectedObject?.Name ?? string.Empty
                },
            };

            // dBConfig is the same instance held by solrazoAppSetting. Setting
            // NotificationTemplateData here, before the serialize below, is what gets it into
            // Model.Value. The list stores each template id together with its display name. A
            // combo with no selected object yields an empty name.
            dBConfig.NotificationTemplateData = JsonConvert.SerializeObject(notificationTemplateSettings);

            // Everything the dialog edits reaches the stored setting only through this single JSON
            // string.
            Model.Value = JsonConvert.SerializeObject(solrazoAppSetting);
        }

        /// <summary>
        /// In View mode, Save just closes the dialog. In the other modes, Write runs before the
        /// server calls. If a later step returns early, Model.Value already holds the edited JSON.
        /// </summary>
        public async void Save()
        {
            if (this.Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }

            if (this.InValid())
            {
                return;
            }

            this.Write();

            // A null result ends the save. So does true, when IsExists reports a match for Model.
            var invalid = await this.btnSave.RunAsync(() => SettingAPI.Instance.IsExists(Model));
            if (invalid == null)
            {
                return;
            }

            if (invalid == true)
            {
                return;
            }

            // The API call is chosen by Flag. Any other Flag returns null, which ends the save.
            var isSuccess = await this.btnSave.RunAsync(() =>
            {
                if (this.Flag == GeneralProcess.Add)
                {
                    return SettingAPI.Instance.Add(Model);
                }

                if (this.Flag == GeneralProcess.Update)
                {
                    return SettingAPI.Instance.Update(Model);
                }

                if (this.Flag == GeneralProcess.Remove)
                {
                    return SettingAPI.Instance.Remove(Model);
                }

                return null;
            });

            if (isSuccess == null)
            {
                return;
            }

            // The saved object from the API becomes Model. Setting DialogResult to OK closes a
            // dialog shown modally.
            Model = isSuccess;
            this.DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog()
        {
            // Shows the audit trail recorded for the current Model.
            AuditTrailDialog.ShowChangeLog(Model, Resources.SolrazoAppSetting);
        }

        /// <summary>
        /// The designer attaches this handler to btnSave.
        /// </summary>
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
    }
}
