/*
 * Serializable log entry holding its own Guid, the Guid of the gate request it belongs to, a guard
 * code, a direction string, whether passage was allowed, the log time and a note.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class QRGateLog
    {
        public System.Guid LogId { get; set; }
        public System.Guid FK_GateRequestId { get; set; }
        public string GuardCode { get; set; }
        public string Direction { get; set; }
        /// <summary>
        /// A plain bool, so an entry built without setting it reads as not allowed.
        /// </summary>
        public bool IsAllowed { get; set; }
        public System.DateTime LogDate { get; set; }
        public string Note { get; set; }
    }
}
