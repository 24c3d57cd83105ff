/*
 * Holds one wiki document: a title, a scope string with an optional reference Guid, body content,
 * a Guid wiki type, audit fields, an inactive flag, a sort index and a description.
 * WKWikiFileAttach refers back to it through a Guid field of the same type as WikiDocumentId.
 * view_WKWikiDocument repeats every field here and adds display names.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class WKWikiDocument
    {
        #region Model

        Guid _WikiDocumentId;
        public Guid WikiDocumentId
        {
            get { return _WikiDocumentId; }
            set { _WikiDocumentId = value; }
        }

        string _Title;
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        /// <summary>
        /// ScopeType is free text and RefId is optional; nothing here ties one to the other.
        /// </summary>
        string _ScopeType;
        public string ScopeType
        {
            get { return _ScopeType; }
            set { _ScopeType = value; }
        }

        Guid? _RefId;
        public Guid? RefId
        {
            get { return _RefId; }
            set { _RefId = value; }
        }

        /// <summary>
        /// Content is a plain string with no length or format enforced.
        /// </summary>
        string _Content;
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        Guid _FK_WikiType;
        public Guid FK_WikiType
        {
            get { return _FK_WikiType; }
            set { _FK_WikiType = value; }
        }

        string _CreateUser;
        public string CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }

        DateTime _CreateDate;
        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        /// <summary>
        /// Unlike CreateDate, this is nullable, so a never-edited document can carry null.
        /// </summary>
        DateTime? _ModifyDate;
        public DateTime? ModifyDate
        {
            get { return _ModifyDate; }
            set { _ModifyDate = value; }
        }

        bool _Inactive;
        public bool Inactive
        {
            get { return _Inactive; }
            set { _Inactive = value; }
        }

        string _ModifyUser;
        public string ModifyUser
        {
            get { return _ModifyUser; }
            set { _ModifyUser = value; }
        }

        /// <summary>
        /// Plain int defaulting to 0; any ordering by it is done by callers.
        /// </summary>
        int _SortIndex;
        public int SortIndex
        {
            get { return _SortIndex; }
            set { _SortIndex = value; }
        }

        string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        #endregion
    }
}
