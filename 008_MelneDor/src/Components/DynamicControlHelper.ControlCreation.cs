/*
 * Builds the Windows Forms control for one dynamic form field, picked by the StaticControlType of
 * its control type and set up from the JSON metadata, data source and default value stored on that
 * type and from the field's label, default and limits. GetControl is an extension method on
 * ControlType: each switch case creates a new control, deserializes what it needs with JsonHelper,
 * wires event handlers as closures over that control and returns it. Several cases delegate to the
 * class's helpers such as AssignAutoComboBoxDataSource, SetExSearchComboDynamicDatasource,
 * getDataGridViewControl and SetSelectUserStationsControl. The customer search box reads shared
 * session values from CCShareValue.Instance and its host form only when a search runs, not when
 * the control is built.
 */
using MelneDor.Components.Components;
using MelneDor.Helpers;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Conts = Zentalia.Component.Helpers.Conts;
using TextBox = System.Windows.Forms.TextBox;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Parse = MelneDor.Domain.Helpers.Parse;
using JsonHelper = MelneDor.Domain.Helpers.JsonHelper;
using CustomerSearchKey = Zentalia.Domain.Enums.CustomerSearchKey;
using Zentalia.Domain.Enums;
using MelneDor.Components.Interface;
using MelneDor.Properties;
using OutfaceModels = MelneDor.Domain.OutfaceModels;
using Action = System.Action;
using Consumer = MelneDor.Domain.OutfaceModels.Consumer;
using ConsumerSearch = MelneDor.Domain.OutfaceModels.ConsumerSearch;
using InstallationSearch = MelneDor.Domain.OutfaceModels.InstallationSearch;
using Zentalia.Domain.Helpers;

