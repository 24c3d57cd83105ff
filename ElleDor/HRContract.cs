/*
 * Serializable contract row that links an employee, a contract type, an organization and a signer
 * by required Guids. It has required BeginDate and EndDate values and optional upload details for
 * a signed file.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRContract
    {
        public Guid ContractID { get; set; }
        public string ContractCode { get; set; }
        public string ContractName { get; set; }
        public Guid FK_Employee { get; set; }
        public Guid FK_ContractTypeId { get; set; }
        public Guid FK_OrganizationId { get; set; }
        public Guid FK_SignNameId { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// MonthCount is stored separately and is not derived from BeginDate and EndDate here.
        /// </summary>
        public int MonthCount { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? UploadDate { get; set; }
        public string UploadUser { get; set; }
        public string ContractSignFileNameWithExt { get; set; }
        public string ContractSignFilePath { get; set; }
    }
}
