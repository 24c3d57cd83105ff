/*
 * Describes one fair catalog in serializable form: a Guid key, code, name, a nullable Inactive
 * flag, and creator and modifier users, nullable dates and full names. view_CRFair carries a
 * matching nullable Guid FK_FairCatalogId and a FairCatalogName.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRFairCatalog
    {
        public System.Guid FairCatalogId { get; set; }

        public string FairCatalogCode { get; set; }

        public string FairCatalogName { get; set; }

        public Nullable<bool> Inactive { get; set; }

        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }

        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }

        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
    }
}