namespace MelneDor.Components
{
    public static partial class DynamicControlHelper
    {
        /// <summary>
        /// Returns a configured but unparented control, or null for a null control type or an
        /// unhandled StaticControlType. Most cases read field members directly (Label, TextBox,
        /// ExDateTimePicker, ReportViewer, ButtonAction), so callers pass a field for those; only
        /// the CheckBox case checks field for null.
        /// </summary>
        public static Control GetControl(this ControlType controlType, Request request, Field field)
        {
            // The null-conditional makes a null controlType match no case, so it reaches default
            // and yields null instead of throwing.
            switch (controlType?.StaticControlType)
            {
                case StaticControlType.Label:
                    // Read-only caption in a fixed bold 8.25-point font and the primary theme
                    // colour, showing the field's DisplayLabel.
                    Label control = new Label
                    {
                        Visible = true,
                        Font = new Font("Khmer OS System", 8.25f, FontStyle.Bold),
                        ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary),
                        Text = field.DisplayLabel
                    };
                    return control;
                case StaticControlType.TextBox:
                    var txt = new TextBox();
                    // The field's default fills the box first; the CurrentUser metadata option
                    // below can replace it.
                    txt.Text = field.DefaultValue;
                    var txtMeta = JsonHelper.DeserializeObject<TextBoxMetaData>(controlType.MetaData);
                    // With no metadata the textbox keeps free-text input and only gets the
                    // max-length and message-template registration further down.
                    if (txtMeta != null)
                    {
                        // Only one RegisterEvent mode applies per box; each of the three numeric
                        // modes also right-aligns the text.
                        if (txtMeta.RegisterEvent == RegisterEvent.NumberOnly)
                        {
                            txt.RegisterInputNumberOnly(true);
                            txt.TextAlign = HorizontalAlignment.Right;
                        }
                        else if (txtMeta.RegisterEvent == RegisterEvent.DecimalOnly)
                        {
                            txt.InputDecimalOnly();
                            txt.TextAlign = HorizontalAlignment.Right;
                        }
                        else if (txtMeta.RegisterEvent == RegisterEvent.DecimalSeparater)
                        {
                            txt.RegisterDecimalSeparater();
                            txt.TextAlign = HorizontalAlignment.Right;
                        }
                        else if (txtMeta.RegisterEvent == RegisterEvent.UsePasswordChar)
                        {
                            // The bullet is kept in a local so the show/hide toggle can put the
                            // same mask character back.
                            char c = '\u2022';
                            txt.PasswordChar = c;
                            var picShowHide = new System.Windows.Forms.PictureBox
                            {
                                Image = Properties.Resources.imgShow,
                                SizeMode = PictureBoxSizeMode.Zoom,
                                Size = new Size(16, 16),
                                Padding = new Padding(0, 2, 50, 0),
                                Dock = DockStyle.Right,
                                Cursor = Cursors.Hand
                            };
                            // The eye icon is docked right inside the textbox itself, so it moves
                            // with the box.
                            txt.Controls.Add(picShowHide);
                            picShowHide.Click += (s, e) =>
                            {
                                // A PasswordChar of '\0' turns masking off, so each click flips
                                // between masked and plain text; the icon shows imgHide while the
                                // text is visible and imgShow while masked.
                                txt.PasswordChar = txt.PasswordChar == 0 ? c : '\0';
                                picShowHide.Image = txt.PasswordChar == 0 ? Properties.Resources.imgHide : Properties.Resources.imgShow;
                            };
                        }
                        // Replaces the field default with the logged-in user's formal name.
                        if (txtMeta.TextBoxType == TextBoxType.CurrentUser)
                        {
                            txt.Text = CCShareValue.Instance.UserFormalName;
                        }
                    }

                    // Runs for every textbox, with or without metadata; the second argument is
                    // true only for multi-row fields, e.g. RowCount 3 gives true and RowCount 1
                    // gives false.
                    txt.RegisterMaxLength(field.MaxLength, field.RowCount > 1);
                    txt.RegisterMessageTemplate();

                    return txt;
                case StaticControlType.CurrentUser:
                    // AutoRefresh is turned off so the control does not refresh itself.
                    var currentUser = new ExCurrentUser { AutoRefresh = false };
                    return currentUser;
                case StaticControlType.XClear:
                    // Unlike the TextBox case, the initial text comes from the control type's
                    // DefaultValue, not the field's.
                    var txtClear = new TextBox();
                    txtClear.Text = controlType.DefaultValue;
                    return txtClear;
                case StaticControlType.ComboBox:
                    var ctMeta = JsonHelper.DeserializeObject<ComboBoxMetaData>(controlType.MetaData);
                    // A missing metadata object or a UseFormToSelectItem of false both give a
                    // plain combo: with empty metadata ctMeta is null, null != true is true, so
                    // this branch runs.
                    if (ctMeta?.UseFormToSelectItem != true)
                    {
                        var cbo = new System.Windows.Forms.ComboBox();
                        cbo.RegisterToolTip();
                        // The helper's return value is handed back as the control.
                        return AssignAutoComboBoxDataSource(controlType, cbo, null, true);
                    }
                    else
                    {
                        // These flags live in the closure, so the dialog's ShowSelected and
                        // ShowAll choices carry over between openings of the same combo.
                        var showSelected = false;
                        var showAll = false;
                        // CanInputValue keeps an editable combo whose list is replaced by a
                        // selection dialog; otherwise a search combo is used instead.
                        if (ctMeta.CanInputValue)
                        {
                            var cbo = new System.Windows.Forms.ComboBox();
                            cbo.RegisterToolTip();
                            AssignAutoComboBoxDataSource(controlType, cbo, null, true);
                            cbo.DropDown += (s, e) =>
                            {
                                // The item is picked through the selection dialog over the
                                // combo's own datasource.
                                cbo.DroppedDown = false;
                                // The combo's current text is passed as the initial value; the
                                // using block disposes the dialog after each opening.
                                using (var dialog = new ExtSelectListItemsDialog(ctMeta.Datasource, isCombobox: true, initialValue: new[] { cbo.Text }))
                                {
                                    dialog.ShowSelected = showSelected;
                                    dialog.ShowAll = showAll;
                                    // The text changes only on OK with at least one selection, and
                                    // only the first selected item's Name is used; cancelling
                                    // leaves the text as it was.
                                    if (dialog.ShowDialog() == DialogResult.OK && dialog.SelectedItems.Any())
                                        cbo.Text = dialog.SelectedItems.First().Name;
                                    // Read back even after cancel, so toggles made in a cancelled
                                    // dialog are remembered too.
                                    showSelected = dialog.ShowSelected;
                                    showAll = dialog.ShowAll;
                                }
                            };
                            return cbo;
                        }
                        else
                        {
                            var cbo = new ExSearchCombo();
                            // The search combo gets its list, search parameters and search form
                            // from three delegates bound to the metadata's Datasource.
                            cbo.ExtDataSourceFn = ctMeta.Datasource.GetComboDatasource;
                            cbo.ExtSearchParamFn = ctMeta.Datasource.GetSearchParam;
                            cbo.CustomSearchForm = ctMeta.Datasource.GetSearchForm;
                            return cbo;
                        }
                    }
                case StaticControlType.ExSearchCombo:
                    ExSearchCombo result = new Zentalia.Component.ExSearchCombo();
                    var txtSearchCboMeta = JsonHelper.DeserializeObject<ExSearchComboMetaData>(controlType.MetaData);
                    // Without metadata the search combo is returned with no data source attached.
                    if (txtSearchCboMeta == null)
                    {
                        return result;
                    }

                    SetExSearchComboDynamicDatasource(result, controlType, field);
                    return result;
                case StaticControlType.ExDateTimePicker:
                    var dtpMeta = JsonHelper.DeserializeObject<OutfaceModels.DateTimePickerMetaData>(controlType.MetaData);
                    var statusTransitionDtpMeta = JsonHelper.DeserializeObject<StatusTransitionExDateTimePickerMetaData>(field.StatusTransitionConfigMetaData);
                    // Min and max dates come from the metadata; Format must be Custom for the
                    // custom format pattern applied next to take effect.
                    var dtpControl = new ExDateTimePicker();
                    dtpControl.MinDate = dtpMeta.MinDate;
                    dtpControl.MaxDate = dtpMeta.MaxDate;
                    dtpControl.Format = DateTimePickerFormat.Custom;
                    DateTimePickerExt.CustomFormat(dtpControl, dtpMeta.Format);

                    // DateTime values get the spin buttons in place of the calendar drop-down.
                    if (controlType.ValueType == ValueType.DateTime)
                    {
                        dtpControl.ShowUpDown = true;
                    }

                    return dtpControl;
                case StaticControlType.CheckBox:
                    CheckBox chk = new CheckBox();
                    // The control type's DefaultValue string sets the initial checked state.
                    bool chkValue = controlType.DefaultValue.ToBoolean();
                    chk.Checked = chkValue;
                    // A null field or a non-required field skips the special required-check
                    // registration.
                    if (field?.Required ?? false)
                    {
                        chk.RegisterSpecialRequire();
                    }
                    return chk;
                case StaticControlType.RadioButton:
                    // Stand-alone radio button with its checked state from the control type's
                    // DefaultValue.
                    RadioButton rdb = new RadioButton();
                    bool rdbValue = controlType.DefaultValue.ToBoolean();
                    rdb.Checked = rdbValue;
                    return rdb;
                case StaticControlType.GroupRadioButton:
                    // Options stack top to bottom with no padding and scroll when they overflow
                    // the panel.
                    GroupRadioButtonFlowLayoutPanel groupRadios = new GroupRadioButtonFlowLayoutPanel();
                    groupRadios.FlowDirection = FlowDirection.TopDown;
                    groupRadios.Padding = new Padding(0, 0, 0, 0);
                    groupRadios.AutoScroll = true;
                    var groupRadioButtonMetaData = controlType.MetaData.DeserializeObject<GroupRadioButtonMetaData>();
                    // Without metadata or a Datasource the panel is returned empty.
                    if (groupRadioButtonMetaData != null && groupRadioButtonMetaData.Datasource != null)
                    {
                        // DefaultValue holds a ValueObject as JSON; the radio whose item Id equals
                        // its Id starts checked, e.g. a default with Id "2" checks the option
                        // built from the item with Id "2".
                        var defaultSelect = controlType.DefaultValue.DeserializeObject<ValueObject>();
                        foreach (var item in groupRadioButtonMetaData.Datasource)
                        {
                            var radioBtn = new RadioButton();
                            radioBtn.Margin = new Padding(0, 0, 0, 0);
                            radioBtn.Text = item.DisplayText;
                            // The source item is kept in Tag so the chosen option can be mapped
                            // back to its data.
                            radioBtn.Tag = item;
                            groupRadios.Controls.Add(radioBtn);
                            if (defaultSelect != null && defaultSelect.Id == item.Id)
                            {
                                radioBtn.Checked = true;
                            }
                        }
                    }

                    return groupRadios;
                case StaticControlType.Address:
                    var addressPicker = new ExAddressPicker();
                    // Prefills a copy of the current branch's address marked as an installation
                    // location; when the branch has no address the picker keeps its own default.
                    var address = CCShareValue.Instance.Branch.Address?.CopyAddress(LocationType.Installation);
                    if (address != null)
                    {
                        addressPicker.Address = address;
                    }

                    return addressPicker;
                case StaticControlType.ProfilePicture:
                    var pictureMeta = JsonHelper.DeserializeObject<OutfaceModels.UploadPictureMetaData>(controlType.MetaData);
                    var pic = new CCExProfilePicture();
                    // The Normal picture-box type uses photoPlaceHolder; any other type, and
                    // missing metadata, uses img_placeholder_64.
                    pic.Placeholder = pictureMeta != null && pictureMeta.PictureBoxType == UploadPictureBoxType.Normal
                        ? Resources.photoPlaceHolder : Resources.img_placeholder_64;
                    pic.TabStop = false;
                    // The picture control receives the current request.
                    pic.Request = request;
                    return pic;
                case StaticControlType.Attachment:
                    var exFile = new CCExFile();
                    exFile.Request = request;
                    // All five authorization switches are passed as true.
                    exFile.ApplyAuthorizeEnable(true, true, true, true, true);
                    return exFile;
                case StaticControlType.ExSignature:
                    var signature = new ExSignature();
                    signature.AutoRefresh = false;
                    return signature;
                case StaticControlType.DataGridView:
                    // Grid construction is handed to getDataGridViewControl with the same request
                    // and field.
                    return getDataGridViewControl(controlType, request, field);
                case StaticControlType.CustomerSearch:
                    var txtSearch = new ExTextboxIconPattern();
                    txtSearch.SearchMode = ExTextboxIconPattern.SearchModes.QuickSearchOnly;
                    txtSearch.SizeIcon = new Size(16, 16);
                    // Clears any menu entries first, then adds three search modes, each with its
                    // icon, caption and shortcut key from Conts.KeyShourtcut; installation number
                    // and consumer code switch the keyboard to English, customer info to the
                    // primary input language.
                    txtSearch.ClearMenuPatter();
                    txtSearch.AddMenuPattern(CustomerSearchKey.InstallationNo.ToString(), CustomerSearchKey.InstallationNo, Resources.house,
                        Zentalia.Domain.Resources.InstallationNo, Zentalia.Component.Helpers.Conts.KeyShourtcut[Zentalia.Domain.Enums.CustomerSearchKey.InstallationNo],
                        (s, e) =>
                        {
                            InputLanguage.CurrentInputLanguage = UI.English;
                        });
                    txtSearch.AddMenuPattern(CustomerSearchKey.ConsumerCode.ToString(), CustomerSearchKey.ConsumerCode, Resources.money,
                        Zentalia.Domain.Resources.ConsumerNo, Zentalia.Component.Helpers.Conts.KeyShourtcut[Zentalia.Domain.Enums.CustomerSearchKey.ConsumerCode],
                        (s, e) =>
                        {
                            InputLanguage.CurrentInputLanguage = UI.English;
                        });
                    txtSearch.AddMenuPattern(CustomerSearchKey.CustomerInfo.ToString(), CustomerSearchKey.CustomerInfo,
                        Resources.customer, Zentalia.Domain.Resources.CustomerInfo, Zentalia.Component.Helpers.Conts.KeyShourtcut[Zentalia.Domain.Enums.CustomerSearchKey.CustomerInfo],
                        (s, e) =>
                        {
                            InputLanguage.CurrentInputLanguage = UI.Primary;
                        });
                    var metaData = controlType.MetaData.DeserializeObject<CustomerSearchMetaData>();
                    // Missing metadata becomes a default instance, so later reads of metaData in
                    // the QuickSearch handler do not hit null.
                    metaData = metaData ?? new CustomerSearchMetaData();
                    // Selects the configured search key as the starting mode.
                    txtSearch.ShowMenuPattern(metaData.CustomerSearchKey);

                    // The shortcut keys work while typing as well, switching both the search mode
                    // and the input language in the same way as the menu entries.
                    txtSearch.KeyDown += (s, e) =>
                    {
                        if (e.KeyCode == Zentalia.Component.Helpers.Conts.KeyShourtcut[Zentalia.Domain.Enums.CustomerSearchKey.InstallationNo])
                        {
                            txtSearch.ShowMenuPattern(CustomerSearchKey.InstallationNo);
                            InputLanguage.CurrentInputLanguage = UI.English;
                        }
                        else if (e.KeyCode == Zentalia.Component.Helpers.Conts.KeyShourtcut[Zentalia.Domain.Enums.CustomerSearchKey.ConsumerCode])
                        {
                            txtSearch.ShowMenuPattern(CustomerSearchKey.ConsumerCode);
                            InputLanguage.CurrentInputLanguage = UI.English;
                        }
                        else if (e.KeyCode == Zentalia.Component.Helpers.Conts.KeyShourtcut[Zentalia.Domain.Enums.CustomerSearchKey.CustomerInfo])
                        {
                            txtSearch.ShowMenuPattern(CustomerSearchKey.CustomerInfo);
                            InputLanguage.CurrentInputLanguage = UI.Primary;
                        }
                    };
                    txtSearch.QuickSearch += async (s, e) =>
                    {
                        // A read-only box already holds a chosen consumer; a new search is ignored
                        // until CanceledSearch unlocks it.
                        if (txtSearch.ReadOnly) return;
                        var searchKey = (CustomerSearchKey)txtSearch.SelectedPattern;
                        Consumer consumer = null;
                        // The form is looked up when the search runs, because the control has no
                        // parent while GetControl is building it.
                        var form = txtSearch.FindForm();
                        var frm = form as ExDynamicForm;

                        // An installation number search needs non-empty text and an ExDynamicForm
                        // host; with another host, consumer stays null and nothing is applied.
                        if (searchKey == CustomerSearchKey.InstallationNo && !string.IsNullOrEmpty(txtSearch.Text))
                        {
                            if (frm != null)
                            {
                                var code = txtSearch.Text.Trim();
                                // The lookup is passed to the form's RunAsync and awaited, and its
                                // result becomes the consumer.
                                consumer = await frm.RunAsync(() =>
                                {
                                    var installationSearch = new InstallationSearch
                                    {
                                        InstallationCodes = new List<string>() { code },
                                        IsIgnoredAuthorizedBranch = true

                                    };
                                    // Scope follows the form's SelectConsumerLevel: CurrentBranch
                                    // filters by branch, CurrentCompany by company, and any other
                                    // level sets neither filter.
                                    if (frm.SelectConsumerLevel == SelectConsumerLevel.CurrentBranch)
                                    {
                                        installationSearch.BranchId = CCShareValue.Instance.Branch.Id;
                                    }
                                    else if (frm.SelectConsumerLevel == SelectConsumerLevel.CurrentCompany)
                                    {
                                        installationSearch.CompanyId = CCShareValue.Instance.Company.Id;
                                    }
                                    var iss = TBaseAPILogic<BrideriaBilling, int, BrideriaBillingAPI>.Instance.InstallationSearch(installationSearch);
                                    // Only an unambiguous hit counts: two installations give null,
                                    // none gives null, exactly one loads the consumer through
                                    // FindConsumer using its ConsumerId.
                                    var inst = iss.Count > 1 ? null : iss.FirstOrDefault();
                                    return inst != null ? TBaseAPILogic<BrideriaBilling, int, BrideriaBillingAPI>.Instance.FindConsumer(inst.ConsumerId) : null;
                                });
                            }
                        }
                        else if (searchKey == CustomerSearchKey.ConsumerCode && !string.IsNullOrEmpty(txtSearch.Text))
                        {
                            if (frm != null)
                            {
                                var code = txtSearch.Text.Trim();
                                consumer = await frm.RunAsync(() =>
                                {
                                    var cs = new ConsumerSearch();
                                    // Consumer code lookup, trimmed, with the same
                                    // branch-or-company scoping as the installation search.
                                    cs.Codes = new List<string> { code };
                                    cs.IgnoreAuthorizeBranch = true;
                                    if (frm.SelectConsumerLevel == SelectConsumerLevel.CurrentBranch)
                                    {
                                        cs.BranchId = CCShareValue.Instance.Branch.Id;
                                    }
                                    else if (frm.SelectConsumerLevel == SelectConsumerLevel.CurrentCompany)
                                    {
                                        cs.CompanyId = CCShareValue.Instance.Company.Id;
                                    }
                                    var consumers = TBaseAPILogic<BrideriaBilling, int, BrideriaBillingAPI>.Instance.ConsumerSearch(cs);
                                    // As with installations, more than one matching consumer is
                                    // treated as no match.
                                    var matchedConsumer = consumers.Count > 1 ? null : consumers.FirstOrDefault();
                                    return matchedConsumer;
                                });
                            }
                        }
                        else
                        {
                            // Reached for the CustomerInfo key and also for either code key with
                            // empty text, e.g. an installation search with an empty box opens this
                            // dialog; the host form's consumer level is passed on when there is
                            // one.
                            var dialog = new CustomerSearchDialog(txtSearch.Text, metaData.CustomerSearchType, searchKey);
                            if (frm != null) dialog.SelectConsumerLevel = frm.SelectConsumerLevel;
                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                consumer = dialog.Consumer;
                            }
                        }

                        var text = string.Empty;
                        // An existing CustomerSearchTag is updated in place; otherwise a new one
                        // is filled.
                        var tag = txtSearch.ExTag as CustomerSearchTag ?? new CustomerSearchTag();
                        // With no consumer found, the text, tag and read-only state stay as they
                        // were.
                        if (consumer != null)
                        {
                            text = $"{consumer.Code} {consumer.Name}";
                            tag.CustomerId = consumer.CustomerId;
                            tag.InstallationId = consumer.LastInstallationId;
                            tag.ConsumerId = consumer.Id;
                            // RefId, RefCode and RefName mirror the consumer's id, code and name.
                            tag.RefId = tag.ConsumerId;
                            tag.RefCode = consumer.Code;
                            tag.RefName = consumer.Name;
                            // The applied text is the code and name separated by a space; the box
                            // is then locked read-only, the tag stored and any validation message
                            // hidden.
                            Action action = () =>
                            {
                                txtSearch.Text = text;
                                txtSearch.ReadOnly = true;
                                txtSearch.ExTag = tag;
                                txtSearch.HideValidation();
                            };
                            var dyfrm = form as IDynamicForm;
                            // A host implementing IDynamicForm receives the consumer code, the
                            // metadata and the action in RequestConsumerProfile; any other host
                            // gets the action run at once.
                            if (dyfrm != null)
                            {
                                dyfrm.RequestConsumerProfile(consumer.Code, metaData, action);
                            }
                            else
                            {
                                action();
                            }
                        }
                    };
                    txtSearch.CanceledSearch += (s, e) =>
                    {
                        // Cancelling clears the stored tag and unlocks the box so QuickSearch can
                        // run again.
                        txtSearch.ExTag = null;
                        txtSearch.ReadOnly = false;
                    };
                    return txtSearch;
                case StaticControlType.ExTag:
                    return new ExTag();
                case StaticControlType.UserByStation:
                    var s1 = new ExMultiItemBox();
                    // The user picker is set up by SetSelectUserStationsControl with an empty
                    // string argument.
                    SetSelectUserStationsControl(s1, controlType, "");
                    return s1;
                case StaticControlType.ReportViewer:
                    var rv = new CCReportViewer();
                    // The viewer's Text shows the field label, and its metadata is deserialized
                    // from the control type.
                    rv.Text = field.DisplayLabel;
                    rv.MetaData = JsonHelper.DeserializeObject<OutfaceModels.ReportViewerMetaData>(controlType.MetaData);
                    return rv;
                case StaticControlType.CustomCalculation:
                    var cc = new CustomCalculation();
                    // The calculation control gets the control type's id, its metadata and the
                    // list of extra data deserialized from ExtData.
                    cc.ControlTypeId = controlType.Id;
                    cc.MetaData = JsonHelper.DeserializeObject<OutfaceModels.CustomCalculationMetaData>(controlType.MetaData);
                    cc.ExtDatas = JsonHelper.DeserializeObject<List<ControlTypeExtraData>>(controlType.ExtData);
                    return cc;
                case StaticControlType.ButtonAction:
                    var btnMeta = JsonHelper.DeserializeObject<OutfaceModels.ButtonActionMetaData>(controlType.MetaData);
                    var btn = new ButtonAction();
                    btn.MetaData = btnMeta;
                    // The button caption is the field label, and its behaviour comes from the
                    // metadata.
                    btn.Text = field.DisplayLabel;
                    return btn;
                case StaticControlType.SequenceControl:
                    var seqMeta = JsonHelper.DeserializeObject<OutfaceModels.SequenceControlMetaData>(controlType.MetaData);
                    var seq = new SequenceControl();
                    // The sequence control is given the control type's id and its metadata.
                    seq.ControlTypeId = controlType.Id;
                    seq.MetaData = seqMeta;
                    var stMeta = JsonHelper.DeserializeObject<OutfaceModels.SequenceControlStatusTransitionMetaData>(field.StatusTransitionConfigMetaData);

