/*
 * Serializable appointment type lookup with a name, an IsDone flag, and text and background colour
 * strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHVihcleAppointmentType
    {
        [Key]
        public int TypeId { get; set; }
        public string TypeName { get; set; }
        public bool IsDone { get; set; }
        public string Color { get; set; }
        public string BgColor { get; set; }
    }
}
