/*
 * Input for a candidate record. Only the name and creator checks can reject a value, since the
 * other Required members are value types.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// RCCandidateLogicInputDto
    /// </summary>
    public class RCCandidateLogicInputDto
    {
        /// <summary>
        /// A Guid passes Required even as Guid.Empty.
        /// </summary>
        [Required(ErrorMessage = "FK_Request Not Empty")]
        public Guid FK_Request { get; set; }
        /// <summary>
        /// FullName and CreateUser fail when null, empty or whitespace.
        /// </summary>
        [Required(ErrorMessage = "FullName Not Empty")]
        public string FullName { get; set; }
        /// <summary>
        /// Phone and email are optional strings with no format check here.
        /// </summary>
        public string Phone { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Non-nullable, so an unknown birth date reads as DateTime.MinValue.
        /// </summary>
        public DateTime DateOfBirth { get; set; }
        /// <summary>
        /// Required on these ints accepts 0, the value an omitted gender or source takes.
        /// </summary>
        [Required(ErrorMessage = "Gender Not Empty")]
        public int Gender { get; set; }
        public string Education { get; set; }
        public string Experience { get; set; }
        [Required(ErrorMessage = "FK_Source Not Empty")]
        public int FK_Source { get; set; }
        /// <summary>
        /// No range check, so 0 and negative values pass.
        /// </summary>
        public decimal ExpectedSalary { get; set; }
        public string ReviewNote { get; set; }
        public int FK_ReviewStatus { get; set; }
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }

    }
}
