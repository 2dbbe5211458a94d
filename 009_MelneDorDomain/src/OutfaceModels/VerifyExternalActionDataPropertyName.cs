/*
 * Names a data property that an external action uses, whether that property is required, and the
 * status transition form fields linked to it.
 */
using System.Collections.Generic;
using MelneDor.Domain.ListModels;

namespace MelneDor.Domain.OutfaceModels {
    public class VerifyExternalActionDataPropertyName {
        public string Name { get; set; } 

        public string DataPropertyName { get; set; } 
        public bool Required { get; set; }

        public List<StatusTransitionFormConfigListModel> StatusTransitionFields { get; set; }
    }
}
