/*
 * Rebuilds a two-level filter grid from a control type's stored value-filter entries. Each
 * distinct ExtValue1 becomes a main-item row, and that group's entries become child show-item rows
 * joined against _datasouce for display text. FilterControlType loads the custom values and the
 * referenced filter control type inside dgvFilterData.RunAsync, then sets cboFilterData and fills
 * the grid. Two helpers read a node's main-item and show-item cells, and two small classes pair a
 * row index with messages or add/update flags.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelneDor.Domain;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Domain.Enums;
using Zentalia.Component;
using Zentalia.Domain.Helpers;

namespace MelneDor.Interfaces
{
    public partial class ComboBoxDialog : Zentalia.Component.ExDialog, Zentalia.Component.Helpers.IDialog
    {
        private bool CheckNewRowData(Zentalia.Component.TreeGridNode x)
        {
            // A node whose main-item cell is still null counts as not yet filled in.
            return x.Cells[colMainItem.Name].Value != null;
        }

        private string GetChangedData(Zentalia.Component.TreeGridNode x)
        {
            // The column index is resolved by name; the result is null when the show-item cell is
            // empty.
            var cellcolShowItem = dgvFilterData.Columns[colShowItem.Name].Index;
            var showItemValue = x.Cells[cellcolShowItem].Value?.ToString();
            return showItemValue;
        }


        public async Task FilterControlType()
        {
            ControlType fromFilterControlType = null;
            await this.dgvFilterData.RunAsync(() =>
           {
               // Custom values are fetched only when the model has none, so values already on the
               // model are reused.
               if (Model.ControlTypeCustomValues is null || !Model.ControlTypeCustomValues.Any())
               {
                   Model.ControlTypeCustomValues =
                   ControlTypeAPI.Instance.GetControlTypeCustomValues(Model.Id);
               }

               if (Model.ControlTypeCustomValues != null && Model.ControlTypeCustomValues.Any())
               {
                   // Takes the first ValueFilter entry whose ExtValue2 is neither "0" nor empty;
                   // that ExtValue2 is used as the id of the control type to look up.
                   var filterId = Model.ControlTypeCustomValues?.FirstOrDefault(x =>
                          x.Type == ControlTypeCustomType.ValueFilter &&
                          x.ExtValue2 != "0" &&
                          x.ExtValue2 != string.Empty)
                          ?.ExtValue2;

                   var grantId = filterId.ToInt();
                   fromFilterControlType = ControlTypeAPI.Instance.Find(grantId);
               }
               return true;
           });

            // The combo is set only after RunAsync has finished, and only when a control type was
            // found.
            if (fromFilterControlType != null)
            {
                cboFilterData.SetValue(fromFilterControlType);
            }

            if (Model.ControlTypeCustomValues != null && Model.ControlTypeCustomValues.Any())
            {
                // The null-conditional chains below still work when no filter control type was
                // found.
                var _comboBoxMetaData = (fromFilterControlType?.MetaData).DeserializeObject<ComboBoxMetaData>();

                // Groups are sorted by key, so entries with ExtValue1 "B", "A", "B" give group A
                // first, then group B.
                var _groupControlTypeCustomValue = Model.ControlTypeCustomValues
                    .Where(x => x.Type == ControlTypeCustomType.ValueFilter)
                    .GroupBy(x => x.ExtValue1)
                    .OrderBy(x => x.Key)
                    .ToList();

                foreach (var gr in _groupControlTypeCustomValue)
                {
                    var _gridViewRow = this.newMainItemRow();
                    // The main row gets its cells only when the group key matches an Id in the
                    // metadata datasource; otherwise it stays blank.
                    var _valueObject = _comboBoxMetaData?.Datasource?.FirstOrDefault(x => x.Id == gr.Key);
                    if (_valueObject != null)
                    {
                        _gridViewRow.Cells[colId_4.Name].Value = _valueObject.Id;
                        _gridViewRow.Cells[this._colRowNo_4.Name].Value = _gridViewRow.Index + 1;
                        _gridViewRow.Cells[colMainItem.Name].Value = _valueObject.CCToDropDownItemModelList();
                    }
                    // This is a left join: an entry whose Value matches no _datasouce Id is still
                    // kept, with empty DisplayText and Order and a null DataSources.
                    var dataSouce = (from g in gr
                                     join ds in _datasouce ?? Enumerable.Empty<ValueObject>() on g.Value equals ds?.Id into gj
                                     from b in gj.DefaultIfEmpty()
                                     select new
                                     {
                                         g.Id,
                                         g.Value,
                                         DisplayText = b?.DisplayText ?? string.Empty,
                                         Order = b?.DisplayText ?? string.Empty,
                                         DataSources = b,
                                         g.IsDefault
                                     });

                    if (dataSouce != null && dataSouce.Any())
                    {
                        // Children are sorted by display text, so unmatched entries with empty
                        // text come first.
                        foreach (var item in dataSouce.OrderBy(x => x.Order))
                        {
                            var _gridViewRow2 = this.newShowItemRow(_gridViewRow);
                            _gridViewRow2.Cells[this.dgvFilterData.Columns[this.colId_4.Name].Index].Value = item.Id;
                            _gridViewRow2.Cells[this.dgvFilterData.Columns[this.colShowItemValue.Name].Index].Value = item.Value?.ToString() ?? string.Empty;
                            // The row number is the node index plus one.
                            _gridViewRow2.Cells[this.dgvFilterData.Columns[this._colRowNo_4.Name].Index].Value = _gridViewRow2.Index + 1;
                            _gridViewRow2.Cells[this.dgvFilterData.Columns[this.colShowItem.Name].Index].Value = item.DataSources?.CCToDropDownItemModelList();
                            _gridViewRow2.Cells[this.dgvFilterData.Columns[this.colIsDefault_4.Name].Index].Value = item.IsDefault;
                        }
                    }

                    // A trailing blank show-item row under each main item leaves room for new
                    // input.
                    this.newShowItemRow(_gridViewRow);
                    _gridViewRow.Expand();

                }
            }

            // A blank main-item row is always appended, even when there are no custom values.
            this.newMainItemRow();
        }
    }

    /// <summary>
    /// Pairs a row index with a display message and a value message.
    /// </summary>
    class InvalidIndex
    {
        public int Index { get; set; }
        public string DisplayMessage { get; set; }
        public string ValueMessage { get; set; }
    }

    /// <summary>
    /// Pairs a row index with flags for whether the row was added or updated.
    /// </summary>
    class ChangedIndex
    {
        public int Index { get; set; }
        public bool Add { get; set; }
        public bool Update { get; set; }
    }
}
