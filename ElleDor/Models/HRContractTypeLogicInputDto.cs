/*
 * Input for a contract type: short and full names, an optional Month value, an attached file's
 * path and name, and the creating user.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRContractTypeLogicInputDto
    {

        public string ContractTypeName { get; set; }

        public string ContractTypeFullName { get; set; }

        /// <summary>
        /// Month is nullable, so it can be left out.
        /// </summary>
        public int? Month { get; set; }

        public string FilePath { get; set; }

        public string FileNameWithExt { get; set; }

        public string CreateUser { get; set; }

    }
}
