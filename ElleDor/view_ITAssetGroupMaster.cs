/*
 * Serializable record of settable auto-properties that holds values as assigned, with no
 * validation or derived members.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public           class view_ITAssetGroupMaster
    {
        public int GroupMasterID { get; set; }
        public string MasterName { get; set; }
        public string Description { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        /// <summary>
        /// Null while unset, unlike CreateDate, which as a non-nullable DateTime falls back to
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> ModifyDate { get; set; }
        public string CRFullName { get; set; }
        public string MDFullName { get; set; }
        public bool Inactive { get; set; }
        public string Color { get; set; }
    }
}
