/*
 * Serializable fuel record for a vehicle string key, with decimal odometer, cash and volume
 * values, an optional fuel date, an optional fuel event Guid and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHVehicleFuelReport
    {
        [Key]
        public Guid Id { get; set; }
        public string FK_BienSo { get; set; }
        /// <summary>
        /// These three decimals are non-nullable, so unset values read 0.
        /// </summary>
        public decimal CurrentODO { get; set; }
        public decimal Cash { get; set; }
        public decimal Volume { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// Any binding by property name must use MofifyUser exactly as it is written.
        /// </summary>
        public string MofifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public Guid? FuelEventId { get; set; }
        public DateTime? FuelDate { get; set; }
    }
}
