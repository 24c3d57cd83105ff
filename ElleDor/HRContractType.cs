/*
 * Serializable contract type with an optional Month count and a short and a full name. Its file
 * path and file name are stored as separate strings.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRContractType
    {
        public Guid ContractTypeId { get; set; }
        public string ContractTypeName { get; set; }
        public int? Month { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public bool Inactive { get; set; }
        public string ContractTypeFullName { get; set; }
    }
}
