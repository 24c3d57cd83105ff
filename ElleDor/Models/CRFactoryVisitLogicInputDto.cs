/*
 * Carries a factory visit booking for create or update, covering customer and contact, sales
 * staff, factory, reason, date and time window, status, meeting content and request notes, and
 * declares an output type deriving from view_CRFactoryVisit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    public partial class CRFactoryVisitLogicInputDto
    {
        [Required(ErrorMessage = "FK_Customer Not Empty")]
        public Guid FK_Customer { get; set; }
        public Guid FK_CustomerContact { get; set; }
        [Required(ErrorMessage = "FK_Sale Not Empty")]
        public string FK_Sale { get; set; }
        [Required(ErrorMessage = "FK_SaleAdmin Not Empty")]
        public string FK_SaleAdmin { get; set; }
        [Required(ErrorMessage = "FK_Factory Not Empty")]
        public string RelatedSubDepartments { get; set; }
        public int FK_Factory { get; set; }
        [Required(ErrorMessage = "Reason Not Empty")]
        public string Reason { get; set; }
        public string Note { get; set; }
        [Required(ErrorMessage = "VisitDate Not Empty")]
        public DateTime VisitDate { get; set; }
        /// <summary>
        /// VisitDate, StartTime and EndTime are separate non-nullable DateTime values, and nothing
        /// in this class relates or orders them, so an omitted one is DateTime.MinValue.
        /// </summary>
        [Required(ErrorMessage = "StartTime Not Empty")]
        public DateTime StartTime { get; set; }
        [Required(ErrorMessage = "EndTime Not Empty")]
        public DateTime EndTime { get; set; }
        /// <summary>
        /// Required on a bool never fails, so IsAllDay defaults to false when it is absent.
        /// </summary>
        [Required(ErrorMessage = "IsAllDay Not Empty")]
        public bool IsAllDay { get; set; }
        [Required(ErrorMessage = "FK_FactoryVisitStatus Not Empty")]
        public int FK_FactoryVisitStatus { get; set; }
        public string MeetingContent { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        public bool IsOrdered { get; set; }
        /// <summary>
        /// VisitFactories is an int array that is null, not empty, when the input omits it, and no
        /// attribute here limits its length or repeated entries.
        /// </summary>
        public int[] VisitFactories { get; set; }
        public string YeuCauLayMau { get; set; }
        public string YeuCauHeThong { get; set; }
        public string YeuCauSanXuat { get; set; }
        public string ProductCategory { get; set; }
        public string SanPhamKhachQuanTam { get; set; }
        public bool IsNewCustomer { get; set; }
    }

    public partial class CRFactoryVisitLogicOutputDto : view_CRFactoryVisit
    {
    }
}
