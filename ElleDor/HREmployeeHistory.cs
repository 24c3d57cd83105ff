/*
 * Serializable note entry tied to one employee by a non-nullable FK_EmployeeId; RefId is optional
 * and CreateDate always holds a value.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HREmployeeHistory
    /// </summary>
    [Serializable]
    public class HREmployeeHistory
    {
        public Guid EmployeeHistoryId { get; set; }
        public Guid FK_EmployeeId { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string Note { get; set; }
        public Guid? RefId { get; set; }
    }
}
