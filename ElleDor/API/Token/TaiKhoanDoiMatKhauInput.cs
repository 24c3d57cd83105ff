/*
 * An input model whose single new-password string is required and at most 50 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace ElleDor.API.Token
{
    public class TaiKhoanDoiMatKhauInput
    {
        [Required]
        [StringLength(50)]
        public string MatKhauMoi { get; set; }
    }
}
