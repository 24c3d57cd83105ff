/*
 * Serializable setting keyed by a string id, holding a value string, a description, an optional
 * manual flag, a group name, a row version byte array and an image slug.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class Setting
    {
        public string Id { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsManual { get; set; }
        public string GroupName { get; set; }
        public byte[] RowVersion { get; set; }
        public string ImageSlug { get; set; }
    }
}
