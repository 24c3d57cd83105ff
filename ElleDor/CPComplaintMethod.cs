/*
 * Serializable lookup row with an int MethodId, a name, a color string and a three-state nullable
 * Inactive flag.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CPComplaintMethod
    {
        public int MethodId { get; set; }
        public string MethodName { get; set; }
        public string MethodColor { get; set; }
        public bool? Inactive { get; set; }
    }
}
