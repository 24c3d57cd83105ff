/*
 * Records one visit with customer, optional contact, sale, sale admin and factory links. It also
 * holds the date and time fields, a status number, meeting content, reason and note, several
 * request and product texts, flags and audit data. All of these are serializable auto-properties.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRFactoryVisit
    {
        public Guid Id { get; set; }
        public Guid FK_Customer { get; set; }
        public Nullable<Guid> FK_CustomerContact { get; set; }
        public string FK_Sale { get; set; }
        /// <summary>
        /// Only one factory number fits here; CRFactoryVisitFactory pairs a Guid FK_FactoryVisit
        /// with an FK_Factory, so several of those instances can share one visit Guid.
        /// </summary>
        public int FK_Factory { get; set; }
        public string Reason { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// VisitDate, StartTime and EndTime are separate non-nullable DateTime values, and IsAllDay
        /// is a separate bool. Nothing here keeps them consistent, and any one left unset reads
        /// DateTime.MinValue.
        /// </summary>
        public DateTime VisitDate { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool IsAllDay { get; set; }
        public int FK_FactoryVisitStatus { get; set; }
        public string MeetingContent { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
        public bool IsOrdered { get; set; }
        public string RelatedSubDepartments { get; set; }
        public string YeuCauLayMau { get; set; }
        public string YeuCauHeThong { get; set; }
        public string YeuCauSanXuat { get; set; }
        public string ProductCategory { get; set; }
        public string SanPhamKhachQuanTam { get; set; }
        public bool IsNewCustomer { get; set; }
        public string FK_SaleAdmin { get; set; }
    }
}
