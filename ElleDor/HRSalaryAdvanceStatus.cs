/*
 * Serializable lookup pairing an int status number with a name.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class HRSalaryAdvanceStatus
    {
        public int StatusId { get; set; }
        public string StatusName { get; set; }
    }
}
