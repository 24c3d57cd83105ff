/*
 * Serializable record that pairs a department with its headcount budget and the resolved branch,
 * company and user names.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_RCHeadcountBudget
    {
        /// <summary>
        /// Every budget field is nullable while DepartmentID is not, so a row can carry a
        /// department with no budget values at all.
        /// </summary>
        public Guid? BudgetId { get; set; }
        public Guid? FK_DepartmentId { get; set; }
        public int? MaxHeadcount { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool? Inactive { get; set; }
        public Guid DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public string BranchName { get; set; }
        public string CompanyName { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
    }
}
