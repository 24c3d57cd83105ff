using System;

namespace ElleDor
{
    /// <summary>
    /// Loại xử lý yêu cầu nghỉ phép (HRLeaveRequest.ProcessType)
    /// </summary>
    public enum HRLeaveRequestProcessTypeEnum
    {
        Process = 0,
        NotProcess = 1,
    }
}
