/*
 * Lays out one transformer's year as a pivot row, with twelve decimal columns for active values
 * and twelve for reactive values, one for each calendar month.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class EnergySaleByTransformer : ReportBaseModel
    {
        public DateTime TransDate { get; set; }
        public int Year { get; set; }
        public int TransformerId { get; set; }
        public string Transformer { get; set; }
        /// <summary>
        /// The months are fixed properties rather than a collection. Code that fills or reads them
        /// must map a month number to a property, for example month 7 to ActiveJuly, which is
        /// spelled out unlike the other three-letter names.
        /// </summary>
        public decimal ActiveJan { get; set; }
        public decimal ActiveFeb { get; set; }
        public decimal ActiveMar { get; set; }
        public decimal ActiveApr { get; set; }
        public decimal ActiveMay { get; set; }
        public decimal ActiveJun { get; set; }
        public decimal ActiveJuly { get; set; }
        public decimal ActiveAug { get; set; }
        public decimal ActiveSep { get; set; }
        public decimal ActiveOct { get; set; }
        public decimal ActiveNov { get; set; }
        public decimal ActiveDec { get; set; }
        /// <summary>
        /// The reactive columns mirror the active ones, including the ReactiveJuly spelling, and an
        /// unset month reads as zero.
        /// </summary>
        public decimal ReactiveJan { get; set; }
        public decimal ReactiveFeb { get; set; }
        public decimal ReactiveMar { get; set; }
        public decimal ReactiveApr { get; set; }
        public decimal ReactiveMay { get; set; }
        public decimal ReactiveJun { get; set; }
        public decimal ReactiveJuly { get; set; }
        public decimal ReactiveAug { get; set; }
        public decimal ReactiveSep { get; set; }
        public decimal ReactiveOct { get; set; }
        public decimal ReactiveNov { get; set; }
        public decimal ReactiveDec { get; set; }
    }
}
