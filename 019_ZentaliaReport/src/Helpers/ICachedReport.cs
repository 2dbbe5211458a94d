/*
 * Declares a contract for reports keyed by enum templates: per-template caching settings and file
 * names, header values, JSON parameters, data sources and CSV output.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Zentalia.Report.Helpers
{
	public interface ICachedReport
	{
		Dictionary<System.Enum, ReportCaching> Caching { get; set; }

		Dictionary<System.Enum, string> ReportFileName { get; set; }

		Dictionary<string, object> GetReportHeader(System.Enum template);

		Task<string> GetJsonParamAsync(System.Enum template);

		List<IEnumerable> GetDataSource(System.Enum template, string jsonParam);

		void WriteCsvData(System.Enum template, ReportCaching cache);
	}
}
