using System;

namespace ElleDor
{
    /// <summary>
    /// Trạng thái dòng chấm công (HRPayrollTime.RowStatus)
    /// </summary>
    public enum HRPayrollTimeRowStatus
    {
        NormalDay = 0,
        HasTimeCalPayrollTime = 1,
        LeaveAbsence = 2,
        NoData = 3,
        HasTimeButNotCalPayrollTime = 4,
    }
}
