/*
 * Holds one customer-data record in serializable form: a Guid key and codes, name, address, phone,
 * email and note, an IsCustomer flag, creation and other dates, the FK_Sale and FK_CustomerStatus
 * keys, and display texts for sources, staff, country, sale status and evaluation with their
 * colors. The class has only auto-properties and no behavior, so any filling, checking or
 * formatting is done by the code that uses it.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRCustomerDataView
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

        public System.DateTime CreateDate { get; set; }

        public DateTime? ModifyDate { get; set; }


        public string FK_Sale { get; set; }

        public DateTime? LastContact { get; set; }
        public DateTime? InquiryDate { get; set; }

        /// <summary>
        /// FK_CustomerStatus is a non-nullable int and reads 0 when unset. SaleStatusId and
        /// SaleEvaluteId below are nullable, so they can be null while their names and colors sit
        /// beside them.
        /// </summary>
        public int FK_CustomerStatus { get; set; }

        public string MasterSourceName { get; set; }

        public string GroupSourceName { get; set; }
        public string CRFullName { get; set; }

        public string MDFullName { get; set; }

        public string SaleFullName { get; set; }

        public string DataSourceName { get; set; }

        public string NICKNAMECODE { get; set; }

        public string SaleNickName { get; set; }

        public string SpamNote { get; set; }

        public string CountryName { get; set; }

        public int? SaleStatusId { get; set; }
        public string SaleStatusName { get; set; }
        public string SaleStatusColor { get; set; }

        public int? SaleEvaluteId { get; set; }
        public string SaleEvaluateName { get; set; }
        public string SaleEvaluateColor { get; set; }

        public DateTime? SaleInquiryDate { get; set; }
        public DateTime? SaleLastUpdate { get; set; }
    }
}
