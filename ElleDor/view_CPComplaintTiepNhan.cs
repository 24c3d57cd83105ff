/*
 * Carries a shorter complaint record than view_CPComplaint. It has the keys, category, status,
 * method, assignee, sale admin and audit fields with their display names and colors, but no
 * description, product, amount or packaging columns. No property holds logic; each value is set
 * and read by callers.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;


namespace ElleDor
{
    [Serializable]
    public class view_CPComplaintTiepNhan
    {

        public System.Guid ComplaintId { get; set; }



        public string ComplaintCode { get; set; }



        public System.Guid FK_CustomerData { get; set; }



        public System.Nullable<int> FK_ComplaintCategory { get; set; }



        /// <summary>
        /// Plain int, so an unset status reads as 0, while category and method are nullable and
        /// read as null.
        /// </summary>
        public int FK_ComplaintStatus { get; set; }



        public string AssignedToUser { get; set; }



        public System.Nullable<int> FK_ComplaintMethod { get; set; }



        public string CreateUser { get; set; }



        public System.DateTime CreateDate { get; set; }



        public string UpdateUser { get; set; }



        public System.Nullable<System.DateTime> UpdateDate { get; set; }



        /// <summary>
        /// Null, true or false; a test for false does not match null.
        /// </summary>
        public System.Nullable<bool> Inactive { get; set; }



        //Search
        //\FK_SaleAdmin
        public string FK_SaleAdmin { get; set; }


        /// <summary>
        /// CPCustomerData_ByID
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// CustomerDataCode and CustomerCode are two separate string codes for the customer, each
        /// set on its own.
        /// </summary>
        public string CustomerDataCode { get; set; }
        public string CustomerCode { get; set; }
        /// <summary>
        /// CPComplaintCategory_ByID
        /// </summary>
        public string CategoryName { get; set; }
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
    }
}
