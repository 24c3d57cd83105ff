/*
 * Serializable lookup row that pairs an int CaseId with a name and an EN name, plus a nullable
 * Inactive flag and creation audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class GLProductionOrderCases
    {
        public int CaseId { get; set; }
        public string CaseName { get; set; }
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CaseNameEN { get; set; }
    }
}
