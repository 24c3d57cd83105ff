/*
 * Serializable entry holding a DepartmentName with integer DepartType and SortIndex values.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRRelatedDepartment
    {
        public int Id { get; set; }
        public string DepartmentName { get; set; }
        public int DepartType { get; set; }
        public int SortIndex { get; set; }
    }
}
