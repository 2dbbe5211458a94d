/*
 * Drives the editing combo boxes of a dynamic data grid. The drop-down handler opens a selection
 * dialog, merges the picked item into the column list and the column metadata, and writes its Id
 * into the cell. The leave handler detaches the combo's handlers and turns typed text into a new
 * metadata entry. The editing-control hook registers one combo per special column in a shared
 * dictionary, and that combo's selection change loads meter registers asynchronously and spreads
 * them over consecutive rows.
 */
namespace MelneDor.Components;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Domain.Models;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using ValueType = MelneDor.Domain.Enums.ValueType;

public static partial class DynamicControlHelper
{
	#region Comboboxs

	private static void autoComboBox1_DropDown(this (ExSearchCombo cbo, DataGridViewComboBoxColumn cboColumn, ComboBoxMetaData colMetaData, Func<int, ExtSelectListItemsDialog> funcGetSelect) autoComboBoxTuple, DynamicDataGridView dgv, DataGridViewCell currentCell)
	{
		// The dialog comes from the delegate, chosen by the cell's column index.
		ExtSelectListItemsDialog extSelect = autoComboBoxTuple.funcGetSelect.Invoke(currentCell.ColumnIndex);

		_ = extSelect.ShowDialog();

		if (extSelect.DialogResult == DialogResult.OK && extSelect.SelectedItems?.Any() == true)
		{
			// Only the first selected item is used, even when the dialog returns several.
			ValueObject selectedValue = extSelect
				.SelectedItems
				.Select(x => x.ToValueObject())
				.FirstOrDefault();

			// The item is added only when the column's DataSource is a List of ValueObject with no
			// entry of the same Id, so a repeated pick adds no duplicate; reassigning DataSource
			// makes the column re-read the list.
			if (autoComboBoxTuple.cboColumn.DataSource is List<ValueObject> valObjs &&
				valObjs != null &&
				valObjs?.Any(x => x.Id == selectedValue.Id) == false)
			{
				valObjs?.Add(selectedValue);
				autoComboBoxTuple.cboColumn.DataSource = valObjs;
			}

			if (autoComboBoxTuple.colMetaData.Datasource?.Any(x => x.Id == selectedValue.Id) == false)
			{
				autoComboBoxTuple.colMetaData.Datasource?.Add(selectedValue);
			}

			try
			{
				// The grid moves to the next column only when the index is below the displayed
				// count minus one, e.g. with 5 displayed columns, indexes 0 to 3 move and index 4
				// stays; errors from moving or from setting Value are swallowed.
				if (currentCell.ColumnIndex < ((DataGridView)dgv.dgv).DisplayedColumnCount(true) - 1)
				{
					((DataGridView)dgv.dgv).CurrentCell = ((DataGridView)dgv.dgv).Rows[currentCell.RowIndex].Cells[currentCell.ColumnIndex + 1];
				}

				currentCell.Value = selectedValue.Id;
			}
			catch (Exception) {}
		}
		// The 1 ms timer defers refocusing and closing the drop-down until the current event has
		// finished; after doing so the tick stops and disposes the timer.
		Timer timer = new() { Interval = 1 };
		timer.Tick += (ts, te) =>
		{
			try
			{
				if (autoComboBoxTuple.cbo != null && !autoComboBoxTuple.cbo.IsDisposed)
				{
					autoComboBoxTuple.cbo.Focus();
					autoComboBoxTuple.cbo.DroppedDown = false;
				}
				timer.Stop();
				timer.Dispose();
			}
			catch (Exception e)
			{
				Console.WriteLine("[DynamicControl-ComboBox] Error when trying to focus combobox: " + e.Message);
			}
		};
		timer.Start();
	}

