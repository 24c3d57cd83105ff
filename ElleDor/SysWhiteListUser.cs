/*
 * Serializable record that pairs a user id with a menu function string and an integer Type, whose
 * values are not defined here.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;

namespace ElleDor
{
    [Serializable()]
    public class SysWhiteListUser
    {
        public Guid Id { get; set; }
        public string FK_UserID { get; set;}
        public string FK_MenuFunction { get; set; }
        public int Type { get; set; }
    }
}
