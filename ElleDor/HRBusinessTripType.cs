/*
 * Serializable trip type row tied to a required department Guid and an optional master int id.
 * BusinessTripFee is held as an int, so it takes whole amounts only.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRBusinessTripType
    {
        public int BusinessTripId { get; set; }
        public string BusineesTypeName { get; set; }
        public Guid FK_Department { get; set; }
        public int BusinessTripFee { get; set; }
        public int? FK_BusinesTripMaster { get; set; }
        public bool Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
    }
}
