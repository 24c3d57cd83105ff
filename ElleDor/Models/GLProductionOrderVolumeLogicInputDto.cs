/*
 * Input for one volume entry: VolumeName must be non-blank text, VolumeId is Required but as an
 * int never fails, and Volume and VolumeNameEN are unchecked.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class GLProductionOrderVolumeLogicInputDto
    {

        
        [Required(ErrorMessage = "VolumeId Not Empty")]
        public int VolumeId { get; set; }


        
        [Required(ErrorMessage = "VolumeName Not Empty")]
        public string VolumeName { get; set; }


        public string VolumeNameEN { get; set; }


        public string CreateUser { get; set; }




        public decimal Volume { get; set; }


    }
}
