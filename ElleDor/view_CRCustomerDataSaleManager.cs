/*
 * Holds one customer record with both the general status and evaluation names and colours and the
 * Sale-prefixed status and evaluation fields, as public auto-properties with no logic. Compared
 * with view_CRCustomerDataSale, it adds StatusName, StatusColor, EvaluteName, EvaluateColor and
 * PublicData, so both sets can be read from one object.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Serializable lets the runtime formatters store the backing fields, so renaming a property
    /// can break older serialized data.
    /// </summary>
    [Serializable]
    public class view_CRCustomerDataSaleManager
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
        public int FK_CustomerStatus { get; set; }
        public string GroupSourceName { get; set; }

        public string CRFullName { get; set; }
        public string MDFullName { get; set; }
        public string SaleFullName { get; set; }
        public string DataSourceName { get; set; }
        public string NICKNAMECODE { get; set; }
        public string CountryName { get; set; }
        /// <summary>
        /// StatusName and StatusColor are separate from SaleStatusName and SaleStatusColor, and
        /// nothing here derives one pair from the other.
        /// </summary>
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        public string EvaluteName { get; set; }
        public string EvaluateColor { get; set; }

        public int? SaleStatusId { get; set; }
        public string SaleStatusName { get; set; }
        public string SaleStatusColor { get; set; }
        public int? SaleEvaluteId { get; set; }
        public string SaleEvaluateName { get; set; }
        public string SaleEvaluateColor { get; set; }
        public DateTime? SaleInquiryDate { get; set; }
        public int? DataType { get; set; }

        public string TimeZone { get; set; }
        /// <summary>
        /// PublicData is a bool?, so null is a third state besides true and false.
        /// </summary>
        public bool? PublicData { get; set; }

    }
}
