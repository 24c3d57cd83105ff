/*
 * Serializable lookup of review statuses with an integer id, a name, a display color string and a
 * note.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class RCReviewStatus
    {
        public int ReviewStatusId { get; set; }
        public string ReviewStatusName { get; set; }
        public string ReviewStatusColor { get; set; }
        public string Note { get; set; }
    }
}
