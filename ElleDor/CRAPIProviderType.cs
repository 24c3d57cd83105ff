/*
 * Serializable lookup holding a string ProviderType key together with a display name and a
 * document link string.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRAPIProviderType
    {
        public string ProviderType { get; set; }
        public string ProviderName { get; set; }
        public string DocumentLink { get; set; }
    }
}
