/*
 * Input for one packaging entry: PackagingName must be non-blank, while the Required int
 * PackagingId can never fail and stays 0 when unset.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class GLProductionOrderPackagingLogicInputDto
    {

        
        [Required(ErrorMessage = "PackagingId Not Empty")]
        public int PackagingId { get; set; }


        
        [Required(ErrorMessage = "PackagingName Not Empty")]
        public string PackagingName { get; set; }


        
        public string PackagingNameEN { get; set; }


        public string CreateUser { get; set; }




    }
}
