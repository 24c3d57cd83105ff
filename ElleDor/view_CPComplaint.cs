/*
 * Carries one complaint as a flat record. It holds the complaint's own columns, such as keys,
 * status, method, amount, product and audit fields, and next to the foreign keys it holds display
 * values such as names and colors. No property computes or checks anything, so whoever fills the
 * object decides which fields are set, and any string left unset stays null.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;


namespace ElleDor
{
    [Serializable]
    public class view_CPComplaint
    {

        /// <summary>
        /// Guid is a value type, so a complaint filled without this column holds Guid.Empty rather
        /// than null; test against Guid.Empty to detect an unset key.
        /// </summary>
        public System.Guid ComplaintId { get; set; }



        public string ComplaintCode { get; set; }



        /// <summary>
        /// Non-nullable like ComplaintId, so every complaint carries a customer key; an unset one
        /// reads as Guid.Empty.
        /// </summary>
        public System.Guid FK_CustomerData { get; set; }



        //-------------Field---phuc vu cho search

        public string ProductName { get; set; }
        // dien gai
        public string ComplaintDescription { get; set; }



        /// <summary>
        /// Nullable, unlike FK_ComplaintStatus, so a complaint may have no category, and null stays
        /// distinct from a category id of 0.
        /// </summary>
        public System.Nullable<int> FK_ComplaintCategory { get; set; }



        /// <summary>
        /// Plain int, so a status is always present; an unset value reads as 0 and must not be
        /// taken for a real status id.
        /// </summary>
        public int FK_ComplaintStatus { get; set; }



        /// <summary>
        /// A string key rather than an int or Guid; AssignedToFullName carries its display name.
        /// </summary>
        public string AssignedToUser { get; set; }



        public System.Nullable<int> FK_ComplaintMethod { get; set; }
        // Gai tri 
        public System.Nullable<decimal> CompensateAmount { get; set; }


        public string CreateUser { get; set; }



        public System.DateTime CreateDate { get; set; }



        public string UpdateUser { get; set; }



        /// <summary>
        /// CreateDate is required, but this is nullable, so null means no update was recorded;
        /// check HasValue before comparing it with CreateDate.
        /// </summary>
        public System.Nullable<System.DateTime> UpdateDate { get; set; }



        /// <summary>
        /// Tri-state: a filter on Inactive == false skips rows where it is null.
        /// </summary>
        public System.Nullable<bool> Inactive { get; set; }



        //\\ Chọn người liên quan, Add chọn nhóm bộ phận liên quan
        public string RelatedDepartments { get; set; }

        //Search
        public string FK_SaleAdmin { get; set; }

        /// <summary>
        /// DefectQuantity and the FK_ ints below are nullable, so each may be absent; the matching
        /// name properties further down carry their display text.
        /// </summary>
        public System.Nullable<int> DefectQuantity { get; set; }
        public string LabelName { get; set; }
        public string DestinationLocation { get; set; }
        public System.Nullable<int> FK_Factory { get; set; }
        public System.Nullable<int> FK_Packaging { get; set; }
        public System.Nullable<int> FK_Volume { get; set; }
        public string PackagingEx { get; set; }
        public System.Nullable<int> FK_Specification { get; set; }
        public System.Nullable<int> FK_Case { get; set; }
        public string Specification { get; set; }

        /// <summary>
        /// CPCustomerData_ByID
        /// </summary>
        public string CustomerName { get; set; }

        public string CustomerDataCode { get; set; }
        public string CustomerCode { get; set; }
        /// <summary>
        /// CPComplaintCategory_ByID
        /// </summary>
        public string CategoryName { get; set; }
        /// <summary>
        /// Category, status and method each come as a name plus a color string, so each can be
        /// shown with its color.
        /// </summary>
        public string CategoryColor { get; set; }

        /// <summary>
        /// Trạng thái gc _ByID
        /// </summary>
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        /// <summary>
        /// PP xử lý _ByID
        /// </summary>
        public string MethodName { get; set; }
        public string MethodColor { get; set; }

        /// <summary>
        /// AssignedToUser _ByID
        /// </summary>
        public string AssignedToFullName { get; set; }



        /// <summary>
        /// FK_SaleAdmin _ByID
        /// </summary>
        public string SaleAdminFullName { get; set; }
        public string CreateFullName { get; set; }

        public string UpdateFullName { get; set; }



        /// <summary>
        /// RelatedDepartments _ByID
        /// </summary>
        public string RelatedUsers { get; set; }
        /// <summary>
        /// FK_Factory _ByID
        /// </summary>
        public string FactoryName { get; set; }

        /// <summary>
        /// FK_Packaging _ByID
        /// </summary>
        public string PackagingName { get; set; }

        /// <summary>
        /// FK_Volume _ByID
        /// </summary>
        public string VolumeName { get; set; }



        /// <summary>
        /// FK_Case _ByID
        /// </summary>
        public string CaseName { get; set; }


        /// <summary>
        /// FK_Specification _ByID
        /// </summary>
        public System.Nullable<decimal> SpecificationName { get; set; }

        /// <summary>
        /// TeamName has no key field of its own in this class.
        /// </summary>
        public string TeamName { get; set; }
    }
}
