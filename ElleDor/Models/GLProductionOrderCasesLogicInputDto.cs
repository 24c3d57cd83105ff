/*
 * Input for one production-order case entry: CaseName must be non-blank, while CaseNameEN and
 * CreateUser are optional.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class GLProductionOrderCasesLogicInputDto
    {

        
        /// <summary>
        /// Required cannot fail on this int; an unset CaseId stays 0.
        /// </summary>
        [Required(ErrorMessage = "CaseId Not Empty")]
        public int CaseId { get; set; }


        
        [Required(ErrorMessage = "CaseName Not Empty")]
        public string CaseName { get; set; }


        
        public string CaseNameEN { get; set; }


        public string CreateUser { get; set; }




    }
}
