/*
 * Serializable status-change entry for a complaint. OldStatusId is nullable, so an entry can lack
 * a prior status, while NewStatusId and UpdateDate are non-nullable.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CPComplaintHistory
    {
        public Guid HistoryId { get; set; }
        public Guid FK_Complaint { get; set; }
        public int? OldStatusId { get; set; }
        public int NewStatusId { get; set; }
        public string Comment { get; set; }
        public string UpdateUser { get; set; }
        public DateTime UpdateDate { get; set; }
    }
}
