/*
 * Input for one contract, checked by DataAnnotations. ContractCode, ContractName and CreateUser
 * must be non-blank text. The four Guid keys, both dates and MonthCount are Required value types
 * that always pass, staying Guid.Empty, default(DateTime) or 0 when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRContractLogicInputDto
    {

        
        [Required(ErrorMessage = "ContractCode Not Empty")]
        public string ContractCode { get; set; }


        
        [Required(ErrorMessage = "ContractName Not Empty")]
        public string ContractName { get; set; }


        
        [Required(ErrorMessage = "FK_Employee Not Empty")]
        public System.Guid FK_Employee { get; set; }


        
        [Required(ErrorMessage = "FK_ContractTypeId Not Empty")]
        public System.Guid FK_ContractTypeId { get; set; }


        
        [Required(ErrorMessage = "FK_OrganizationId Not Empty")]
        public System.Guid FK_OrganizationId { get; set; }


        
        [Required(ErrorMessage = "FK_SignNameId Not Empty")]
        public System.Guid FK_SignNameId { get; set; }


        
        [Required(ErrorMessage = "BeginDate Not Empty")]
        public System.DateTime BeginDate { get; set; }


        
        /// <summary>
        /// Nothing here ties EndDate to BeginDate or MonthCount, so an EndDate before BeginDate, or
        /// a MonthCount that disagrees with the span, still passes validation.
        /// </summary>
        [Required(ErrorMessage = "EndDate Not Empty")]
        public System.DateTime EndDate { get; set; }


        
        [Required(ErrorMessage = "MonthCount Not Empty")]
        public int MonthCount { get; set; }


        
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }


        /// <summary>
        /// The upload fields carry no attribute and may be null.
        /// </summary>
        public string UploadUser { get; set; }


        public string ContractSignFileNameWithExt { get; set; }


        public string ContractSignFilePath { get; set; }


    }
}
