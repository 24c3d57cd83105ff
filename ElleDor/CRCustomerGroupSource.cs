/*
 * Describes a source group with its name, website, phone and note. It also carries optional
 * FK_MasterSource and FK_GroupFilter numbers, audit and notify dates, and a sort index.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRCustomerGroupSource
    {
        public Guid GroupSourceId { get; set; }
        public string GroupSourceName { get; set; }
        public Nullable<int> FK_MasterSource { get; set; }
        public string Website { get; set; }
        public string Phone { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Inactive is nullable here, so code reading it has to handle null as well as true and
        /// false.
        /// </summary>
        public Nullable<bool> Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public Nullable<DateTime> NotityDate { get; set; }
        public int SortIndex { get; set; }
        public Nullable<int> FK_GroupFilter { get; set; }
    }
}
