/*
 * Holds one data source row with its master and group source names, contact fields, date range,
 * active flag and sort order, as public auto-properties with no logic.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Serializable lets the runtime formatters store the backing fields, so a property rename
    /// changes the stored name.
    /// </summary>
    [Serializable]
    public class view_CRCustomerDataSource
    {
        public Guid DataSourceId { get; set; }
        public string MasterSourceName { get; set; }
        public string GroupSourceName { get; set; }
        public string DataSourceName { get; set; }
        public string Link { get; set; }
        public Guid? FK_GroupSourceID { get; set; }
        public string ShortCode { get; set; }
        public int FK_ContryId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? NotityDate { get; set; }
        public string Website { get; set; }
        public string Phone { get; set; }
        public string CRFullName { get; set; }
        public string MDFullName { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// Inactive and SortIndex are non-nullable, so unset objects read false and 0, while
        /// StartDate, EndDate and NotityDate read null instead.
        /// </summary>
        public bool Inactive { get; set; }
        public int SortIndex { get; set; }
        public int? FK_MasterSource { get; set; }
        public string Note { get; set; }
    }
}
