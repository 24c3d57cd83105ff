/*
 * Input for one business-trip type: BusineesTypeName and CreateUser must be non-blank text, and
 * ModifyUser is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRBusinessTripTypeLogicInputDto
    {

        
        /// <summary>
        /// Required cannot fail on BusinessTripId, FK_Department or BusinessTripFee, all value
        /// types; unset they stay 0 or Guid.Empty.
        /// </summary>
        [Required(ErrorMessage = "BusinessTripId Not Empty")]
        public int BusinessTripId { get; set; }


        
        [Required(ErrorMessage = "BusineesTypeName Not Empty")]
        public string BusineesTypeName { get; set; }


        
        [Required(ErrorMessage = "FK_Department Not Empty")]
        public System.Guid FK_Department { get; set; }


        
        [Required(ErrorMessage = "BusinessTripFee Not Empty")]
        public int BusinessTripFee { get; set; }


        /// <summary>
        /// Unchecked int, so an unset FK_BusinesTripMaster stays 0.
        /// </summary>
        public int FK_BusinesTripMaster { get; set; }


        
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }


        public string ModifyUser { get; set; }




    }
}
