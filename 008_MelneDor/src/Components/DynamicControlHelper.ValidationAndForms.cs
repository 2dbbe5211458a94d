/*
 * Extension methods that check dynamically built WinForms controls, build preview forms and wire
 * search combos to API-backed data sources. IsInvalidValidator picks a check by validator kind and
 * then by control type, and returns true when the control fails. Most failures show an inline
 * marker through showSpacialInvalidControl, which also clears the marker on success; some paths
 * show a warning box instead. CheckValidDataGridViewCell writes ErrorText on grid cells, and the
 * grid branch of IsInvalidValidator reads cell ErrorText, so table cell errors surface there only
 * after they have been written. GetExDynamicFormByPreviewFormModel picks the form class from the
 * model's form type, and SetExSearchComboDynamicDatasource installs the fetch and search-parameter
 * delegates that a combo calls when it searches.
 */
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Interfaces;
using MelneDor.Logics;
using MelneDor.Report.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using MelneDor.Components.Components;
using MelneDor.Components.Interface;
using MelneDor.Domain.Helpers;
using Zentalia.Domain.Helpers;
using Validator = Zentalia.Component.Helpers.Validator;
using TextBox = System.Windows.Forms.TextBox;
using ComboBox = System.Windows.Forms.ComboBox;
using CheckBox = System.Windows.Forms.CheckBox;
using DateTimePicker = System.Windows.Forms.DateTimePicker;
using DataGridView = System.Windows.Forms.DataGridView;
using ListView = System.Windows.Forms.ListView;
using TabControl = System.Windows.Forms.TabControl;
using CCDropDownItemExtension = MelneDor.Helpers.CCDropDownItemExtension;
using DropDownItemModel = Zentalia.Domain.Models.DropDownItemModel;
using DataGridViewColumn = System.Windows.Forms.DataGridViewColumn;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;
using ISearchModel = MelneDor.Domain.SearchModels.ISearchModel;
using JsonHelper = MelneDor.Domain.Helpers.JsonHelper;
using Lookup = MelneDor.Domain.Models.Lookup;
using Meter = MelneDor.Domain.Models.Meter;
using MeterSearch = MelneDor.Domain.SearchModels.MeterSearch;
using Tariff = MelneDor.Domain.OutfaceModels.Tariff;
using PowerTariff = MelneDor.Domain.OutfaceModels.Tariff;
using MeterListModel = MelneDor.Domain.ListModels.MeterListModel;
using PowerTariffListModel = MelneDor.Domain.ListModels.PowerTariffListModel;
using Resources = Zentalia.Domain.Resources;

namespace MelneDor.Components
{
	public static partial class DynamicControlHelper
	{

		#region validator

