/*
 * Serializable vehicle status lookup with a name, an IsReady flag and a colour string.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHVihcleStatus
    {
        [Key]
        public int VihcleStatusId { get; set; }
        public string StatusName { get; set; }
        public bool IsReady { get; set; }
        public string StatusColor { get; set; }
    }
}
