/*
 * Serializable company profile with a Guid key, an optional Guid in FK_CustomerDataId, a name, an
 * email, two address lines, city, zip, owner, phone, website, and nullable country and score ints.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRCompanyMaster
    {
        public System.Guid CompanyMasterId { get; set; }
        public Nullable<System.Guid> FK_CustomerDataId { get; set; }
        public string CompanyName { get; set; }
        public string CompanyEmail { get; set; }
        public string CompanyAddress1 { get; set; }
        public string CompanyAddress2 { get; set; }
        public string City { get; set; }
        public string ZipCode { get; set; }
        public Nullable<int> FK_CountryId { get; set; }
        /// <summary>
        /// Score is a nullable int, so a company with no score is distinct from one with a score of
        /// 0.
        /// </summary>
        public Nullable<int> Score { get; set; }
        public string CompanyOwner { get; set; }
        public string Phone { get; set; }
        public string Website { get; set; }
    }
}
