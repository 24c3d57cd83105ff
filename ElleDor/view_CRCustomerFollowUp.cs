/*
 * Serializable record made only of string and nullable date auto-properties, so any field may be
 * left null. It carries sale, customer, contact, country, port and brand texts and has no Guid or
 * numeric identifier.
 */
using System;

namespace ElleDor 
{
    [Serializable]
    public class view_CRCustomerFollowUp
    {

        public string TenSale { get; set; }
        public string SaleAdmin { get; set; }

        public System.DateTime? NgayInquiry { get; set; }

        public string TenKhachHang { get; set; }
        public string TenCongTy { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }

        public string CountryName { get; set; }

        public string FK_FromPort { get; set; }


        public string Brand { get; set; }
    }
}
