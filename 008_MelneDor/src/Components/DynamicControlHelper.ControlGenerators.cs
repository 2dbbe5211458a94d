/*
 * Builds the WinForms input controls that dynamic form fields use, each from a ControlType and its
 * JSON metadata. The password, combo, search-combo and customer-search builders wrap the real
 * input in a docked Panel, and the language builder returns a FlowLayoutPanel. Combo boxes get
 * their items from the inline metadata list, from the first page of a dynamic API query, or from a
 * paged selection dialog. The dialog builders are local functions that capture showAll and
 * showSelected, so dialog settings carry over between openings of the same control. The customer
 * search box resolves a consumer by code or through a dialog and stores the resulting ids in its
 * ExTag.
 */
using MelneDor.Components.Interface;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Interfaces;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using ValueType = MelneDor.Domain.Enums.ValueType;
using CustomerSearchKey = Zentalia.Domain.Enums.CustomerSearchKey;
using ISearchModel = MelneDor.Domain.SearchModels.ISearchModel;
using Action = System.Action;
using Consumer = MelneDor.Domain.OutfaceModels.Consumer;
using ConsumerSearch = MelneDor.Domain.OutfaceModels.ConsumerSearch;
using Installation = MelneDor.Domain.OutfaceModels.Installation;
using InstallationSearch = MelneDor.Domain.OutfaceModels.InstallationSearch;
using Paging = MelneDor.Domain.SearchModels.Paging;

