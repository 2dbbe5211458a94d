/*
 * Extension methods for WinForms list controls and grids. They fill combo boxes and checked list
 * boxes from ValueObject or RefKeyValue lists, attach search-button handlers to ExSearchCombo
 * controls, and reset or remove DataGridView rows. The combo fillers insert a blank entry at
 * position 0 of the caller's list, bind that list, and then choose the selected index from a
 * backend value, a default text, or the first visible Default-type item. Each search registration
 * opens a dialog on every click, fetches fresh items through ApiExecutorFactory, rebinds them
 * through an InitDataSource variant, and sets Text and SelectedTag from the dialog's first
 * selection. Handlers are added with +=, so registering the same control twice makes each click
 * run both handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Components.Interface;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using Zentalia.Component;
using Zentalia.Customer.Interfaces;

namespace MelneDor.Components
{
    public static partial class DynamicControlHelper
    {
        #region【Control】

        /// <summary>
        /// Binds ValueObject items to an ExSearchCombo and selects an entry by numeric backend
        /// value, default text or Default-type item. Unlike the other ValueObject fillers, the
        /// blank entry here sets Name to "" rather than Text.
        /// </summary>
        public static void InitDataSource(this ExSearchCombo cbo, List<ValueObject> valueObject, int? backendValue, string defaultText)
        {
            // A null list binds an empty list, so the control shows no items and no index is
            // selected.
            if (valueObject != null)
            {
                // Only the first visible Default-type item counts. Its position is taken before
                // the blank is inserted, and moved one place to allow for it.
                var defaultId = valueObject.FirstOrDefault(x => x.Type == ValueObjectType.Default && x.IsHidden == false);
                var indexSelected = 0;
                if (defaultId != null)
                {
                    // Worked example: for [A, B(Default, visible), C], B sits at 1, so
                    // indexSelected becomes 2. After the blank is inserted the list is [blank, A,
                    // B, C], and B is again at 2.
                    indexSelected = valueObject.Select((vo, i) => new { vo, i }).First(x => x.vo.Id == defaultId.Id).i + 1;
                }
                // The caller's list is changed in place. After the call it holds the blank at
                // index 0, so passing the same list in again adds a second blank.
                valueObject.Insert(0, new ValueObject() { Id = "0", Name = "", Type = ValueObjectType.Default, IsHidden = false });
                cbo.DataSource = valueObject;
                // Priority runs backend value, then default text, then indexSelected. backendValue
                // 7 is compared as the string "7" against each Value. If defaultText is non-empty
                // and no item has that Text, First throws InvalidOperationException.
                cbo.SelectedIndex = (backendValue != null && valueObject.Any(x => x.Value == backendValue.ToString())) ? valueObject.IndexOf(valueObject.First(x => x.Value == backendValue.ToString()))
                    : string.IsNullOrEmpty(defaultText) ? indexSelected : valueObject.IndexOf(valueObject.First(x => x.Text == defaultText));
            }
            else
            {
                cbo.DataSource = new List<ValueObject>();
            }
        }

        /// <summary>
        /// RefKeyValue variant: both backendValue and defaultText are matched against the Value
        /// string, and the fallback is index 0, the inserted blank with Key 0.
        /// </summary>
        public static void InitDataSource(this ComboBox cbo, List<RefKeyValue> valueObject, string backendValue, string defaultText)
        {
            if (valueObject != null)
            {
                var defaultId = valueObject.FirstOrDefault(x => x.Id == 0);
                valueObject.Insert(0, new RefKeyValue { Key = 0, Value = "" });
                cbo.DataSource = valueObject;
                // Member names are passed as strings, so they must match the RefKeyValue property
                // names exactly.
                cbo.ValueMember = "Key";
                cbo.DisplayMember = "Value";
                // An empty backendValue is treated the same as null, so with no default text the
                // blank at index 0 is selected.
                cbo.SelectedIndex = (!string.IsNullOrEmpty(backendValue) && valueObject.Any(x => x.Value == backendValue)) ? valueObject.IndexOf(valueObject.First(x => x.Value == backendValue))
                    : (string.IsNullOrEmpty(defaultText) ? 0 : valueObject.IndexOf(valueObject.First(x => x.Value == defaultText)));
            }
            else
            {
                cbo.DataSource = new List<RefKeyValue>();
            }
        }

        /// <summary>
        /// Fills a CheckedListBox with the items themselves. No blank is inserted, and a null list
        /// leaves the existing items untouched.
        /// </summary>
        public static void InitDataSource(this CheckedListBox checkList, List<ValueObject> valueObject, ValueObject requestChecklistBoxData)
        {
            if (valueObject != null)
            {
                // Clearing first keeps items from a previous call from piling up.
                checkList.Items.Clear();
                foreach (var item in valueObject)
                {
                    checkList.Items.Add(item); ;
                }
                // Only a request with a non-null Value checks an item; otherwise every item stays
                // unchecked.
                if (requestChecklistBoxData != null && requestChecklistBoxData.Value != null)
                {
                    // The item must match on both ParentId and Value. If none does, First throws
                    // before any item is checked.
                    int index = valueObject.IndexOf(valueObject.First(x => x.ParentId == requestChecklistBoxData.ParentId && x.Value == requestChecklistBoxData.Value));
                    var previousMode = checkList.SelectionMode;
                    // The current mode is saved first so it can be restored once the item is
                    // checked.
                    checkList.SelectionMode = SelectionMode.One;
                    checkList.SetItemChecked(index, true);
                    // The selection mode is put back to what it was before this
                    // call.
                    checkList.SelectionMode = previousMode;
                }
            }
        }
        /// <summary>
        /// Has the same parameter list as the overload with addFistIndex. A call that omits that
        /// argument binds here, because C# prefers the candidate that needs no default-filled
        /// optional parameter.
        /// </summary>
        public static void InitDataSource(this ComboBox cbo, List<ValueObject> valueObject, int? backendValue, string defaultText)
        {
            if (valueObject != null)
            {
                var defaultId = valueObject.FirstOrDefault(x => x.Type == ValueObjectType.Default && x.IsHidden == false);
                var indexSelected = 0;
                if (defaultId != null)
                {
                    indexSelected = valueObject.Select((vo, i) => new { vo, i }).First(x => x.vo.Id == defaultId.Id).i + 1;
                }
                valueObject.Insert(0, new ValueObject { Id = "0", Text = "", Type = ValueObjectType.Default, IsHidden = false });
                cbo.DataSource = valueObject;
                cbo.SelectedIndex = (backendValue != null && valueObject.Any(x => x.Value == backendValue.ToString())) ? valueObject.IndexOf(valueObject.First(x => x.Value == backendValue.ToString()))
                    : string.IsNullOrEmpty(defaultText) ? indexSelected : valueObject.IndexOf(valueObject.First(x => x.Text == defaultText));
            }
            else
            {
                cbo.DataSource = new List<ValueObject>();
            }
        }

        /// <summary>
        /// String-keyed ComboBox variant: backendValue is compared with Value as-is, and an empty
        /// string counts as no value.
        /// </summary>
        public static void InitDataSource(this ComboBox cbo, List<ValueObject> valueObject, string backendValue, string defaultText)
        {
            if (valueObject != null)
            {
                var defaultId = valueObject.FirstOrDefault(x => x.Type == ValueObjectType.Default && x.IsHidden == false);
                var indexSelected = 0;
                if (defaultId != null)
                {
                    indexSelected = valueObject.Select((vo, i) => new { vo, i }).First(x => x.vo.Id == defaultId.Id).i + 1;
                }
                valueObject.Insert(0, new ValueObject { Id = "0", Text = "", Type = ValueObjectType.Default, IsHidden = false });
                cbo.DataSource = valueObject;
                cbo.SelectedIndex = (!string.IsNullOrEmpty(backendValue) && valueObject.Any(x => x.Value == backendValue)) ? valueObject.IndexOf(valueObject.First(x => x.Value == backendValue))
                    : string.IsNullOrEmpty(defaultText) ? indexSelected : valueObject.IndexOf(valueObject.First(x => x.Text == defaultText));
            }
            else
            {
                cbo.DataSource = new List<ValueObject>();
            }
        }

        /// <summary>
        /// Reached only when addFistIndex is passed explicitly. With false, no blank is added and
        /// indexes refer to the caller's list unchanged.
        /// </summary>
        public static void InitDataSource(this ComboBox cbo, List<ValueObject> valueObject, int? backendValue, string defaultText, bool addFistIndex = true)
        {
            if (valueObject != null)
            {
                var defaultId = valueObject.FirstOrDefault(x => x.Type == ValueObjectType.Default && x.IsHidden == false);
                var indexSelected = 0;
                if (defaultId != null)
                {
                    // Example with addFistIndex false: a Default item at 1 gives indexSelected 1.
                    // With no Default item, index 0 is the first real item rather than a blank.
                    indexSelected = valueObject.Select((vo, i) => new { vo, i }).First(x => x.vo.Id == defaultId.Id).i + (addFistIndex ? 1 : 0);
                }
                if (addFistIndex)
                {
                    valueObject.Insert(0, new ValueObject { Id = "0", Text = "", Type = ValueObjectType.Default, IsHidden = false });
                }
                cbo.DataSource = valueObject;
                cbo.SelectedIndex = (backendValue != null && valueObject.Any(x => x.Value == backendValue.ToString())) ? valueObject.IndexOf(valueObject.First(x => x.Value == backendValue.ToString()))
                    : string.IsNullOrEmpty(defaultText) ? indexSelected : valueObject.IndexOf(valueObject.First(x => x.Text == defaultText));
            }
            else
            {
                cbo.DataSource = new List<ValueObject>();
            }
        }

        /// <summary>
        /// Text-keyed variant: both backendValue and defaultText are matched against Text, and Text
        /// serves as display and value member.
        /// </summary>
        public static void InitDataSourceText(this ComboBox cbo, List<ValueObject> valueObject, string backendValue, string defaultText)
        {
            if (valueObject != null)
            {
                var defaultId = valueObject.FirstOrDefault(x => x.Type == ValueObjectType.Default && x.IsHidden == false);
                var indexSelected = 0;
                if (defaultId != null)
                {
                    indexSelected = valueObject.Select((vo, i) => new { vo, i }).First(x => x.vo.Id == defaultId.Id).i + 1;
                }
                valueObject.Insert(0, new ValueObject { Id = "0", Text = "", Type = ValueObjectType.Default, IsHidden = false });
                // The members are set before DataSource, so the binding uses Text from the moment
                // the list is attached.
                cbo.ValueMember = "Text";
                cbo.DisplayMember = "Text";
                cbo.DataSource = valueObject;
                cbo.SelectedIndex = (!string.IsNullOrEmpty(backendValue) && valueObject.Any(x => x.Text == backendValue)) ? valueObject.IndexOf(valueObject.First(x => x.Text == backendValue))
                    : string.IsNullOrEmpty(defaultText) ? indexSelected : valueObject.IndexOf(valueObject.First(x => x.Text == defaultText));
            }
            else
            {
                cbo.DataSource = new List<ValueObject>();
            }
        }

        /// <summary>
        /// The search registrations call this overload through a (string)null argument. That gives
        /// no backend match, so the Default-type item, or the blank, is selected.
        /// </summary>
        public static void InitDataSource(this ExSearchCombo cbo, List<ValueObject> valueObject, string backendValue, string defaultText)
        {
            if (valueObject != null)
            {
                var defaultId = valueObject.FirstOrDefault(x => x.Type == ValueObjectType.Default && x.IsHidden == false);
                var indexSelected = 0;
                if (defaultId != null)
                {
                    indexSelected = valueObject.Select((vo, i) => new { vo, i }).First(x => x.vo.Id == defaultId.Id).i + 1;
                }
                valueObject.Insert(0, new ValueObject { Id = "0", Text = "", Type = ValueObjectType.Default, IsHidden = false });
                cbo.DataSource = valueObject;
                cbo.SelectedIndex = (!string.IsNullOrEmpty(backendValue) && valueObject.Any(x => x.Value == backendValue)) ? valueObject.IndexOf(valueObject.First(x => x.Value == backendValue))
                    : string.IsNullOrEmpty(defaultText) ? indexSelected : valueObject.IndexOf(valueObject.First(x => x.Text == defaultText));
            }
            else
            {
                cbo.DataSource = new List<ValueObject>();
            }
        }

        /// <summary>
        /// Same as the string ExSearchCombo variant, except that backendValue is matched against
        /// Name instead of Value.
        /// </summary>
        public static void InitDataSourceObject(this ExSearchCombo cbo, List<ValueObject> valueObject, string backendValue, string defaultText)
        {
            if (valueObject != null)
            {
                var defaultId = valueObject.FirstOrDefault(x => x.Type == ValueObjectType.Default && x.IsHidden == false);
                var indexSelected = 0;
                if (defaultId != null)
                {
                    indexSelected = valueObject.Select((vo, i) => new { vo, i }).First(x => x.vo.Id == defaultId.Id).i + 1;
                }
                valueObject.Insert(0, new ValueObject { Id = "0", Text = "", Type = ValueObjectType.Default, IsHidden = false });
                cbo.DataSource = valueObject;
                cbo.SelectedIndex = (!string.IsNullOrEmpty(backendValue) && valueObject.Any(x => x.Name == backendValue)) ? valueObject.IndexOf(valueObject.First(x => x.Name == backendValue))
                    : string.IsNullOrEmpty(defaultText) ? indexSelected : valueObject.IndexOf(valueObject.First(x => x.Text == defaultText));
            }
            else
            {
                cbo.DataSource = new List<ValueObject>();
            }
        }

        /// <summary>
        /// Matches backendValue against Value exactly as the string InitDataSource overload for
        /// ExSearchCombo does. The RegisterSearchWithOutParam* value and Guid variants use it.
        /// </summary>
        public static void InitDataSourceValue(this ExSearchCombo cbo, List<ValueObject> valueObject, string backendValue, string defaultText)
        {
            if (valueObject != null)
            {
                var defaultId = valueObject.FirstOrDefault(x => x.Type == ValueObjectType.Default && x.IsHidden == false);
                var indexSelected = 0;
                if (defaultId != null)
                {
                    indexSelected = valueObject.Select((vo, i) => new { vo, i }).First(x => x.vo.Id == defaultId.Id).i + 1;
                }
                valueObject.Insert(0, new ValueObject { Id = "0", Text = "", Type = ValueObjectType.Default, IsHidden = false });
                cbo.DataSource = valueObject;
                cbo.SelectedIndex = (!string.IsNullOrEmpty(backendValue) && valueObject.Any(x => x.Value == backendValue)) ? valueObject.IndexOf(valueObject.First(x => x.Value == backendValue))
                    : string.IsNullOrEmpty(defaultText) ? indexSelected : valueObject.IndexOf(valueObject.First(x => x.Text == defaultText));
            }
            else
            {
                cbo.DataSource = new List<ValueObject>();
            }
        }

        #endregion

        #region【HttpSearch】
        public static void HttpRequestSearch(this ComboBox cbo, string url, Func<object> searchObjectFn)
        {
            searchObjectFn = () => "";
        }

        /// <summary>
        /// Each search click calls searchObjectFn at that moment, so the parameters reflect the
        /// current state of the form rather than the state at registration.
        /// </summary>
        public static void HttpRequestSearch(this ExSearchCombo cbo, string url, Func<object> searchObjectFn)
        {
            cbo.SearchButtonClicked += (s, e) =>
            {
                var searchObject = searchObjectFn();
                // A null result and an empty result are handled apart: null shows an error dialog
                // and leaves Text as it was, while an empty list shows a warning and clears Text.
                var data = ApiExecutorFactory.RefKV(url, searchObject);
                if (data == null)
                {
                    MessageBoxHelper.ShowErrorDialog("Value Not found !");
                    return;
                }
                // With several matches the user picks one in ChooseDialog. Cancelling leaves Text
                // and ValueTag unchanged.
                if (data.Count > 1)
                {
                    var chooseDialog = new ChooseDialog(data, "", 0);
                    if (chooseDialog.ShowDialog() == DialogResult.OK)
                    {
                        cbo.Text = chooseDialog.SelectedModel?.Value ?? string.Empty;
                        // The Key is turned into a string by concatenating it with "", so ValueTag
                        // holds text, for example "42".
                        cbo.ValueTag = chooseDialog.SelectedModel.Key + "";
                    }
                }
                else if (data.Count == 1)
                {
                    cbo.Text = data.FirstOrDefault()?.Value ?? string.Empty;
                    cbo.ValueTag = data.FirstOrDefault().Key + "";
                }
                else
                {
                    // Only Text is cleared here; ValueTag keeps whatever it held before.
                    MessageBoxHelper.ShowWarningDialog("Data not found !");
                    cbo.Text = string.Empty;
                }
            };
        }
        #endregion

        #region【RegisterSearch】
        /// <summary>
        /// Stores searchObject in ExtSearchParamFn so the handler and other code read the same
        /// object. It then enables the search button after attaching the handler.
        /// </summary>
        public static void RegisterSearchValue(this ExSearchCombo cbo, object searchObject, string webApiUrl, string defaultText)
        {
            cbo.ExtSearchParamFn = () => { return searchObject; };
            cbo.SearchButtonClicked += (s, e) =>
            {

                try
                {
                    // A URL containing "Tariff" gets its own dialog. Every other URL uses the
                    // generic SearchDialog below, and the return keeps the two paths apart.
                    if (webApiUrl.Contains("Tariff"))
                    {
                        var dbo = cbo.ExtSearchParamFn() as ExSearchComboSearch;
                        var search = new TariffSearch();
                        // CustomerTypeId is read from the UsableValue of the first parameter with
                        // that Property name. A missing parameter gives an empty string to
                        // Parse.ToInt.
                        var paramValueCustomerType = dbo.SearchParameter?.FirstOrDefault(x => x.Property == "CustomerTypeId")?.UsableValue;
                        var paramValueCustomerTypeInt = Parse.ToInt(paramValueCustomerType?.ToString() ?? string.Empty);
                        search.CustomerTypeId = paramValueCustomerTypeInt;
                        var searchDialog = new TariffSearchDialog(search, cbo?.Text ?? string.Empty);
                        if (searchDialog.ShowDialog() == DialogResult.OK)
                        {

                            // The items list is fetched with the original search object, not with
                            // the TariffSearch built for the dialog.
                            var valueObjects = ApiExecutorFactory.SearchValueObject(webApiUrl, cbo.ExtSearchParamFn() as ExSearchComboSearch);
                            // The null is cast to string so the string ExSearchCombo overload is
                            // chosen. A bare null would fit both string and int? and fail to
                            // compile as ambiguous.
                            cbo.InitDataSource(valueObjects, (string)null, string.Empty);
                            if (searchDialog.SelectedModel.Count > 0)
                            {
                                cbo.Text = searchDialog.SelectedModel.FirstOrDefault().Text;
                                // Text and SelectedTag are set after rebinding, so the dialog's
                                // choice overrides the default selection made by InitDataSource.
                                cbo.SelectedTag = searchDialog.SelectedModel.FirstOrDefault();
                            }
                        }
                        return;
                    }
                    var dialog = new SearchDialog((ExSearchComboSearch)cbo.ExtSearchParamFn());
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        var valueObjects = ApiExecutorFactory.SearchValueObject(webApiUrl, cbo.ExtSearchParamFn() as ExSearchComboSearch);
                        cbo.InitDataSource(valueObjects, (string)null, string.Empty);
                        if (dialog.SelectedModel.Count > 0)
                        {
                            cbo.Text = dialog.SelectedModel.FirstOrDefault().Text;
                            cbo.SelectedTag = dialog.SelectedModel.FirstOrDefault();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception thrown inside the handler is shown as an error dialog instead
                    // of leaving the click handler. This includes a failed cast of the search
                    // parameter.
                    MessageBoxHelper.ShowErrorDialog(ex.Message);
                }
            };
            cbo.SearchEnabled = true;
        }

        /// <summary>
        /// Does not set ExtSearchParamFn. The search parameter is looked up from the parent page on
        /// every click.
        /// </summary>
        public static void RegisterSearch(this ExSearchCombo cbo, string webApiUrl, string defaultText)
        {
            cbo.SearchButtonClicked += (s, e) =>
            {
                // Takes the Value of the page's parameter entry whose Key equals the control's
                // Name. A null ParentPage gives a null search object.
                var searchObject = cbo.ParentPage?.GetSearchParameter().FirstOrDefault(x => x.Key == cbo.Name).Value;
                // Only this exact URL opens ChooseMeterDialog, which starts from an empty
                // MeterSearch and the control's current text.
                if (webApiUrl == "Frontend/Customer/Meter/Search")
                {
                    var search = new MeterSearch();
                    var chooseDialog = new ChooseMeterDialog(search, cbo?.Text ?? string.Empty);
                    if (chooseDialog.ShowDialog() == DialogResult.OK)
                    {
                        cbo.Text = chooseDialog.SelectedModel.FirstOrDefault().Text;
                        cbo.SelectedTag = chooseDialog.SelectedModel.FirstOrDefault();
                        return;
                    }
                }
                // The same searchObject is passed to the dialog and to the API call, so both use
                // one set of parameters.
                var dialog = new SearchDialog((ExSearchComboSearch)searchObject);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var valueObjects = ApiExecutorFactory.SearchValueObject(webApiUrl, searchObject as ExSearchComboSearch);
                    cbo.InitDataSource(valueObjects, (string)null, string.Empty);
                    if (dialog.SelectedModel.Count > 0)
                    {
                        cbo.Text = dialog.SelectedModel.FirstOrDefault().Text;
                        cbo.SelectedTag = dialog.SelectedModel.FirstOrDefault();
                    }
                }
            };
        }

        /// <summary>
        /// Same flow as the generic path of RegisterSearchValue, but it rebinds through
        /// InitDataSourceObject and does not set SearchEnabled.
        /// </summary>
        public static void RegisterSearchObject(this ExSearchCombo cbo, object searchObject, string webApiUrl, string defaultText)
        {
            cbo.ExtSearchParamFn = () => { return searchObject; };
            cbo.SearchButtonClicked += (s, e) =>
            {
                var dialog = new SearchDialog((ExSearchComboSearch)cbo.ExtSearchParamFn());
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var valueObjects = ApiExecutorFactory.SearchValueObject(webApiUrl, cbo.ExtSearchParamFn() as ExSearchComboSearch);
                    // InitDataSourceObject has a single overload, so the null argument needs no
                    // cast here.
                    cbo.InitDataSourceObject(valueObjects, null, string.Empty);
                    if (dialog.SelectedModel.Count > 0)
                    {
                        cbo.Text = dialog.SelectedModel.First().Text;
                        cbo.SelectedTag = dialog.SelectedModel.First();
                    }
                }
            };
        }

        /// <summary>
        /// Both the dialog and the API call receive a null search object, and ExtSearchParamFn is
        /// set to return null.
        /// </summary>
        public static void RegisterSearchWithOutParam(this ExSearchCombo cbo, string webApiUrl, string defaultText)
        {
            cbo.ExtSearchParamFn = () => { return null; };
            cbo.SearchButtonClicked += (s, e) =>
            {
                var dialog = new SearchDialog(null);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var valueObjects = ApiExecutorFactory.SearchValueObject(webApiUrl, null);
                    cbo.InitDataSource(valueObjects, (string)null, string.Empty);
                    if (dialog.SelectedModel.Count > 0)
                    {
                        cbo.Text = dialog.SelectedModel.FirstOrDefault().Text;
                        cbo.SelectedTag = dialog.SelectedModel.FirstOrDefault();
                    }
                }
            };
        }

        /// <summary>
        /// Same as RegisterSearchWithOutParam except that rebinding goes through
        /// InitDataSourceValue.
        /// </summary>
        public static void RegisterSearchWithOutParamValue(this ExSearchCombo cbo, string webApiUrl, string defaultText)
        {
            cbo.ExtSearchParamFn = () => { return null; };
            cbo.SearchButtonClicked += (s, e) =>
            {
                var dialog = new SearchDialog(null);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var valueObjects = ApiExecutorFactory.SearchValueObject(webApiUrl, null);
                    cbo.InitDataSourceValue(valueObjects, null, string.Empty);
                    if (dialog.SelectedModel.Count > 0)
                    {
                        cbo.Text = dialog.SelectedModel.FirstOrDefault().Text;
                        cbo.SelectedTag = dialog.SelectedModel.FirstOrDefault();
                    }
                }
            };
        }

        /// <summary>
        /// Same parameterless flow, but SelectedTag holds only the chosen item's Id instead of the
        /// whole ValueObject.
        /// </summary>
        public static void RegisterSearchWithOutParamGuid(this ExSearchCombo cbo, string webApiUrl, string defaultText)
        {
            cbo.ExtSearchParamFn = () => { return null; };
            cbo.SearchButtonClicked += (s, e) =>
            {
                var dialog = new SearchDialog(null);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var valueObjects = ApiExecutorFactory.SearchValueObject(webApiUrl, null);
                    cbo.InitDataSourceValue(valueObjects, null, string.Empty);
                    if (dialog.SelectedModel.Count > 0)
                    {
                        cbo.Text = dialog.SelectedModel.FirstOrDefault().Text;
                        // Code that reads SelectedTag after this registration gets the Id string,
                        // not a ValueObject.
                        cbo.SelectedTag = dialog.SelectedModel.FirstOrDefault().Id;
                    }
                }
            };
        }

        /// <summary>
        /// Behaves the same as RegisterSearchWithOutParamGuid: InitDataSourceValue for rebinding
        /// and Id as the tag.
        /// </summary>
        public static void RegisterSearchWithOutParamGuidValue(this ExSearchCombo cbo, string webApiUrl, string defaultText)
        {
            cbo.ExtSearchParamFn = () => { return null; };
            cbo.SearchButtonClicked += (s, e) =>
            {
                var dialog = new SearchDialog(null);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var valueObjects = ApiExecutorFactory.SearchValueObject(webApiUrl, null);
                    cbo.InitDataSourceValue(valueObjects, null, string.Empty);
                    if (dialog.SelectedModel.Count > 0)
                    {
                        cbo.Text = dialog.SelectedModel.FirstOrDefault().Text;
                        cbo.SelectedTag = dialog.SelectedModel.FirstOrDefault().Id;
                    }
                }
            };
        }

        /// <summary>
        /// Works like the generic path of RegisterSearch, reading parameters from the parent page
        /// on each click, but stores the chosen item's Id as SelectedTag.
        /// </summary>
        public static void RegisterSearchWithGuid(this ExSearchCombo cbo, string webApiUrl, string defaultText)
        {
            cbo.SearchButtonClicked += (s, e) =>
            {
                var searchObject = cbo.ParentPage?.GetSearchParameter().FirstOrDefault(x => x.Key == cbo.Name).Value;
                var dialog = new SearchDialog((ExSearchComboSearch)searchObject);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var valueObjects = ApiExecutorFactory.SearchValueObject(webApiUrl, searchObject as ExSearchComboSearch);
                    cbo.InitDataSource(valueObjects, (string)null, string.Empty);
                    if (dialog.SelectedModel.Count > 0)
                    {
                        cbo.Text = dialog.SelectedModel.FirstOrDefault().Text;
                        cbo.SelectedTag = dialog.SelectedModel.FirstOrDefault().Id;
                    }
                }
            };
        }
        #endregion

        #region【DataGridView】
        /// <summary>
        /// Removes every row, or every row except the last when isDynamicControl is true.
        /// </summary>
        public static void RemoveRow(this ExDataGridView dgv, bool isDynamicControl)
        {
            // ToList takes a snapshot first, so removing rows does not change the sequence being
            // looped over.
            var rows = dgv.Rows.Cast<DataGridViewRow>().Where(x => !isDynamicControl || x.Index < dgv.RowCount - 1).ToList(); 
            if (rows.Count > 0)
            {
                DataGridViewRow currentRow = rows.First() as DataGridViewRow;
                DataGridView dgView = currentRow.DataGridView;
                foreach (DataGridViewRow row in rows)
                {
                    currentRow = row;
                    dgView = currentRow.DataGridView;
                    // Each row is removed through its own owning grid.
                    dgView.Rows.Remove(currentRow);
                }
            }
        }

        /// <summary>
        /// Resets cell values to each cell's DefaultNewRowValue, skipping the last row and the
        /// ignored columns only when isDynamicControl is true.
        /// </summary>
        public static void ResetDataSource(this ExDataGridView dgv, bool isDynamicControl, List<int> ignoreColumnIndexes, Func<DataGridViewCell, bool> condition = null)
        {
            // When isDynamicControl is false, ignoreColumnIndexes is never read, so it may be null
            // in that case.
            var rows = dgv.Rows.Cast<DataGridViewRow>().Where(x => !isDynamicControl || x.Index < dgv.RowCount - 1).ToList();
            if (rows.Count > 0)
            {
                DataGridViewRow currentRow = rows.First() as DataGridViewRow;
                DataGridView dgView = currentRow.DataGridView;
                foreach (DataGridViewRow row in rows)
                {
                    currentRow = row;

                    //设置不被初始化的列的索引
                    List<DataGridViewCell> cells = currentRow.Cells.OfType<DataGridViewCell>().Where(x => !isDynamicControl || !ignoreColumnIndexes.Contains(x.ColumnIndex)).ToList();
                    foreach (DataGridViewCell cell in cells)
                    {
                        // A cell is reset only if its value differs from DefaultNewRowValue and
                        // the optional condition accepts it. A null condition accepts every cell.
                        if ((cell.Value != cell.DefaultNewRowValue) && (condition == null || condition(cell)))
                        {
                            cell.Value = cell.DefaultNewRowValue;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Unlike the other overload, this one always skips the last row, whatever isDynamicControl
        /// is.
        /// </summary>
        public static void ResetDataSource(this ExDataGridView dgv, bool isDynamicControl, List<int> ignoreColumnIndexes, List<string> backupColumnVariableNames, Func<DataGridViewCell, bool> condition = null, Func<DataGridViewRow, bool> rowCondition = null)
        {
            var rows = dgv.Rows.Cast<DataGridViewRow>().Where(x => x.Index < dgv.RowCount - 1).ToList();

            if (rows.Count > 0)
            {
                DataGridViewRow currentRow = rows.First() as DataGridViewRow;
                DataGridView dgView = currentRow.DataGridView;
                foreach (DataGridViewRow row in rows)
                {
                    currentRow = row;

                    //设置不被初始化的列的索引
                    List<DataGridViewCell> cells = currentRow.Cells.OfType<DataGridViewCell>().Where(x => rowCondition == null || !rowCondition(x.OwningRow)).ToList();
                    // Column skipping still depends on isDynamicControl. Rows for which
                    // rowCondition returns true were already dropped in the step above, so none of
                    // their cells are reset.
                    List<DataGridViewCell> cells1 = cells.Where(x => !isDynamicControl || !ignoreColumnIndexes.Contains(x.ColumnIndex)).ToList();

                    foreach (DataGridViewCell cell in cells1)
                    {
                        // Uses the same reset rule as the other overload: the value must differ,
                        // and the optional cell condition must accept the cell.
                        if ((cell.Value != cell.DefaultNewRowValue) && (condition == null || condition(cell)))
                        {
                            cell.Value = cell.DefaultNewRowValue;
                        }
                    }
                }
            }

        }
        #endregion

    }
}
