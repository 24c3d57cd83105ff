/*
 * Serializable vehicle type lookup with a name and two resource key strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHVihcleType
    {
        [Key]
        public int VihcleTypeId { get; set; }
        public string VihcleTypeName { get; set; }
        public string ResourceKey { get; set; }
        public string ResourceKeyAlt { get; set; }
    }
}
