/*
 * Serializable country lookup keyed by an int CountryId, with a name, a code, colors, a time zone
 * and audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRCountry
    {
        public int CountryId { get; set; }
        public string CountryName { get; set; }
        public string CountryCode { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public Nullable<bool> Inactive { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        /// <summary>
        /// FK_ContinentId is a nullable int of the same type as CRContinent.ContinentId, so a
        /// country may have no continent value set.
        /// </summary>
        public Nullable<int> FK_ContinentId { get; set; }
        public string MauticCountryName { get; set; }
        public Nullable<int> FK_CRKhuVuc { get; set; }
        public string TimeZone { get; set; }
    }
}
