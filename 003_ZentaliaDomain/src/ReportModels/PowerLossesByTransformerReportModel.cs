/*
 * Defines a yearly row of a power losses by transformer report, with company, branch and
 * transformer ids and names. It has four blocks of twelve monthly decimals, each followed by a
 * yearly figure: sale, total power, losses, and losses percentage. Each property is written under
 * a short JsonProperty key built from a block letter and a month. The model computes nothing: it
 * neither derives losses from the sale and total figures nor checks that the monthly values add up
 * to the yearly ones. Every value is whatever the producer fills in. Two integer fields,
 * SolrazoCheck and Consumer, close the row.
 */
using Newtonsoft.Json;

namespace Zentalia.Domain.ReportModels  
{
    public class PowerLossesByTransformerReportModel
    {
        [JsonProperty("cmpId")]
        public int CompanyId { get; set; }
        
        [JsonProperty("brnId")]
        public int BranchId { get; set; }
        
        [JsonProperty("traId")]
        public int TransformerId { get; set; }
        
        [JsonProperty("cmp")]
        public string Company { get; set; }
        
        [JsonProperty("brnCode")]
        public string BranchCode { get; set; }
        
        [JsonProperty("brn")]
        public string Branch { get; set; }
        
        [JsonProperty("tra")]
        public string Transformer { get; set; }
        
        /// <summary>
        /// The sale block uses s plus a three-letter month as the key, from sJan to sDec.
        /// </summary>
        [JsonProperty("sJan")]
        public decimal SaleJan { get; set; }
        
        [JsonProperty("sFeb")]
        public decimal SaleFeb { get; set; }
        
        [JsonProperty("sMar")]
        public decimal SaleMar { get; set; }
        
        [JsonProperty("sApr")]
        public decimal SaleApr { get; set; }
        
        [JsonProperty("sMay")]
        public decimal SaleMay { get; set; }
        
        [JsonProperty("sJun")]
        public decimal SaleJun { get; set; }
        
        [JsonProperty("sJul")]
        public decimal SaleJul { get; set; }
        
        [JsonProperty("sAug")]
        public decimal SaleAug { get; set; }
        
        [JsonProperty("sSep")]
        public decimal SaleSep { get; set; }
        
        [JsonProperty("sOct")]
        public decimal SaleOct { get; set; }
        
        [JsonProperty("sNov")]
        public decimal SaleNov { get; set; }
        
        [JsonProperty("sDec")]
        public decimal SaleDec { get; set; }
        
        /// <summary>
        /// The yearly sale key is sTol, while the other year fields use tPow, lTot and pTol, so
        /// each key must be matched exactly as written.
        /// </summary>
        [JsonProperty("sTol")]
        public decimal SaleTotal { get; set; }
        
        /// <summary>
        /// The total block uses t plus the month; its yearly figure below is TotalPower under tPow,
        /// not a "Total" name like the other blocks.
        /// </summary>
        [JsonProperty("tJan")]
        public decimal TotalJan { get; set; }
        
        [JsonProperty("tFeb")]
        public decimal TotalFeb { get; set; }
        
        [JsonProperty("tMar")]
        public decimal TotalMar { get; set; }
        
        [JsonProperty("tApr")]
        public decimal TotalApr { get; set; }
        
        [JsonProperty("tMay")]
        public decimal TotalMay { get; set; }
        
        [JsonProperty("tJun")]
        public decimal TotalJun { get; set; }
        
        [JsonProperty("tJul")]
        public decimal TotalJul { get; set; }
        
        [JsonProperty("tAug")]
        public decimal TotalAug { get; set; }
        
        [JsonProperty("tSep")]
        public decimal TotalSep { get; set; }
        
        [JsonProperty("tOct")]
        public decimal TotalOct { get; set; }
        
        [JsonProperty("tNov")]
        public decimal TotalNov { get; set; }
        
        [JsonProperty("tDec")]
        public decimal TotalDec { get; set; }
        
        [JsonProperty("tPow")]
        public decimal TotalPower { get; set; }
        
        /// <summary>
        /// The losses block uses l plus the month, with the yearly figure under lTot.
        /// </summary>
        [JsonProperty("lJan")]
        public decimal LossesJan { get; set; }
        
        [JsonProperty("lFeb")]
        public decimal LossesFeb { get; set; }
        
        [JsonProperty("lMar")]
        public decimal LossesMar { get; set; }
        
        [JsonProperty("lApr")]
        public decimal LossesApr { get; set; }
        
        [JsonProperty("lMay")]
        public decimal LossesMay { get; set; }
        
        [JsonProperty("lJun")]
        public decimal LossesJun { get; set; }
        
        [JsonProperty("lJul")]
        public decimal LossesJul { get; set; }
        
        [JsonProperty("lAug")]
        public decimal LossesAug { get; set; }
        
        [JsonProperty("lSep")]
        public decimal LossesSep { get; set; }
        
        [JsonProperty("lOct")]
        public decimal LossesOct { get; set; }
        
        [JsonProperty("lNov")]
        public decimal LossesNov { get; set; }
        
        [JsonProperty("lDec")]
        public decimal LossesDec { get; set; }
        
        [JsonProperty("lTot")]
        public decimal LossesTotal { get; set; }
        
        /// <summary>
        /// The percentage block uses p plus the month. The values are stored as given, so this
        /// model does not fix whether they are fractions or values out of 100.
        /// </summary>
        [JsonProperty("pJan")]
        public decimal LossesPercentageJan { get; set; }
        
        [JsonProperty("pFeb")]
        public decimal LossesPercentageFeb { get; set; }
        
        [JsonProperty("pMar")]
        public decimal LossesPercentageMar { get; set; }
        
        [JsonProperty("pApr")]
        public decimal LossesPercentageApr { get; set; }
        
        [JsonProperty("pMay")]
        public decimal LossesPercentageMay { get; set; }
        
        [JsonProperty("pJun")]
        public decimal LossesPercentageJun { get; set; }
        
        [JsonProperty("pJul")]
        public decimal LossesPercentageJul { get; set; }
        
        [JsonProperty("pAug")]
        public decimal LossesPercentageAug { get; set; }
        
        [JsonProperty("pSep")]
        public decimal LossesPercentageSep { get; set; }
        
        [JsonProperty("pOct")]
        public decimal LossesPercentageOct { get; set; }
        
        [JsonProperty("pNov")]
        public decimal LossesPercentageNov { get; set; }
        
        [JsonProperty("pDec")]
        public decimal LossesPercentageDec { get; set; }
        
        [JsonProperty("pTol")]
        public decimal LossesPercentageTotal { get; set; }
        
        /// <summary>
        /// SolrazoCheck is an int under the key solrazo; the model does not give its values a
        /// meaning.
        /// </summary>
        [JsonProperty("solrazo")]
        public int SolrazoCheck { get; set; }
        
        /// <summary>
        /// Consumer is an int here, as in the power generation by tariff row, not consumer text.
        /// </summary>
        [JsonProperty("con")]
        public int Consumer { get; set; }
    }
}
