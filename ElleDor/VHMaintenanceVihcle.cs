/*
 * Serializable per-vehicle maintenance cycle with an int cycle value, an int timeline type and a
 * note.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHMaintenanceVihcle
    {
        /// <summary>
        /// Only FK_Service carries the Key attribute, and FK_Vihcle is not part of the key.
        /// </summary>
        [Key]
        public int FK_Service { get; set; }
        public string FK_Vihcle { get; set; }
        public int ValueCycle { get; set; }
        public int TimeLineType { get; set; }
        public string Note { get; set; }
    }
}
