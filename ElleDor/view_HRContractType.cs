/*
 * Read shape of a contract type: its Guid key and name, a file path and file name, create date and
 * user, an Inactive flag, an optional Month count, and FullName and ContractTypeFullName.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRContractType
    /// </summary>
    [Serializable]
    public class view_HRContractType
    {
        public Guid ContractTypeId { get; set; }
        public string ContractTypeName { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateUser { get; set; }
        /// <summary>
        /// Inactive is bool?, so a row may hold null here as well as true or false.
        /// </summary>
        public bool? Inactive { get; set; }
        public int? Month { get; set; }
        public string FullName { get; set; }
        public string ContractTypeFullName { get; set; }
    }
}
