/*
 * Serializable lookup of job request statuses with an integer id, a name, a color string and a
 * note.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class RCJobRequestStatus
    {
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        public string Note { get; set; }
    }
}
