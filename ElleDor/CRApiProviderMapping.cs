using System;

namespace ElleDor
{
    /// <summary>
    /// Field mapping of an API provider, keyed by ProviderMappingId. The CRM connectors also read a
    /// contact's fields from the provider into it (CRMOutBase.FieldsAll).
    /// </summary>
    [Serializable]
    public class CRApiProviderMapping
    {
        public Guid ProviderMappingId { get; set; }
    }
}