	private static void autoComboBox1_Leave(this (ExSearchCombo cbo, DataGridViewComboBoxColumn cboColumn, ComboBoxMetaData colMetaData, Func<int, ExtSelectListItemsDialog> funcGetSelect) autoComboBoxTuple,
											DynamicDataGridView dgv,
											DataGridViewCell currentCell,
											EventHandler leaveHandler,
											EventHandler dropDownHandler,
											MouseEventHandler mouseWheelHandler)
	{
		// Detaching the handlers here relies on the caller passing the same delegate instances it
		// attached, otherwise the removals have no effect.
		autoComboBoxTuple.cbo.Leave -= leaveHandler;
		autoComboBoxTuple.cbo.DropDown -= dropDownHandler;
		autoComboBoxTuple.cbo.MouseWheel -= mouseWheelHandler;

		if (autoComboBoxTuple.colMetaData.Datasource == null)
		{
			autoComboBoxTuple.colMetaData.Datasource = [];
		}

		if (autoComboBoxTuple.colMetaData.CanInputValue)
		{
			// When values can be typed, every combo item whose Id is not yet in the metadata is
			// copied into it.
			if (autoComboBoxTuple.cbo.DataSource is List<ValueObject> dataSource)
			{
				var remain = dataSource
					?.Where(x => !autoComboBoxTuple
								.colMetaData
								.Datasource
								.Any(m => m.Id == x.Id));

				if (remain?.Any() == true)
				{
					autoComboBoxTuple.colMetaData.Datasource.AddRange(remain);
				}
			}
		}

		// Text is treated as new only when it is non-blank and matches no existing DisplayText
		// exactly.
		if (autoComboBoxTuple.colMetaData.CanInputValue &&
			!string.IsNullOrWhiteSpace(autoComboBoxTuple.cbo.Text) &&
			autoComboBoxTuple.colMetaData.Datasource?.Any(x => x.DisplayText == autoComboBoxTuple.cbo.Text) != true)
		{
			// New Ids stay negative and unique: an empty list gives -99 then -100; Ids {5, 12}
			// give min 5, reset to -99, then -100; Ids {-100, 3} give -101.
			int newId = autoComboBoxTuple.colMetaData.Datasource.Any()
				? autoComboBoxTuple.colMetaData.Datasource.Min(x => x.Id.ToInt())
				: -99;

			if (newId > 0)
			{
				newId = -99;
			}

			newId--;

			// Inserting at index 0 is what lets FirstOrDefault below return this new entry.
			autoComboBoxTuple.colMetaData.Datasource
							?.Insert(0, new ValueObject
							{
								Id = newId.ToString(),
								KeyName = currentCell.OwningColumn.Name,
								DisplayText = autoComboBoxTuple.cbo.Text,
								Value = $"{0}",
								ValueType = ValueType.Int,
								RowIndex = currentCell.RowIndex
							});

			var newDataSource = currentCell.OwningColumn as DataGridViewComboBoxColumn;

			// The column receives a copy of the list, and editing ends before the new Id is
			// written into the cell.
			newDataSource.DataSource = autoComboBoxTuple.colMetaData.Datasource.ToList();
			((DataGridView)dgv.dgv).EndEdit();
			currentCell.Value = autoComboBoxTuple.colMetaData.Datasource.FirstOrDefault().Id;
		}
	}
	#endregion

	private static void meterRegisterCombo_EditingControlShowing(this DynamicDataGridView dgv,
																 List<DataGridViewColumn> colspecials,
																 Dictionary<string, ExSearchCombo> dicExs,
																 DataGridViewEditingControlShowingEventArgs e)
	{
		foreach (var col in colspecials)
		{
			var currentCell = ((DataGridView)dgv.dgv).CurrentCell;
			if (currentCell.ColumnIndex == -1 || currentCell.RowIndex == -1)
			{
				continue;
			}

			if (col.Index == currentCell.ColumnIndex)
			{
				// A disposed combo is removed and replaced by the current editing control, and
				// only a newly registered combo gets a SelectedIndexChanged subscription, so a
				// live combo is not subscribed twice.
				ExSearchCombo existingCombo = dicExs.FirstOrDefault(x => x.Key == col.Name).Value;
				if (e.Control is ExSearchCombo cbo)
				{
					if (existingCombo != null && existingCombo.IsDisposed && dicExs.ContainsKey(col.Name))
					{
						dicExs.Remove(col.Name);
					}

					if (existingCombo == null || existingCombo.IsDisposed)
					{
						existingCombo = cbo;
						dicExs.Add(col.Name, existingCombo);
						existingCombo.SelectedIndexChanged += (sender, ev) => dgv.meterRegisterCombo_SelectedIndexChanged(cbo, col);
					}
				}
			}
		}
	}

