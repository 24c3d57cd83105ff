/*
 * Serializable lookup of sign request statuses with an integer id, a name and a color string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SignRequestStatus
    {
        public int Id { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
    }
}
