/*
 * Serializable continent lookup keyed by an int ContinentId, with a name, text and background
 * color strings, a region code and audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRContinent
    {
        public int ContinentId { get; set; }
        public string ContinentName { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        /// <summary>
        /// The lower-case inactive is a nullable bool with three possible states, and its casing
        /// differs from the Inactive property on other records.
        /// </summary>
        public Nullable<bool> inactive { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        public string RegionCode { get; set; }
    }
}
