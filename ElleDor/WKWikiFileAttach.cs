/*
 * Describes a file attached to a wiki document: its path, name with extension, creator and
 * creation time, an optional int file type and a nullable inactive flag. view_WKWikiFileAttach
 * carries the same fields plus the creator's full name.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class WKWikiFileAttach
    {
        #region Model

        Guid _WikiFileAttachId;
        public Guid WikiFileAttachId
        {
            get { return _WikiFileAttachId; }
            set { _WikiFileAttachId = value; }
        }

        /// <summary>
        /// Guid of the same type as WKWikiDocument.WikiDocumentId; it reads Guid.Empty if never
        /// set.
        /// </summary>
        Guid _FK_WikiDocument;
        public Guid FK_WikiDocument
        {
            get { return _FK_WikiDocument; }
            set { _FK_WikiDocument = value; }
        }

        string _FilePath;
        public string FilePath
        {
            get { return _FilePath; }
            set { _FilePath = value; }
        }

        string _FileNameWithExt;
        public string FileNameWithExt
        {
            get { return _FileNameWithExt; }
            set { _FileNameWithExt = value; }
        }

        DateTime _CreateDate;
        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        string _CreateUser;
        public string CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }

        /// <summary>
        /// Nullable int; the meaning of each value is not defined in this class.
        /// </summary>
        int? _FileType;
        public int? FileType
        {
            get { return _FileType; }
            set { _FileType = value; }
        }

        bool? _Inactive;
        public bool? Inactive
        {
            get { return _Inactive; }
            set { _Inactive = value; }
        }

        #endregion
    }
}
