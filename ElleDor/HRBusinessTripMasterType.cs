/*
 * Serializable trip category row keyed by an int id, the same type as
 * HRBusinessTripType.FK_BusinesTripMaster. It holds a nullable Inactive flag and create and modify
 * audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRBusinessTripMasterType
    {
        public int BusinessMaterId { get; set; }
        public string BusinessMasterName { get; set; }
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
    }
}
