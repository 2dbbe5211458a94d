/*
 * Holds the list of status-transition property entries a button action carries.
 */
using MelneDor.Domain.Enums;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class ButtonActionStatusTransitionMetaData
    {
        public List<ButtonActionStatusTransitionProperty> Properties { get; set; }
    }
}
