/*
 * Serializable headcount budget for a department Guid, holding its own Guid, an optional maximum
 * headcount, a note, audit fields and an inactive flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class RCHeadcountBudget
    {
        public System.Guid BudgetId { get; set; }
        public System.Guid FK_DepartmentId { get; set; }
        /// <summary>
        /// Null means no maximum is stored; a stored 0 is a distinct value.
        /// </summary>
        public Nullable<int> MaxHeadcount { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
    }
}
