using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRScheduleWorkShift
    /// </summary>
    [Serializable]
    public class view_HRScheduleWorkShift
    {
        public Guid Id { get; set; }
        public Guid? FK_EmployeeId { get; set; }
        public DateTime WorkDate { get; set; }
        public Guid Shift1 { get; set; }
        public Guid? Shift2 { get; set; }
        public Guid? Shift3 { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public Guid? FK_SubDepartmentID { get; set; }
        public int CCCode { get; set; }
        public Guid? FK_DepartmentID { get; set; }
        public Guid? FK_OrganizationID { get; set; }
    }
}
