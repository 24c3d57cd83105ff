/*
 * Serializable group row whose BranchBelong is a single string, not a collection.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRBranchGroup
    {
        public int Id { get; set; }
        public string GroupName { get; set; }
        public string BranchBelong { get; set; }
    }
}
