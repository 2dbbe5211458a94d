/*
 * Plain holder for three reading strings of a currency, set by the constructor and changeable
 * later through setters.
 */
namespace MelneDor.Report.Helpers
{
    class ReadCurrencyModel
    {
        /// <summary>
        /// Only the first argument is required; the other two default to empty.
        /// </summary>
        public ReadCurrencyModel(string nameKh, string nameEn = "", string readDecimal = "")
        {
            this.ReadKh = nameKh;
            this.ReadEn = nameEn;
            ReadDecimal = readDecimal;
        }

        public string ReadKh { get; set; }
        public string ReadEn { get; set; }
        public string ReadDecimal { get; set; }
    }
}
