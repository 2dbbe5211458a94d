/*
 * Wires search-style combo columns in a DataGridView to their item sources and provides a shared
 * image list of lock and unlock icons. For value-object columns, one filter function feeds both
 * the column's dropdown and its pop-up selection dialog. Two flags captured by that closure
 * remember the dialog's "show selected" and "show all" toggles between openings. When the dialog
 * closes with OK and several items are picked, each pick is written into its own row, starting at
 * the current row and appending rows as needed.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using MelneDor.Helpers;
using MelneDor.Domain.SearchModels;
using MelneDor.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Properties;
using BasicSearchModel = Zentalia.Domain.Models.BasicSearchModel;

namespace MelneDor.Components
{
    public static partial class DynamicControlHelper
    {
        #region Common
        private static EventHandler NewMethod()
        {
            return null;
        }

        /// <summary>
        /// 設定友善元件清單來源
        /// </summary>
        /// <param name="multiLine"> 是否為 多行模式: 閃電燈</param>
        /// <param name="autoNewRow"> 是否多選, 新建行: 閃電燈</param>
        public static void SetExSearchDataSourceFromValueObjects(DataGridView dgv, ExSearchComboColumn col, List<ValueObject> datasource, bool multiSelect = true, System.Action addNewAction = null, bool multiLine = false, bool autoNewRow = true, DataGridViewColumn colRemove = null, DataGridViewColumn colRowNo = null, Action<List<DropDownItemModel>> dialogOkAction = null)
        {
            // These two locals live in the closures below, so the toggles chosen in one dialog
            // session are restored the next time this column's dialog opens.
            bool showSelected = false;
            bool showAll = false;

            Func<object, List<DropDownItemModel>> fn = (p) =>
            {
                var param = p as BasicSearchModel;
                // The search text is lower-cased and stripped of spaces and zero-width spaces, so
                // "Ab c" becomes "abc" and matches a display text of "A bc".
                string searchText = param?.Search?.ToLower().Replace(" ", "").Replace("\u200B", "") ?? string.Empty;
                var items = datasource;
                if (!string.IsNullOrEmpty(searchText))
                {
                    // Items whose DisplayText is null fall through to true and stay in the
                    // filtered list.
                    items = items.Where(x => x.DisplayText?.ToLower().Replace(" ", "").Replace("\u200B", "").Contains(searchText) ?? true).ToList();
                }

                // Code and Name both carry the display text, while Id and ItemObject keep the
                // source value object.
                return items?.Select(x => new DropDownItemModel
                {
                    Id = x.Id, //文字方塊清單方式-要給 DisplayText 
                    Code = x.DisplayText,
                    Name = x.DisplayText,
                    ItemObject = x,
                }).ToList();
            };
            col.DataSourceFn = fn;
            col.SearchParamFn = () => new BasicSearchModel() { };

            col.CustomSearchForm = () =>
            {
                int rowIndex = -1;
                int columnIndex = -1;
                var search = col.SearchParamFn.Invoke();
                List<DropDownItemModel> tmpSelectedItems = null;
                if (dgv.CurrentCell != null)
                {
                    rowIndex = dgv.CurrentCell.RowIndex;
                    columnIndex = dgv.CurrentCell.ColumnIndex;
                }
                // The dialog starts with a selection only when the current cell is in this column
                // and holds a single DropDownItemModel.
                if (columnIndex == col.Index && rowIndex != -1)
                {
                    ExSearchComboCell curCell = dgv.CurrentCell as ExSearchComboCell;
                    if (curCell != null)
                    {
                        if (curCell.Value is DropDownItemModel)
                        {
                            tmpSelectedItems = new List<DropDownItemModel> { (DropDownItemModel)curCell.Value };
                        }
                    }
                }

                var dig = new Zentalia.Component.ExtSelectListItemsDialog(fn, col.SearchParamFn.Invoke(), null, null, tmpSelectedItems, true, showSelected, multiSelect, addNewAction, multiLine);
                dig.ShowAll = showAll;
                // The dialog state is read back on FormClosed, after the user has finished with
                // the dialog.
                dig.FormClosed += (s, e) =>
                {
                    // The toggles are saved whether the dialog ended with OK or not.
                    showSelected = dig.ShowSelected;
                    showAll = dig.ShowAll;
                    if (dig.DialogResult == DialogResult.OK)
                    {
                        dialogOkAction?.Invoke(dig.SelectedItems);
                        //  新建行, 需用此方式塞值才不會造成選取項目偏移 ( by 2020年6月30日 (頭痛中))
                        if (autoNewRow && dig.SelectedItems?.Any() == true && dig.SelectedItems.Count() > 1)
                        {
                            var selectedDigItems = dig.SelectedItems.Select(x => x).ToList();
                            foreach (var selectedDigItem in selectedDigItems)
                            {
                                bool isNewAdd = false;
                                // Once rowIndex reaches RowCount, a new row is appended. For
                                // example, with current row 3 in a 4-row grid and three picks, row
                                // 3 is reused and rows 4 and 5 are added.
                                if (dgv.RowCount <= rowIndex)
                                {
                                    isNewAdd = true;
                                    dgv.Rows.Add();
                                }
                                var row = dgv.Rows[rowIndex];
                                // Each cell receives a one-item list rather than the bare item.
                                row.Cells[columnIndex].Value = new List<DropDownItemModel> { selectedDigItem };
                                if (isNewAdd)
                                {
                                    // Only freshly added rows get the recycle-bin image and a
                                    // 1-based row number.
                                    if (colRemove != null) row.Cells[colRemove.Index].Value = Resources.img_recycle_bin;
                                    if (colRowNo != null) row.Cells[colRowNo.Name].Value = row.Index + 1;
                                    // After the last pick lands on the final row, one more empty
                                    // row is appended.
                                    if (selectedDigItem == dig.SelectedItems.LastOrDefault() && (dgv.RowCount - 1) == rowIndex) dgv.Rows.Add();
                                }
                                rowIndex++;
                            }
                        }
                    }
                };
                return dig;
            };
        }
        #endregion

        #region DynamicComboBox
        /// <summary>
        /// DynamicComboBox results are mapped to dropdown items in the same way as value objects,
        /// with the display text used as both Code and Name.
        /// </summary>
        private static List<DropDownItemModel> DynamicComboBoxFn(object p) =>
            ControlTypeAPI.Instance.DynamicComboBoxDatasource(p as DynamicComboBoxSearchParam)
                .Select(x => new DropDownItemModel
                {
                    Id = x.Id, //文字方塊清單方式-要給 DisplayText 
                    Code = x.DisplayText,
                    Name = x.DisplayText,
                    ItemObject = x,
                }).ToList();
        #endregion

        #region DataGridView - Img
        /// <summary>
        /// 已鎖定圖片 Key名稱
        /// </summary>
        public static string ImgLock => "imgLocked";
        /// <summary>
        /// 未鎖定圖片 Key名稱
        /// </summary>
        public static string ImgUnLock => "imgUnlock";
        /// <summary>
        /// 取得ol鎖定圖片來源
        /// </summary>
        public static ImageList GetColUnLockImageList(this DataGridView dgv)
        {
            // The list is created on the first call and returned to every later caller, so its
            // transparent color comes from the first grid passed in.
            if (ColUnLockImagList == null)
            {
                ColUnLockImagList = new ImageList();
                ColUnLockImagList.ColorDepth = ColorDepth.Depth32Bit;
                ColUnLockImagList.ImageSize = new Size(17, 17);
                // Icons are added under the ImgLock and ImgUnLock key names, so callers can look
                // them up by key.
                ColUnLockImagList.Images.Add(ImgLock, Resources.imgLocked);
                ColUnLockImagList.Images.Add(ImgUnLock, Resources.imgUnlock);
                ColUnLockImagList.TransparentColor = dgv.DefaultCellStyle.SelectionBackColor;
            }
            return ColUnLockImagList;
        }
        #endregion

    }
}
