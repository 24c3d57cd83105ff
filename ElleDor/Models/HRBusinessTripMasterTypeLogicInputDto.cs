/*
 * Input for one business-trip master type: BusinessMasterName and CreateUser must be non-blank,
 * and ModifyUser is optional.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRBusinessTripMasterTypeLogicInputDto
    {

        
        /// <summary>
        /// No Required here, so an unset BusinessMaterId stays 0.
        /// </summary>
        public int BusinessMaterId { get; set; }


        
        [Required(ErrorMessage = "BusinessMasterName Not Empty")]
        public string BusinessMasterName { get; set; }


        
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }


        public string ModifyUser { get; set; }




    }
}
