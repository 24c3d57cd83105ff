/*
 * Serializable lookup of offer statuses with an integer id, a name, a display color string and a
 * note.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class RCOfferStatus
    {
        public int OfferStatusId { get; set; }
        public string OfferStatusName { get; set; }
        public string OfferStatusColor { get; set; }
        public string Note { get; set; }
    }
}
