/*
 * Collects the fields for creating or updating a complaint record, with DataAnnotations marking
 * the code, customer, status and creating user as required, and declares an output type deriving
 * from view_CPComplaint.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    public partial class CPComplaintLogicInputDto
    {
        [Required(ErrorMessage = "ComplaintCode Not Empty")]
        public string ComplaintCode { get; set; } 
        /// <summary>
        /// FK_CustomerData is a non-nullable Guid, so Required cannot reject it, and an absent
        /// value binds as Guid.Empty and passes validation.
        /// </summary>
        [Required(ErrorMessage = "FK_CustomerData Not Empty")]
        public Guid FK_CustomerData { get; set; } 
        public string ComplaintDescription { get; set; } 
        public int FK_ComplaintCategory { get; set; } 
        [Required(ErrorMessage = "FK_ComplaintStatus Not Empty")]
        public int FK_ComplaintStatus { get; set; } 
        public string AssignedToUser { get; set; } 
        public int FK_ComplaintMethod { get; set; } 
        /// <summary>
        /// Using decimal keeps CompensateAmount exact in base ten, and the amount is 0 when it is
        /// not supplied.
        /// </summary>
        public decimal CompensateAmount { get; set; } 
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; } 
        public string UpdateUser { get; set; } 
        public string RelatedDepartments { get; set; } 
        public string FK_SaleAdmin { get; set; } 
        public int DefectQuantity { get; set; } 
        public string LabelName { get; set; } 
        public string DestinationLocation { get; set; } 
        public int FK_Factory { get; set; } 
        public int FK_Packaging { get; set; } 
        public int FK_Volume { get; set; } 
        public string PackagingEx { get; set; } 
        public string Specification { get; set; } 
        public string ProductName { get; set; } 
    }

    public partial class CPComplaintLogicOutputDto : view_CPComplaint
    {
    }
}
