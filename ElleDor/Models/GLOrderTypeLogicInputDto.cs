/*
 * Input for one order type: OrderTypeName and CreateUser must be non-blank text, while
 * OrderTypeCode and UserUpdate are optional.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;

namespace ElleDor.Models
{
    public class GLOrderTypeLogicInputDto
    {
        public string OrderTypeCode { get; set; }

        [Required(ErrorMessage = "OrderTypeName Not Empty")]
        public string OrderTypeName { get; set; }

        /// <summary>
        /// Required never fails on a bool; an unset IsFund is simply false.
        /// </summary>
        [Required(ErrorMessage = "IsFund Not Empty")]
        public bool IsFund { get; set; }

        public string UserUpdate { get; set; }

        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }
    }
}
