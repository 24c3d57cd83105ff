/*
 * Serializable record of one uploaded file, linked to its order by FK_Order; it has properties
 * only, so path, name and flags are kept as given.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// File attached to an order (FK_Order).
    /// </summary>
    [Serializable]
    public class GLOrderFileUpload
    {
        public string Title { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// CloudCount and FileType are nullable, so null marks a value never set, distinct from
        /// zero.
        /// </summary>
        public Nullable<int> CloudCount { get; set; }
        public string GroupFile { get; set; }
        public System.Guid Id { get; set; }
        public System.Guid FK_Order { get; set; }
        public Nullable<int> FileType { get; set; }
        public string Thumbnail { get; set; }
    }
}
