/*
 * Builds Crystal Reports documents for the quarterly report and its parts, and lists the .rpt
 * template files a user can pick. Template file names in the DI subfolder of
 * LocprivaViable.ReportLocation are filtered by a prefix per view type and bound to a combo box,
 * keyed by file name without extension. That key comes back as
 * QuarterLoadReportParam.ReportTemplate; GetReportRunReportParam pairs its suffix with the run id,
 * and the serialized result is passed unchanged to every ReportAPI call a loader makes. Each
 * loader stores the fetched lists on a QuarterLoadReportResponseModel, binds them to the template
 * through ReportHelper under fixed dataset names, and then sets the report title.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Zentalia.Base.BaseModules;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using Zentalia.Domain;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models;
using Zentalia.Report.Helpers;

namespace Zentalia.DI.Helpers {
	/// <summary>
	/// Stateless static helper; the only shared state is the read-only name table and the constants
	/// below, so calls can be made in any order.
	/// </summary>
	public class DIReportHelper {
		/// <summary>
		/// Maps each view type to the file-name prefix used to find its templates, e.g. T03 selects
		/// files starting with "QuarterT03Report". "QuarterT01Report" does not start with
		/// "QuarterReport", so the full-report prefix does not pick up part templates. The
		/// dictionary is public and mutable, and a view type missing from it makes the indexer
		/// throw KeyNotFoundException.
		/// </summary>
		public static Dictionary<QuarterReportViewType, string> QuarterReportNames = new Dictionary<QuarterReportViewType, string>() {
			{ QuarterReportViewType.FullReport, "QuarterReport" },
			{ QuarterReportViewType.T01 , "QuarterT01Report" },
			{ QuarterReportViewType.T02 , "QuarterT02Report" },
			{ QuarterReportViewType.T03 , "QuarterT03Report" },
			{ QuarterReportViewType.T04 , "QuarterT04Report" },
			{ QuarterReportViewType.T05 , "QuarterT05Report" },
			{ QuarterReportViewType.T06 , "QuarterT06Report" },
			{ QuarterReportViewType.T07 , "QuarterT07Report" },
			{ QuarterReportViewType.T08 , "QuarterT08Report" },
			{ QuarterReportViewType.T09 , "QuarterT09Report" },
			{ QuarterReportViewType.T10 , "QuarterT10Report" },
			{ QuarterReportViewType.T11 , "QuarterT11Report" },
		};
		/// <summary>
		/// Used both as the search pattern for template files and as the text stripped from file
		/// names to form keys.
		/// </summary>
		private const string Extension = ".rpt";
		/// <summary>
		/// Subfolder under LocprivaViable.ReportLocation that holds every template this class
		/// lists.
		/// </summary>
		private const string DIReportPath = "DI";
		/// <summary>
		/// Dataset name for the header rows, which every T01–T11 report receives alongside its own
		/// data.
		/// </summary>
		public const string DefaultQuarterDataSetHeaderModelName = "HeaderModel";
		/// <summary>
		/// Dataset name for the main rows: cover rows in the cover report, table rows in each T
		/// report.
		/// </summary>
		public const string DefaultQuarterDataSetModelName = "DataModel";
		public const string DefaultQuarterDataSetGroupModelName = "GroupModel";
		/// <summary>
		/// Key of the cover entry in the full report's nested dataset map; it has no entry in
		/// QuarterReportNames, so cover templates are never listed by view type.
		/// </summary>
		public const string QuarterReportCoverName = "QuarterCoverReport";
		
		/// <summary>
		/// Rebinds the combo box to the templates for the given view type and keeps the earlier
		/// choice when it is still available. An explicit previouseSelected wins; otherwise the
		/// current SelectedValue is read before rebinding, because assigning DataSource resets the
		/// selection.
		/// </summary>
		public static void SetQuarterReportTemplatePathDataSource(ComboBox cbo, QuarterReportViewType viewType, string previouseSelected = null) {
			if (string.IsNullOrEmpty(previouseSelected)) previouseSelected = cbo.SelectedValue?.ToString();
			// Throws if viewType has no entry in QuarterReportNames, or if the template folder
			// does not exist.
			var data = GetReportTemplatePathsByType(QuarterReportNames[viewType]);
			// Key and Value are the properties of KeyValuePair, so the stored value is the file
			// name without extension and the shown text is the label.
			cbo.ValueMember = "Key";
			cbo.DisplayMember = "Value";
			// ToList is needed because a ComboBox DataSource must be an IList or IListSource, and
			// a Dictionary is neither.
			cbo.DataSource = data.ToList();
			// Restores the old choice only when that file is in the new list; otherwise the combo
			// box keeps whatever the rebind selected.
			if (previouseSelected != null && data.ContainsKey(previouseSelected)) cbo.SelectedValue = previouseSelected;
		}

		/// <summary>
		/// Returns file name without extension mapped to a display label, for every .rpt file in
		/// the DI folder whose name starts with reportPrefix. An empty result means no matching
		/// file.
		/// </summary>
		public static Dictionary<string, string> GetReportTemplatePathsByType(string reportPrefix) {
			var data = new Dictionary<string, string>();
			// Sorting by full path keeps the list order stable, because GetFiles does not
			// guarantee an order; every path shares the same folder, so this sorts by file name.
			foreach (var file in Directory.GetFiles(Path.Combine(LocprivaViable.ReportLocation, DIReportPath), $"*{Extension}").OrderBy(x => x)) {
				var fileName = Path.GetFileName(file);
				// Prefix test only: with prefix "QuarterT01Report", a file
				// "QuarterT01ReportOld.rpt" matches too and gets the label suffix "Old".
				if (fileName.StartsWith(reportPrefix)) {
					// Example: "QuarterT01Report_ABC.rpt" becomes "_ABC" and then "ABC". Replace
					// removes every occurrence, not just the leading one, so a name that repeats
					// the prefix or contains ".rpt" in the middle loses those parts as well.
					var key = fileName.Replace(reportPrefix, "").Replace(Extension, "");
					if (key.StartsWith("_")) key = key.Remove(0, 1);
					// A file named exactly like the prefix, such as "QuarterT01Report.rpt", leaves
					// an empty key and is labelled with "EAC".
					if (string.IsNullOrEmpty(key)) key = "EAC";
					var val = $"{Resources.Template} {key}";
					// The key keeps the full name without extension ("QuarterT01Report_ABC"),
					// which is what ReportTemplate later carries; only the label is shortened.
					data.Add(fileName.Replace(Extension, ""), val);
				}
			}
			return data;
		}
		/// <summary>
		/// Returns everything after the first underscore, so "QuarterT01Report_ABC_2" gives
		/// "ABC_2". A null or empty name, or one with no underscore such as the plain
		/// "QuarterT01Report", gives an empty string.
		/// </summary>
		public static string GetReportTemplateSuffixOnly(string fullName) {
			if (!string.IsNullOrEmpty(fullName)) {
				// Splitting and rejoining with "_" keeps any later underscores in the suffix
				// intact.
				var temp = fullName.Split('_');
				if (temp.Length > 1) {
					var tempList = temp.ToList();
					tempList.RemoveAt(0);
					return string.Join("_", tempList.ToArray());
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Loads the full quarter report: it fetches the covers, the headers and all eleven tables,
		/// then binds each list under the name of the template section it belongs to. It makes
		/// thirteen ReportAPI calls, plus one signature download per cover when a signature
		/// override is set.
		/// </summary>
		public static QuarterLoadReportResponseModel LoadFullQuarterReport(QuarterLoadReportParam param) {
			var result = new QuarterLoadReportResponseModel();

			// Serialized once and reused for every call below, so all data sets come from the same
			// run id and template suffix.
			var reportParam = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.Serializer.Serialize(GetReportRunReportParam(param));
			// With an override set, the API is told not to download the stored signature, because
			// the loop below replaces it.
			var covers = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterCover(reportParam, downloadSiganture: !param.IsOverrideSign);
			result.Covers = covers;
			if (param.IsOverrideSign) {
				// The null-conditional guard skips the loop when the API returns null, since null
				// > 0 is false.
				if (result.Covers?.Count > 0)
					foreach (var c in result.Covers) {
						c.SignerRole = param.OverrideSignerRole;
						c.OriginalSignatureMediaUrl = param.OverrideSignatureMediaUrl;
						// An empty override URL clears the shown signature instead of keeping the
						// stored one. The download is repeated for every cover even though the URL
						// is the same each time.
						c.SignatureMediaUrl = string.IsNullOrEmpty(param.OverrideSignatureMediaUrl) ? string.Empty : DITBaseAPILogic<Zentalia.Base.Domain.Models.GuidBaseModel, Guid, MediaAPI, BaseDto<int>, BaseDto<int>>.Instance.DownloadSignature(param.OverrideSignatureMediaUrl, "", true);
						c.SignerName = param.OverrideSignerName;
					}
			}
			// One header list is fetched here and shared by all eleven table sections.
			var headers = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterHeader(reportParam);
			result.Headers = headers;
			var t01Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT01(reportParam);
			result.T01Datas = t01Datas;
			var t02Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT02(reportParam);
			result.T02Datas = t02Datas;
			var t03Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT03(reportParam);
			result.T03Datas = t03Datas;
			var t04Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT04(reportParam);
			result.T04Datas = t04Datas;
			var t05Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT05(reportParam);
			result.T05Datas = t05Datas;
			var t06Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT06(reportParam);
			result.T06Datas = t06Datas;
			var t07Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT07(reportParam);
			result.T07Datas = t07Datas;
			var t08Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT08(reportParam);
			result.T08Datas = t08Datas;
			var t09Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT09(reportParam);
			result.T09Datas = t09Datas;
			var t10Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT10(reportParam);
			result.T10Datas = t10Datas;
			var t11Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT11(reportParam);
			result.T11Datas = t11Datas;

			// No datasets are given for the top-level report (first map empty). Each section name
			// from the cover and T01–T11 templates gets its own dataset map: the cover gets only
			// DataModel, and each table gets DataModel plus the shared HeaderModel. The final
			// empty map means no parameters are passed.
			result.ReportDocument = ReportHelper.Instance.LoadWithouDefaultParameter(param.ReportTemplate,new Dictionary<string,IEnumerable>() { },new Dictionary<string, Dictionary<string, IEnumerable>>() {
				{ QuarterReportCoverName , new Dictionary<string, IEnumerable>() {
					{ DefaultQuarterDataSetModelName , result.Covers}
				} },
				{ "QuarterT01Report" , new Dictionary<string, IEnumerable>() {
					{ DefaultQuarterDataSetModelName , result.T01Datas },
					{ DefaultQuarterDataSetHeaderModelName , result.Headers },
				} },
				{ "QuarterT02Report" , new Dictionary<string, IEnumerable>() {
					{ DefaultQuarterDataSetModelName , result.T02Datas },
					{ DefaultQuarterDataSetHeaderModelName , result.Headers },
				} },
				{ "QuarterT03Report" , new Dictionary<string, IEnumerable>() {
					{ DefaultQuarterDataSetModelName , result.T03Datas },
					{ DefaultQuarterDataSetHeaderModelName , result.Headers },
				} },
				{ "QuarterT04Report" , new Dictionary<string, IEnumerable>() {
					{ DefaultQuarterDataSetModelName , result.T04Datas },
					{ DefaultQuarterDataSetHeaderModelName , result.Headers },
				} },
				{ "QuarterT05Report" , new Dictionary<string, IEnumerable>() {
					{ DefaultQuarterDataSetModelName , result.T05Datas },
					{ DefaultQuarterDataSetHeaderModelName , result.Headers },
				} },
				{ "QuarterT06Report" , new Dictionary<string, IEnumerable>() {
					{ DefaultQuarterDataSetModelName , result.T06Datas },
					{ DefaultQuarterDataSetHeaderModelName , result.Headers },
				} },
				{ "QuarterT07Report" , new Dictionary<string, IEnumerable>() {
					{ DefaultQuarterDataSetModelName , result.T07Datas },
					{ DefaultQuarterDataSetHeaderModelName , result.Headers },
				} },
				{ "QuarterT08Report" , new Dictionary<string, IEnumerable>() {
					{ DefaultQuarterDataSetModelName , result.T08Datas },
					{ DefaultQuarterDataSetHeaderModelName , result.Headers },
				} },
				{ "QuarterT09Report" , new Dictionary<string, IEnumerable>() {
					{ DefaultQuarterDataSetModelName , result.T09Datas },
					{ DefaultQuarterDataSetHeaderModelName , result.Headers },
				} },
				{ "QuarterT10Report" , new Dictionary<string, IEnumerable>() {
					{ DefaultQuarterDataSetModelName , result.T10Datas },
					{ DefaultQuarterDataSetHeaderModelName , result.Headers },
				} },
				{ "QuarterT11Report" , new Dictionary<string, IEnumerable>() {
					{ DefaultQuarterDataSetModelName , result.T11Datas },
					{ DefaultQuarterDataSetHeaderModelName , result.Headers },
				} },
			}, new Dictionary<string, object>());

			// Set after loading, so the title shown or exported comes from resources and not from
			// the template file.
			result.ReportDocument.SummaryInfo.ReportTitle = DIResources.QuarterReport;

			return result;
		}
		
		/// <summary>
		/// Loads only the cover template; the signature override works the same way as in
		/// LoadFullQuarterReport, and no headers or tables are fetched.
		/// </summary>
		public static QuarterLoadReportResponseModel LoadCoverQuarterReport(QuarterLoadReportParam param) {
			var result = new QuarterLoadReportResponseModel();

			var reportParam = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.Serializer.Serialize(GetReportRunReportParam(param));
			var covers = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterCover(reportParam, downloadSiganture: !param.IsOverrideSign);
			result.Covers = covers;
			if (param.IsOverrideSign) {
				if (result.Covers?.Count > 0)
					foreach (var c in result.Covers) {
						c.SignerRole = param.OverrideSignerRole;
						c.OriginalSignatureMediaUrl = param.OverrideSignatureMediaUrl;
						c.SignatureMediaUrl = string.IsNullOrEmpty(param.OverrideSignatureMediaUrl) ? string.Empty : DITBaseAPILogic<Zentalia.Base.Domain.Models.GuidBaseModel, Guid, MediaAPI, BaseDto<int>, BaseDto<int>>.Instance.DownloadSignature(param.OverrideSignatureMediaUrl, "", true);
						c.SignerName = param.OverrideSignerName;
					}
			}

			// The covers are bound as the top-level DataModel dataset, and the null nested map
			// means no sections get data.
			result.ReportDocument = ReportHelper.Instance.LoadWithouDefaultParameter(param.ReportTemplate,new Dictionary<string,IEnumerable>() {
				{ DefaultQuarterDataSetModelName , result.Covers }
			}, null, new Dictionary<string, object>());

			result.ReportDocument.SummaryInfo.ReportTitle = DIResources.QuarterReport_Cover;

			return result;
		}
		/// <summary>
		/// Loads one table report: it fetches the headers and the T01 rows with the same serialized
		/// parameter, and binds both as top-level datasets of the chosen template.
		/// LoadT02QuarterReport to LoadT11QuarterReport repeat this pattern and differ only in the
		/// API call, the result field and the title.
		/// </summary>
		public static QuarterLoadReportResponseModel LoadT01QuarterReport(QuarterLoadReportParam param) {
			var result = new QuarterLoadReportResponseModel();

			var reportParam = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.Serializer.Serialize(GetReportRunReportParam(param));
			var headers = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterHeader(reportParam);
			result.Headers = headers;
			var t01Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT01(reportParam);
			result.T01Datas = t01Datas;

			// Unlike the full report, both lists go to the top-level report, so a T01 template
			// must declare DataModel and HeaderModel itself.
			result.ReportDocument = ReportHelper.Instance.LoadWithouDefaultParameter(param.ReportTemplate,new Dictionary<string,IEnumerable>() {
				{ DefaultQuarterDataSetModelName , result.T01Datas },
				{ DefaultQuarterDataSetHeaderModelName , result.Headers },
			}, null, new Dictionary<string, object>());

			result.ReportDocument.SummaryInfo.ReportTitle = DIResources.QuarterReport_T01;

			return result;
		}
		/// <summary>
		/// Same as LoadT01QuarterReport, using ReportQuarterT02 and the T02 title.
		/// </summary>
		public static QuarterLoadReportResponseModel LoadT02QuarterReport(QuarterLoadReportParam param) {
			var result = new QuarterLoadReportResponseModel();

			var reportParam = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.Serializer.Serialize(GetReportRunReportParam(param));
			var headers = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterHeader(reportParam);
			result.Headers = headers;
			var t02Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT02(reportParam);
			result.T02Datas = t02Datas;

			result.ReportDocument = ReportHelper.Instance.LoadWithouDefaultParameter(param.ReportTemplate,new Dictionary<string,IEnumerable>() {
				{ DefaultQuarterDataSetModelName , result.T02Datas },
				{ DefaultQuarterDataSetHeaderModelName , result.Headers },
			}, null, new Dictionary<string, object>());

			result.ReportDocument.SummaryInfo.ReportTitle = DIResources.QuarterReport_T02;

			return result;
		}
		/// <summary>
		/// Same as LoadT01QuarterReport, using ReportQuarterT03 and the T03 title.
		/// </summary>
		public static QuarterLoadReportResponseModel LoadT03QuarterReport(QuarterLoadReportParam param) {
			var result = new QuarterLoadReportResponseModel();

			var reportParam = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.Serializer.Serialize(GetReportRunReportParam(param));
			var headers = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterHeader(reportParam);
			result.Headers = headers;
			var t03Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT03(reportParam);
			result.T03Datas = t03Datas;

			result.ReportDocument = ReportHelper.Instance.LoadWithouDefaultParameter(param.ReportTemplate,new Dictionary<string,IEnumerable>() {
				{ DefaultQuarterDataSetModelName , result.T03Datas },
				{ DefaultQuarterDataSetHeaderModelName , result.Headers },
			}, null, new Dictionary<string, object>());

			result.ReportDocument.SummaryInfo.ReportTitle = DIResources.QuarterReport_T03;

			return result;
		}
		/// <summary>
		/// Same as LoadT01QuarterReport, using ReportQuarterT04 and the T04 title.
		/// </summary>
		public static QuarterLoadReportResponseModel LoadT04QuarterReport(QuarterLoadReportParam param) {
			var result = new QuarterLoadReportResponseModel();

			var reportParam = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.Serializer.Serialize(GetReportRunReportParam(param));
			var headers = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterHeader(reportParam);
			result.Headers = headers;
			var t04Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT04(reportParam);
			result.T04Datas = t04Datas;

			result.ReportDocument = ReportHelper.Instance.LoadWithouDefaultParameter(param.ReportTemplate,new Dictionary<string,IEnumerable>() {
				{ DefaultQuarterDataSetModelName , result.T04Datas },
				{ DefaultQuarterDataSetHeaderModelName , result.Headers },
			}, null, new Dictionary<string, object>());

			result.ReportDocument.SummaryInfo.ReportTitle = DIResources.QuarterReport_T04;

			return result;
		}
		/// <summary>
		/// Same as LoadT01QuarterReport, using ReportQuarterT05 and the T05 title.
		/// </summary>
		public static QuarterLoadReportResponseModel LoadT05QuarterReport(QuarterLoadReportParam param) {
			var result = new QuarterLoadReportResponseModel();

			var reportParam = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.Serializer.Serialize(GetReportRunReportParam(param));
			var headers = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterHeader(reportParam);
			result.Headers = headers;
			var t05Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT05(reportParam);
			result.T05Datas = t05Datas;

			result.ReportDocument = ReportHelper.Instance.LoadWithouDefaultParameter(param.ReportTemplate,new Dictionary<string,IEnumerable>() {
				{ DefaultQuarterDataSetModelName , result.T05Datas },
				{ DefaultQuarterDataSetHeaderModelName , result.Headers },
			}, null, new Dictionary<string, object>());

			result.ReportDocument.SummaryInfo.ReportTitle = DIResources.QuarterReport_T05;

			return result;
		}
		/// <summary>
		/// Same as LoadT01QuarterReport, using ReportQuarterT06 and the T06 title.
		/// </summary>
		public static QuarterLoadReportResponseModel LoadT06QuarterReport(QuarterLoadReportParam param) {
			var result = new QuarterLoadReportResponseModel();

			var reportParam = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.Serializer.Serialize(GetReportRunReportParam(param));
			var headers = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterHeader(reportParam);
			result.Headers = headers;
			var t06Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT06(reportParam);
			result.T06Datas = t06Datas;

			result.ReportDocument = ReportHelper.Instance.LoadWithouDefaultParameter(param.ReportTemplate,new Dictionary<string,IEnumerable>() {
				{ DefaultQuarterDataSetModelName , result.T06Datas },
				{ DefaultQuarterDataSetHeaderModelName , result.Headers },
			}, null, new Dictionary<string, object>());

			result.ReportDocument.SummaryInfo.ReportTitle = DIResources.QuarterReport_T06;

			return result;
		}
		/// <summary>
		/// Same as LoadT01QuarterReport, using ReportQuarterT07 and the T07 title.
		/// </summary>
		public static QuarterLoadReportResponseModel LoadT07QuarterReport(QuarterLoadReportParam param) {
			var result = new QuarterLoadReportResponseModel();

			var reportParam = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.Serializer.Serialize(GetReportRunReportParam(param));
			var headers = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterHeader(reportParam);
			result.Headers = headers;
			var t07Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT07(reportParam);
			result.T07Datas = t07Datas;

			result.ReportDocument = ReportHelper.Instance.LoadWithouDefaultParameter(param.ReportTemplate,new Dictionary<string,IEnumerable>() {
				{ DefaultQuarterDataSetModelName , result.T07Datas },
				{ DefaultQuarterDataSetHeaderModelName , result.Headers },
			}, null, new Dictionary<string, object>());

			result.ReportDocument.SummaryInfo.ReportTitle = DIResources.QuarterReport_T07;

			return result;
		}
		/// <summary>
		/// Same as LoadT01QuarterReport, using ReportQuarterT08 and the T08 title.
		/// </summary>
		public static QuarterLoadReportResponseModel LoadT08QuarterReport(QuarterLoadReportParam param) {
			var result = new QuarterLoadReportResponseModel();

			var reportParam = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.Serializer.Serialize(GetReportRunReportParam(param));
			var headers = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterHeader(reportParam);
			result.Headers = headers;
			var t08Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT08(reportParam);
			result.T08Datas = t08Datas;

			result.ReportDocument = ReportHelper.Instance.LoadWithouDefaultParameter(param.ReportTemplate,new Dictionary<string,IEnumerable>() {
				{ DefaultQuarterDataSetModelName , result.T08Datas },
				{ DefaultQuarterDataSetHeaderModelName , result.Headers },
			}, null, new Dictionary<string, object>());

			result.ReportDocument.SummaryInfo.ReportTitle = DIResources.QuarterReport_T08;

			return result;
		}
		/// <summary>
		/// Same as LoadT01QuarterReport, using ReportQuarterT09 and the T09 title.
		/// </summary>
		public static QuarterLoadReportResponseModel LoadT09QuarterReport(QuarterLoadReportParam param) {
			var result = new QuarterLoadReportResponseModel();

			var reportParam = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.Serializer.Serialize(GetReportRunReportParam(param));
			var headers = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterHeader(reportParam);
			result.Headers = headers;
			var t09Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT09(reportParam);
			result.T09Datas = t09Datas;

			result.ReportDocument = ReportHelper.Instance.LoadWithouDefaultParameter(param.ReportTemplate,new Dictionary<string,IEnumerable>() {
				{ DefaultQuarterDataSetModelName , result.T09Datas },
				{ DefaultQuarterDataSetHeaderModelName , result.Headers },
			}, null, new Dictionary<string, object>());

			result.ReportDocument.SummaryInfo.ReportTitle = DIResources.QuarterReport_T09;

			return result;
		}
		/// <summary>
		/// Same as LoadT01QuarterReport, using ReportQuarterT10 and the T10 title.
		/// </summary>
		public static QuarterLoadReportResponseModel LoadT10QuarterReport(QuarterLoadReportParam param) {
			var result = new QuarterLoadReportResponseModel();

			var reportParam = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.Serializer.Serialize(GetReportRunReportParam(param));
			var headers = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterHeader(reportParam);
			result.Headers = headers;
			var t10Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT10(reportParam);
			result.T10Datas = t10Datas;

			result.ReportDocument = ReportHelper.Instance.LoadWithouDefaultParameter(param.ReportTemplate,new Dictionary<string,IEnumerable>() {
				{ DefaultQuarterDataSetModelName , result.T10Datas },
				{ DefaultQuarterDataSetHeaderModelName , result.Headers },
			}, null, new Dictionary<string, object>());

			result.ReportDocument.SummaryInfo.ReportTitle = DIResources.QuarterReport_T10;

			return result;
		}
		/// <summary>
		/// Same as LoadT01QuarterReport, using ReportQuarterT11 and the T11 title.
		/// </summary>
		public static QuarterLoadReportResponseModel LoadT11QuarterReport(QuarterLoadReportParam param) {
			var result = new QuarterLoadReportResponseModel();
			var reportParam = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.Serializer.Serialize(GetReportRunReportParam(param));
			var headers = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterHeader(reportParam);
			result.Headers = headers;
			var t11Datas = DITBaseAPILogic<BaseEnitity, int, ReportAPI, BaseDto<int>, BaseDto<int>>.Instance.ReportQuarterT11(reportParam);
			result.T11Datas = t11Datas;

			result.ReportDocument = ReportHelper.Instance.LoadWithouDefaultParameter(param.ReportTemplate,new Dictionary<string,IEnumerable>() {
				{ DefaultQuarterDataSetModelName , result.T11Datas },
				{ DefaultQuarterDataSetHeaderModelName , result.Headers },
			}, null, new Dictionary<string, object>());

			result.ReportDocument.SummaryInfo.ReportTitle = DIResources.QuarterReport_T11;

			return result;
		}

		/// <summary>
		/// Builds the request object that every loader serializes. The single run id is wrapped in
		/// an array, and reportPart is the template suffix: run 42 with template
		/// "QuarterT03Report_ABC" gives id [42] and reportPart "ABC", while the plain
		/// "QuarterT03Report" gives an empty reportPart.
		/// </summary>
		public static dynamic GetReportRunReportParam(QuarterLoadReportParam param) {
			return new {
				id = new int[] { param.ReportRunId },
				reportPart = GetReportTemplateSuffixOnly(param.ReportTemplate)
			};
		}
		/// <summary>
		/// Chooses the Crystal export format from a file name's extension. The comparison is
		/// case-sensitive, so ".XLSX", an unknown extension or no extension at all falls through to
		/// PDF.
		/// </summary>
		public static ExportFormatType GetCrystalExtension(string fileName) {
			var ext = Path.GetExtension(fileName);
			// ".xls" selects the older Excel format, while ".xlsx" selects ExcelWorkbook.
			if (ext == ".xls")
				return ExportFormatType.Excel;
			if (ext == ".xlsx")
				return ExportFormatType.ExcelWorkbook;
			if (ext == ".pdf")
				return ExportFormatType.PortableDocFormat;
			return ExportFormatType.PortableDocFormat;
		}
	}
}
