/*
 * Repeats every field of WKWikiFileAttach with the same names and types, and adds CreateFullName
 * for display; all values are assigned from outside.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_WKWikiFileAttach
    {
        #region Model

        Guid _WikiFileAttachId;
        public Guid WikiFileAttachId
        {
            get { return _WikiFileAttachId; }
            set { _WikiFileAttachId = value; }
        }

        /// <summary>
        /// Guid of the same type as WikiDocumentId in view_WKWikiDocument, so rows of the two views
        /// can be matched on it.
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

        int? _FileType;
        public int? FileType
        {
            get { return _FileType; }
            set { _FileType = value; }
        }

        /// <summary>
        /// Inactive is a nullable bool here, while view_WKWikiDocument uses a plain bool, so code
        /// that filters both must handle null for attachments.
        /// </summary>
        bool? _Inactive;
        public bool? Inactive
        {
            get { return _Inactive; }
            set { _Inactive = value; }
        }

        string _CreateFullName;
        public string CreateFullName
        {
            get { return _CreateFullName; }
            set { _CreateFullName = value; }
        }

        #endregion
    }
}
