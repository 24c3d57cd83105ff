/*
 * Serializable signer record with the same signing fields as the customer record, plus a
 * department Guid, a SignUser string in place of the customer name, and an optional asset Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class SignRequestSigner
    {
        public System.Guid Id { get; set; }
        public System.Guid FK_SignRequest { get; set; }
        public System.Guid FK_Department { get; set; }
        public string SignUser { get; set; }
        public Nullable<System.DateTime> SignDate { get; set; }
        public string SignatureImagePath { get; set; }
        public string IPAddress { get; set; }
        public string UserAgent { get; set; }
        /// <summary>
        /// A Guid?, so a missing token is null rather than Guid.Empty.
        /// </summary>
        public Nullable<System.Guid> SignToken { get; set; }
        public Nullable<System.DateTime> SignTokenExpiry { get; set; }
        public Nullable<System.DateTime> ViewedDate { get; set; }
        /// <summary>
        /// Nullable, so a signer row may carry no asset Guid.
        /// </summary>
        public Nullable<System.Guid> FK_RequestAsset { get; set; }
        public string SignNote { get; set; }
    }
}
