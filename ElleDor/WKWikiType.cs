/*
 * Defines a wiki type with a name, a description and an optional parent Guid of the same type as
 * WikiTypeId, so one type can name another as its parent. Audit fields and an inactive flag
 * follow.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class WKWikiType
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

        /// <summary>
        /// Null means no parent value is stored for this type.
        /// </summary>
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
        /// Non-nullable, unlike the nullable ModifyDate in WKWikiDocument, so a type that was never
        /// edited reads DateTime.MinValue here.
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

        #endregion
    }
}
