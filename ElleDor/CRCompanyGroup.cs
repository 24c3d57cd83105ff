/*
 * Serializable group row keyed by a string Id, with a name, a plain bool Inactive that defaults to
 * false, and a nullable int MarketingSource.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRCompanyGroup
    {
        public string Id { get; set; }

        public string GroupName { get; set; }

        public bool Inactive { get; set; }

        public int? MarketingSource { get; set; }
    }
}
