/*
 * Input for one CongViec entry: MaCongViec, TenCongViec and CreateUser must be non-blank, and
 * ModifyUser is optional.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRCongViecLogicInputDto
    {

        
        /// <summary>
        /// Required never fails on this int; an unset CongViecId stays 0.
        /// </summary>
        [Required(ErrorMessage = "CongViecId Not Empty")]
        public int CongViecId { get; set; }


        
        [Required(ErrorMessage = "MaCongViec Not Empty")]
        public string MaCongViec { get; set; }


        
        [Required(ErrorMessage = "TenCongViec Not Empty")]
        public string TenCongViec { get; set; }


        
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }


        public string ModifyUser { get; set; }




    }
}
