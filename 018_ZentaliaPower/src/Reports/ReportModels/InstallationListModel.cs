/*
 * Wraps a domain installation list row for reports, copying its values and adding translated
 * status text.
 */
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace Zentalia.Power.Reports.ReportModels
{
    public class InstallationListModel : Zentalia.Domain.ListModels.InstallationListModel
    {
        public InstallationListModel() { }
        public InstallationListModel(Zentalia.Domain.ListModels.InstallationListModel installation) : base()
        {
            Copier.CopyTo(installation, this);
            this.StatusString = DomainResourceHelper.Translate(installation.Status);
        }
        /// <summary>
        /// Set only by the copying constructor; null after the parameterless one.
        /// </summary>
        public string StatusString { set; get; }
    }
}
