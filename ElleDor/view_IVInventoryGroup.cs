/*
 * Serializable record of auto-properties with no logic; every member except the key, Inactive and
 * the two dates is a string.
 */
using ElleDor;
using System;

namespace ElleDor
{

    [Serializable]
    public class view_IVInventoryGroup
    {
        public System.Guid InventoryItemGroupId { get; set; }
        public string GroupName { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string ShortCode { get; set; }
        /// <summary>
        /// CategoryBelong and ThuocDanhMuc are separate strings, filled independently.
        /// </summary>
        public string CategoryBelong { get; set; }
        public string ThuocDanhMuc { get; set; }
    }
}
