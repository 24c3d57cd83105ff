/*
 * Holds one factory-visit row in serializable form. It has the same stored fields as
 * view_CRFactoryVisit and nearly the same display texts, adds ContinentName, and lacks
 * OrganizationID and ShortName. ContactName sits among the display texts here. The two classes
 * share no base type, so a field added to one is not added to the other, and code copying between
 * them must map each property itself.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor
{
    [Serializable]
    public class view_CRFactoryVisitReport
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_Customer { get; set; }
        public Nullable<System.Guid> FK_CustomerContact { get; set; }
        public string FK_Sale { get; set; }
        public string FK_SaleAdmin { get; set; }
        public int FK_Factory { get; set; }
        public string Reason { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// The visit day, start and end are kept apart as non-nullable DateTime values. Nothing
        /// here checks that they agree or that the start comes first.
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
        /// <summary>
        /// Inactive, IsOrdered and IsNewCustomer are plain bools and read false when unset.
        /// IsOrderedTitle further down is a separate string, and this class keeps no link between
        /// it and IsOrdered.
        /// </summary>
        public bool Inactive { get; set; }
        public bool IsOrdered { get; set; }
        public string RelatedSubDepartments { get; set; }
        public string YeuCauLayMau { get; set; }
        public string YeuCauHeThong { get; set; }
        public string YeuCauSanXuat { get; set; }

        public bool IsNewCustomer { get; set; }

        public string CustomerName { get; set; }
        public string CustomerCode { get; set; }

        public string ContactName { get; set; }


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
        public string ContinentName { get; set; }
    }
}
