/*
 * Serializable record of auto-properties with no logic; GroupName, ShortCode and CategoryBelong
 * are stored beside FK_InventoryGroupId, and nothing keeps them in step.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_IVInventoryGroupDetail
    {
        public System.Guid GroupDetailId { get; set; }
        public string GroupDetailName { get; set; }
        public System.Guid FK_InventoryGroupId { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        /// <summary>
        /// Nullable bool, unlike Inactive on the sibling records; test it with == true, since null
        /// is neither true nor false.
        /// </summary>
        public Nullable<bool> Inactive { get; set; }
        public string PrefixCode { get; set; }
        public string GroupName { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string ShortCode { get; set; }
        public string CategoryBelong { get; set; }
    }
}
