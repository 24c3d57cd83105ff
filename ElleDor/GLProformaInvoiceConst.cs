/*
 * String constants for proforma invoice delivery methods and party types.
 */
namespace ElleDor
{
    /// <summary>
    /// Seven Incoterms trade-term codes, each stored as its own three-letter string.
    /// </summary>
    public static class GLProformaInvoiceDeliveryMethod
    {
        public const string FOB = "FOB";
        public const string CIF = "CIF";
        public const string CFR = "CFR";
        public const string EXW = "EXW";
        public const string DAP = "DAP";
        public const string DDP = "DDP";
        public const string FCA = "FCA";
    }
    /// <summary>
    /// Each party option's string value is the same as its constant's name.
    /// </summary>
    public static class GLProformaInvoicePartyType
    {
        public const string SameAsBuyer = "SameAsBuyer";
        public const string SameAsConsignee = "SameAsConsignee";
        public const string Custom = "Custom";
    }
}
