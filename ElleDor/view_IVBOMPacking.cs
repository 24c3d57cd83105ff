/*
 * Serializable record of auto-properties with no logic. It repeats view_IVBOM's members up to
 * BOMType and the two full names, but has FK_MasterPacking in place of FK_BOMGroupId and
 * FK_InventoryItem and adds a Packing string.
 */
using System;
using ElleDor;

namespace ElleDor
{

    [Serializable]
    public class view_IVBOMPacking
    {
        public System.Guid BOMId { get; set; }
        public string BOMCode { get; set; }
        public string BOMName { get; set; }
        public System.Guid FK_MasterPacking { get; set; }
        public decimal BaseQuantity { get; set; }
        public string UnitName { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// Nullable bounds that this class neither requires nor orders.
        /// </summary>
        public Nullable<System.DateTime> EffectiveDate { get; set; }
        public Nullable<System.DateTime> ExpiredDate { get; set; }
        public bool IsDefault { get; set; }
        public string Note { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public int BOMType { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string Packing { get; set; }
    }
}
