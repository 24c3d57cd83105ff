/*
 * Serializable customer signing record for a sign request: a Guid key, the request Guid, the
 * customer name, an optional sign date, a signature image path, and client IP and user agent
 * strings. It also holds an optional sign token with expiry, an optional viewed date and a note.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SignRequestCustomer
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_SignRequest { get; set; }
        public string CustomerName { get; set; }
        public Nullable<System.DateTime> SignDate { get; set; }
        public string SignatureImagePath { get; set; }
        public string IPAddress { get; set; }
        public string UserAgent { get; set; }
        /// <summary>
        /// The token and its expiry are separate nullables, so either can be null while the other
        /// holds a value.
        /// </summary>
        public Nullable<System.Guid> SignToken { get; set; }
        public Nullable<System.DateTime> SignTokenExpiry { get; set; }
        public Nullable<System.DateTime> ViewedDate { get; set; }
        public string SignNote { get; set; }
    }
}
