/*
 * A serializable link record of two string references, a creation date and user, and an int
 * permission value.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class MenuFunction_Account
    {
        public string FK_AccountObject { get; set; }
        public string FK_MenuFunction { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public int PermissionValue { get; set; }
    }
}
