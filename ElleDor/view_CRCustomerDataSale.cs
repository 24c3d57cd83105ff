/*
 * Holds one customer record with the Sale-prefixed status and evaluation id, name and colour,
 * SaleInquiryDate and TimeZone, as public auto-properties with no logic.
 * view_CRCustomerDataTrackStatus declares the same members in the same order, so a change meant
 * for both must be made in each.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Serializable makes the runtime formatters store the backing fields, so renaming a property
    /// changes the stored field name.
    /// </summary>
    [Serializable]
    public class view_CRCustomerDataSale
    {
        public Guid CustomerId { get; set; }
        public string CustomerDataCode { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Note { get; set; }
        public bool IsCustomer { get; set; }
        public string CompanyName { get; set; }
        public string CompanyTaxCode { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? ModifyDate { get; set; }
        public string FK_Sale { get; set; }
        public DateTime? LastContact { get; set; }
        /// <summary>
        /// FK_CustomerStatus is a non-nullable int, while SaleStatusId is an int?, so an unset
        /// FK_CustomerStatus reads 0 and an unset SaleStatusId reads null.
        /// </summary>
        public int FK_CustomerStatus { get; set; }
        public string GroupSourceName { get; set; }

        public string CRFullName { get; set; }
        public string MDFullName { get; set; }
        public string SaleFullName { get; set; }
        public string DataSourceName { get; set; }
        public string NICKNAMECODE { get; set; }
        public string CountryName { get; set; }

        public int? SaleStatusId { get; set; }
        public string SaleStatusName { get; set; }
        public string SaleStatusColor { get; set; }
        public int? SaleEvaluteId { get; set; }
        public string SaleEvaluateName { get; set; }
        public string SaleEvaluateColor { get; set; }
        public DateTime? SaleInquiryDate { get; set; }
        public int? DataType { get; set; }

        public string TimeZone { get; set; }
    }
}
