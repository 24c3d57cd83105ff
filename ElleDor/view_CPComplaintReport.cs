using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;


namespace ElleDor
{
    /// <summary>
    /// Report variant of view_CPComplaint with the same base columns plus order, team and country
    /// fields for export.
    /// </summary>
    [Serializable]
    public class view_CPComplaintReport
    {

        public System.Guid ComplaintId { get; set; }



        public string ComplaintCode { get; set; }



        public System.Guid FK_CustomerData { get; set; }



        public string ComplaintDescription { get; set; }



        public System.Nullable<int> FK_ComplaintCategory { get; set; }



        /// <summary>
        /// Always set, so every report row has a status.
        /// </summary>
        public int FK_ComplaintStatus { get; set; }



        public string AssignedToUser { get; set; }



        public System.Nullable<int> FK_ComplaintMethod { get; set; }



        /// <summary>
        /// Nullable, so totals have to skip or zero-fill missing amounts.
        /// </summary>
        public System.Nullable<decimal> CompensateAmount { get; set; }



        public string CreateUser { get; set; }



        public System.DateTime CreateDate { get; set; }



        public string UpdateUser { get; set; }



        public System.Nullable<System.DateTime> UpdateDate { get; set; }



        /// <summary>
        /// Nullable; null is neither active nor inactive for filters.
        /// </summary>
        public System.Nullable<bool> Inactive { get; set; }



        //\\ Chọn người liên quan, Add chọn nhóm bộ phận liên quan
        public string RelatedDepartments { get; set; }

        //Search
        public string FK_SaleAdmin { get; set; }

        public System.Nullable<int> DefectQuantity { get; set; }
        public string LabelName { get; set; }
        public string DestinationLocation { get; set; }
        /// <summary>
        /// Nullable lookup keys; each resolved name below is empty when its key is null.
        /// </summary>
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
        /// Colour strings ride with each name for coloured labels in the report.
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
        /// <summary>
        /// Resolved from CreateUser and UpdateUser respectively.
        /// </summary>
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


        //Field Thêm

        /// <summary>
        /// So pi  - lay tu order
        /// </summary>
        public string SOPI { get; set; }
        /// <summary>
        ///  so PI tu complaint
        /// </summary>
        public string SOPI2 { get; set; }


        /// <summary>
        /// Biệt danh người phụ trách
        /// </summary>
        public string AssignedNickName { get; set; }



        /// <summary>
        /// Sale and cs
        /// </summary>
        public string SaleAndSaleAdmin { get; set; }
        /// <summary>
        ///sản phẩm khiếu nại 
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// Team name 
        /// </summary>
        public string TeamName { get; set; }

        /// <summary>
        /// Read-only display field with no key column in this view.
        /// </summary>
        public string CountryName { get; set; }
    }
}
