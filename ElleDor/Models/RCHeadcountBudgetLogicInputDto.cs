/*
 * Input setting a headcount limit for a department.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// RCHeadcountBudgetLogicInputDto
    /// </summary>
    public class RCHeadcountBudgetLogicInputDto
    {
        /// <summary>
        /// A Guid with Required still accepts Guid.Empty.
        /// </summary>
        [Required(ErrorMessage = "FK_DepartmentId Not Empty")]
        public Guid FK_DepartmentId { get; set; }
        /// <summary>
        /// No check, so an omitted limit is 0 and negatives pass.
        /// </summary>
        public int MaxHeadcount { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Fails on a null or blank creator.
        /// </summary>
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }

    }
}
