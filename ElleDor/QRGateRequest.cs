/*
 * Serializable gate request holding a Guid key, a request code, requester and employee codes, and
 * integer type, reason and status values. It also holds the request date, a planned out time with
 * an optional planned in time, a reason detail, create and modify audit fields and an inactive
 * flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class QRGateRequest
    {
        public System.Guid RequestId { get; set; }
        public string RequestCode { get; set; }
        public string RequesterId { get; set; }
        public string EmployeeCode { get; set; }
        public int FK_QRRequestType { get; set; }
        public System.DateTime RequestDate { get; set; }
        public System.DateTime PlannedOutTime { get; set; }
        /// <summary>
        /// Nullable, so a request can hold a planned out time with no planned in time.
        /// </summary>
        public Nullable<System.DateTime> PlannedInTime { get; set; }
        public int FK_QRReasonType { get; set; }
        public string ReasonDetail { get; set; }
        public int FK_QRRequestStatus { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
    }
}
