/*
 * Holds a serializable record pairing a user id with a menu function and API controller and action
 * names, plus an int Type that nothing here limits to a set of values.
 */
namespace ElleDor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class view_SysWhiteListUser
    {
        public System.Guid Id { get; set; }
        public string FK_UserID { get; set; }
        public string FK_MenuFunction { get; set; }
        public int Type { get; set; }
        public string ControllerNameApi { get; set; }
        public string AcctionNameApi { get; set; }
    }
}
