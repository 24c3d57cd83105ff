/*
 * Serializable record of auto-properties with no logic. CategoryId, CategoryCode and CategoryName
 * share their names with members of view_IVInventoryItem, but here CategoryId is required rather
 * than nullable.
 */
using ElleDor;
using System;

namespace ElleDor
{

    [Serializable]
    public class view_IVInventoryItemCategory
    {
        public System.Guid CategoryId { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public string Description { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
    }
}
