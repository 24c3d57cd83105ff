/*
 * Carries one purchase order header: code, type, supplier details, invoice number and date,
 * status, two total amounts and currency data. It also holds type and status names and colours
 * from joined data. It is a data holder with no logic.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVOrder
    {
        public System.Guid OrderId { get; set; }
        public string OrderCode { get; set; }
        /// <summary>
        /// FK_IVOrderTypeId is a required int while FK_IVOrderStatusId is a nullable int, so an
        /// order always has a type value but may have no status.
        /// </summary>
        public int FK_IVOrderTypeId { get; set; }
        public System.Guid FK_SupplierId { get; set; }
        public string InvoiceNo { get; set; }
        public System.DateTime InvoiceDate { get; set; }
        public Nullable<decimal> TotalItem { get; set; }
        public string Note { get; set; }
        public Nullable<bool> Inactive { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public string TypeName { get; set; }
        /// <summary>
        /// The colour values are plain strings, and their format is not checked here.
        /// </summary>
        public string TTextColor { get; set; }
        public string SupplierName { get; set; }
        public string SupplierAddress { get; set; }
        public string TaxCode { get; set; }
        public string Phone { get; set; }
        public Nullable<int> FK_IVOrderStatusId { get; set; }
        public string StatusName { get; set; }
        public string STextColor { get; set; }
        /// <summary>
        /// TotalPriceNT and TotalPrice are stored side by side with ExchangeRate, but this class
        /// does no conversion between them.
        /// </summary>
        public Nullable<decimal> TotalPriceNT { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencyName { get; set; }
        public string Symbol { get; set; }
        public Nullable<decimal> ExchangeRate { get; set; }
        /// <summary>
        /// Kept separate from InvoiceNo; both strings are stored as given.
        /// </summary>
        public string InvoiceNCC { get; set; }

    }
}
