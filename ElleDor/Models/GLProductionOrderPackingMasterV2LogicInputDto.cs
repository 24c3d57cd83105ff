/*
 * A smaller packing-master input than the non-V2 class: no id, no child list, and the container
 * quantity as a decimal QuantityOfCont instead of the int FK_QuantityOfCont.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class GLProductionOrderPackingMasterV2LogicInputDto
    {
        /// <summary>
        /// Required never fails on these four ints; an unset key stays 0.
        /// </summary>
        [Required(ErrorMessage = "FK_Packaging Not Empty")]
        public int FK_Packaging { get; set; }


        
        [Required(ErrorMessage = "FK_Volume Not Empty")]
        public int FK_Volume { get; set; }


        
        [Required(ErrorMessage = "FK_Specifications Not Empty")]
        public int FK_Specifications { get; set; }


        
        [Required(ErrorMessage = "FK_Cases Not Empty")]
        public int FK_Cases { get; set; }


        public string CreateUser { get; set; }




        public decimal QuantityOfCont { get; set; }


    }
}