namespace MelneDor.Components
{
    public static partial class DynamicControlHelper
    {
        /// <summary>
        /// Returns a panel holding a borderless text box and a picture box docked to the right;
        /// clicking the picture toggles masking of the text.
        /// </summary>
        public static Control GenTextboxPassword(ControlType controlType)
        {
            var txt = new TextBox();
            var pnl = new Panel();
            var pictureBox = new PictureBox();
            // A mask character is kept so the toggle can restore it; the box then
            // starts with plain text shown and the "hide" image.
            var passwordChar = txt.PasswordChar == '\0' ? '*' : txt.PasswordChar;
            txt.PasswordChar = '\0';

            // The margin is cleared and both controls fill the panel, so the panel's padding alone
            // sets the gap around the text box.
            txt.Margin = default;
            pnl.Dock = DockStyle.Fill;
            txt.Dock = DockStyle.Fill;
            txt.BorderStyle = BorderStyle.None;
            pictureBox.Dock = DockStyle.Right;

            pictureBox.Image = Resources.imgHide;
            pictureBox.Size = new Size(20, 10);
            pictureBox.BackColor = Color.White;
            // The text box is added before the picture box. Docking lays out later-added controls
            // first, so the right-docked image takes its strip and the Fill text box takes what is
            // left.
            pnl.Controls.Add(txt);
            // The one-pixel padding on the top and sides lets the panel background show as a thin
            // border around the borderless text box.
            pnl.Padding = new Padding(1, 1, 1, 0);
            pnl.Controls.Add(pictureBox);
            // With AutoSize the picture box takes its size from the image it shows.
            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            // If the text is currently unmasked ('\0'), the saved mask character is restored and
            // imgShow is displayed. Otherwise the mask is cleared and imgHide is displayed, so the
            // image always matches the current state.
            pictureBox.Click += (s, e) =>
            {
                txt.PasswordChar = txt.PasswordChar == '\0' ? passwordChar : '\0';
                pictureBox.Image = txt.PasswordChar == '\0' ? Resources.imgHide : Resources.imgShow;
            };
            return pnl;
        }
        /// <summary>
        /// Language and customer-search types get their own builders. Every other type becomes an
        /// ExSearchCombo fed from ComboBoxMetaData parsed out of controlType.MetaData.
        /// </summary>
        public static Control GenComboBox(ControlType controlType)
        {
            switch (controlType.StaticControlType)
            {
                case StaticControlType.LanguageTypeOperation:
                    return generateLanguageControl();
                case StaticControlType.CustomerSearch:
                    return generateCustomerSearchControl(controlType);
                default:
                    break;
            }

            var ext = new ExSearchCombo();
            ext.Font = new Font(ext.Font.Name, 13);
            // If anything inside this block throws, the catch returns the combo as built so far,
            // without the wrapping panel.
            try
            {
                var ctMeta = Domain.Helpers.JsonHelper.DeserializeObject<ComboBoxMetaData>(controlType.MetaData);
                // These locals outlive any single dialog: FormClosed writes the user's choices
                // back into them, and the next dialog opened from this control starts from those
                // values.
                var showAll = false;
                var showSelected = true;
                // Builds a search request for this control type's items. Paging is switched off
                // when the user last chose "show all", otherwise page 1 of the default page size
                // is requested.
                ISearchModel genSearchModal()
                {
                    return new DynamicComboBoxSearchParam()
                    {
                        ControlTypeId = controlType.Id,
                        Paging = new Paging()
                        {
                            IsPaging = !showAll,
                            CurrentPage = 1,
                            PageSize = Paging.DEFAULT_PAGE_SIZE
                        }
                    };
                };

                // Creates a single-select dialog that queries the control-type API with the search
                // text. It starts with the given items pre-selected and with the remembered
                // show-all and show-selected settings.
                Zentalia.Component.ExtSelectListItemsDialog genSelectDialog(List<DropDownItemModel> seletedItems, string textSearch)
                {
                    Action clickeNewAction = null;
                    // When the metadata allows free input, the dialog gets a "new" action. It
                    // opens a ComboBoxDialog in Add mode for a CustomPair control with the same
                    // id, and on OK replaces ctMeta.Datasource with the list from the saved
                    // metadata. Only this in-memory metadata object is updated.
                    if (ctMeta.CanInputValue)
                    {
                        clickeNewAction = () =>
                        {
                            var ctData = new ControlType() { Id = controlType.Id, StaticControlType = StaticControlType.CustomPair };
                            var dig = new ComboBoxDialog(ctData, Zentalia.Base.Helpers.GeneralProcess.Add, true, false);
                            if (dig.ShowDialog() == DialogResult.OK)
                            {
                                ctMeta.Datasource = Domain.Helpers.JsonHelper.DeserializeObject<ComboBoxMetaData>(dig?.Model?.MetaData)?.Datasource;
                            }
                        };
                    }
                    var searchModel = genSearchModal();
                    // The search text goes into the request only when a model was produced.
                    if (searchModel is not null)
                    {
                        searchModel.Search = textSearch;
                    }
                    // The loader maps each API item to a DropDownItemModel. DisplayText serves as
                    // both code and name, and the source item is kept in ItemObject for later use.
                    var dig = new ExtSelectListItemsDialog((p) =>
                    {
                        return ControlTypeAPI.Instance.DynamicComboBoxDatasource(p as DynamicComboBoxSearchParam).Select(x => new DropDownItemModel()
                        {
                            Id = x.Id,
                            Code = x.DisplayText,
                            Name = x.DisplayText,
                            ItemObject = x
                        }).ToList();
                    }, searchModel, null, null, seletedItems, true, showSelected, false, clickeNewAction, false);
                    dig.MultiSelect = false;
                    dig.ShowPaging = true;
                    dig.AllowShowAll = true;
                    dig.ShowAll = showAll;

                    // Saving the settings when the dialog closes is what makes the next dialog
                    // reopen with the same show-all and show-selected state.
                    dig.FormClosed += (s, e) =>
                    {
                        showSelected = dig.ShowSelected;
                        showAll = dig.ShowAll;
                    };

                    return dig;
                }

                // The item source is chosen in priority order. A non-empty inline Datasource wins;
                // a null or empty one makes this test false and falls to the metadata option.
                if (ctMeta.Datasource?.Count > 0)
                {
                    ext.SourceDataSet = Domain.Helpers.ListHelper.ConvertToDropDownItem(ctMeta.Datasource.ToList());
                    ext.DisplayMember = nameof(DropDownItemModel.Name);
                    ext.ValueMember = nameof(DropDownItemModel.Id);
                }
                else
                {
                    if (ctMeta.DatasourceOption == DatasourceOption.Dynamic)
                    {
                        // The dynamic option loads only the first page (DEFAULT_PAGE_SIZE items)
                        // once, when the control is built. Later changes on the server are not
                        // reflected.
                        var ds = ControlTypeAPI.Instance.DynamicComboBoxDatasource(new DynamicComboBoxSearchParam()
                        {
                            ControlTypeId = controlType.Id,
                            Paging = new Paging()
                            {
                                IsPaging = true,
                                CurrentPage = 1,
                                PageSize = Paging.DEFAULT_PAGE_SIZE
                            }
                        }).Select(x => ComboBoxHelper.ToDropDownItem(x)).ToList();
                        ext.SourceDataSet = Domain.Helpers.ListHelper.ConvertToDropDownItem(ds);
                        ext.DisplayMember = nameof(DropDownItemModel.Name);
                        ext.ValueMember = nameof(DropDownItemModel.Id);
                    }
                    else if (ctMeta.DatasourceOption == DatasourceOption.ShowDialog)
                    {
                        // In dialog mode the combo has no list of its own, and items are picked
                        // through a dialog opened by double-click.
                        ext.DroppedDown = false;
                        ext.DoubleClick += (s, e) =>
                        {
                            // The dialog opens with nothing pre-selected and with the combo's
                            // current text as the search.
                            Zentalia.Component.ExtSelectListItemsDialog dig = genSelectDialog(new List<DropDownItemModel>(), ext.Text);
                            dig.ShowDialog();
                            // Only the first selected item is used. Its Id fills both the Id and
                            // the Value of the ValueObject, and its Name becomes the DisplayText.
                            if (dig.SelectedItems?.Any() == true)
                            {
                                var valueObj = dig.SelectedItems.Select(x => new ValueObject()
                                {
                                    Id = x.Id.ToString(),
                                    DisplayText = x.Name,
                                    Value = x.Id.ToString()
                                }).FirstOrDefault();
                                setComboBoxSelectedValueObject(ext, valueObj);
                            }
                            // A one-shot timer defers refocusing and closing the drop-down to a
                            // later message-loop tick, after this double-click handler has
                            // returned. The timer stops and disposes itself on its first tick.
                            var timer = new Timer
                            {
                                Interval = 1
                            };
                            timer.Tick += (ts, te) =>
                            {
                                ext.Focus();
                                ext.DroppedDown = false;
                                timer.Stop();
                                timer.Dispose();
                            };
                            timer.Start();
                        };
                    }
                    else
                    {
                        ext.SourceDataSet = null;
                    }
                }

                ext.Margin = new Padding(0);
                // Item drawing colors ValueObject entries by their ExtData, read as an HTML color
                // string, with a fixed fallback string when ExtData is null. Other item types use
                // ControlText. An index below zero draws only the background.
                ext.DrawItem += (s, e) =>
                {
                    e.DrawBackground();
                    if (e.Index >= 0)
                    {
                        object item = ((ComboBox)s).Items[e.Index];
                        string text = item.ToString();
                        Color foreColor = SystemColors.ControlText;
                        if (item is ValueObject ext)
                        {
                            foreColor = ColorTranslator.FromHtml(ext.ExtData?.ToString() ?? "#FFFF0000");
                        }
                        e.Graphics.DrawString(text, ((ComboBox)s).Font, new SolidBrush(foreColor), e.Bounds.X, e.Bounds.Y);
                    }
                };

                // The combo is wrapped in a filling panel, so callers always receive a container
                // here unless an exception occurred.
                var pnl = new Panel();
                pnl.Dock = DockStyle.Fill;
                ext.Dock = DockStyle.Fill;
                ext.BackColor = Color.White;
                pnl.Padding = new Padding(0);
                pnl.Controls.Add(ext);
                return pnl;
            }
            catch (Exception)
            {
                return ext;
            }
        }

