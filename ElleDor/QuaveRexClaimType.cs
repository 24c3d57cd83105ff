/*
 * Two claim type strings that share the QuaveRex_ prefix.
 */
namespace ElleDor
{
    public static class QuaveRexClaimType
    {
        public const string DEVICE = "QuaveRex_Device";
        public const string ID = "QuaveRex_Id";
    }
}
