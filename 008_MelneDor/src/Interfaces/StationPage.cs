/*
 * Setup page for Station records: the base SetupPage lists, adds, edits, views and removes them
 * through StationAPI, using the four columns declared here.
 */
using MelneDor.Domain.Models;
using MelneDor.Logics;
using Zentalia.Base.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the Station records and adds, edits, views and removes them.
    /// </summary>
    public class StationPage : SetupPage<Station, StationAPI>
    {
        /// <summary>
        /// The trailing true marks Code and Name as required fields. Note and the visible flag are
        /// optional.
        /// </summary>
        public StationPage() : base(Domain.Resources.Station,
            new SetupField(Zentalia.Domain.Resources.Code, nameof(Station.Code), true),
            new SetupField(Zentalia.Domain.Resources.Name, nameof(Station.Name), true),
            new SetupField(Domain.Resources.Note, nameof(Station.Note)),
            new SetupField("បង្ហាញ", nameof(Station.Visible)))
        {
        }

        /// <summary>
        /// New stations belong to the current company and start visible.
        /// </summary>
        protected override Station NewModel() => new Station { CompanyId = CCShareValue.Instance.Company.Id, Visible = true };
    }
}
