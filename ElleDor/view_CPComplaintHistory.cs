/*
 * Holds one status change of a complaint: the old and new status ids, a comment, who made the
 * change and when, and names and colors for both statuses plus the updater's full name.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;


namespace ElleDor
{
    [Serializable]
    public class view_CPComplaintHistory
    {

        public System.Guid HistoryId { get; set; }



        public System.Guid FK_Complaint { get; set; }



        /// <summary>
        /// Nullable while NewStatusId is not, so an entry can have no previous status.
        /// </summary>
        public System.Nullable<int> OldStatusId { get; set; }



        public int NewStatusId { get; set; }



        public string Comment { get; set; }



        public string UpdateUser { get; set; }



        public System.DateTime UpdateDate { get; set; }




        // View

        //OldStatusName

        public string OldStatusName { get; set; }
        public string OldStatusColor { get; set; }
        //NewStatusName

        public string NewStatusName { get; set; }
        public string NewStatusColor { get; set; }

        //UpdateFullName 
        public string UpdateFullName { get; set; }

    }
}
