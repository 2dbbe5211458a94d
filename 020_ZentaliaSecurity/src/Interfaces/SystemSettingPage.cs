/*
 * Loads, edits and saves a list of Setting records in a dialog. On Load, the settings are fetched
 * through RunAsync, and the stored payment branch and notification channels are looked up; Read
 * then copies the values into the controls. OK runs Save, which calls InValid and then Write,
 * which writes control values back into the same Setting objects in Settings. Save then checks the
 * branch's company and pushes the list to two APIs. The BillingSecuritySetting entry holds a JSON
 * string, which _readSecuritySetting, _writeSecuritySetting and the link-label handler each
 * deserialize, change and serialize back.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Security.Logics;
using Zentalia.Security.Properties;
using System;
using System.Linq;
using System.Windows.Forms;
using static Zentalia.Component.ExButtonLoading;

namespace Zentalia.Security.Interfaces
{
	public partial class SystemSettingPage : ExDialog, IDialog<Setting>
	{
		private Component.Components.ExPanel exPanel;
		private FlowLayoutPanel flowLayoutPanel3;
		private ExButtonLoading btnClose;
		private ExButtonLoading btnOK;
		private ExLabel lblSystemSetting;
		private ExLabel lblPasswordExpireDays;
		private ExLabel lblWarningChangePasswordDays;
		private TextBox txtUrlDownloadVersion;
		private ExLabel lblUrlDownloadVersion;
		private NumericUpDown txtWarningChangePasswordDays;
		private NumericUpDown txtPasswordExpireDays;
		private TextBox txtVersionNumber;
		private ExLabel lblVersion;
		private ExButtonLoading btnExtendPasswordExpireDate;
		private TextBox txtMultiDrivePath;
		private ExLabel lblMultiDrivePath;
		private ExLabel lblOther;
		private FlowLayoutPanel flowLayoutPanel2;
		private ExButtonLoading _btnChangeLog;
		private CheckBox chkAllowChangePasswordWhenExpire;
		private ExLabel lblSolrazoAppPaymentBranch;
		private ExSearchCombo cboSolrazoAppPaymentBranch;
		private ExLabel lblPasswordMinAge;
		private NumericUpDown txtPasswordMinAge;
		private FlowLayoutPanel flowLayoutPanel4;
		private Component.Components.ExLinkLabel lblFailedAttemptLoginSetting;
		private FlowLayoutPanel flowLayoutPanel5;
		private ExLabel lblFailedAttemptRuleSetting;
		private PictureBox imgEmailTip;
		private ToolTip failedAttemptTooltip;
		private ExLabel lblDigitalBillNotificationChannel;
		private PictureBox digitalBillChannelToolTip;
		private ToolTip digitalBillNotifcationTooltip;
		private ExSearchListCombo cboDigitalBillChannels;
		/// <summary>
		/// Set during Load only when the stored branch id is non-zero; Read passes it to the branch
		/// combo, so it stays null when no branch was stored.
		/// </summary>
		private Branch _solrazoAppPaymentBranch = null;
		/// <summary>
		/// Holds the channels whose ids appear in the stored JSON id list; stays empty when that
		/// list is missing or empty.
		/// </summary>
		private System.Collections.Generic.List<Channel> _bgNotificationChannels = new System.Collections.Generic.List<Channel>();

		/// <summary>
		/// Null until SystemSettingPage_Load finishes; Read, Write and the handlers look up entries
		/// in it by Key.
		/// </summary>
		public System.Collections.Generic.List<Setting> Settings { get; set; }
		/// <summary>
		/// Only ViewChangeLog uses this, as the subject passed to the change-log dialog.
		/// </summary>
		public Setting Model { get; set; } = new Setting();
		public GeneralProcess Flag { get; set; }

		public SystemSettingPage()
		{
			// Must run first, because Bind and InitEvent set properties on controls that it
			// creates.
			InitializeComponent();
			Bind();
			InitEvent();
			txtPasswordExpireDays.RegisterEnglishInputWith(txtWarningChangePasswordDays, txtVersionNumber);
		}

		public void Bind()
		{
			// The combo passes the parameter built by SearchParamFn into this function, so
			// branches are limited to the current company.
			cboSolrazoAppPaymentBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
			cboSolrazoAppPaymentBranch.SearchParamFn = () => new BranchSearch { CompanyId = ShareAPI.Instance.Company.Id };

			cboDigitalBillChannels.DataSourceFn = p =>
			{
				return ShareAPI.Instance.Search<Channel>(p).ToDropDownItemModelList();
			};
			// Uses CompanyId 0, the same filter as the channel lookup in SystemSettingPage_Load,
			// so listed and preselected channels come from the same query.
			cboDigitalBillChannels.SearchParamFn = () => new ChannelSearch { CompanyId = 0 };
		}

		public void InitEvent()
		{
			lblSystemSetting.ForeColor = lblOther.ForeColor = System.Drawing.ColorTranslator.FromHtml(Domain.Resources.ColorPrimary);
			txtMultiDrivePath.RegisterEnglishInputWith();

			// failed attempt tooltip
			failedAttemptTooltip.ToolTipTitle = Domain.Resources.FailedAttemptRuleSetting;
			// imgEmailTip_Click sets the same title and text again on click.
			failedAttemptTooltip.SetToolTip(imgEmailTip, Properties.Resources.HintFailedAttemptRuleSetting);
			digitalBillNotifcationTooltip.ToolTipTitle = Domain.Resources.DigitalBillNotificationChannel;
			digitalBillNotifcationTooltip.SetToolTip(digitalBillChannelToolTip, Domain.Resources.DigitalBillNotificationChannelDescription);
		}

		public bool InValid()
		{
			// Uses non-short-circuit | so that all five checks run even after one fails. Returns
			// true when the form is invalid.
			if (!Validator.IsValidRequired(txtPasswordExpireDays, lblPasswordExpireDays.Text)
				| !Validator.IsValidRequired(txtWarningChangePasswordDays, lblWarningChangePasswordDays.Text)
				| !Validator.IsValidRequired(txtUrlDownloadVersion, lblUrlDownloadVersion.Text)
				| !Validator.IsValidRequired(txtVersionNumber, lblVersion.Text)
				| !Validator.IsSelected(cboSolrazoAppPaymentBranch))
			{
				return true;
			}
			else if (txtPasswordExpireDays.Text.ToInt() < 0)
			{
				MsgBox.ShowError(Properties.Resources.PasswordExpireDateCannotSmallerThanZero, Text);
				return true;
			}
			else
				return false;
		}

		public void Read()
		{
			// With an empty list, the controls keep their designer defaults.
			if (Settings.Any())
			{
				// These four lines expect their keys to exist, while the MultiDrivePath and
				// AllowChangePasswordWhenExpire lines fall back to an empty string or false
				// through ?.
				txtPasswordExpireDays.Text = $@"{Settings.FirstOrDefault(x => x.Key == SettingKey.DefaultPasswordExpireDays).Value}";
				txtWarningChangePasswordDays.Text = $@"{Settings.FirstOrDefault(x => x.Key == SettingKey.NotifyDateForChangePassword).Value}";
				txtUrlDownloadVersion.Text = $@"{Settings.FirstOrDefault(x => x.Key == SettingKey.UrlDownloadingVersion).Value}";
				txtVersionNumber.Text = $@"{Settings.FirstOrDefault(x => x.Key == SettingKey.Version).Value}";
				txtMultiDrivePath.Text = Settings.FirstOrDefault(x => x.Key == SettingKey.MultiDrivePath)?.Value ?? string.Empty;
				chkAllowChangePasswordWhenExpire.Checked = Settings.FirstOrDefault(x => x.Key == SettingKey.AllowChangePasswordWhenExpire)?.Value.ToBoolean() ?? false;
				cboSolrazoAppPaymentBranch.SetValue(_solrazoAppPaymentBranch);
				cboDigitalBillChannels.SetMultipleSelectedValue(_bgNotificationChannels.ToDropDownItemModelList());
				_readSecuritySetting();
			}
		}

		/// <summary>
		/// The link-label handler passes true, so an unsaved edit in txtPasswordMinAge is not
		/// overwritten. A missing entry deserializes "{}" into a default object.
		/// </summary>
		private void _readSecuritySetting(bool ignorePasswordMinAge = false)
		{
			var savedSetting = Newtonsoft.Json.JsonConvert.DeserializeObject<BillingSecuritySetting>(Settings.FirstOrDefault(x => x.Key == SettingKey.BillingSecuritySetting)?.Value ?? "{}");
			if (!ignorePasswordMinAge)
			{
				txtPasswordMinAge.Value = savedSetting.PasswordMinAge;
			}
			// When FailedAttemptRuleSetting is null, both lifted comparisons are false and the
			// label keeps its current text.
			if (savedSetting.FailedAttemptRuleSetting?.MinFailedAttemptCountStricted == 0)
			{
				lblFailedAttemptLoginSetting.Text = Domain.Resources.FailedAttemptRuleSetting;
			}
			else if (savedSetting.FailedAttemptRuleSetting?.MinFailedAttemptCountStricted > 0)
			{
				lblFailedAttemptLoginSetting.Text = Domain.Resources.FailedAttemptRuleSetting;
			}
		}

		/// <summary>
		/// Re-reads the stored JSON and changes only PasswordMinAge, so other fields, including a
		/// rule set through the link-label dialog, are kept. The decimal goes to a string and then
		/// to an int, for example 30 to "30" to 30.
		/// </summary>
		private void _writeSecuritySetting()
		{
			var savedSetting = Newtonsoft.Json.JsonConvert.DeserializeObject<BillingSecuritySetting>(Settings.FirstOrDefault(x => x.Key == SettingKey.BillingSecuritySetting)?.Value ?? "{}");
			// update new field
			savedSetting.PasswordMinAge = txtPasswordMinAge.Value.ToString().ToInt();
			// save back
			Settings.FirstOrDefault(x => x.Key == SettingKey.BillingSecuritySetting).Value = Newtonsoft.Json.JsonConvert.SerializeObject(savedSetting);
		}

		/// <summary>
		/// Write changes Settings in memory before the company check, so when that check fails the
		/// edited values stay in the list, unsent.
		/// </summary>
		public async void Save()
		{
			if (InValid()) return;
			Write();
			// find company to check allow receive payment for other company
			var branch = cboSolrazoAppPaymentBranch.SelectedObject?.ItemObject as Branch;
			var company = branch?.Company;
			if (company is null)
			{
				// A null SelectedValue becomes id 0.
				var branchId = (int)(cboSolrazoAppPaymentBranch.SelectedValue ?? 0);
				var findCompanySuccess = await btnOK.RunAsync(() =>
				{
					if (branch is null)
					{
						branch = ShareAPI.Instance.Find<Branch>(branchId);
					}
					// find company
					company = ShareAPI.Instance.Find<Company>(branch?.CompanyId ?? 0);
					return true;
				});
			}
			// Saving proceeds only when a company was found and its ReceivePaymentForOtherCompany
			// flag is true; a null setting counts as false.
			if (company is null || (company?.CompanySetting?.ReceivePaymentForOtherCompany ?? false) is false)
			{
				MsgBox.ShowWarning(Properties.Resources.MsgCompanyForChoosedBranchNotAllowInterCompany, Domain.Resources.NotAllow);
				return;
			}

			{
				// Sends the same list to both APIs. Any exception gives false, and the dialog then
				// stays open without a message.
				var result = await btnOK.RunAsync(() =>
				{
					try
					{
						new SecuritySettingAPI().UpdateSettings(Settings);
						new SettingAPI().UpdateSettings(Settings);
						return true;
					}
					catch (Exception) { return false; }
				});

				if (result)
				{
					// Refreshes the shared settings cache so that other code sees the saved
					// values.
					ShareAPI.Instance.Settings = new SettingAPI().Search(new SettingSearch());
					DialogResult = DialogResult.OK;
				}
			}
		}

		public void ViewChangeLog()
		{
			// Sets Id to 0 before the audit dialog is opened for the system settings.
			Model.Id = "0".ToInt();
			AuditTrailDialog.ShowChangeLog(Model, Domain.Resources.System);
		}

		/// <summary>
		/// Each key used here must exist in Settings, because .Value is set directly on the
		/// FirstOrDefault result.
		/// </summary>
		public void Write()
		{
			Settings.FirstOrDefault(x => x.Key == SettingKey.DefaultPasswordExpireDays).Value = txtPasswordExpireDays.Text;
			Settings.FirstOrDefault(x => x.Key == SettingKey.NotifyDateForChangePassword).Value = txtWarningChangePasswordDays.Text;
			Settings.FirstOrDefault(x => x.Key == SettingKey.UrlDownloadingVersion).Value = txtUrlDownloadVersion.Text;
			Settings.FirstOrDefault(x => x.Key == SettingKey.Version).Value = txtVersionNumber.Text;
			Settings.FirstOrDefault(x => x.Key == SettingKey.MultiDrivePath).Value = txtMultiDrivePath.Text;
			Settings.FirstOrDefault(x => x.Key == SettingKey.AllowChangePasswordWhenExpire).Value = chkAllowChangePasswordWhenExpire.Checked.ToString();
			Settings.FirstOrDefault(x => x.Key == SettingKey.SolrazoAppPaymentBranch).Value = cboSolrazoAppPaymentBranch.SelectedValue?.ToString() ?? string.Empty;

			// add digital bg notification channel
			var selectedNotificationChannelIds = cboDigitalBillChannels.SelectedItems.Select(x => (int)x.Id).ToList();
			var selectedNotificationChannelIdsJson = Domain.Helpers.JsonHelper.SerializeObject(selectedNotificationChannelIds);
			Settings.FirstOrDefault(x => x.Key == SettingKey.DigitalBillNotificationChannelIds).Value = selectedNotificationChannelIdsJson ?? string.Empty;

			// Runs last, so the BillingSecuritySetting JSON also receives the current
			// PasswordMinAge.
			_writeSecuritySetting();
		}

		/// <summary>
		/// Replaces the DefaultPasswordExpireDays value with a serialized
		/// DefaultPasswordExpireDateConfig, rather than the plain text that Write stores.
		/// </summary>
		private Setting WritePasswordExpireDaysSetting()
		{
			Setting setting = Settings.FirstOrDefault(x => x.Key == SettingKey.DefaultPasswordExpireDays);
			DefaultPasswordExpireDateConfig config = new DefaultPasswordExpireDateConfig()
			{
				DefaultExpireDate = Parse.ToInt(txtPasswordExpireDays.Text)
			};
			setting.Value = Newtonsoft.Json.JsonConvert.SerializeObject(config);
			return setting;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Sets Cancel so that callers checking the result see that nothing was saved.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Save();
		}

		private async void SystemSettingPage_Load(object sender, EventArgs e)
		{
			// The lambda runs through RunAsync, and Read runs after the await once Settings is
			// assigned. IgnoreKeys leaves CompanyIdForManageBranches out of the list, so Write
			// never touches it.
			Settings = await this.RunAsync(() =>
			{
				var search = new SettingSearch()
				{
					Search = string.Empty,
					IgnoreKeys = new System.Collections.Generic.List<SettingKey>() { SettingKey.CompanyIdForManageBranches }
				};
				var settings = Zentalia.Base.Logics.TBaseAPILogic<Setting, int, Zentalia.Base.Logics.SettingAPI>.Instance.Search(search);
				// A missing key or a value of 0 skips the branch lookup.
				var solrazoAppPaymentBranchId = settings.FirstOrDefault(x => x.Key == SettingKey.SolrazoAppPaymentBranch)?.Value.ToInt() ?? 0;
				if (solrazoAppPaymentBranchId != 0)
				{
					_solrazoAppPaymentBranch = ShareAPI.Instance.Find<Branch>(solrazoAppPaymentBranchId);
				}
				var channelIdsJson = settings.FirstOrDefault(x => x.Key == SettingKey.DigitalBillNotificationChannelIds)?.Value ?? string.Empty;
				if (!string.IsNullOrEmpty(channelIdsJson))
				{
					var channelIds = JsonHelper.DeserializeObject<System.Collections.Generic.List<int>>(channelIdsJson);
					if (channelIds?.Any() ?? false)
					{
						// Fetches all channels without paging and keeps only those whose ids are
						// in the stored list.
						_bgNotificationChannels = ShareAPI.Instance.Search<Channel>(new ChannelSearch { CompanyId = 0, Paging = new Paging { IsPaging = false } })
						.Where(x => channelIds.Contains(x.Id)).ToList();
					}
				}
				return settings;
			});
			Read();
		}

		private void txtVersionNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Lets through digits, '.' and control keys such as Backspace, and drops every other
			// key; for example, typing "1.a2" leaves "1.2".
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
			{
				e.Handled = true;
			}
		}

		private async void btnApply_Click(object sender, EventArgs e)
		{
			// Asks for confirmation first, then uses the days currently typed, which may not be
			// saved yet, for example 90.
			var accept = MsgBox.ShowQuestion(Properties.Resources.AreYouSureToExtendPassword, Text);
			if (accept != DialogResult.Yes) return;

			var passwordExpireDays = txtPasswordExpireDays.Text.ToInt();
			var result = await this.RunAsync(() =>
			{
				try
				{
					// An exception gives false, so no success message is shown.
					return TBaseAPILogic<Setting, int, SecuritySettingAPI>.Instance.ExtendPasswordExpireDate(passwordExpireDays);
				}
				catch (Exception)
				{
					return false;
				}
			}, true);

			if (result)
			{
				MsgBox.ShowInformation($"{Domain.Resources.Setting} {Domain.Resources.Success}!", Text);
			}
		}

		private void btnChangeLog_Click_1(object sender, EventArgs e)
		{
			ViewChangeLog();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Ctrl+E opens the change log, like the button's "E" shortcut text, and the key is
			// still passed to the base handling.
			if (keyData == (Keys.E | Keys.Control)) btnChangeLog_Click_1(_btnChangeLog, EventArgs.Empty);

			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void exLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Edits a deserialized copy and writes it back into Settings only when the dialog
			// returns OK. The refresh passes true so that the PasswordMinAge edit is kept.
			var savedSetting = Newtonsoft.Json.JsonConvert.DeserializeObject<BillingSecuritySetting>(Settings.FirstOrDefault(x => x.Key == SettingKey.BillingSecuritySetting)?.Value ?? "{}");
			var dialg = new FailedAttemptLoginRuleDialog
			{
				RuleSetting = savedSetting.FailedAttemptRuleSetting,
				Flag = GeneralProcess.Update,
			};
			if (dialg.ShowDialog() == DialogResult.OK)
			{
				savedSetting.FailedAttemptRuleSetting = dialg.RuleSetting;
				Settings.FirstOrDefault(x => x.Key == SettingKey.BillingSecuritySetting).Value = Newtonsoft.Json.JsonConvert.SerializeObject(savedSetting);
				_readSecuritySetting(true);
			}
		}

		/// <summary>
		/// Sets the tooltip's title and text again, the same as InitEvent.
		/// </summary>
		private void imgEmailTip_Click(object sender, EventArgs e)
		{
			failedAttemptTooltip.ToolTipTitle = Domain.Resources.FailedAttemptRuleSetting;
			failedAttemptTooltip.SetToolTip(imgEmailTip, Properties.Resources.HintFailedAttemptRuleSetting);
		}
	}
}
