/*
 * Input granting a group access to a file. The only check that can fail is on ModeAccess, since
 * every other Required member is a value type.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// OFFileGroupLogicInputDto
    /// </summary>
    public class OFFileGroupLogicInputDto
    {
        /// <summary>
        /// Both keys are Guids, so Guid.Empty passes Required.
        /// </summary>
        [Required(ErrorMessage = "FK_FileId Not Empty")]
        public Guid FK_FileId { get; set; }
        [Required(ErrorMessage = "FK_Group Not Empty")]
        public Guid FK_Group { get; set; }
        /// <summary>
        /// An omitted role arrives as 0 and validates.
        /// </summary>
        [Required(ErrorMessage = "RoleFile Not Empty")]
        public int RoleFile { get; set; }
        public string AddByUser { get; set; }
        public DateTime AddTime { get; set; }
        /// <summary>
        /// A string, so null or blank access modes fail.
        /// </summary>
        [Required(ErrorMessage = "ModeAccess Not Empty")]
        public string ModeAccess { get; set; }
        /// <summary>
        /// An omitted limit binds to DateTime.MinValue and still passes.
        /// </summary>
        [Required(ErrorMessage = "LimitTime Not Empty")]
        public DateTime LimitTime { get; set; }
        /// <summary>
        /// A bool always passes Required, and false is its omitted value.
        /// </summary>
        [Required(ErrorMessage = "IsAllowAddUser Not Empty")]
        public bool IsAllowAddGroup { get; set; }

    }
}
