/*
 * Holds one paired data row: a row index, an id that gets a new Guid for each instance, the
 * parameter values and the paired value.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using System;
    using System.Collections.Generic;

    public class CustomPairValuePaired
    {
        public int RowIndex { get; set; }

        public Guid Id { get; set; } = Guid.NewGuid();

        public List<CustomPairParameterValue> ParameterValues { get; set; } = new List<CustomPairParameterValue>();

        public string PairedValue { get; set; } = string.Empty;
    }
}
