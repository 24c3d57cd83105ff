/*
 * Slim serializable group-source record: key, name, master-source key and name, note, SortIndex, a
 * nullable Inactive flag and a nullable DataSourceCount that stays null rather than 0 when not
 * set.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRCustomerGroupSourceWeb
    {
        public System.Guid GroupSourceId { get; set; }
        public string GroupSourceName { get; set; }
        public int? FK_MasterSource { get; set; }

        public string Note { get; set; }

        public int SortIndex { get; set; }

        public bool? Inactive { get; set; }

        public string MasterSourceName { get; set; }

        public int? DataSourceCount { get; set; }
    }
}
