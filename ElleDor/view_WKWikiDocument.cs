/*
 * Repeats every field of WKWikiDocument with the same names and types, and adds three display
 * strings: the creator's full name, the modifier's full name and the wiki type name. As plain
 * Serializable data, it gets no values from WKWikiDocument on its own; each property must be
 * assigned.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_WKWikiDocument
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

        string _Content;
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        /// <summary>
        /// FK_WikiType is a Guid that TypeName below describes as text; the two are assigned
        /// separately.
        /// </summary>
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
        /// ModifyDate is nullable while CreateDate is not, so a document that was never edited
        /// reads null here, and ModifyFullName may be null as well.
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

        string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        int _SortIndex;
        public int SortIndex
        {
            get { return _SortIndex; }
            set { _SortIndex = value; }
        }

        /// <summary>
        /// CreateFullName and ModifyFullName sit beside CreateUser and ModifyUser; neither is
        /// computed from the other here.
        /// </summary>
        string _CreateFullName;
        public string CreateFullName
        {
            get { return _CreateFullName; }
            set { _CreateFullName = value; }
        }

        string _ModifyFullName;
        public string ModifyFullName
        {
            get { return _ModifyFullName; }
            set { _ModifyFullName = value; }
        }

        string _TypeName;
        public string TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
        }

        #endregion
    }
}
