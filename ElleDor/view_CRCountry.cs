/*
 * Holds one country with its name, code, colors, continent key and name, audit fields with full
 * names, a MauticCountryName, and the FK_CRKhuVuc and TenKhuVuc pair.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable]
    public class view_CRCountry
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
        /// Nullable, so a country may have no continent; ContinentName sits beside it for display.
        /// </summary>
        public Nullable<int> FK_ContinentId { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }

        public string ContinentName { get; set; }

        // New 28/02/2018
        public string MauticCountryName { get; set; }
        /// <summary>
        /// A nullable int key paired with the string TenKhuVuc, the same pair as in
        /// view_CRCustomerData.
        /// </summary>
        public System.Nullable<int> FK_CRKhuVuc { get; set; }
        public string TenKhuVuc { get; set; }
    }
}
