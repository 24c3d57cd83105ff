using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HREmployeeReport
    /// </summary>
    [Serializable]
    public class view_HREmployeeReport
    {
    }
}
