/*
 * Repeats every field of WKWikiType with the same names and types, and adds the creator's and
 * modifier's full names for display. FK_WikiTypeParent is a nullable Guid of the same type as
 * WikiTypeId, so a row can be matched to its parent row.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_WKWikiType
    {
        #region Model

        Guid _WikiTypeId;
        public Guid WikiTypeId
        {
            get { return _WikiTypeId; }
            set { _WikiTypeId = value; }
        }

        string _TypeName;
        public string TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
        }

        string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        Guid? _FK_WikiTypeParent;
        public Guid? FK_WikiTypeParent
        {
            get { return _FK_WikiTypeParent; }
            set { _FK_WikiTypeParent = value; }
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

        string _ModifyUser;
        public string ModifyUser
        {
            get { return _ModifyUser; }
            set { _ModifyUser = value; }
        }

        /// <summary>
        /// ModifyDate is non-nullable here, as in WKWikiType, so a type that was never edited reads
        /// DateTime.MinValue while ModifyFullName may be null at the same time.
        /// </summary>
        DateTime _ModifyDate;
        public DateTime ModifyDate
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

        /// <summary>
        /// Both full names are strings set separately from CreateUser and ModifyUser.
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

        #endregion
    }
}
