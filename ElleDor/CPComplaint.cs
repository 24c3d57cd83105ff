/*
 * Serializable complaint record holding a Guid key, a code, a customer Guid, product and defect
 * details, int references to category, status, method and other lookups, and audit fields, with no
 * logic.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CPComplaint
    {
        public Guid ComplaintId { get; set; }
        public string ComplaintCode { get; set; }
        public Guid FK_CustomerData { get; set; }
        public string ProductName { get; set; }
        public string ComplaintDescription { get; set; }
        public int? FK_ComplaintCategory { get; set; }
        /// <summary>
        /// FK_ComplaintStatus is the only non-nullable FK_ int in this class; every other FK_ int
        /// may be left null.
        /// </summary>
        public int FK_ComplaintStatus { get; set; }
        public string AssignedToUser { get; set; }
        public int? FK_ComplaintMethod { get; set; }
        /// <summary>
        /// CompensateAmount is a nullable decimal, so having no amount is distinct from an amount
        /// of zero.
        /// </summary>
        public decimal? CompensateAmount { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string UpdateUser { get; set; }
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// Inactive is a bool?, which gives three states: true, false and unset.
        /// </summary>
        public bool? Inactive { get; set; }
        public string RelatedDepartments { get; set; }
        /// <summary>
        /// FK_SaleAdmin is a string, unlike the int and Guid references around it.
        /// </summary>
        public string FK_SaleAdmin { get; set; }
        public int? DefectQuantity { get; set; }
        public string LabelName { get; set; }
        public string DestinationLocation { get; set; }
        public int? FK_Factory { get; set; }
        public int? FK_Packaging { get; set; }
        public int? FK_Volume { get; set; }
        public string PackagingEx { get; set; }
        public int? FK_Case { get; set; }
        /// <summary>
        /// FK_Specification and the free-text Specification can both be set, and nothing here ties
        /// one to the other.
        /// </summary>
        public int? FK_Specification { get; set; }
        public string Specification { get; set; }
    }
}