        /// <summary>
        /// Builds the same kind of search combo, but without an inline or preloaded list. All items
        /// come from the paged selection dialog through DataSourceCallback, and this builder has no
        /// try/catch.
        /// </summary>
        public static Control GenExSearchCombo(ControlType controlType)
        {
            var ext = new ExSearchCombo();
            // showAll and showSelected below are captured by the local functions, so dialog
            // settings persist across openings, as in GenComboBox.
            var ctMeta = Domain.Helpers.JsonHelper.DeserializeObject<ComboBoxMetaData>(controlType.MetaData);
            var showAll = false;
            var showSelected = true;
            ISearchModel genSearchModal()
            {
                return new DynamicComboBoxSearchParam()
                {
                    ControlTypeId = controlType.Id,
                    Paging = new Paging()
                    {
                        IsPaging = !showAll,
                        CurrentPage = 1,
                        PageSize = Paging.DEFAULT_PAGE_SIZE
                    }
                };
            };
            // Same dialog construction as in GenComboBox. The "new" action again replaces only
            // ctMeta.Datasource in memory.
            Zentalia.Component.ExtSelectListItemsDialog genSelectDialog(List<DropDownItemModel> seletedItems, string textSearch)
            {
                Action clickeNewAction = null;
                if (ctMeta.CanInputValue)
                {
                    clickeNewAction = () =>
                    {
                        var ctData = new ControlType() { Id = controlType.Id, StaticControlType = StaticControlType.CustomPair };
                        var dig = new ComboBoxDialog(ctData, Zentalia.Base.Helpers.GeneralProcess.Add, true, false);
                        if (dig.ShowDialog() == DialogResult.OK)
                        {
                            ctMeta.Datasource = Domain.Helpers.JsonHelper.DeserializeObject<ComboBoxMetaData>(dig?.Model?.MetaData)?.Datasource;
                        }
                    };
                }
                var searchModel = genSearchModal();
                if (searchModel is not null)
                {
                    searchModel.Search = textSearch;
                }
                var dig = new ExtSelectListItemsDialog((p) =>
                {
                    return ControlTypeAPI.Instance.DynamicComboBoxDatasource(p as DynamicComboBoxSearchParam).Select(x => new DropDownItemModel()
                    {
                        Id = x.Id,
                        Code = x.DisplayText,
                        Name = x.DisplayText,
                        ItemObject = x
                    }).ToList();
                }, searchModel, null, null, seletedItems, true, showSelected, false, clickeNewAction, false);
                dig.MultiSelect = false;
                dig.ShowPaging = true;
                dig.AllowShowAll = true;
                dig.ShowAll = showAll;

                dig.FormClosed += (s, e) =>
                {
                    showSelected = dig.ShowSelected;
                    showAll = dig.ShowAll;
                };

                return dig;
            }

            // The callback reads ext.SelectedItems and ext.Text at the moment it runs, so each
            // dialog starts from the combo's current selection and text.
            ext.DataSourceCallback = () => genSelectDialog(ext.SelectedItems, ext.Text);
            ext.Font = new Font(ext.Font.Name, 13);
            ext.Margin = new Padding(0);
            // Each time the combo gains focus, the keyboard input language is switched to
            // UI.English.
            ext.GotFocus += new EventHandler((s, e) =>
            {
                System.Windows.Forms.InputLanguage.CurrentInputLanguage = UI.English;
            });
            

            // Same owner-draw coloring as GenComboBox: ValueObject items take their color from
            // ExtData, and all other items use ControlText.
            ext.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                if (e.Index >= 0)
                {
                    object item = ((ComboBox)s).Items[e.Index];
                    string text = item.ToString();
                    Color foreColor = SystemColors.ControlText;
                    if (item is ValueObject ext)
                    {
                        foreColor = ColorTranslator.FromHtml(ext.ExtData?.ToString() ?? "#FFFF0000");
                    }
                    e.Graphics.DrawString(text, ((ComboBox)s).Font, new SolidBrush(foreColor), e.Bounds.X, e.Bounds.Y);
                }
            };

