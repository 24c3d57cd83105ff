/*
 * Input for an app definition. Only the name is checked in a way that can fail, while the two type
 * keys just default to 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    /// <summary>
    /// MDAppLogicInputDto
    /// </summary>
    public class MDAppLogicInputDto
    {
        /// <summary>
        /// Fails on null, empty or whitespace-only names.
        /// </summary>
        [Required(ErrorMessage = "AppName Not Empty")]
        public string AppName { get; set; }
        /// <summary>
        /// These descriptive strings are optional and may stay null.
        /// </summary>
        public string BundleId { get; set; }
        public string BundleIdentifier { get; set; }
        public string Version { get; set; }
        public string DownloadLink { get; set; }
        public string StoreLink { get; set; }
        public string License { get; set; }
        /// <summary>
        /// Required on an int accepts 0, so an omitted platform type arrives as 0 and validates.
        /// </summary>
        [Required(ErrorMessage = "FK_MDPlatformType Not Empty")]
        public int FK_MDPlatformType { get; set; }
        [Required(ErrorMessage = "FK_MDAppType Not Empty")]
        public int FK_MDAppType { get; set; }

    }
}
