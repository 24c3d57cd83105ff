/*
 * Serializable tracking provider entry keyed by the string Provider, with login name and password
 * strings, an API link and key, and an Inactive flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHVihcleApiTrack
    {
        [Key]
        public string Provider { get; set; }
        public string UserLogin { get; set; }
        public string PasswordLogin { get; set; }
        public string ApiLink { get; set; }
        public bool Inactive { get; set; }
        public string ApiKey { get; set; }
        /// <summary>
        /// This int Id is an ordinary column, and Provider is the key.
        /// </summary>
        public int Id { get; set; }
    }
}
