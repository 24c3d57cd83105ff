/*
 * Describes one fair as a serializable record: a Guid key, code, name, links and notes, optional
 * country and fair-catalog keys with the display names CountryName, ContinentName and
 * FairCatalogName, optional start and end dates, a nullable Inactive flag, and audit users, dates
 * and full names.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRFair
    {
        public System.Guid FairId { get; set; }

        public string FairCode { get; set; }

        public string FairName { get; set; }
        public string Links { get; set; }
        public Nullable<int> FK_CountryId { get; set; }

        public Nullable<System.Guid> FK_FairCatalogId { get; set; }
        public string Notes { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }


        public Nullable<bool> Inactive { get; set; }

        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }

        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }


        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string CountryName { get; set; }
        public string ContinentName { get; set; }
        public string FairCatalogName { get; set; }
    }
}
