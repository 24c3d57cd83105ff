/*
 * Holds a serializable flat record for a report formula, keyed by a string Id rather than a Guid
 * or int.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_SysReportFormula
    {
        public string Id { get; set; }
        public string CommonField { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        /// <summary>
        /// Inactive is nullable, and a null value compares unequal to both true and false.
        /// </summary>
        public Nullable<bool> Inactive { get; set; }
        public string FullName { get; set; }
        public view_SysReportFormula()
        {
    
    
        }
    }
}