            var pnl = new Panel();
            pnl.Dock = DockStyle.Fill;
            ext.Dock = DockStyle.Fill;
            ext.BackColor = Color.White;
            pnl.Padding = new Padding(0);
            pnl.Controls.Add(ext);
            return pnl;
        }

        /// <summary>
        /// Language Control
        /// </summary>
        private static Control generateLanguageControl()
        {
            // Two radio buttons switch the keyboard input language when clicked: English and
            // UI.Primary. Neither starts checked, and neither is updated from the current input
            // language.
            var rad1 = new RadioButton();
            var rad2 = new RadioButton();
            rad1.Text = "ENGLISH";
            rad2.Text = "ខ្មែរ";
            rad1.Margin = rad2.Margin = new Padding(2);

            rad1.CheckAlign = rad2.CheckAlign = ContentAlignment.MiddleLeft;
            var flp = new FlowLayoutPanel();
            flp.Dock = DockStyle.Fill;
            flp.Margin = new Padding(0, 4, 4, 2);
            flp.Controls.Add(rad1);
            flp.Controls.Add(rad2);
            rad1.Click += (s, e) => System.Windows.Forms.InputLanguage.CurrentInputLanguage = UI.English;
            rad2.Click += (s, e) => System.Windows.Forms.InputLanguage.CurrentInputLanguage = UI.Primary;
            return flp;
        }
        /// <summary>
        /// CustomerSearch DynamicFieldCreator
        /// </summary>
        private static Control generateCustomerSearchControl(ControlType controlType)
        {
            // The customer search box is a pattern-aware text box inside a filling panel. Its
            // ExTag carries the ids of the resolved consumer.
            var dfc = new ExTextboxIconPattern();
            var pnl = new Panel();
            pnl.Dock = DockStyle.Fill;
            dfc.Dock = DockStyle.Fill;
            dfc.BackColor = Color.White;

            // Each shortcut key from Conts.KeyShourtcut selects a search pattern and sets the
            // input language to match. Payment-code and consumer patterns switch to English, and
            // the customer pattern switches to UI.Primary.
            dfc.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Conts.KeyShourtcut[Zentalia.Domain.Enums.CustomerSearchKey.PaymentCode])
                {
                    dfc.ShowMenuPattern(CustomerSearchKey.PaymentCode);
                    System.Windows.Forms.InputLanguage.CurrentInputLanguage = UI.English;
                }
                else if (e.KeyCode == Conts.KeyShourtcut[Zentalia.Domain.Enums.CustomerSearchKey.Consumer])
                {
                    dfc.ShowMenuPattern(CustomerSearchKey.Consumer);
                    System.Windows.Forms.InputLanguage.CurrentInputLanguage = UI.English;
                }
                else if (e.KeyCode == Conts.KeyShourtcut[Zentalia.Domain.Enums.CustomerSearchKey.Customer])
                {
                    dfc.ShowMenuPattern(CustomerSearchKey.Customer);
                    System.Windows.Forms.InputLanguage.CurrentInputLanguage = UI.Primary;
                }
            };

            pnl.Padding = new Padding(0);
            dfc.Margin = new Padding(0);

            // The metadata is parsed once, when the control is built, and is then shared by the
            // search dialog and the profile request.
            var csMeta = Domain.Helpers.JsonHelper.DeserializeObject<CustomerSearchMetaData>(controlType.MetaData);
            dfc.Click += async (s, e) =>
            {
                // A read-only box already holds a resolved consumer, so clicks are ignored until
                // the text changes, which unlocks it.
                if (dfc.ReadOnly) return;
                // The selected pattern is converted through int, so this relies on the pattern
                // values and CustomerSearchKey values having the same numbers.
                CustomerSearchKey searchKey = (CustomerSearchKey)(int)dfc.SelectedPattern;
                Consumer consumer = null;
                var form = dfc.FindForm();
                ExDynamicForm frm = form as ExDynamicForm;
                // A payment-code lookup runs only when there is text and the box sits on an
                // ExDynamicForm. If there is no such form, consumer stays null and nothing is
                // applied.
                if (searchKey == CustomerSearchKey.PaymentCode && !string.IsNullOrEmpty(dfc.Text))
                {
                    if (frm is not null)
                    {
                        var code = dfc.Text.Trim();
                        // The search ignores the authorized-branch limit but is narrowed to the
                        // current branch or company according to the form's SelectConsumerLevel.
                        consumer = await frm.RunAsync(() =>
                        {
                            var model = new InstallationSearch()
                            {
                                InstallationCodes = new List<string>() { code },
                                IsIgnoredAuthorizedBranch = true
                            };
                            if (frm.SelectConsumerLevel == SelectConsumerLevel.CurrentBranch)
                            {
                                model.BranchId = CCShareValue.Instance.Branch.Id;
                            }
                            else if (frm.SelectConsumerLevel == SelectConsumerLevel.CurrentCompany)
                            {
                                model.CompanyId = CCShareValue.Instance.Company.Id;
                            }
                            var installs = BrideriaBillingAPI.Instance.InstallationSearch(model);
                            // A consumer is found only when exactly one installation matches. For
                            // example, zero matches or two installations sharing the code both
                            // give null.
                            Installation installation = installs.Count > 1 ? null : installs.FirstOrDefault();
                            if (installation is not null)
                            {
                                return BrideriaBillingAPI.Instance.FindConsumer(installation.ConsumerId);
                            }
                            return null;
                        });
                    }
                }
                else if (searchKey == CustomerSearchKey.Consumer && !string.IsNullOrEmpty(dfc.Text))
                {
                    if (frm is not null)
                    {
                        var code = dfc.Text.Trim();
                        // A consumer-code lookup follows the same rules: trimmed text, scope taken
                        // from SelectConsumerLevel, and a result only when exactly one consumer
                        // matches.
                        consumer = await frm.RunAsync(() =>
                        {
                            var model = new ConsumerSearch()
                            {
                                Codes = new List<string>() { code },
                                IgnoreAuthorizeBranch = true
                            };
                            if (frm.SelectConsumerLevel == SelectConsumerLevel.CurrentBranch)
                            {
                                model.BranchId = CCShareValue.Instance.Branch.Id;
                            }
                            else if (frm.SelectConsumerLevel == SelectConsumerLevel.CurrentCompany)
                            {
                                model.CompanyId = CCShareValue.Instance.Company.Id;
                            }
                            var consums = BrideriaBillingAPI.Instance.ConsumerSearch(model);
                            return consums.Count > 1 ? null : consums.FirstOrDefault();
                        });
                    }
                }
                else
                {
                    // Any other case opens CustomerSearchDialog: the customer pattern, or empty
                    // text. The dialog is pre-filled with the current text and uses the metadata's
                    // search type and the selected key.
                    var dialog = new CustomerSearchDialog(dfc.Text, csMeta.CustomerSearchType, searchKey);
                    if (frm is not null)
                    {
                        // The form's consumer scope is passed on only when the host is an
                        // ExDynamicForm.
                        dialog.SelectConsumerLevel = frm.SelectConsumerLevel;
                    }
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        consumer = dialog.Consumer;
                    }
                }
                // An existing CustomerSearchTag is reused when present, so values already on it
                // that are not set below are kept.
                var searchText = string.Empty;
                var tag = dfc.ExTag as CustomerSearchTag ?? new CustomerSearchTag();
                if (consumer is not null)
                {
                    // The shown text is code then name. For example, code "C001" and name "Dara"
                    // give "C001 Dara". RefId mirrors the consumer id.
                    searchText = consumer.Code + " " + consumer.Name;
                    tag.CustomerId = consumer.CustomerId;
                    tag.InstallationId = consumer.LastInstallationId;
                    tag.ConsumerId = consumer.Id;
                    tag.RefId = tag.ConsumerId;
                    tag.RefCode = consumer.Code;
                    tag.RefName = consumer.Name;
                    // Setting Text fires TextChanged, which clears ExTag and ReadOnly. That is why
                    // ReadOnly and ExTag are assigned after the text.
                    var action = new Action(() =>
                    {
                        dfc.Text = searchText;
                        dfc.ReadOnly = true;
                        dfc.ExTag = tag;
                        Validator.HideValidation(dfc);
                    });
                    // A form implementing IDynamicForm receives the consumer code, the metadata
                    // and the action, and decides when to run it. Otherwise the result is applied
                    // straight away.
                    if (form is IDynamicForm dyfrm)
                    {
                        dyfrm.RequestConsumerProfile(consumer.Code, csMeta, action);
                    }
                    else
                    {
                        action();
                    }
                }
            };
            // Any text edit drops the resolved tag and unlocks the box, so ids from an earlier
            // match are not kept with edited text.
            dfc.TextChanged += (s, e) =>
            {
                dfc.ExTag = null;
                dfc.ReadOnly = false;
            };
            pnl.Controls.Add(dfc);
            return pnl;
        }
    }
}
