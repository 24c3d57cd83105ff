/*
 * Input for one branch: ShortCode, BranchName and CreateUser must be non-blank, BranchId is
 * Required but as an int always passes, and EmpCode is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRBranchLogicInputDto
    {

        
        [Required(ErrorMessage = "BranchId Not Empty")]
        public int BranchId { get; set; }


        /// <summary>
        /// Unchecked Guid; an unset FK_HROrgranizaion stays Guid.Empty.
        /// </summary>
        public System.Guid FK_HROrgranizaion { get; set; }


        
        [Required(ErrorMessage = "ShortCode Not Empty")]
        public string ShortCode { get; set; }


        
        [Required(ErrorMessage = "BranchName Not Empty")]
        public string BranchName { get; set; }


        
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }


        public string EmpCode { get; set; }


    }
}
