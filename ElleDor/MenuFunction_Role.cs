/*
 * A serializable link record of two string references and a non-nullable creation date.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class MenuFunction_Role
    {
        public string FK_Role { get; set; }
        public string FK_MenuFunction { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
