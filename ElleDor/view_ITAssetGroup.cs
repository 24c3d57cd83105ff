/*
 * Serializable record of plain auto-properties with no behaviour; values are stored as given.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_ITAssetGroup
    {
        public System.Guid AssetGroupId { get; set; }
        public string GroupName { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public bool Inactive { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public string CREFullName { get; set; }
        public string MDFFullName { get; set; }
        /// <summary>
        /// Nullable int, the same underlying type as view_ITAssetGroupMaster.GroupMasterID, so the
        /// two compare directly; a null here equals none of them.
        /// </summary>
        public Nullable<int> FK_MasterGroup { get; set; }
        public string MasterName { get; set; }
        public string Color { get; set; }
    }
}
