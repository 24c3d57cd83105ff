/*
 * Defines a kind of design request: its name, an int group key, audit fields, an inactive flag and
 * an optional point value. Like the other Serializable models here, it is plain fields behind
 * properties with no logic.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class WFRequestDesignType
    {
        #region Model

        Guid _Id;
        public Guid Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        string _RequestTypeName;
        public string RequestTypeName
        {
            get { return _RequestTypeName; }
            set { _RequestTypeName = value; }
        }

        /// <summary>
        /// An int, while the type's own Id is a Guid; it reads 0 when unset.
        /// </summary>
        int _FK_RequestGroupType;
        public int FK_RequestGroupType
        {
            get { return _FK_RequestGroupType; }
            set { _FK_RequestGroupType = value; }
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
        /// The create fields are non-nullable and the modify fields nullable, so an unmodified
        /// record can carry null here.
        /// </summary>
        DateTime? _ModifyDate;
        public DateTime? ModifyDate
        {
            get { return _ModifyDate; }
            set { _ModifyDate = value; }
        }

        bool? _Inactive;
        public bool? Inactive
        {
            get { return _Inactive; }
            set { _Inactive = value; }
        }

        /// <summary>
        /// Nullable int, so a type can have no point value at all, which is distinct from zero.
        /// </summary>
        int? _DesignPoint;
        public int? DesignPoint
        {
            get { return _DesignPoint; }
            set { _DesignPoint = value; }
        }

        #endregion
    }
}
