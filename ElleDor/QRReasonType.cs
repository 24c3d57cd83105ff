/*
 * Serializable lookup entry for gate reasons: an integer id, a name, a display color string and an
 * inactive flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class QRReasonType
    {
        public int ReasonTypeId { get; set; }
        public string ReasonTypeName { get; set; }
        public string ReasonTypeColor { get; set; }
        public bool Inactive { get; set; }
    }
}