                    return seq;
                case StaticControlType.SimpleSequence:
                    var ssMeta = JsonHelper.DeserializeObject<OutfaceModels.SimpleSequenceMetaData>(controlType.MetaData);
                    // The simple sequence needs only its metadata.
                    var ss = new SimpleSequence();
                    ss.MetaData = ssMeta;
                    return ss;
                case StaticControlType.ExchangeRate:
                    var extTextboxExRate = new ExExchangeRateTextBox();
                    return extTextboxExRate;
                case StaticControlType.ConsumerDebt:
                    var exTbxConsumerDebtAmount = new ExConsumerDebtTextBox();
                    return exTbxConsumerDebtAmount;
                case StaticControlType.TextBoxExtend:
                    var txtEx = new TextBoxExtend();
                    var txtExMeta = JsonHelper.DeserializeObject<OutfaceModels.TextBoxExtendMetaData>(controlType.MetaData);
                    if (txtExMeta != null)
                    {
                        // Prefix and suffix are set only when their flag is true and their text is
                        // non-empty; otherwise the extended textbox keeps its defaults.
                        if (txtExMeta.UsePrefix == true && !string.IsNullOrEmpty(txtExMeta.Prefix))
                        {
                            txtEx.Prefix = txtExMeta.Prefix;
                        }
                        if (txtExMeta.UseSuffix == true && !string.IsNullOrEmpty(txtExMeta.Suffix))
                        {
                            txtEx.Suffix = txtExMeta.Suffix;
                        }
                    }
                    return txtEx;
                case StaticControlType.Priority:
                    // DropDownList stops free typing, and OwnerDrawFixed hands the painting of
                    // each item to the DrawItem handler below.
                    var ctrl = new System.Windows.Forms.ComboBox()
                    {
                        DropDownStyle = ComboBoxStyle.DropDownList,
                        DrawMode = DrawMode.OwnerDrawFixed
                    };

