/*
 * Resolves the value of combo-box extra data for the current company or branch, copies grid-view
 * rows held as JSON under per-column copy rules, attaches deserialized metadata to custom
 * controls, lists the special grid columns to skip, and links a user-by-station picker dialog to a
 * multi-item box whose items can be turned back into JSON. GetComboBoxExtraDataValue calls
 * GetCorrectComboboxExtraDataLevel twice, once for global defaults and once for the property's own
 * level, and falls back to the default. Cell and item values travel as JSON lists of ValueObject
 * through JsonHelper.
 */
namespace MelneDor.Components
{
    using MelneDor.Components.Components;
    using MelneDor.Domain.Enums;
    using MelneDor.Domain.Helpers;
    using MelneDor.Domain.Models;
    using MelneDor.Domain.OutfaceModels;
    using MelneDor.Helpers;
    using MelneDor.Logics;
    using Zentalia.Component;
    using Zentalia.Customer.Interfaces;
    using Zentalia.Domain.Enums;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public static partial class DynamicControlHelper
    {
        /// <summary>
        /// Static flag shared by every caller in the process; it starts as false.
        /// </summary>
        public static bool UseOperateCopyGridView = false;
        /// <summary>
        /// Returns the extra-data rows for one property key at a single level. With onlyDefault it
        /// keeps only global rows with LevelId 0. Otherwise it keeps rows at the property's own
        /// level, narrowed to the current company id, the current branch id, or LevelId 0. An
        /// unknown key gives an empty list.
        /// </summary>
        public static List<ControlTypeExtraData> GetCorrectComboboxExtraDataLevel(string extPropKey, List<ComboboxExtraProperty> comboBoxExtraProperties, List<ControlTypeExtraData> comboBoxExtraDatas, bool onlyDefault = false)
        {
            // Null lists are treated as empty, so the lookups below never run on null.
            comboBoxExtraProperties = comboBoxExtraProperties ?? new List<ComboboxExtraProperty>();
            comboBoxExtraDatas = comboBoxExtraDatas ?? new List<ControlTypeExtraData>();
            var controlTypeExtProp = comboBoxExtraProperties.FirstOrDefault(x => x.Key == extPropKey);
            if (controlTypeExtProp == null)
            {
                return new List<ControlTypeExtraData>();
            }

            var cbxExtraDatas = comboBoxExtraDatas.Where(x => x.Key == controlTypeExtProp.Key);
            if (onlyDefault)
            {
                cbxExtraDatas = cbxExtraDatas.Where(x => x.Level == ExtraPropertyLevel.Global && x.LevelId == 0);
            }
            else
            {
                cbxExtraDatas = cbxExtraDatas.Where(x => x.Level == controlTypeExtProp.Level);
                if (controlTypeExtProp.Level == ExtraPropertyLevel.Company)
                {
                    // Company-level rows must match the shared company id; for example, with
                    // company Id 7 only rows with LevelId 7 remain.
                    cbxExtraDatas = cbxExtraDatas.Where(x => x.LevelId == CCShareValue.Instance.Company.Id);
                }
                else if (controlTypeExtProp.Level == ExtraPropertyLevel.Branch)
                {
                    cbxExtraDatas = cbxExtraDatas.Where(x => x.LevelId == CCShareValue.Instance.Branch.Id);
                }
                else
                {
                    // Any other level, Global included, keeps only rows with LevelId 0.
                    cbxExtraDatas = cbxExtraDatas.Where(x => x.LevelId == 0);
                }
            }

            // The filters run here, so the shared company and branch ids are read at this point.
            return cbxExtraDatas.ToList();
        }

        /// <summary>
        /// Reads the extra-property key from the last dot-separated segment of the mapped string,
        /// so "Order.Color" gives "Color". The result is an empty string when the mapped string is
        /// empty, the last segment is empty (as in "Order."), or no property has that key.
        /// </summary>
        public static string GetComboBoxExtraDataValue(string comboBoxSelectedKey, string controlMappedString, List<ComboboxExtraProperty> comboBoxExtraProperties, List<ControlTypeExtraData> comboBoxExtraDatas)
        {
            if (string.IsNullOrEmpty(controlMappedString))
            {
                return string.Empty;
            }

            comboBoxExtraProperties = comboBoxExtraProperties ?? new List<ComboboxExtraProperty>();
            comboBoxExtraDatas = comboBoxExtraDatas ?? new List<ControlTypeExtraData>();

            var mapFields = controlMappedString.Split('.');
            var extPropkey = mapFields.LastOrDefault() ?? string.Empty;
            if (string.IsNullOrEmpty(extPropkey))
            {
                return string.Empty;
            }

            var comboboxExtraProperty = comboBoxExtraProperties.FirstOrDefault(x => x.Key == extPropkey);
            if (comboboxExtraProperty == null)
            {
                return string.Empty;
            }

            // The default is the first global row whose ParentKey equals the selected combo-box
            // key.
            var defaultCbxExtData = GetCorrectComboboxExtraDataLevel(extPropkey, comboBoxExtraProperties, comboBoxExtraDatas, true).FirstOrDefault(x => x.ParentKey == comboBoxSelectedKey);
            var def = defaultCbxExtData?.Value ?? string.Empty;
            // For a Global property the level query would return the same rows as the default
            // query, so the default is returned at once.
            if (comboboxExtraProperty.Level == ExtraPropertyLevel.Global)
            {
                return def;
            }

            var extData = GetCorrectComboboxExtraDataLevel(extPropkey, comboBoxExtraProperties, comboBoxExtraDatas, false).FirstOrDefault(x => x.ParentKey == comboBoxSelectedKey);
            // A level-specific row with an empty or missing value falls back to the default. For
            // example, if the branch row is empty and the global row is "5", the result is "5".
            return !string.IsNullOrEmpty(extData?.Value) ? extData.Value : def ?? string.Empty;
        }

        /// <summary>
        /// Deserializes a list of cells, groups them by RowIndex in ascending order, and builds the
        /// copy row by row while keeping each row's cell order. Rows below KeepCopyFromIgnoreOnRow
        /// are copied whole. From that row on, a column with no config or with IsCopy is cloned. A
        /// non-copied column that has DefaultValueOnIgnore is cloned with that value and display
        /// text. Any other column is dropped. For example, with KeepCopyFromIgnoreOnRow = 1, row 0
        /// is copied as is and rows 1 and up follow the column rules.
        /// </summary>
        public static string CopyDataGridViewDataByColumns(string fromValue, ButtonActionShowFormFieldProperty configProperty)
        {
            var columnValues = JsonHelper.DeserializeObject<List<ValueObject>>(fromValue);

            // Null or empty input yields an empty string, not an empty JSON array.
            if (!columnValues?.Any() ?? true)
            {
                return string.Empty;
            }

            var toValue = new List<ValueObject>();
            var groups = columnValues.GroupBy(x => x.RowIndex).OrderBy(x => x.Key).ToList();
            groups.ForEach(row =>
            {
                var copyToRow = new List<ValueObject>();
                var currentRow = row.ToList();
                currentRow.ForEach(column =>
                {
                    ValueObject copyColumn = null;
                    // A null configProperty copies every column of every row.
                    if (configProperty == null || row.Key < configProperty.KeepCopyFromIgnoreOnRow)
                    {
                        copyColumn = column.Clone() as ValueObject;
                    }
                    else
                    {
                        var config = configProperty.DataGridViewConfig?.FirstOrDefault(x => x.KeyName == column.KeyName);
                        if (config == null)
                        {
                            copyColumn = column.Clone() as ValueObject;
                        }
                        else if (config.IsCopy)
                        {
                            copyColumn = column.Clone() as ValueObject;
                        }
                        else if (!string.IsNullOrEmpty(config.DefaultValueOnIgnore))
                        {
                            copyColumn = column.Clone() as ValueObject;
                            copyColumn.Value = config.DefaultValueOnIgnore;
                            copyColumn.DisplayText = config.DefaultValueOnIgnore;
                        }
                    }

                    if (copyColumn != null)
                    {
                        copyToRow.Add(copyColumn);
                    }
                });

                toValue.AddRange(copyToRow);
            });

            return JsonHelper.SerializeObject(toValue);
        }

        /// <summary>
        /// Applies a control type's JSON metadata to the matching control. CustomCalculation and
        /// ButtonAction also need a matching StaticControlType, while SequenceControl needs only a
        /// type match. Metadata that is null after deserialization leaves the control's existing
        /// MetaData in place.
        /// </summary>
        public static void SetControlMetaData(Control control, ControlType controlType)
        {
            // Custom Calculation
            if (control is CustomCalculation custom && controlType?.StaticControlType == StaticControlType.CustomCalculation)
            {
                var metaData = JsonHelper.DeserializeObject<CustomCalculationMetaData>(controlType?.MetaData);
                if (metaData != null)
                {
                    custom.MetaData = metaData;
                }

                // controlType cannot be null here because the StaticControlType check above
                // passed. ExtDatas is overwritten even when deserialization gives null.
                custom.ControlTypeId = controlType.Id;
                custom.ExtDatas = JsonHelper.DeserializeObject<List<ControlTypeExtraData>>(controlType?.ExtData);
            }
            else if (control is ButtonAction btnEvent && controlType?.StaticControlType == StaticControlType.ButtonAction)
            {
                var metaData = JsonHelper.DeserializeObject<ButtonActionMetaData>(controlType?.MetaData);
                if (metaData != null)
                {
                    btnEvent.MetaData = metaData;
                }
            }
            else if (control is SequenceControl seqEvent)
            {
                var metaData = JsonHelper.DeserializeObject<SequenceControlMetaData>(controlType?.MetaData);
                if (metaData != null)
                {
                    seqEvent.MetaData = metaData;
                }
            }
        }

        /// <summary>
        /// Each special column that is absent gives -1. Distinct merges duplicates, so if only the
        /// remove column exists at index 0 the result is [0, -1].
        /// </summary>
        public static List<int> GetDynamicGridViewIgnoreColumnIndexes(DataGridView dgv)
        {
            var removeColumnIndex = dgv.Columns.OfType<DataGridViewColumn>().FirstOrDefault(x => x.Name == Constants.SpecialColumnName[SpecialColumn.Remove])?.Index ?? -1;
            var unlockColumnIndex = dgv.Columns.OfType<DataGridViewColumn>().FirstOrDefault(x => x.Name == Constants.SpecialColumnName[SpecialColumn.UnlockRowToEdit])?.Index ?? -1;
            var rowNoColumnIndex = dgv.Columns.OfType<DataGridViewColumn>().FirstOrDefault(x => x.Name == Constants.SpecialColumnName[SpecialColumn.RowNo])?.Index ?? -1;
            var moveColumnIndex = dgv.Columns.OfType<DataGridViewColumn>().FirstOrDefault(x => x.Name == Constants.SpecialColumnName[SpecialColumn.MoveRow])?.Index ?? -1;

            var ignoreColumnIndexes = new List<int>()
            {
                removeColumnIndex,
                unlockColumnIndex,
                rowNoColumnIndex,
                moveColumnIndex
            };

            return ignoreColumnIndexes.Distinct().ToList();
        }

        /// <summary>
        /// Each call subscribes another AddNewClick handler. The metadata is deserialized once,
        /// here, and shared by every click.
        /// </summary>
        public static void SetSelectUserStationsControl(this ExMultiItemBox userByStation, ControlType controlType, string text = "")
        {
            var metaData = JsonHelper.DeserializeObject<UserByStationMetaData>(controlType.MetaData);
            userByStation.AddNewClick += (s, e) =>
            {
                // Item tags passed as the previous selection come from the items; a null tag
                // counts as 0.
                var oldStationIds = userByStation.Items?.Select(x => (int)(x.Tag ?? 0)).Distinct().ToList();
                var dialog = new SelectedUserByStationDialog(string.Empty, metaData?.StationIds, oldStationIds)
                {
                    MetaData = metaData,
                    ControlTypeId = controlType.Id,
                    ShowSelected = userByStation.ShowSelected
                };
                if (!string.IsNullOrEmpty(text))
                {
                    dialog.Text = text;
                }

                // On OK the box is synchronized: items whose tag is not among the selected ids are
                // removed, and only users not already present are added. Kept items stay as they
                // were, and none are added twice.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    userByStation.ShowSelected = dialog.ShowSelected;
                    var selectedIds = dialog.SelectedUsers?.Select(x => x.Id) ?? new List<int>();
                    var removeItems = userByStation.Items?
                        .Where(x => !selectedIds.Contains((int)(x.Tag ?? 0)))
                        .ToList();
                    userByStation.RemoveItems(removeItems);

                    // Ids are read again after the removal so that only the remaining items count
                    // as already present.
                    var oldItemsIds = userByStation.Items?.Select(x => Parse.ToInt(x.Tag?.ToString() ?? string.Empty)).ToList() ?? new List<int>();
                    var newItems = dialog.SelectedUsers?
                        .Where(x => !oldItemsIds.Contains(x.Id))
                        .Select(x => new ExMultiItem
                        {
                            Tag = x.Id,
                            Text = x.FullName,
                            Description = x.Name,
                            ImageUrl = x.ProfileUrl
                        })
                        .ToList();
                    userByStation.AddItems(newItems);
                }
            };
        }

        /// <summary>
        /// Returns an empty string for a box with no items. Otherwise each item maps tag to Id,
        /// Text to DisplayText and Description to Value. An item added by the picker above
        /// therefore gives the user id, full name and name.
        /// </summary>
        public static string MultiItemToRequestDataValue(this ExMultiItemBox multiItemBox)
        {
            if (!multiItemBox.Items?.Any() ?? true)
            {
                return string.Empty;
            }

            var idTags = multiItemBox.Items?.Select(x => new ValueObject
            {
                Id = x.Tag?.ToString() ?? string.Empty,
                DisplayText = x.Text,
                Value = x.Description,
                ExtData = x.ExtData
            }).ToList();
            return JsonHelper.SerializeObject(idTags);
        }
    }
}
