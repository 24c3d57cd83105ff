/*
 * Branding settings with built-in defaults, so a new instance already has a logo path and company
 * name, while its address and tax code start as empty strings rather than null.
 */
namespace ElleDor
{
    /// <summary>
    /// Thông tin thương hiệu/công ty
    /// </summary>
    public class BrandingInfo
    {
        public string LogoPath { get; set; } = "/images/logos/default.png";
        public string CompanyName { get; set; } = "Sample Trading Group";
        public string CompanyAddress { get; set; } = "";
        public string CompanyTaxCode { get; set; } = "";
    }
}
