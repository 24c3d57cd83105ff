/*
 * Carries one factory visit as a serializable record. Its stored fields come first: customer,
 * optional contact, sale and admin, factory, reason, times, status, meeting content, requests,
 * order and new-customer flags, and audit data. Display texts for those keys follow, such as
 * customer, sale nicknames, factory, status with its color, and creator and modifier names.
 * Nothing here computes or validates values; every value is set by the code that builds the
 * record.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor
{
    [Serializable]
    public class view_CRFactoryVisit
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_Customer { get; set; }
        /// <summary>
        /// FK_CustomerContact is nullable while FK_Customer is a plain Guid, so a visit can have no
        /// contact but its customer field always holds a Guid value.
        /// </summary>
        public Nullable<System.Guid> FK_CustomerContact { get; set; }
        public string ContactName { get; set; }
        public string FK_Sale { get; set; }
        public string FK_SaleAdmin { get; set; }
        public int FK_Factory { get; set; }
        public string Reason { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// VisitDate, StartTime and EndTime are three separate non-nullable DateTime values.
        /// Nothing here keeps the times on VisitDate or StartTime before EndTime, and IsAllDay is
        /// stored beside them as its own flag.
        /// </summary>
        public DateTime VisitDate { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool IsAllDay { get; set; }
        public int FK_FactoryVisitStatus { get; set; }


        public string MeetingContent { get; set; }
        public string CreateUser { get; set; }


        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
        public bool IsOrdered { get; set; }
        public string RelatedSubDepartments { get; set; }
        public string YeuCauLayMau { get; set; }
        public string YeuCauHeThong { get; set; }
        public string YeuCauSanXuat { get; set; }

        public bool IsNewCustomer { get; set; }

        public string CustomerName { get; set; }
        public string CustomerCode { get; set; }

        public string CountryName { get; set; }

        public string CompanyGroup { get; set; }

        public string SaleFullName { get; set; }
        public string NICKNAME { get; set; }

        public string NICKNAMECODE { get; set; }

        public string ADMINNICKNAME { get; set; }

        public string ADMINNICKNAMECODE { get; set; }
        public string CustomerStatus { get; set; }


        public string FactoryName { get; set; }

        public string StatusName { get; set; }
        public string StatusColor { get; set; }

        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string IsOrderedTitle { get; set; }

        public string ProductCategory { get; set; }

        public string ProductCategoryText { get; set; }

        public string FactoryText { get; set; }
        public string SanPhamKhachQuanTam { get; set; }

        public Nullable<System.Guid> OrganizationID { get; set; }

        public string ShortName { get; set; }
    }
}
