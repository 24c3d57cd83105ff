/*
 * Serializable, logic-free holder of a key, three text columns and a plain bool Inactive; its
 * SubDepartmentID is Guid?, unlike the non-null key in view_HRSubDepartment.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRSubDepartmentMultiCombobox
    /// </summary>
    [Serializable]
    public class view_HRSubDepartmentMultiCombobox
    {
        public Guid? SubDepartmentID { get; set; }
        public string OrganizationName { get; set; }
        public string DepartmentName { get; set; }
        public string SubDepartmentName { get; set; }
        public bool Inactive { get; set; }
    }
}