		/// <summary>
		/// Returns true when the control fails the given validator and false when it passes, so
		/// callers treat true as "stop". A validator kind or control type with no matching case
		/// counts as valid. textLabel is only placed into the user-facing messages.
		/// </summary>
		public static bool IsInvalidValidator(this Control control, ControlValidator validator, string textLabel = "")
		{
			switch (validator)
			{
				case ControlValidator.Require:
					switch (control)
					{
						// Type patterns are tested from top to bottom, so a control that matches
						// more than one pattern takes the first matching case. For example, only a
						// control that none of the earlier cases match reaches the general Panel
						// case.
						case ExCurrentUser _:
							return !((ExCurrentUser)control).IsValidRequired(textLabel);
						case ExSearchCombo _:
							return !((ExSearchCombo)control).IsSelected();
						case ComboBox _:
							{
								var valid = !string.IsNullOrEmpty(((ComboBox)control).Text);
								control.showSpacialInvalidControl(valid, string.Format(Resources.MsgFieldRequire, textLabel));
								return !valid;
							}
						case CheckBox _:
							{
								var valid = ((CheckBox)control).Checked;
								control.showSpacialInvalidControl(valid, string.Format(Properties.Resources.MsgPleaseTick_, textLabel));
								return !valid;
							}
						case ExAddressPicker _:
							{
								var valid = Zentalia.Domain.Helpers.Validator.IsNotBlank(((ExAddressPicker)control).Text);
								control.showSpacialInvalidControl(valid, string.Format(Resources.MsgFieldRequire, textLabel));
								return !valid;
							}
						case TextBox _:
							return !((TextBox)control).IsValidRequired(textLabel);
						case CCExProfilePicture _:
							{
								var valid = ((CCExProfilePicture)control).Media != null;
								control.showSpacialInvalidControl(valid, string.Format(Resources.MsgFieldRequire, textLabel));
								return !valid;
							}
						case ExSignature _:
							{
								var valid = ((ExSignature)control).Media != null;
								control.showSpacialInvalidControl(valid, string.Format(Resources.MsgFieldRequire, textLabel));
								return !valid;
							}
						case CCExFile _:
							{
								// Failed or still-running uploads block the field before emptiness
								// is checked. That path shows a warning box and returns invalid
								// without touching the inline marker.
								var valid = !((CCExFile)control).AnyFailUpload() && !((CCExFile)control).AnyUploading();
								if (!valid)
								{
									MsgBox.ShowWarning(Resources.MsgDocumentFailorUploading, textLabel);
									return true;
								}
								valid = !string.IsNullOrEmpty(((CCExFile)control).GetValue());
								control.showSpacialInvalidControl(valid, string.Format(Resources.MsgFieldRequire, textLabel));
								return !valid;
							}
						case GroupRadioButtonFlowLayoutPanel _:
							{
								var valid = !string.IsNullOrEmpty(control.GetControlValue());
								control.showSpacialInvalidControl(valid, string.Format(Resources.MsgFieldRequire, textLabel));
								return !valid;
							}
						case ExDataGridView _:
							{
								var dgv = ((ExDataGridView)control);
								// The last row is left out as the grid's new-entry row. With
								// RowCount 3, only rows 0 and 1 are checked, so a grid showing
								// only its blank entry row counts as empty.
								var datarows = dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Index < dgv.RowCount - 1);
								var valid = datarows.Any();
								if (!valid)
								{
									MsgBox.ShowWarning(string.Format(Resources.MsgFieldRequire, textLabel), Resources.NotAllow);
								}
								else
								{
									var isValid = true;
									foreach (var datarow in datarows)
									{
										// Any cell with non-empty ErrorText, such as one flagged
										// by CheckValidDataGridViewCell, makes the whole table
										// invalid even when rows exist.
										if (datarow.Cells.OfType<DataGridViewCell>().Any(x => !string.IsNullOrEmpty(x.ErrorText)))
										{
											isValid = false;
										}
									}
									if (!isValid)
									{
										valid = false;
										MsgBox.ShowWarning(string.Format(Resources.InvalidDataInTable_, textLabel), Resources.NotAllow);
									}
								}
								return !valid;
							}
						case ExTextboxIconPattern _:
							{
								var valid = ((ExTextboxIconPattern)control).ExTag != null;
								// Any non-null tag passes unless it is a CustomerSearchTag. In
								// that case the customer, consumer and installation ids must all
								// be nonzero, so a tag with only the customer picked still fails.
								if (((ExTextboxIconPattern)control).ExTag is CustomerSearchTag searchTag)
								{
									valid = searchTag.CustomerId != 0 && searchTag.ConsumerId != 0 && searchTag.InstallationId != 0;
								}
								if (!valid)
								{
									control.showSpacialInvalidControl(valid, string.Format(Resources.MsgFieldRequire, textLabel));
								}
								return !valid;
							}
						case ExMultiItemBox _:
							{
								// A null Items collection and an empty one both fail, because the
								// null-conditional yields null and null == true is false.
								var valid = ((ExMultiItemBox)control).Items?.Any() == true;
								if (!valid)
								{
									control.showSpacialInvalidControl(valid, string.Format(Resources.MsgFieldRequire, textLabel));
								}
								return !valid;
							}
						case Panel _:
							{
								// The result comes from the first child control alone, since both
								// branches return on the first pass. A panel with no children
								// breaks out and ends up counted as valid.
								foreach (Control item in ((Panel)control).Controls)
								{
									if (item is DataGridView dataGridView)
									{
										return IsInvalidValidator(dataGridView, validator, textLabel);
									}

									return IsInvalidValidator(item, validator, textLabel);
								}
								break;
							}
						case CustomCalculation _:
							{
								var valid = ((CustomCalculation)control).Values?.Any() == true;
								if (!valid)
								{
									control.showSpacialInvalidControl(valid, string.Format(Resources.MsgFieldRequire, textLabel));
								}
								return !valid;
							}
						case ButtonAction _:
							{
								var valid = ((ButtonAction)control).Value;
								if (!valid)
								{
									control.showSpacialInvalidControl(valid, string.Format(Resources.MsgFieldRequire, textLabel));
								}
								return !valid;
							}
						case ExDateTimePicker _:
							{
								var btn = (ExDateTimePicker)control;
								var valid = true;
								// Without the picker's checkbox a date always has a value, so the
								// required check only applies when ShowCheckBox is on, and then an
								// unchecked box fails.
								if (btn.ShowCheckBox)
								{
									valid = btn.Checked;
									if (!valid)
									{
										Validator.ShowValidation(control, string.Format(Resources.MsgFieldRequire, textLabel));
									}
								}

								return !valid;
							}
						case SequenceControl _:
							return !((SequenceControl)control).IsValidRequired(textLabel);
						default:
							return false;
					}
					break;
				// NumberOnly and DecimalOnly run the same IsNumeric check on the control's value
				// and show the same message.
				case ControlValidator.NumberOnly:
					{
						var number = control.GetControlValue();
						var valid = number.IsNumeric();
						control.showSpacialInvalidControl(valid, Resources.MsgPleaseInputNumber);
						return !valid;
					}
				case ControlValidator.DecimalOnly:
					{
						var number = control.GetControlValue();
						var valid = number.IsNumeric();
						control.showSpacialInvalidControl(valid, Resources.MsgPleaseInputNumber);
						return !valid;
					}
				case ControlValidator.PhoneNumber:
					// Phone and email rules only look at a non-empty TextBox. Blank text or
					// another control type falls through to false, so being required has to come
					// from a separate Require check.
					if (control is TextBox contTxt && !string.IsNullOrEmpty(contTxt.Text))
					{
						return !contTxt.IsValidPhone();
					}
					break;
				case ControlValidator.Email:
					if (control is TextBox emailTxt && !string.IsNullOrEmpty(emailTxt.Text))
					{
						return !emailTxt.IsValidEmail();
					}
					break;
			}

