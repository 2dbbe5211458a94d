/*
 * Loads stored form-config metadata into configMetaDatas and the saved direct transitions into the
 * dialog's cached lists, so the grid handlers can read and update them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Base.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Logics;
using MelneDor.Domain.Models;
using MelneDor.Helpers;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.Helpers;
using MelneDor.Properties;
using NLog;

namespace MelneDor.Interfaces
{
    partial class StatusTransitionDialog
    {

        #region Init Every Tabs
        /// <summary>
        /// Each metadata entry's Key becomes the dictionary key. ToDictionary throws if two entries
        /// share a key. The dictionary is never left null, so the TryGetValue and indexer calls in
        /// dgv_CellContentClick can rely on it.
        /// </summary>
        private void InitializeFormConfigMetaData()
        {
            if (Model.MetaData != null)
            {
                if (Model.MetaData.StatusTransitionFormModelConfig != null && Model.MetaData.StatusTransitionFormModelConfig.Length > 0)
                    configMetaDatas = Model.MetaData.StatusTransitionFormModelConfig.Select(c => new { c.Key, c.Value }).ToDictionary(c => c.Key, c => c.Value);
            }
            if (configMetaDatas == null)
                configMetaDatas = new Dictionary<int, string>();
        }


        /// <summary>
        /// Does nothing when the model has no metadata or no direct transitions.
        /// </summary>
        private void InitializeStatusTransitions()
        {
            if (Model.MetaData?.DirectStatusTransitions != null)
                SetDirectTransitions(Model.MetaData.DirectStatusTransitions.ToList());

        }
        #endregion
    }
}
