/*
 * Serializable status change entry: its Guid, the Guid of the changed record, optional old and new
 * status ids, and who made the change and when.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class RCStatusHistory
    {
        public System.Guid HistoryId { get; set; }
        public System.Guid RefId { get; set; }
        /// <summary>
        /// Both are nullable, so an entry can hold a new status with no old one.
        /// </summary>
        public Nullable<int> OldStatus { get; set; }
        public Nullable<int> NewStatus { get; set; }
        public string UpdateUser { get; set; }
        public System.DateTime UpdateDate { get; set; }
    }
}