	/// <summary>
	/// This runs as async void, so exceptions from the awaited call are not returned to the caller.
	/// </summary>
	private static async void meterRegisterCombo_SelectedIndexChanged(this DynamicDataGridView dgv, ExSearchCombo cbo, DataGridViewColumn col)
	{
		var currentCell = ((DataGridView)dgv.dgv).CurrentCell;
		if (currentCell.ColumnIndex == -1 || currentCell.RowIndex == -1)
		{
			return;
		}

		var row = ((DataGridView)dgv.dgv).Rows[currentCell.RowIndex];
		int id = (row.Cells[col.Index].Value?.ToString() ?? string.Empty).ToInt();

		var specialColumn = dgv.specialColumn.FirstOrDefault(x => x.KeyName == col.Name);

		// Auto complete meter id
		if (specialColumn.SpecialDataGridViewColumn != SpecialDataGridViewColumn.ComboBoxAuto)
		{
			return;
		}

		// With nothing selected, an Escape key press is sent to cancel the edit.
		if (cbo.SelectedObject == null)
		{
			SendKeys.Send("{ESCAPE}");
			return;
		}

		id = (cbo.SelectedObject.Id?.ToString()).ToInt();

		var meterRegisters = await dgv.dgv.RunAsync(() => BrideriaBillingAPI.Instance.GetMeterRegisterOutfaces(id));

		if (meterRegisters?.Any() == true)
		{
			// The first register fills the current row, and each later one fills the next row down
			// until rows run out, e.g. row 2 with three registers fills rows 2, 3 and 4. The later
			// rows get the selected item, a remove icon, a 1-based row number and a read-only
			// combo cell.
			int index = row.Index;
			foreach (var meterRegister in meterRegisters)
			{
				var formatRow = (DataGridViewRow)(index == row.Index ? row : null);
				if (formatRow == null)
				{
					if (index >= ((DataGridView)dgv.dgv).Rows.Count)
					{
						break;
					}

					formatRow = ((DataGridView)dgv.dgv).Rows[index];
					formatRow.Cells[currentCell.ColumnIndex].Value = new List<DropDownItemModel>() { cbo.SelectedObject };
					formatRow.Cells[dgv.colRemove.Index].Value = Properties.Resources.img_recycle_bin;
					formatRow.Cells[dgv.colRowNo.Name].Value = formatRow.Index + 1;

					formatRow.Cells[currentCell.ColumnIndex].ReadOnly = true;
				}

				var autoValuePropertys = dgv.metaData?.DataGridViewProperties?.Where(x => !string.IsNullOrEmpty(x.AutoValueKeyName));
				if (autoValuePropertys?.Any() == true)
				{
					foreach (var auto in autoValuePropertys)
					{
						var column = ((DataGridView)dgv.dgv).Columns.OfType<DataGridViewColumn>()
																	.FirstOrDefault(x => x.Name == auto.KeyName);

						if (column == null)
						{
							continue;
						}

						// Each auto-value column is filled by reflection from the register
						// property named in AutoValueKeyName, and gets null when that property is
						// absent.
						formatRow.Cells[column.Name].Value = meterRegister.GetType()
																.GetProperty(auto.AutoValueKeyName)
																?.GetValue(meterRegister, null);

						formatRow.Cells[column.Name].ReadOnly = true;
					}
					currentCell.ReadOnly = true;
				}
				// Each filled row is recorded against the selected Id.
				dgv.referenceRows.Add(new(id, formatRow));
				index++;
			}
		}
	}
}
