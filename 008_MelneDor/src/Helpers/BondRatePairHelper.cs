namespace MelneDor.Helpers
{
    /// <summary>
    /// Keys of the bond-rate custom pair (MappingControlTypeId.BondRateCustomPair) that
    /// BondAndConnectionFeeMVHelper sends to find the consumer type of a bond rate.
    /// </summary>
    public static class BondRatePairHelper
    {
        public const string LVMV = "LVMV";
        public const string CustomerTypeMV = "CustomerTypeMV";
        public const string TranformerCheckLocation = "TranformerCheckLocation";
        public const string TransformerConnectionFrom = "TransformerConnectionFrom";
    }
}