                    var ppMeta = JsonHelper.DeserializeObject<OutfaceModels.PriorityMetaData>(controlType.MetaData);
                    ctrl.DrawItem += (s, e) =>
                    {
                        e.DrawBackground();
                        // Index is negative when there is no item to paint, so only the background
                        // is drawn.
                        if (e.Index >= 0)
                        {
                            var item = ((System.Windows.Forms.ComboBox)s).Items[e.Index];
                            var text = item.ToString();
                            var foreColor = SystemColors.ControlText;
                            // A ValueObject item is drawn in the HTML colour stored in its
                            // ExtData, with a fixed fallback colour when ExtData is null; other
                            // items use the system text colour.
                            if (item is ValueObject v)
                            {
                                foreColor = ColorTranslator.FromHtml(v.ExtData?.ToString() ?? "#FFFF0000");
                            }
                            e.Graphics.DrawString(text, ((System.Windows.Forms.ComboBox)s).Font, new SolidBrush(foreColor), e.Bounds.X, e.Bounds.Y);
                        }
                    };
                    // A missing or unreadable data source becomes an empty list, so the lookup
                    // below finds nothing.
                    var datasource = controlType.DataSource.DeserializeObject<List<ValueObject>>() ?? new List<ValueObject>();
                    AssignAutoComboBoxDataSourceOnly(ctrl, datasource);
                    // An empty DefaultValue falls back to the id "3"; e.g. with an empty default
                    // and no item whose Id is "3", nothing is preselected.
                    var defaultId = !string.IsNullOrEmpty(controlType.DefaultValue) ? controlType.DefaultValue : 3.ToString();
                    var row = datasource.FirstOrDefault(x => x.Id == defaultId);
                    if (row != null)
                    {
                        setComboBoxSelectedValueObject(ctrl, row);
                    }

                    return ctrl;
                default:
                    // Types with no case here give null, so callers need to handle a null control.
                    return default(Control);
            }
        }


    }
}
