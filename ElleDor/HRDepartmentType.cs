/*
 * Serializable type row keyed by a string Id, with a name and an int Pritoty.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRDepartmentType
    {
        public string Id { get; set; }
        public string Typename { get; set; }
        public int Pritoty { get; set; }
    }
}
