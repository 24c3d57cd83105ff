using System;

namespace ElleDor
{
    /// <summary>
    /// Trạng thái yêu cầu nghỉ phép (HRLeaveRequest.Status)
    /// </summary>
    public enum HRLeaveRequestStatusEnum
    {
        Approved = 1,
        ApprovedNS = 3,
    }
}
