using System;

namespace ElleDor
{
    /// <summary>
    /// Trạng thái yêu cầu tạm ứng lương (HRSalaryAdvance.FK_SalaryAdvStatus)
    /// </summary>
    public enum HRSalaryAdvEnum
    {
        NotSolveYet = 0,
        HeadApproved = 1,
        HeadRejected = 2,
        HumanResourceApproved = 3,
        HumanResourceRejected = 4,
        AccountantApproved = 5,
        AccountantRejected = 6,
    }
}
