/*
 * Serializable lookup entry for gate request statuses: an integer id, a name, a display color
 * string and an inactive flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class QRRequestStatus
    {
        public int RequestStatusId { get; set; }
        public string RequestStatusName { get; set; }
        public string RequestStatusColor { get; set; }
        public bool Inactive { get; set; }
    }
}
