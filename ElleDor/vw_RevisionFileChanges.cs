/*
 * Describes one file in a revision's pending set. It is keyed by revision and pending Guids, with
 * a PendingState string and an optional original file Guid.
 */
using System;

namespace ElleDor
{
    [Serializable]

    public class vw_RevisionFileChanges
    {
        # region Model
        public Guid RevisionId { get; set; }
        public Guid PendingId { get; set; }
        public string PendingState { get; set; }
        public Guid? OriginalFileId { get; set; }

        public string Title { get; set; }
        public string FileNameWithExt { get; set; }
        public string FilePath { get; set; }
        public int? FileType { get; set; }
        public string GroupFile { get; set; }
        /// <summary>
        /// CreateDate is nullable here, so a pending file row may carry no creation time.
        /// </summary>
        public DateTime? CreateDate { get; set; }
        public string CreateUser { get; set; }
        #endregion
    }
}
