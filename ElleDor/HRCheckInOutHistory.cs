/*
 * Serializable audit entry that points at a check event by a Guid, typed like HRCheckInOut.Id. It
 * records the user, the action date, an int Action, and before and after DateTime values.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRCheckInOutHistory
    {
        public Guid Id { get; set; }
        public Guid? FK_CheckInOut { get; set; }
        public int? Action { get; set; }
        public string AccountUser { get; set; }
        public DateTime ActionDate { get; set; }
        public DateTime? BeforeValue { get; set; }
        public DateTime? AfterValue { get; set; }
    }
}
