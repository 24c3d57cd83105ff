using System;

namespace ElleDor
{
    /// <summary>
    /// Webhook registered for an API provider, keyed by ProviderWebhooksId.
    /// </summary>
    [Serializable]
    public class CRApiProviderWebhooks
    {
        public Guid ProviderWebhooksId { get; set; }
    }
}
