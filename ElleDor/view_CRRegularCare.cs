/*
 * Describes one regular-care entry in serializable form: a Guid key and name, text and back
 * colors, a nullable inactive flag named in lower case, and audit users and nullable dates with
 * the CreatFullName and ModifyFullName texts.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRRegularCare
    {
        public System.Guid RegularCareId { get; set; }
        public string RegularCareName { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool? inactive { get; set; }
        public string TextColor { get; set; }
        public string BackColor { get; set; }
        public string CreatFullName { get; set; }
        public string ModifyFullName { get; set; }

    }
}
