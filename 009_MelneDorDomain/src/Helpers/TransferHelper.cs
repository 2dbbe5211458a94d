/*
 * Reflection-based helpers for moving setup models between systems: they copy properties between
 * instances, list which properties differ between two instances, pair exported models with local
 * ones by a per-type key, and pick out new or modified models for import. DefaultCheckDetails
 * drives the comparison: for each exported model it finds a local match with IsExists, then calls
 * DifferentValue, which recurses through nested objects, lists and dictionaries. AssignModel and
 * DifferentValue first pass exclusions through WithDefaultExcludeColumns, so identity and
 * copy-tracking columns are never copied or compared. GetAddNews and GetModifieds then filter
 * model lists by the resulting detail entries.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MelneDor.Domain.Helpers
{
    public class TransferHelper
    {
        /// <summary>
        /// Returns the caller's exclusions plus Id, CreatedBy, RowDate, CopySessionId and
        /// CopyFromId, each added only if absent, with case-sensitive matching. A null input yields
        /// just those five; for example {"Name","Id"} becomes
        /// {"Name","Id","CreatedBy","RowDate","CopySessionId","CopyFromId"}.
        /// </summary>
        public static string[] WithDefaultExcludeColumns(string[] excludeColums)
        {
            // Works on a new list built from the array, so the caller's array is left as it was.
            var excludeColumsList = (excludeColums != null ? excludeColums.ToList() : null);

            if (excludeColumsList == null)
            {
                excludeColumsList = new List<string>();
            }


            if (!excludeColumsList.Contains("Id"))
            {
                excludeColumsList.Add("Id");
            }

            if (!excludeColumsList.Contains("CreatedBy"))
            {
                excludeColumsList.Add("CreatedBy");
            }

            if (!excludeColumsList.Contains("RowDate"))
            {
                excludeColumsList.Add("RowDate");
            }

            if (!excludeColumsList.Contains("CopySessionId"))
            {
                excludeColumsList.Add("CopySessionId");
            }

            if (!excludeColumsList.Contains("CopyFromId"))
            {
                excludeColumsList.Add("CopyFromId");
            }

            return excludeColumsList.ToArray();
        }

        /// <summary>
        /// Reduces each chosen export collection to the key that IsExists uses to pair that type.
        /// That is Code for services, stations and forms, Name for condition setups, sequences and
        /// warning setups and templates, Id for external actions, main statuses and report sources,
        /// and Name plus StaticControlType for control types. A null collection stays null in the
        /// result rather than becoming an empty list.
        /// </summary>
        public static FindExportModelParam ToFindExportModelParam(ExportServiceModel model)
        {
            FindExportModelParam findModel = new FindExportModelParam()
            {
                Services = model.Services?.Select(x => x.Code).ToList(),
                Stations = model.Stations?.Select(x => x.Code).ToList(),
                ConditionSetups = model.ConditionSetups?.Select(x => x.Name).ToList(),
                ExternalActionIds = model.ExternalActions?.Select(x => x.Id).ToList(),
                MainStatuseIds = model.MainStatuses?.Select(x => x.Id).ToList(),
                Sequences = model.Sequences?.Select(x => x.Name).ToList(),
                ReportSourceIds = model.ReportSources?.Select(x => x.Id).ToList(),
                WarningMessageSetups = model.WarningMessageSetups?.Select(x => x.Name).ToList(),
                WarningMessageTemplates = model.WarningMessageTemplates?.Select(x => x.Name).ToList(),
                Forms = model.Forms?.Select(x => x.Code).ToList(),
                ControlTypes = model.ControlTypes?.Select(x => new FindControlTypeParam(x.Name, x.StaticControlType)).ToList()
            };

            return findModel;
        }

        /// <summary>
        /// Copies each public property declared on T from srcModel onto desModel, skipping the
        /// caller's and the default exclusions. Every copied property needs a setter or SetValue
        /// throws, and a null srcModel passes null for each copied property through GetValue.
        /// </summary>
        public static void AssignModel<T>(T srcModel, T desModel, params string[] excludeColums) where T : class
        {
            excludeColums = WithDefaultExcludeColumns(excludeColums);

            if (desModel == null)
            {
                desModel = Activator.CreateInstance<T>();
            }

            // Uses typeof(T) rather than the runtime type, so properties that exist only on a
            // class derived from T are not copied.
            foreach (PropertyInfo pi in typeof(T).GetProperties())
            {
                if (excludeColums == null || !excludeColums.Contains(pi.Name))
                {
                    pi.SetValue(desModel, GetValue(pi, srcModel), null);
                }
            }
        }

        /// <summary>
        /// Stamps every non-null model with the copy session and source row id; a null or empty
        /// array does nothing. For example AssignCopyId(s, 42, a, null, b) sets CopySessionId = s
        /// and CopyFromId = 42 on a and b only.
        /// </summary>
        public static void AssignCopyId<T>(Guid sessionId, int copyFromId, params T[] models) where T : CopyAbleSetupBaseActiveModel
        {
            if (models != null && models.Any())
            {
                foreach (var model in models)
                {
                    if (model != null)
                    {
                        model.CopySessionId = sessionId;
                        model.CopyFromId = copyFromId;
                    }
                }
            }
        }

        /// <summary>
        /// True when DifferentValue reports at least one property name; it is also called
        /// recursively for nested objects, list items and dictionary values.
        /// </summary>
        public static bool IsDifferentValue<T>(T model1, T model2, params string[] excludeColums) where T : class
        {
            var result = DifferentValue(model1, model2, excludeColums);

            return result?.Any() ?? false;
        }

        /// <summary>
        /// Returns the names of properties whose values differ, in the order reflection lists them,
        /// after dropping excluded and default-excluded names. Two null models give an empty list.
        /// </summary>
        public static List<string> DifferentValue<T>(T model1, T model2, params string[] excludeColums) where T : class
        {
            List<string> differents = new List<string>();
            if (model1 == null && model2 == null)
            {
                return differents;
            }

            // Takes properties from the runtime type of whichever model is non-null. When only one
            // model is null, GetValue yields null for that side, so each value on the other side
            // is compared against null.
            var properties = (model1 != null ? model1.GetType() : model2.GetType()).GetProperties();
            excludeColums = WithDefaultExcludeColumns(excludeColums);

            foreach (var pi in properties)
            {
                try
                {
                    if (excludeColums != null && excludeColums.Contains(pi.Name))
                    {
                        continue;
                    }

                    var isDiff = false;
                    // A non-null answer from CustomCheck decides the property outright and skips
                    // the structural checks below.
                    var customCheckResult = CustomCheck(model1, model2, pi);

                    if (customCheckResult != null)
                    {
                        if (customCheckResult == true)
                        {
                            isDiff = true;
                        }
                    }
                    else if (pi.PropertyType.IsGenericType &&
                        pi.PropertyType.GetGenericTypeDefinition() == typeof(List<>))
                    {
                        // check list object
                        var list1 = GetValue(pi, model1) as System.Collections.IList;
                        var list2 = GetValue(pi, model2) as System.Collections.IList;

                        // Lists are compared only when both are present; if either is null the
                        // property is not reported. Equal counts are then checked item by item at
                        // the same index, so [a, b] against [b, a] differs whenever a and b
                        // differ. Items also skip the default columns, so two items that differ
                        // only in Id match.
                        if (list1 != null && list2 != null)
                        {
                            var cnt1 = list1?.Count;
                            var cnt2 = list2?.Count;

                            if (cnt1 != cnt2)
                            {
                                isDiff = true;
                            }
                            else if (list1 != null && list2 != null)
                            {
                                for (int i = 0; i < list1.Count; i++)
                                {
                                    if (IsDifferentValue(list1[i], list2[i]))
                                    {
                                        isDiff = true;

                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (pi.PropertyType.IsGenericType &&
                        pi.PropertyType.GetGenericTypeDefinition() == typeof(Dictionary<,>))
                    {
                        // Check dictionary obj
                        var dic1 = GetValue(pi, model1) as System.Collections.IDictionary;
                        var dic2 = GetValue(pi, model2) as System.Collections.IDictionary;

                        // Same rule as for lists: both dictionaries must be present, and a count
                        // mismatch alone marks the property as different.
                        if (dic1 != null && dic2 != null)
                        {
                            var cnt1 = dic1?.Count;
                            var cnt2 = dic2?.Count;

                            if (cnt1 != cnt2)
                            {
                                isDiff = true;
                            }
                            else if (dic1 != null && dic2 != null)
                            {
                                // Entries are lined up by key; a key missing from the second
                                // dictionary counts as a difference.
                                foreach (var key in dic1.Keys)
                                {
                                    if (!dic2.Contains(key) || IsDifferentValue(dic1[key], dic2[key]))
                                    {
                                        isDiff = true;

                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (pi.PropertyType.IsClass && pi.PropertyType != typeof(string))
                    {
                        // Check object

                        if (IsDifferentValue(GetValue(pi, model1), GetValue(pi, model2)))
                        {
                            // Reached for class-typed properties other than string, List and
                            // Dictionary. The two nested objects are compared recursively, again
                            // with default exclusions, so a nested object whose only change is its
                            // Id is not reported.
                            isDiff = true;
                        }
                    }
                    else if (!Object.Equals(GetValue(pi, model1), GetValue(pi, model2)))
                    {
                        // Value types and strings end up here and are compared with Object.Equals:
                        // 5 and 5 match, "A" and "a" do not, and null against a value differs.
                        isDiff = true;
                    }

                    if (isDiff)
                    {
                        // Each property is visited once, so its name is added at most once.
                        differents.Add(pi.Name);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return differents;
        }



        /// <summary>
        /// Per-type override: true means different, false means the same, and null means use the
        /// generic comparison. The only case it answers is a pair of Sequences, where
        /// SQLSequenceName is always treated as equal, so two sequences that differ only there
        /// produce no entry.
        /// </summary>
        private static bool? CustomCheck<T>(T model1, T model2, PropertyInfo pi)
        {
            if (model1 is Sequence model1Seq && model2 is Sequence model2Seq)
            {
                if (pi.Name == "SQLSequenceName")
                {
                    return false;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns null for a null property or object instead of throwing, which lets comparisons
        /// run when one model is null.
        /// </summary>
        private static object GetValue(PropertyInfo pi, object obj)
        {
            if (pi == null || obj == null)
            {
                return null;
            }

            return pi.GetValue(obj, null);
        }

        /// <summary>
        /// Builds one detail for each exported model that is new or changed. No local match gives
        /// IsExists = false, a match with differences gives IsExists = true plus the changed
        /// property names, and an identical match gives no entry. Null or empty exports return an
        /// empty list, and null locals make every export new. For example, exports [A, B] where
        /// only A is matched and unchanged yield a single detail, for B.
        /// </summary>
        public static List<ImportServiceDetail> DefaultCheckDetails<T>(List<T> exports, List<T> locals, params string[] excludeColums) where T : BaseModel
        {
            List<ImportServiceDetail> details = new List<ImportServiceDetail>();

            if (exports == null || !exports.Any())
            {
                return details;
            }

            foreach (var export in exports)
            {
                // The first local that IsExists pairs with the export is used, and later matches
                // are ignored. Because DifferentValue skips Id by default, a match whose only
                // difference is Id produces no detail.
                var local = locals?.FirstOrDefault(x => IsExists(x, export));

                if (local == null)
                {
                    details.Add(new ImportServiceDetail
                    {
                        Id = export.Id,
                        IsExists = false
                    });
                }
                else
                {
                    var diffMain = DifferentValue(local, export, excludeColums);

                    if (diffMain != null && diffMain.Any())
                    {
                        details.Add(new ImportServiceDetail
                        {
                            Id = export.Id,
                            IsExists = true,
                            Differents = diffMain
                        });
                    }
                }
            }

            return details;
        }

        /// <summary>
        /// Pairs two models by a per-type key: Code, Name or Id for the simple setup types, and
        /// several fields together for status and transition types. For example, a StatusTransition
        /// must match on service, action, source and target status and station, parent and
        /// condition setup. Any pair of differing or unlisted types, or nulls, returns false, so
        /// DefaultCheckDetails reports exports of an unlisted type as missing.
        /// </summary>
        public static bool IsExists<T>(T model1, T model2)
        {
            if (model1 is ControlType cType1 && model2 is ControlType cType2)
            {
                return cType1.Name == cType2.Name && cType1.StaticControlType == cType2.StaticControlType;
            }
            else if (model1 is Form f1 && model2 is Form f2)
            {
                return f1.Code == f2.Code;
            }
            else if (model1 is Station s1 && model2 is Station s2)
            {
                return s1.Code == s2.Code;
            }
            else if (model1 is ConditionSetup c1 && model2 is ConditionSetup c2)
            {
                return c1.Name == c2.Name;
            }
            else if (model1 is ExternalAction e1 && model2 is ExternalAction e2)
            {
                return e1.Id == e2.Id;
            }
            else if (model1 is MainStatus m1 && model2 is MainStatus m2)
            {
                return m1.Id == m2.Id;
            }
            else if (model1 is Sequence s11 && model2 is Sequence s22)
            {
                return s11.Name == s22.Name;
            }
            else if (model1 is ReportSource r1 && model2 is ReportSource r2)
            {
                return r1.Id == r2.Id;
            }
            else if (model1 is WarningMessageSetup w1 && model2 is WarningMessageSetup w2)
            {
                return w1.Name == w2.Name;
            }
            else if (model1 is WarningMessageTemplate wm1 && model2 is WarningMessageTemplate wm2)
            {
                return wm1.Name == wm2.Name;
            }
            else if (model1 is Service se1 && model2 is Service se2)
            {
                return se1.Code == se2.Code;
            }
            else if (model1 is ServiceStatus ss1 && model2 is ServiceStatus ss2)
            {
                return ss1.ServiceId == ss2.ServiceId && ss1.MainStatusId == ss2.MainStatusId && ss1.DisplayStatus == ss2.DisplayStatus;
            }
            else if (model1 is BatchRequestAdding ba1 && model2 is BatchRequestAdding ba2)
            {
                return ba1.ServiceId == ba2.ServiceId && ba1.Name == ba2.Name && ba1.BatchRequestAddingType == ba2.BatchRequestAddingType;
            }
            else if (model1 is StatusTransition st1 && model2 is StatusTransition st2)
            {
                return st1.ServiceId == st2.ServiceId && st1.ActionName == st2.ActionName && st1.FromServiceStatusId == st2.FromServiceStatusId && st1.FromStationId == st2.FromStationId
                    && st1.ToServiceStatusId == st2.ToServiceStatusId && st1.ToStationId == st2.ToStationId && st1.ParentId == st2.ParentId && st1.ConditionSetupId == st2.ConditionSetupId;
            }
            else if (model1 is ParallelTransitionAction prt1 && model2 is ParallelTransitionAction prt2)
            {
                return prt1.RootStatusTranstionId == prt2.RootStatusTranstionId && prt1.ActionName == prt2.ActionName;
            }
            else if (model1 is StatusTransitionExternalAction sxt1 && model2 is StatusTransitionExternalAction sxt2)
            {
                return sxt1.StatusTransitionId == sxt2.StatusTransitionId && sxt1.ExternalActionId == sxt2.ExternalActionId;
            }
            else if (model1 is StatusTransitionNotification sNotice1 && model2 is StatusTransitionNotification sNotice2)
            {
                return sNotice1.StatusTransitionId == sNotice2.StatusTransitionId && sNotice1.Message == sNotice2.Message;
            }
            else if (model1 is StatusTransitionBranchOperation sb1 && model2 is StatusTransitionBranchOperation sb2)
            {
                return sb1.StatusTransitionId == sb2.StatusTransitionId && sb1.Plan == sb2.Plan && sb1.ToBranchId == sb2.ToBranchId;
            }

            return false;
        }

        /// <summary>
        /// Selects models whose Id appears in a detail marked IsAddNew; a null models list returns
        /// null, and each model is checked against every detail.
        /// </summary>
        public static List<T> GetAddNews<T>(List<ImportServiceDetail> details, List<T> models) where T : BaseModel
        {
            return models?.Where(x => details.Any(sd => sd.IsAddNew && sd.Id == x.Id)).ToList();
        }

        /// <summary>
        /// Same filter as GetAddNews, keyed on IsModify instead.
        /// </summary>
        public static List<T> GetModifieds<T>(List<ImportServiceDetail> details, List<T> models) where T : BaseModel
        {
            // ReSharper disable once IdentifierTypo
            return models?.Where(x => details.Any(sd => sd.IsModify && sd.Id == x.Id)).ToList();
        }

        /// <summary>
        /// A null list is replaced by a new one, which the caller then holds with the model in it.
        /// </summary>
        public static void AddModelToExportModel<T>(T model, ref List<T> listModels) where T : BaseModel
        {
            if (listModels == null)
            {
                listModels = new List<T>();
            }

            // There is no duplicate check, so adding the same model twice puts it in the list
            // twice.
            listModels.Add(model);
        }
    }
}
