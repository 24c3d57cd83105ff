/*
 * Describes one group source in serializable form: a Guid key and name, optional master-source and
 * group-filter keys each paired with a display name, website, phone and note, a SortIndex, and
 * audit users, dates and full names for creator and modifier.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRCustomerGroupSource
    {
        public System.Guid GroupSourceId { get; set; }
        public string GroupSourceName { get; set; }
        public int? FK_MasterSource { get; set; }
        public string Website { get; set; }
        public string Phone { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Inactive is a bool?, so null is a third state apart from true and false, and code
        /// reading it must handle all three.
        /// </summary>
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }

        public DateTime? NotityDate { get; set; }

        public string CRFullName { get; set; }

        public string MDFullName { get; set; }

        public string MasterSourceName { get; set; }

        public int SortIndex { get; set; }

        public int? FK_GroupFilter { get; set; }

        public string GroupFilterName { get; set; }
    }
}
