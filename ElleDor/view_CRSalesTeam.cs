/*
 * Describes one sales team in serializable form: an int key and name, a nullable Inactive flag,
 * and audit data. It also holds KhuVucPhuTrach with its TenKhuVucPhuTrach text, a nullable int
 * group key with GroupName, a string FK_CompanyGroup and a nullable MarketingSource.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRSalesTeam
    {
        public int TeamId { get; set; }
        public string TeamName { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool? Inactive { get; set; }
        public string KhuVucPhuTrach { get; set; }
        public string CreateFullName { get; set; }

        public string ModifyFullName { get; set; }

        public Nullable<int> FK_GroupTeam { get; set; }
        public string FK_CompanyGroup { get; set; }

        public string GroupName { get; set; }
        public Nullable<int> MarketingSource { get; set; }

        public string TenKhuVucPhuTrach { get; set; }
    }
}