			return false;
		}

		/// <summary>
		/// Shows the validation marker with the text when invalid and hides it otherwise, so one
		/// call both sets and clears the control's state. The marker is aligned right unless a
		/// caller asks otherwise.
		/// </summary>
		private static void showSpacialInvalidControl(this Control control, bool valid, string text, TabAlignment tabAlignment = TabAlignment.Right)
		{
			if (!valid)
			{
				Validator.ShowValidation(control, text, tabAlignment);
			}
			else
			{
				Validator.HideValidation(control);
			}
		}

		/// <summary>
		/// Returns false if any data row has an empty required cell or a repeated value in a
		/// duplicate-checked column. As it goes, it sets or clears each checked cell's ErrorText.
		/// The last row is skipped as the new-entry row, as in the grid validator.
		/// </summary>
		public static bool CheckValidDataGridViewCell(this DataGridView dgv, DataGridViewColumn[] requiredColumns, params DataGridViewColumn[] duplicateColumns)
		{
			bool result = true;
			// Holds the cells flagged as empty so that the duplicate pass does not clear their
			// error when the same cell is not a duplicate.
			List<DataGridViewCell> invalidCells = new List<DataGridViewCell>();

			//valid empty
			if (requiredColumns?.Any() == true)
			{
				var requiredColumnIndexs = requiredColumns.Select(x => x.Index);
				var dgvCellFocused = dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Index < dgv.RowCount - 1).SelectMany(x => x.Cells.OfType<DataGridViewCell>().Where(c => requiredColumnIndexs.Contains(c.ColumnIndex)).Select(c => c));
				foreach (DataGridViewCell item in dgvCellFocused)
				{
					// A null Value is turned into an empty string, so a null cell and an
					// empty-text cell are both reported as missing.
					if (string.IsNullOrEmpty(item.Value?.ToString() ?? string.Empty))
					{
						item.ErrorText = Properties.Resources.MsgPleaseInputValue;
						invalidCells.Add(item);
						result = false;
					}
					else
					{
						item.ErrorText = string.Empty;
					}
				}
			}

