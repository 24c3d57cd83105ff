/*
 * Sales team record with a name, audit fields, a nullable Inactive flag, KhuVucPhuTrach and
 * TeamMarket text, and a string FK_CompanyGroup. Its optional FK_GroupTeam int matches the type of
 * CRSaleTeamGroup.GroupId.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRSalesTeam
    {
        public int TeamId { get; set; }
        public string TeamName { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public Nullable<bool> Inactive { get; set; }
        public string KhuVucPhuTrach { get; set; }
        public Nullable<int> FK_GroupTeam { get; set; }
        public string FK_CompanyGroup { get; set; }
        public string TeamMarket { get; set; }
    }
}
