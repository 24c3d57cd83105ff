/*
 * Records one fuel entry for an FK_BienSo: the CurrentODO reading, Cash and Volume, an optional
 * FuelDate and FuelEventId, and the creating user and MofifyUser.
 */
using System;

namespace ElleDor.Models
{
    /// <summary>
    /// VHVehicleFuelReportLogicInputDto
    /// </summary>
    public class VHVehicleFuelReportLogicInputDto
    {
        public string FK_BienSo { get; set; }
        public decimal CurrentODO { get; set; }
        public decimal Cash { get; set; }
        public decimal Volume { get; set; }
        public string CreateUser { get; set; }
        public string MofifyUser { get; set; }
        /// <summary>
        /// FuelDate and FuelEventId are nullable, unlike the three decimals above, which are 0 when
        /// unset.
        /// </summary>
        public DateTime? FuelDate { get; set; }
        public Guid? FuelEventId { get; set; }

    }
}
