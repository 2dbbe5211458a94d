/*
 * Round-trips a combo box control's items and their extra-property values through an Excel
 * workbook. Export reads the control's JSON `MetaData` and `ExtData` and writes one block per
 * item: a row with the item text and its Global values, followed by `Code=value` rows for each
 * authorized company or branch. Import reads the same layout back, rebuilds the item list and the
 * extra-data list from scratch, and serializes both into the control. `ShowImportExport` offers
 * both actions from a context menu under a loading button. Static hooks run before the menu opens
 * and after an import.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Domain.Models;
using Action = System.Action;

namespace MelneDor.Helpers
{
    /// <summary>
    /// Static helpers and extension methods that share two static hook fields, so the hooks apply
    /// to every button using them.
    /// </summary>
    public static class DynamicComboBoxHelper
    {
        /// <summary>
        /// Returns one property per default key, in default-key order. Configured entries from the
        /// metadata are used where a key matches; if several match, the first one wins. Configured
        /// entries whose keys are not defaults are left out.
        /// </summary>
        public static List<ComboboxExtraProperty> GetComboboxExtraProperty(ComboBoxMetaData metaData)
        {
            var result = new List<ComboboxExtraProperty>();
            var defaultKeys = ComboboxExtraProperty.GetDefaultKeys();

            foreach (var key in defaultKeys)
            {
                // Null metadata or a null property list yields null here, so every key gets a
                // placeholder.
                var item = metaData?.ExtraDataProperties?
                    .FirstOrDefault(x => x.Key == key);

                // Placeholders are Global with an empty display text, so the export header for
                // them shows only the key and level.
                if (item == null)
                {
                    item = new ComboboxExtraProperty
                    {
                        Key = key,
                        Display = string.Empty,
                        Level = ExtraPropertyLevel.Global
                    };
                }

                result.Add(item);

            }

            return result;
        }

        /// <summary>
        /// The layout is one header row. Then, for each item, an item row followed by as many level
        /// rows as the largest company or branch list among its properties. Column 1 holds the item
        /// text, and each later column holds one extra property.
        /// </summary>
        public static void ExportSetting(ControlType controlType, Font font)
        {
            if (controlType.StaticControlType != StaticControlType.ComboBox)
            {
                return;
            }

            var metaData = JsonHelper.DeserializeObject<ComboBoxMetaData>(controlType.MetaData);

            // Nothing is exported when the control has no items, so no file is created or opened.
            if (!(metaData?.Datasource?.Any() ?? false))
            {
                return;
            }

            var datasources = metaData.Datasource;


            var extData = JsonHelper.DeserializeObject<List<ControlTypeExtraData>>(controlType.ExtData);
            // Missing extra data becomes an empty list, so every value cell falls back to an empty
            // string.
            extData = extData ?? new List<ControlTypeExtraData>();

            var extraDataProperties = GetComboboxExtraProperty(metaData);

            var workbook = new XLWorkbook();
            const string workSheetName = "WorkSheet 1";
            // This swaps the temp file's `.tmp` extension for `.xlsx`, so the saved file can be
            // opened as a workbook.
            var exportPath = Path.GetTempFileName().Replace(".tmp",
                ".xlsx");
            var sheet = workbook.Worksheets.Add(workSheetName);
            sheet.PageSetup.PageOrientation = XLPageOrientation.Landscape;
            sheet.PageSetup.PaperSize = XLPaperSize.A4Paper;

            // `rowPos` is the header row. Despite its name, `colPos` is the sheet row of the
            // current item, starting at 2.
            int rowPos = 1;
            int colPos = 2;
            bool drawHeader = false;

            // This freezes `colPos - 1`, which is 1 row: the header.
            sheet.SheetView.FreezeRows(colPos - 1);

            //Write All Data
            foreach (var datasource in datasources)
            {
                // The header is drawn once, on the first item. The list is known to be non-empty
                // at this point, so the header is always written.
                if (!drawHeader)
                {
                    var startCol = 1;
                    var headerRange = sheet.Range(rowPos, startCol, rowPos, startCol);
                    headerRange.Value = "ធាតុ";
                    CCDataGridViewEx.StyleExcelHeader(headerRange, font);
                    startCol++;

                    //draw header	
                    foreach (var extraProperty in extraDataProperties)
                    {
                        var headerRange1 = sheet.Range(rowPos, startCol, rowPos, startCol);
                        var headerValue = string.Empty;
                        if (!string.IsNullOrEmpty(extraProperty.Display))
                        {
                            headerValue = $"[{extraProperty.Display}]";
                        }

                        // The header format is `[Display][Key][<level label><level>]`, and the
                        // display part is dropped when empty. Import uses this row only to count
                        // how many columns to read.
                        headerValue =
                            $"{headerValue}[{extraProperty.Key}][{MelneDor.Domain.Resources.ExtraPropertyLevel}{extraProperty.Level.Translate()}]";

                        headerRange1.Value = headerValue;
                        CCDataGridViewEx.StyleExcelHeader(headerRange1, font);
                        startCol++;
                    }

                    drawHeader = true;
                }

                // The item's text goes in column 1 of its own row. Import treats a non-empty
                // column 1 as the start of a new item.
                var rowValueCol = 1;
                var valueRange = sheet.Range(colPos, rowValueCol, colPos, rowValueCol);
                valueRange.Value = datasource.DisplayText;
                valueRange.Style.Fill.BackgroundColor = XLColor.FromName(Color.LightYellow.Name);

                rowValueCol++;

                // This tracks the largest number of level rows written under this item by any
                // property, which decides where the next item starts.
                var currRowLevelExtData = 0;

                foreach (var extraProperty in extraDataProperties)
                {
                    // Level rows start one below the item row for non-Global properties, so the
                    // item row itself holds only Global values.
                    var levelRowIndex = colPos;

                    //Get valuer
                    var comValueRange =
                        sheet.Range(colPos, rowValueCol, colPos, rowValueCol);

                    // These are all extra-data entries for this item and key. The Global one fills
                    // the item row, and the company or branch ones fill the rows below.
                    var extDataItems = extData
                        .Where(x => x.ParentKey == datasource.Value && x.Key == extraProperty.Key);
                    var extDataItem = extDataItems
                        .FirstOrDefault(x => x.Level == ExtraPropertyLevel.Global);

                    comValueRange.Value = extDataItem?.Value ?? string.Empty;
                    comValueRange.Style.Fill.BackgroundColor = XLColor.FromName(Color.LightYellow.Name);

                    if (extraProperty.Level != ExtraPropertyLevel.Global)
                    {
                        levelRowIndex++;
                    }

                    if (extraProperty.Level == ExtraPropertyLevel.Company)
                    {
                        // These are companies whose ids are in the authorized id list. The
                        // enumeration is evaluated again for `Count()` below.
                        var companies = CCShareValue.Companies
                            .Where(c => CCShareValue.Instance.AuthorizeCompanyIds.Contains(c.Id));

                        foreach (var company in companies)
                        {
                            var comLevelRange = sheet.Range(levelRowIndex, rowValueCol, levelRowIndex, rowValueCol);
                            var comLevelWithValue = extDataItems.FirstOrDefault(x =>
                                x.Level == extraProperty.Level && x.LevelId == company.Id);
                            comLevelRange.Value =
                                $"{company.Code}={comLevelWithValue?.Value ?? string.Empty}";
                            levelRowIndex++;
                        }

                        // With 3 companies and another property having 2 branches, the maximum is
                        // 3.
                        var companyCount = companies.Count();
                        if (companyCount > currRowLevelExtData)
                        {
                            currRowLevelExtData = companyCount;
                        }
                    }
                    else if (extraProperty.Level == ExtraPropertyLevel.Branch)
                    {
                        // Each authorized branch gets a `Code=value` row, with an empty value when
                        // the branch has no entry.
                        foreach (var branch in CCShareValue.Instance.AuthorizedBranches)
                        {
                            var comLevelRange = sheet.Range(levelRowIndex, rowValueCol, levelRowIndex,
                                rowValueCol);
                            var comLevelWithValue = extDataItems.FirstOrDefault(x =>
                                x.Level == extraProperty.Level && x.LevelId == branch.Id);
                            comLevelRange.Value =
                                $"{branch.Code}={comLevelWithValue?.Value ?? string.Empty}";
                            levelRowIndex++;
                        }

                        int count = CCShareValue.Instance.AuthorizedBranches.Count;
                        if (count > currRowLevelExtData)
                        {
                            currRowLevelExtData = count;
                        }
                    }

                    rowValueCol++;
                }


                // Example: an item at row 2 with at most 3 level rows puts the next item at 2 + 3
                // + 1 = 6.
                colPos = colPos + currRowLevelExtData;
                colPos++;
            }

            sheet.Columns().AdjustToContents();
            workbook.SaveAs(exportPath);

            // The saved path is handed to the shell, which opens the workbook with whatever
            // application handles `.xlsx`.
            System.Diagnostics.Process.Start(exportPath);
        }

        /// <summary>
        /// This separator splits a level code from its value in a level-row cell, matching the
        /// `Code=value` text written by export.
        /// </summary>
        private const string codeKey = "=";

        /// <summary>
        /// This replaces the control's items and extra data with what the chosen sheet holds;
        /// existing entries are cleared, not merged. It returns without changes when the file is
        /// cancelled or has a non-Excel extension.
        /// </summary>
        public static void ImportSetting(ControlType controlType)
        {
            if (controlType.StaticControlType != StaticControlType.ComboBox)
            {
                return;
            }

            var filePath = FileHelperExtension.OpenSelectExcel();

            if (string.IsNullOrEmpty(filePath) || !FileHelperExtension.EXCEL_EXTENSIONS.Contains(
                    Path.GetExtension(filePath).ToLower()))
            {
                return;
            }

            // Opening with `FileShare.ReadWrite` lets the file be read while another program, such
            // as Excel, still has it open.
            FileStream fileStream =
                new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

            var headers = new List<string>();
            var metaData = JsonHelper.DeserializeObject<ComboBoxMetaData>(controlType.MetaData);
            metaData = metaData ?? new ComboBoxMetaData();
            var datasource = metaData?.Datasource ?? new List<ValueObject>();
            // When the metadata has no configured properties, it falls back to default
            // placeholders, which are Global.
            var extraDataProperties = metaData?.ExtraDataProperties ?? GetComboboxExtraProperty(metaData);
            var extData = JsonHelper.DeserializeObject<List<ControlTypeExtraData>>(controlType.ExtData)
                          ?? new List<ControlTypeExtraData>();

            // These clear the lists that will be written back. The item list is the metadata's own
            // list, so import replaces the items outright.
            datasource.Clear();
            extData.Clear();

            using (XLWorkbook workbook = new XLWorkbook(fileStream))
            {
                var sheet = workbook.Worksheet(1);

                // The first non-empty row is taken as the header. Only its cell count is used, to
                // limit how many columns later rows read.
                bool drawHeader = true;
                ValueObject currentItem = null;
                foreach (var row in sheet.Rows())
                {
                    if (row.IsEmpty())
                    {
                        continue;
                    }

                    bool isParentRow = true;
                    bool isParentRowEmpty = false;

                    if (drawHeader)
                    {
                        //Header
                        foreach (var cell in row.Cells())
                        {
                            headers.Add(cell.Value.ToString());
                        }

                        drawHeader = false;
                    }
                    else
                    {
                        // `counter` is the 1-based number of the extra property for the next
                        // non-first cell. It maps column 2 to key 1, column 3 to key 2, and so on.
                        int counter = 1; //Start at Level = 1

                        foreach (var cell in row.Cells(1, headers.Count()))
                        {
                            // Columns beyond the allowed number of extra properties are ignored
                            // for the rest of the row.
                            if (counter > ControlTypeConstans.AllowedExtraPropertiees)
                            {
                                break;
                            }

                            string valueString = cell.Value?.ToString() ?? string.Empty;
                            // The first cell decides what the row is. New text starts or reuses an
                            // item. Empty text marks a level row for the current item. Text equal
                            // to the current item's text continues that item as an item row.
                            if (isParentRow)
                            {
                                if (!string.IsNullOrEmpty(valueString) &&
                                    valueString != (currentItem?.DisplayText ?? string.Empty))
                                {
                                    if (!datasource.Where(d => d.DisplayText == valueString).Any())
                                    {
                                        // A new item's id and value are its 1-based position; for
                                        // example, the third distinct text gets "3". Repeated
                                        // texts reuse the existing item, so no duplicate is
                                        // created.
                                        int nextIndex = (datasource.Count + 1);

                                        var newItem = new ValueObject
                                        {
                                            RowIndex = 0,
                                            KeyName = null,
                                            Id = nextIndex.ToString(),
                                            Value = nextIndex.ToString(),
                                            DisplayText = valueString,
                                            ValueType = MelneDor.Domain.Enums.ValueType.Text
                                        };

                                        datasource.Add(newItem);
                                    }

                                    currentItem = datasource.FirstOrDefault(d => d.DisplayText == valueString);
                                    isParentRowEmpty = false;
                                }
                                else if (string.IsNullOrEmpty(valueString))
                                {
                                    isParentRowEmpty = true;
                                }

                                isParentRow = false;
                                continue;
                            }

                            // Cells before any item is found have no parent, so the rest of that
                            // row is dropped.
                            if (currentItem == null)
                            {
                                break;
                            }

                            var extKey = ComboboxExtraProperty.GetKeyByNumber(counter);
                            counter++;
                            // The counter is already advanced here, so a key with no configured
                            // property skips only its own column and later columns stay aligned.
                            var configComboboxExtProp = extraDataProperties.FirstOrDefault(c => c.Key == extKey);
                            if (configComboboxExtProp == null)
                            {
                                continue;
                            }

                            // This query is deferred and evaluated again on each use, so it also
                            // sees entries added earlier in the same import.
                            var extraData = extData.Where(c => c.ParentKey == currentItem.Value);

                            string levelKey = string.Empty;
                            string value = valueString;
                            // The cell is split at the first `=` only. For example, `BR01=Yes=No`
                            // gives the level code `br01` and the value `Yes=No`. The code is
                            // lower-cased and trimmed, but the value is kept as written.
                            if (valueString.Contains(codeKey))
                            {
                                var arr = valueString.Split(new[] {codeKey[0]}, 2);
                                levelKey = (arr.FirstOrDefault() ?? string.Empty).ToLower().Trim();
                                value = arr.LastOrDefault() ?? string.Empty;
                            }

                            // A plain value on an item row becomes the Global value with level id
                            // 0. An empty cell on an item row still stores an empty Global value,
                            // and a later duplicate overwrites an earlier one.
                            if (string.IsNullOrEmpty(levelKey) && !isParentRowEmpty)
                            {
                                var existingSite = extraData.Where(c =>
                                        c.Key == extKey && c.Level == ExtraPropertyLevel.Global && c.LevelId == 0)
                                    .FirstOrDefault();

                                if (existingSite == null)
                                {
                                    extData.Add(new ControlTypeExtraData
                                    {
                                        ParentKey = currentItem.Value,
                                        Key = extKey,
                                        Level = ExtraPropertyLevel.Global,
                                        LevelId = 0,
                                        Value = value
                                    });
                                }
                                else
                                {
                                    existingSite.Value = value;
                                }
                            }
                            else
                            {
                                // Level rows and `Code=value` cells are resolved against the
                                // property's configured level, matching codes without regard to
                                // case or surrounding spaces.
                                int levleId = default(int);

                                if (configComboboxExtProp.Level == ExtraPropertyLevel.Branch)
                                {
                                    var branch = CCShareValue.Instance.AuthorizedBranches
                                        .FirstOrDefault(b => b.Code.ToLower().Trim() == levelKey);
                                    levleId = branch?.Id ?? default(int);
                                }
                                else if (configComboboxExtProp.Level == ExtraPropertyLevel.Company)
                                {
                                    var company = CCShareValue.Instance.AuthorizeCompanies
                                        .FirstOrDefault(c => c.Code.ToLower().Trim() == levelKey);
                                    levleId = company?.Id ?? default(int);
                                }

                                // The cell is skipped when no authorized branch or company has
                                // that code. It is also skipped when the property is Global,
                                // because the id stays 0.
                                if (levleId == 0)
                                {
                                    continue;
                                }

                                var existingData = extraData
                                    .Where(c =>
                                        c.Key == extKey && c.Level == configComboboxExtProp.Level &&
                                        c.LevelId == levleId)
                                    .FirstOrDefault();

                                if (existingData == null)
                                {
                                    extData.Add(new ControlTypeExtraData
                                    {
                                        ParentKey = currentItem.Value,
                                        Key = extKey,
                                        Level = configComboboxExtProp.Level,
                                        LevelId = levleId,
                                        Value = value
                                    });
                                }
                                else
                                {
                                    existingData.Value = value;
                                }
                            }
                        }
                    }
                }
            }

            // The rebuilt lists are serialized back into the control's JSON fields.
            metaData.Datasource = datasource;
            metaData.ExtraDataProperties = extraDataProperties;
            controlType.MetaData = JsonHelper.SerializeObject(metaData);
            controlType.ExtData = JsonHelper.SerializeObject(extData);
        }

        /// <summary>
        /// These are static hooks shared by every button. `PostImportAction` runs after each import
        /// click, even when the import returned early.
        /// </summary>
        public static Action PostImportAction = null;
        public static Action PreShowOptionAction = null;

        /// <summary>
        /// This wires the button so that each click opens the import/export menu, and clicks are
        /// ignored while the button is executing.
        /// </summary>
        public static void ApplyImportExport(this ExButtonLoading btn, ControlType controlType)
        {
            btn.Click += (s, e) =>
            {
                if (btn.Executing)
                {
                    return;
                }

                btn.ShowImportExport(controlType);
            };
        }

        /// <summary>
        /// A new context menu is built on every call, after the pre-show hook has run.
        /// </summary>
        public static void ShowImportExport(this ExButtonLoading btn, ControlType controlType)
        {
            if (PreShowOptionAction != null)
            {
                PreShowOptionAction();
            }
            
            var contextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            contextMenuStrip.Font = btn.Font;
            contextMenuStrip.ShowImageMargin = false;
            contextMenuStrip.ShowCheckMargin = false;
            
            var itemExport = new System.Windows.Forms.ToolStripMenuItem
            {
                Text = "Export"
            };
            // Export runs through the button's `RunAsync`, and a click is ignored while a previous
            // run is still executing.
            itemExport.Click += async (s, e) =>
            {
                if (btn.Executing)
                {
                    return;
                }
                
                // The font is read from the button here and passed in, so the export's header
                // styling uses the button's font.
                var font = btn.Font;
                await btn.RunAsync(() =>
                {
                    ExportSetting(controlType, font);
                    return true;
                });
            };
            contextMenuStrip.Items.Add(itemExport);

            
            var itemImport = new System.Windows.Forms.ToolStripMenuItem
            {
                Text = "Import"
            };
            // Import runs directly in the click handler, so the file dialog and reading happen
            // before the post-import hook.
            itemImport.Click += (s, e) =>
            {
                if (btn.Executing)
                {
                    return;
                }
                ImportSetting(controlType);
                if (PostImportAction != null)
                {
                    PostImportAction();
                }
            };
            
            contextMenuStrip.Items.Add(itemImport);
            
            // The menu's right edge is aligned with the button's right edge, and the menu is
            // placed just below the button.
            var location = System.Drawing.Point.Add(
                btn.PointToScreen(new System.Drawing.Point(btn.Width - contextMenuStrip.Width, 0)),
                new System.Drawing.Size(0, btn.Height));
            ContextMenuStripExtension.GetMaxSizeForContextMenuStrip(contextMenuStrip, 24);
            contextMenuStrip.Show(location);
        }
    }
}
