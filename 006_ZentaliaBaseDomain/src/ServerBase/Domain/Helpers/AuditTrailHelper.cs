/*
 * Turns the differences between an old and a new copy of an entity into ChangeLog entries for an
 * audit trail, reading each property by reflection. GetChangeLogs walks every public property in
 * AuditData Index order, drops ignored names and returns one entry per changed value. GetChangeLog
 * does the same for one property and returns null when it finds no change. Both convert decimals,
 * integers and dates before comparing, and both show enums and limit dates through resource text.
 * ChangeLogFormats renders a single value for display.
 */
using Zentalia.Base.Domain;
using Zentalia.Base.Domain.Constants;
using Zentalia.Domain.Enums;
using Parse = Zentalia.Domain.Helpers.Parse;
using Zentalia.Base.Domain.Helps;
using Zentalia.Base.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace ServerBase.Domain.Helpers
{
	/// <summary>
	/// All members are static and keep no state apart from DefaultIgnoreColumns. That list is
	/// shared by every caller, and only its reference is readonly.
	/// </summary>
	public class AuditTrailHelper
	{
		/// <summary>
		/// Names GetChangeLogs always leaves out, in addition to IgnoreFields and the caller's
		/// ignoreColumn names. TenantId is also dropped by the ends-with-Id rule.
		/// </summary>
		public static readonly List<string> DefaultIgnoreColumns = new List<string>
		{
			"TenantId",
			"RowDate",
			"CreatedBy",
			"CreatedDate",
			"Active",
			"ExtText",
			"ExtText1",
			"ExtText2",
			"ExtText3",
			"ExtDateTime",
			"ExtDateTime1",
			"ExtDateTime2",
			"ExtDateTime3",
			"ExtDecimal",
			"ExtDecimal1",
			"ExtDecimal2",
			"ExtDecimal3",
			"CopySessionId",
			"CopyFromRefId"
		};

		/// <summary>
		/// Null gives an empty string, enums go through ResourceHelper.Find, and anything else goes
		/// through ToString. Decimals show up to six decimals with group separators, so 1234.5m
		/// gives 1,234.5.
		/// </summary>
		public static string ChangeLogFormats(object obj)
		{
			if (obj == null)
			{
				return string.Empty;
			}
			if (!(obj is DateTime))
			{
				if (!(obj is decimal))
				{
					Enum @enum = obj as Enum;
					if (@enum == null)
					{
						return obj.ToString() ?? string.Empty;
					}
					return ResourceHelper.Find(@enum);
				}
				else
				{
					decimal num = (decimal)obj;
					return num.ToString("#,##0.######");
				}
			}
			else
			{
				DateTime dateTime = (DateTime)obj;
				// Only the date part is compared, so a limit date that carries a time of day still
				// shows as Unlimited.
				if (dateTime.Date == Consts.MIN_DATE || dateTime.Date == Consts.MAX_DATE)
				{
					return Resource.Unlimited;
				}
				// A value with no time part shows as day/month/year. Any other value adds a
				// 12-hour clock with AM or PM.
				if (dateTime.Date == dateTime)
				{
					return dateTime.ToString("dd/MM/yyyy");
				}
				return dateTime.ToString("dd/MM/yyyy hh:mm:ss tt");
			}
		}

		/// <summary>
		/// เปรียบเทียบ Object สองตัว แล้วเอาความแตกต่างใส่ Model ==> class ChangeLog
		/// </summary>
		public static ChangeLog GetChangeLog<T, TKey>(T entity, T oldObject, PropertyInfo propertyInfo, Flag flag)
			where T : TBaseModel<TKey>
			where TKey : struct
		{
			ChangeLog changeLog = null;
			dynamic old_val = null;
			// Values start as strings. Dynamic lets them be replaced later by decimal, int or
			// DateTime values of the same name.
			dynamic new_val = propertyInfo.GetValue(entity)?.ToString() ?? "";
			ChangeLogValueType valueType = ChangeLogValueType.None;
			// For properties in this list, an empty value means all. It is shown through the All_
			// format with the property's resource name.
			bool is_n_v_return_all = AuditTrailIsNullReturnValueAllField.IsNullReturnValueAllFields.Contains(propertyInfo.Name);
			// On Add there is no old state, so old_val stays null. On Update or Delete, a null
			// oldObject also leaves it null, and the all-values rule then treats it as empty.
			if (flag != Flag.Add)
			{
				if (oldObject is not null)
				{
					old_val = propertyInfo.GetValue(oldObject)?.ToString() ?? "";
				}
				if (is_n_v_return_all)
				{
					old_val = string.IsNullOrEmpty(old_val) ? string.Format(Resource.All_, ResourceHelper.Find(propertyInfo.Name, null)) : old_val;
				}
			}
			if (is_n_v_return_all)
			{
				new_val = string.IsNullOrEmpty(new_val) ? string.Format(Resource.All_, ResourceHelper.Find(propertyInfo.Name, null)) : new_val;
			}
			// Delete logs the old value against an empty new value. For dates, the null becomes
			// MIN_DATE and is then shown as empty.
			if (flag == Flag.Delete)
			{
				new_val = null;
			}

			// The type comes from the entity's runtime value, not the declared property type. A
			// null value is typed as object, skips every type branch and is compared as text.
			System.Type type = (propertyInfo.GetValue(entity) is null
				? typeof(object)
				: propertyInfo.GetValue(entity).GetType());
			// Collections are not audited. A List<> or IQueryable<> value makes the method return
			// null, as if nothing changed.
			if (type is not null && type.IsGenericType &&
				((type.GetGenericTypeDefinition() == typeof(List<>) || type.GetGenericTypeDefinition() == typeof(IQueryable<>))))
			{
				return null;
			}

			if (typeof(decimal) == type)
			{
				old_val = Parse.ToDecimal(old_val);
				new_val = Parse.ToDecimal(new_val);
			}
			else if (typeof(DateTime) == type)
			{
				old_val = old_val == null ? Consts.MIN_DATE : DateTime.Parse(old_val);
				new_val = new_val == null ? Consts.MIN_DATE : DateTime.Parse(new_val);

				// Formatting happens only when the dates differ. Equal dates stay DateTime values,
				// so the later comparison sees no change.
				if (old_val != new_val)
				{
					// Any date at or before MIN_DATE, including the null case, shows as empty.
					// Only exactly MAX_DATE shows as Unlimited.
					if (old_val <= Consts.MIN_DATE)
					{
						old_val = "";
					}
					else if (old_val == Consts.MAX_DATE)
					{
						old_val = Resource.Unlimited;
					}
					else
					{
						old_val = old_val.TimeOfDay.TotalSeconds == 0 ? old_val.ToString("dd/MM/yyyy") : old_val.ToString("dd/MM/yyyy hh:mm:ss tt");
					}

					if (new_val <= Consts.MIN_DATE)
					{
						new_val = "";
					}
					else if (new_val == Consts.MAX_DATE)
					{
						new_val = Resource.Unlimited;
					}
					else
					{
						new_val = new_val.TimeOfDay.TotalSeconds == 0 ? new_val.ToString("dd/MM/yyyy") : new_val.ToString("dd/MM/yyyy hh:mm:ss tt");
					}
				}
			}
			else if (typeof(int) == type)
			{
				old_val = Parse.ToInt(old_val);
				new_val = Parse.ToInt(new_val);
			}

			if (old_val != new_val)
			{
				// SingleOrDefault throws if the property carries more than one AuditData
				// attribute.
				AuditDataAttribute auditColumnAttrubute = propertyInfo.GetCustomAttributes(typeof(AuditDataAttribute), true).Cast<AuditDataAttribute>().SingleOrDefault();
				string displayName;
				if (string.IsNullOrEmpty(auditColumnAttrubute?.ResourceName ?? ""))
				{
					displayName = propertyInfo.Name;
				}
				else
				{
					displayName = auditColumnAttrubute?.ResourceName;
				}

				// Enum values become resource keys made of the declared type name, an underscore
				// and the value. A property of type Status holding Active looks up Status_Active.
				if (type is not null && type.BaseType == typeof(Enum))
				{
					valueType = ChangeLogValueType.Enum;
					if (!string.IsNullOrEmpty(old_val))
					{
						old_val = ResourceHelper.Find(propertyInfo.PropertyType.Name + "_" + old_val);
					}
					else
					{
						old_val = "";
					}
					if (!string.IsNullOrEmpty(new_val))
					{
						new_val = ResourceHelper.Find(propertyInfo.PropertyType.Name + "_" + new_val);
					}
					else
					{
						new_val = "";
					}
				}
				else if (typeof(int) == type)
				{
					// Zero is shown as 0 only on Update. On Add and Delete a zero shows as empty.
					if (old_val == 0)
					{
						old_val = flag != Flag.Update ? "" : "0";
					}
					else
					{
						old_val = old_val?.ToString();
					}
					if (new_val == 0)
					{
						new_val = flag != Flag.Update ? "" : "0";
					}
					else
					{
						new_val = new_val?.ToString();
					}
				}
				else if (typeof(decimal) == type)
				{
					// The zero rule is the same as for integers. Other amounts use the grouped
					// format, so 1500.25m shows as 1,500.25.
					if (old_val == 0m)
					{
						old_val = flag != Flag.Update ? "" : "0";
					}
					else
					{
						old_val = old_val?.ToString("#,##0.######");
					}
					if (new_val == 0m)
					{
						new_val = flag != Flag.Update ? "" : "0";
					}
					else
					{
						new_val = new_val?.ToString("#,##0.######");
					}
				}

				if (changeLog == null)
				{
					changeLog = new ChangeLog();
				}
				changeLog.DisplayName = displayName ?? string.Empty;
				changeLog.OldValue = old_val ?? string.Empty;
				changeLog.NewValue = new_val ?? string.Empty;
				changeLog.ValueType = valueType;
				// A property whose display name is Attachments, in any letter case, is tagged as
				// an attachment change instead.
				if (changeLog.DisplayName.Equals("Attachments", StringComparison.CurrentCultureIgnoreCase))
				{
					changeLog.ValueType = ChangeLogValueType.Attachment;
				}
			}
			return changeLog;
		}

		/// <summary>
		/// เปรียบเทียบความแตกต่าง Object สองอัน จะวิ่งตาม properties ทั้งหมด ใน Entity
		/// </summary>
		public static List<ChangeLog> GetChangeLogs<T>(T entity, T oldObject, Flag flag, params string[] ignoreColumn) where T : class
		{
			var logs = new List<ChangeLog>();
			// Properties without AuditData sort with index 0. OrderBy keeps the GetProperties
			// order for ties, and that order becomes the order of the returned logs.
			var props = entity.GetType()
				.GetProperties()
				.OrderBy(x =>
				{
					AuditDataAttribute customAttribute = x.GetCustomAttributes(typeof(AuditDataAttribute), true).Cast<AuditDataAttribute>().SingleOrDefault();
					return customAttribute?.Index ?? 0;
				})
				.ToList();
			foreach (var propertyInfo in props)
			{
				// A property is audited only if it passes all four filters. The EndsWith test
				// drops any name ending in Id, such as CustomerId or Id itself, even if it is not
				// listed.
				if (!AuditTrallIgnoreField.IgnoreFields.Contains(propertyInfo.Name) &&
				!propertyInfo.Name.EndsWith("Id") &&
				!ignoreColumn.Contains(propertyInfo.Name) &&
				!DefaultIgnoreColumns.Contains(propertyInfo.Name))
				{
					// Unlike GetChangeLog, this method keeps the current value on Delete. It has
					// no all-values substitution and no zero-to-empty rendering.
					dynamic new_val = (propertyInfo.GetValue(entity) ?? "").ToString();
					dynamic old_val = null;
					if (flag != Flag.Add)
					{
						if (oldObject is not null)
						{
							old_val = (propertyInfo.GetValue(oldObject) ?? "").ToString();
						}
					}
					if (propertyInfo is not null)
					{
						// As in GetChangeLog, a null new value is typed as object and compared as
						// text.
						System.Type type = (propertyInfo.GetValue(entity) is null
							? typeof(object)
							: propertyInfo.GetValue(entity).GetType());
						//we can't log this tyep Ended
						if (type is not null && type.IsGenericType &&
							((type.GetGenericTypeDefinition() == typeof(List<>) || type.GetGenericTypeDefinition() == typeof(IQueryable<>))))
						{
							// A non-null List<> or IQueryable<> property is skipped; changes
							// collected for other properties are kept.
							continue;
						}

						if (typeof(decimal) == type)
						{
							// The old value is parsed on Update and Delete, so both sides are
							// decimals in the comparison below.
							if (flag != Flag.Add)
							{
								old_val = Parse.ToDecimal(old_val);
							}
							new_val = Parse.ToDecimal(new_val);
						}
						if (typeof(DateTime) == type)
						{
							old_val = old_val == null ? Consts.MIN_DATE : DateTime.Parse(old_val);
							new_val = new_val == null ? Consts.MIN_DATE : DateTime.Parse(new_val);

							if (old_val != new_val)
							{
								if (old_val <= Consts.MIN_DATE)
								{
									old_val = "";
								}
								else if (old_val == Consts.MAX_DATE)
								{
									old_val = Resource.Unlimited;
								}
								else
								{
									old_val = old_val.TimeOfDay.TotalSeconds == 0 ? old_val.ToString("dd/MM/yyyy") : old_val.ToString("dd/MM/yyyy hh:mm:ss tt");
								}

								if (new_val <= Consts.MIN_DATE)
								{
									new_val = "";
								}
								else if (new_val == Consts.MAX_DATE)
								{
									new_val = Resource.Unlimited;
								}
								else
								{
									new_val = new_val.TimeOfDay.TotalSeconds == 0 ? new_val.ToString("dd/MM/yyyy") : new_val.ToString("dd/MM/yyyy hh:mm:ss tt");
								}
							}
						}
						if (typeof(int) == type)
						{
							// On Add, old_val stays null instead of being parsed, just as for
							// decimals.
							if (flag != Flag.Add)
							{
								old_val = Parse.ToInt(old_val);
							}
							new_val = Parse.ToInt(new_val);
						}

						if (old_val != new_val)
						{
							// This uses the same resource key scheme as GetChangeLog, built from
							// the declared type name and the value.
							if (type is not null && type.BaseType == typeof(Enum))
							{
								if (!string.IsNullOrEmpty(old_val))
								{
									old_val = ResourceHelper.Find(propertyInfo.PropertyType.Name + "_" + old_val);
								}
								else
								{
									old_val = "";
								}
								if (!string.IsNullOrEmpty(new_val))
								{
									new_val = ResourceHelper.Find(propertyInfo.PropertyType.Name + "_" + new_val);
								}
								else
								{
									new_val = "";
								}
							}

							int index = 0;
							string displayName;
							// The DisplayName attribute is consulted only when AuditData is
							// absent. An AuditData with an empty ResourceName falls straight back
							// to the property name.
							AuditDataAttribute auditColumnAttrubute = propertyInfo.GetCustomAttributes(typeof(AuditDataAttribute), true).OfType<AuditDataAttribute>().SingleOrDefault();
							if (auditColumnAttrubute != null)
							{
								index = auditColumnAttrubute.Index;
								displayName = string.IsNullOrEmpty(auditColumnAttrubute.ResourceName) ? propertyInfo.Name : auditColumnAttrubute.ResourceName;
							}
							else
							{
								DisplayNameAttribute displayNameAttribute = propertyInfo.GetCustomAttributes(typeof(DisplayNameAttribute), true).Cast<DisplayNameAttribute>().SingleOrDefault();
								displayName = displayNameAttribute != null && !string.IsNullOrEmpty(displayNameAttribute.DisplayName) ? displayNameAttribute.DisplayName : propertyInfo.Name;
							}

							// Index is the attribute's Index or 0, which matches the sort key used
							// above.
							logs.Add(new()
							{
								Index = index,
								DisplayName = displayName ?? "",
								NewValue = new_val ?? string.Empty,
								OldValue = old_val ?? string.Empty,
								ValueType = type is not null && type.BaseType == typeof(Enum) ? ChangeLogValueType.Enum : ChangeLogValueType.None
							});
						}
					}
				}
			}

			// An empty list means no audited property changed.
			return logs;
		}
	}
}
