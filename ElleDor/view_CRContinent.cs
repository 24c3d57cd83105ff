/*
 * Holds one continent with its name, text and back colors, region code and audit fields, plus the
 * full names of its creator and last modifier.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable]
    public class view_CRContinent
    {
        public int ContinentId { get; set; }
        public string ContinentName { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        /// <summary>
        /// Lower-case name, unlike Inactive in other classes; tri-state, so null differs from
        /// false.
        /// </summary>
        public Nullable<bool> inactive { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        public string RegionCode { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
    }
}
