/*
 * Links a complaint to an order by their two Guid keys and carries that order's shipment details,
 * and declares an output type deriving from view_CPComplaintOrder.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    public partial class CPComplaintOrderLogicInputDto
    {
        [Required(ErrorMessage = "FK_Complaint Not Empty")]
        public Guid FK_Complaint { get; set; } 
        [Required(ErrorMessage = "FK_Order Not Empty")]
        public Guid FK_Order { get; set; } 
        public int BnNo { get; set; } 
        /// <summary>
        /// BnDate and ShippingDate are non-nullable, so an omitted date binds as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime BnDate { get; set; } 
        public int ShippedTray { get; set; } 
        public int ShippedCarton { get; set; } 
        public DateTime ShippingDate { get; set; } 
        public string ContainerNumber { get; set; } 
        public string PackingSpec { get; set; } 
        public string ProductName { get; set; } 
    }

    public partial class CPComplaintOrderLogicOutputDto : view_CPComplaintOrder
    {
    }
}