			//valid duplicate
			if (duplicateColumns?.Any() == true)
			{
				var duplicateColumnIndexs = duplicateColumns.Select(x => x.Index);
				var dgvCellFocused = dgv.Rows.OfType<DataGridViewRow>().Where(x => x.Index < dgv.RowCount - 1).SelectMany(x => x.Cells.OfType<DataGridViewCell>().Where(c => duplicateColumnIndexs.Contains(c.ColumnIndex)).Select(c => c));
				foreach (DataGridViewCell cell in dgvCellFocused)
				{
					// Only later occurrences are flagged, because the match must come from a lower
					// row index in the same column. If rows 0 and 2 both hold "A", row 0 stays
					// clear and row 2 gets the exists message. Null values never match because the
					// null-conditional Equals yields null.
					var duplicateRow = dgvCellFocused.Any(x => x.RowIndex < cell.RowIndex && x.ColumnIndex == cell.ColumnIndex && x.Value?.Equals(cell.Value) == true);
					if (duplicateRow)
					{
						// This overwrites any empty-value error set above. Two cells holding empty
						// strings compare equal, so the second one ends up with the exists message
						// instead.
						cell.ErrorText = string.Format(Resources.MsgFieldExists, cell.Value?.ToString() ?? string.Empty);
						result = false;
					}
					else
					{
						if (!invalidCells.Any(x => x.ColumnIndex == cell.ColumnIndex && x.RowIndex == cell.RowIndex))
						{
							cell.ErrorText = string.Empty;
						}
					}
				}
			}

