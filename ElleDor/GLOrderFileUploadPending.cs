/*
 * Plain serializable holder for a pending order file, with no logic: PendingId, FK_Revision,
 * PendingState and OriginalFileId describe the pending entry, and the fields from Id onward carry
 * the file's own data.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Pending copy of an order file inside an order revision; OriginalFileId is null for a new file.
    /// </summary>
    [Serializable]
    public class GLOrderFileUploadPending
    {
        public System.Guid PendingId { get; set; }
        public System.Guid FK_Revision { get; set; }
        /// <summary>
        /// Free text; nothing here checks or limits its values.
        /// </summary>
        public string PendingState { get; set; }
        public Nullable<System.Guid> OriginalFileId { get; set; }
        /// <summary>
        /// Separate from PendingId, so the pending entry and the file it carries each keep their
        /// own key.
        /// </summary>
        public System.Guid Id { get; set; }
        public System.Guid FK_Order { get; set; }
        public string Title { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public bool Inactive { get; set; }
        public Nullable<int> CloudCount { get; set; }
        public string GroupFile { get; set; }
        public Nullable<int> FileType { get; set; }
        public string Thumbnail { get; set; }
        /// <summary>
        /// Nullable, like the other optional file fields, so null means unset.
        /// </summary>
        public Nullable<System.Guid> RefId { get; set; }
        public Nullable<bool> OnlineSignature { get; set; }
        public Nullable<int> ModeIcon { get; set; }
    }
}
