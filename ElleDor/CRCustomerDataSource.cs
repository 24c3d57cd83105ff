/*
 * Describes one data source with a name, link, short code, country number, optional start and end
 * dates, an Inactive flag, audit fields, a sort index and a note, all as serializable properties.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRCustomerDataSource
    {
        public Guid DataSourceId { get; set; }
        public string DataSourceName { get; set; }
        public string Link { get; set; }
        public Nullable<Guid> FK_GroupSourceID { get; set; }
        public string ShortCode { get; set; }
        public int FK_ContryId { get; set; }
        public Nullable<DateTime> StartDate { get; set; }
        /// <summary>
        /// Both dates are optional, and nothing in the class requires StartDate to fall before
        /// EndDate.
        /// </summary>
        public Nullable<DateTime> EndDate { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public int SortIndex { get; set; }
        public String Note { get; set; }
    }
}