			return result;
		}

		#endregion

		#region Get ExDynamicForm By PreviewFormModel

		/// <summary>
		/// Returns a PreviewForm for dynamic forms. For system forms it creates the class named in
		/// the form's metadata, passing the preview model as the only constructor argument. Any
		/// other form type, a null model or null metadata gives null. If the name does not resolve,
		/// Type.GetType returns null and CreateInstance throws. An instance that is not an
		/// ExDynamicForm is dropped, and null is returned.
		/// </summary>
		public static ExDynamicForm GetExDynamicFormByPreviewFormModel(this PreviewFormModel previewFormModel, bool showBottomAction = true, bool showTopAction = true)
		{
			ExDynamicForm form = null;
			if (previewFormModel?.Form?.FormType == FormType.DynamicForm)
			{
				if (form == null)
				{
					form = new PreviewForm(previewFormModel);
				}
			}
			else if (previewFormModel?.Form?.FormType == FormType.SystemForm)
			{
				var metadata = JsonHelper.DeserializeObject<FormMetaData>(previewFormModel?.Form?.MetaData ?? string.Empty);
				if (metadata != null)
				{
					var type = Type.GetType(metadata.FormFullName);
					var obj = Activator.CreateInstance(type, previewFormModel);
					if (obj is ExDynamicForm dynamicForm)
					{
						form = dynamicForm;
					}
				}
			}

			// The top and bottom action-panel flags are applied only when a form was built, so
			// callers must handle a null return.
			if (form != null)
			{
				form.SetVisibleBottomActionPanel(showBottomAction);
				form.SetVisibleTopActionPanel(showTopAction);
			}
			return form;
		}

		#endregion


		#region Search

		/// <summary>
		/// Reads the combo's search settings from the control type's metadata JSON. If they do not
		/// deserialize it returns null and leaves the combo untouched; otherwise it returns the
		/// metadata for the caller to use. General search types use the shared control-type search
		/// API, and the rest go to the Meter and Tariff setup below.
		/// </summary>
		public static ExSearchComboMetaData SetExSearchComboDynamicDatasource(this ExSearchCombo cbo, ControlType controlType, Field field)
		{
			var metaData = JsonHelper.DeserializeObject<ExSearchComboMetaData>(controlType.MetaData);
			if (metaData == null)
			{
				return null;
			}

			if (metaData.ExSearchType == ExSearchType.General || metaData.ExSearchType == ExSearchType.General)
			{
				cbo.ExtDataSourceFn = p =>
				{
					var lst = TBaseAPILogic<ControlType, int, ControlTypeAPI>.Instance.ExSearchDatasource(p as ExSearchComboSearch).CCToDropDownItemModelList();

					// For the branch control type, fetched items whose Code contains any of the
					// listed fragments are removed before the list reaches the combo.
					if (controlType.Id == MappingControlTypeId.CboBranch)
					{
						var ignoreCode = new List<string>() { "-BANK", "PP-HQ", "PP-TK", "PP-WP-HQ" };
						lst = lst.Where(x => !ignoreCode.Any(i => x.Code.Contains(i))).ToList();
					}

					return lst;
				};

				// A new search object is built from the metadata on each call, so state from one
				// search does not carry into the next.
				cbo.ExtSearchParamFn = () => new ExSearchComboSearch(metaData);

				if (!string.IsNullOrEmpty(metaData.TextAll))
				{
					cbo.TextAll = metaData.TextAll;
				}

				// DefaultValue JSON is read as a Lookup and, if present, preselected as a
				// single-item list.
				var defaultValue = JsonHelper.DeserializeObject<Lookup>(controlType.DefaultValue);
				if (defaultValue != null)
				{
					cbo.SetValue(new List<DropDownItemModel>() { defaultValue.CCToDropDownItemModel() });
				}
			}
			else
			{
				// Only Meter and Tariff get a data source here; any other search type leaves the
				// combo without one.
				cbo.setCustomeExSearchComboDatasource(metaData.ExSearchType, field);
			}

			return metaData;
		}

		private static void setCustomeExSearchComboDatasource(this ExSearchCombo cbo, ExSearchType searchType, Field field)
		{
			if (searchType == ExSearchType.Meter)
			{
				// Each meter becomes a dropdown item whose code, name and display text all come
				// from its ToString. The item carries a Lookup-typed ValueObject holding the id as
				// a string.
				cbo.ExtDataSourceFn = p => TBaseAPILogic<Meter, int, MeterAPI>.Instance.List<MeterListModel>(p as ISearchModel).Select(x => new DropDownItemModel() { Id = x.Id, Code = x.ToString(), Name = x.ToString(), ItemObject = new ValueObject { Id = x.Id.ToString(), Value = "", KeyName = "", DisplayText = x.ToString(), RowIndex = 0, ValueType = Domain.Enums.ValueType.Lookup } }).ToList();
				// This search object is created once and returned by every ExtSearchParamFn call,
				// so any changes made to it carry over between calls. The company id is captured
				// when this method runs.
				var search = new MeterSearch() { MeterStatus = MeterStatus.Available, CompanyId = CCShareValue.Instance.Company.Id };

				cbo.ExtSearchParamFn = () => search;

				cbo.CustomSearchForm = () => new ExCommonSearch(typeof(Meter));
			}
			else if (searchType == ExSearchType.Tariff)
			{
				// The same mapping is used for tariffs, with a search filtered only by the current
				// company.
				cbo.ExtDataSourceFn = p => TBaseAPILogic<PowerTariff, int, PowerTariffAPI>.Instance.List<PowerTariffListModel>(p as ISearchModel).Select(x => new DropDownItemModel() { Id = x.Id, Code = x.ToString(), Name = x.ToString(), ItemObject = new ValueObject { Id = x.Id.ToString(), Value = "", KeyName = "", DisplayText = x.ToString(), RowIndex = 0, ValueType = Domain.Enums.ValueType.Lookup } }).ToList();
				var search = new TariffSearch() { CompanyId = CCShareValue.Instance.Company.Id };
				cbo.ExtSearchParamFn = () => search;
				cbo.CustomSearchForm = () => new ExCommonSearch(typeof(Tariff));
			}
		}

		/// <summary>
		/// Grid-column version of the combo setup; it handles only the Meter search type.
		/// </summary>
		private static void setCustomeExSearchComboColumnDatasource(this ExSearchComboColumn col, ExSearchType searchType)
		{
			if (searchType == ExSearchType.Meter)
			{
				col.ExtDataSourceFn = p => TBaseAPILogic<Meter, int, MeterAPI>.Instance.List<MeterListModel>(p as ISearchModel).Select(x => new DropDownItemModel() { Id = x.Id, Code = x.ToString(), Name = x.ToString(), ItemObject = new ValueObject { Id = x.Id.ToString(), Value = "", KeyName = "", DisplayText = x.ToString(), RowIndex = 0, ValueType = Domain.Enums.ValueType.Lookup } }).ToList();
				var search = new MeterSearch() { MeterStatus = MeterStatus.Available, CompanyId = CCShareValue.Instance.Company.Id };
				col.ExtSearchParamFn = () => search;
				// The dialog is seeded with the current cell's displayed text at the moment the
				// form is requested. If the column has no grid or there is no current cell, it
				// opens with an empty keyword.
				col.CustomSearchForm = () =>
				{
					var searchKeyword = string.Empty;
					var dataGridView = col.DataGridView;
					if (dataGridView != null)
					{
						var currentCell = dataGridView.CurrentCell;
						if (currentCell != null)
						{
							searchKeyword = currentCell.FormattedValue?.ToString() ?? string.Empty;
						}
					}

					return new ChooseMeterDialog(search, searchKeyword);
				};
			}
		}

		#endregion
	}
}
