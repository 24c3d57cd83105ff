/*
 * Input setting a headcount limit for a sub-department, with the same shape as the
 * department-level budget input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// RCHeadcountBudgetSubDeptLogicInputDto
    /// </summary>
    public class RCHeadcountBudgetSubDeptLogicInputDto
    {
        /// <summary>
        /// Required passes on Guid.Empty for a non-nullable Guid.
        /// </summary>
        [Required(ErrorMessage = "FK_SubDepartmentId Not Empty")]
        public Guid FK_SubDepartmentId { get; set; }
        /// <summary>
        /// Unchecked, so an omitted limit is 0.
        /// </summary>
        public int MaxHeadcount { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Rejects a null or blank creator.
        /// </summary>
        [Required(ErrorMessage = "CreateUser Not Empty")]
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }

    }
}
