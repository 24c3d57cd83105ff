/*
 * Both Required fields are value types, an int and a decimal, so validation never rejects this
 * object; unset values stay 0.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class GLProductionOrderSpecificationsLogicInputDto
    {

        
        [Required(ErrorMessage = "SpecificationId Not Empty")]
        public int SpecificationId { get; set; }


        
        [Required(ErrorMessage = "Specification Not Empty")]
        public decimal Specification { get; set; }


        public string CreateUser { get; set; }




    }
}
