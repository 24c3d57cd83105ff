/*
 * Serializable fuel entry for a vehicle string key, with a nullable decimal odometer, cash and
 * volume, audit fields and an optional reference Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHVehicleFule
    {
        [Key]
        public Guid FuelId { get; set; }
        public string FK_BienSoXe { get; set; }
        public decimal? ODOVal { get; set; }
        public decimal? TotalCash { get; set; }
        public decimal? Volume { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// Inactive is a nullable int here rather than a bool, so readers compare numbers, and null
        /// is a separate state.
        /// </summary>
        public int? Inactive { get; set; }
        public Guid? RefEvent { get; set; }
    }
}
