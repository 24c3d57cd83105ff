/*
 * Serializable lookup row with an int id, a display name and an EN name, and a non-nullable
 * decimal Volume amount, plus Inactive and audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class GLProductionOrderVolume
    {
        public int VolumeId { get; set; }
        public string VolumeName { get; set; }
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }

        public decimal Volume { get; set; }
        public string VolumeNameEN { get; set; }
    }
}
