/*
 * Groups public string constants: comma-separated lists of small integer codes, plus two
 * identifiers in GUID text form, for use elsewhere as fixed values.
 */
namespace TalneTor
{
    public class CRConditionDefine
    {
        #region ID CRConditionDefine
        public const string SALE_DA_LIEN_HE = "1,3,4,5";
        //Liên hệ nhiều lần
        public const string SALE_LIEN_HE_NHIEU_LAN = "3";
        public const string LA_KHACH_HANG = "0,4,5";
        //Marketting liên hệ
        public const string MERKETING_DA_LIEN_HE = "1,3,4,5";
        public const string GROUPSOURCE = "00000000-0000-0000-0000-000000000000";

        public const string DATASOURCE = "00000000-0000-0000-0000-000000000000";
        #endregion
        /// <summary>
        /// Sits outside the region, unlike the constants above it.
        /// </summary>
        public const string SALE_DANG_CHAM_SOC = "1,2,3,4,5";
    }
}
