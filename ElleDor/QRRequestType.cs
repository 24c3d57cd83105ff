/*
 * Serializable lookup entry for gate request types: an integer id, a name, a display color string
 * and an inactive flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class QRRequestType
    {
        public int RequestTypeId { get; set; }
        public string RequestTypeName { get; set; }
        public string RequestTypeColor { get; set; }
        public bool Inactive { get; set; }
    }
}
