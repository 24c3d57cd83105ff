/*
 * Serializable lookup pairing an integer SocialId with SocialName and Link text.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRCustomerSocialType
    {
        public int SocialId { get; set; }
        public string SocialName { get; set; }
        public string Link { get; set; }
    }
}
