/*
 * Holds one pairing of a group view with an account string, its IndexView position, and the
 * account's display, short and department names.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class view_CSGroupViewAccountObject
    {
        public System.Guid FK_GroupView { get; set; }
        public string FK_AccountObject { get; set; }
        public int IndexView { get; set; }
        public string FullName { get; set; }
        public string ShortName { get; set; }
        public string DepartmentName { get; set; }
}
}
