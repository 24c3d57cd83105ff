/*
 * Defines a phone service by an int Id taken from the input, TenGoiCuoc, ThanhToan and an optional
 * TienCuocCoDinh, with a string FK_Provider key and the creating and modifying users.
 */
namespace ElleDor.Models
{
    /// <summary>
    /// TLPhoneServiceLogicInputDto
    /// </summary>
    public class TLPhoneServiceLogicInputDto
    {
        public int Id { get; set; }
        public string TenGoiCuoc { get; set; }
        public int ThanhToan { get; set; }
        public int? TienCuocCoDinh { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        public string FK_Provider { get; set; }

    }
}
