/*
 * Input for one bank record: ShortCode, BankName and CreateUser must be non-blank text, while
 * BankCode is Required but, as an int, never fails.
 */
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRBankLogicInputDto
    {

        
        [Required(ErrorMessage = "ShortCode Not Empty")]
        public string ShortCode { get; set; }


        
        [Required(ErrorMessage = "BankName Not Empty")]
        public string BankName { get; set; }


        
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }


        public string LastModifyUser { get; set; }


        public bool Inactive { get; set; }


        /// <summary>
        /// RowVersion has no attribute, so it may be null or empty.
        /// </summary>
        public byte[] RowVersion { get; set; }


        
        [Required(ErrorMessage = "BankCode Not Empty")]
        public int BankCode { get; set; }


        public string QrCodeId { get; set; }


    }
}
