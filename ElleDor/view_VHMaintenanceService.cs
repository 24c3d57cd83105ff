/*
 * Holds one maintenance service row shaped for display: an int id and name, an int maintenance
 * type, a required flag, notes and audit fields. CREFullName and MODFullName sit beside the
 * CreateUser and ModifyUser strings. All members are plain properties over private fields, the
 * class is Serializable, and nothing is checked.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_VHMaintenanceService
    {
        #region Model

        /// <summary>
        /// int of the same type as FK_Service in view_VHMaintenanceVihcle; it reads 0 when unset.
        /// </summary>
        int _ServiceId;
        public int ServiceId
        {
            get { return _ServiceId; }
            set { _ServiceId = value; }
        }

        string _ServiceName;
        public string ServiceName
        {
            get { return _ServiceName; }
            set { _ServiceName = value; }
        }

        /// <summary>
        /// Plain int; this class gives no list of allowed values.
        /// </summary>
        int _MaintenanceType;
        public int MaintenanceType
        {
            get { return _MaintenanceType; }
            set { _MaintenanceType = value; }
        }

        bool _IsRequired;
        public bool IsRequired
        {
            get { return _IsRequired; }
            set { _IsRequired = value; }
        }

        bool _Inactive;
        public bool Inactive
        {
            get { return _Inactive; }
            set { _Inactive = value; }
        }

        string _CreateUser;
        public string CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }

        /// <summary>
        /// CreateDate is nullable here, unlike most models in this group, so a row without it reads
        /// null rather than DateTime.MinValue.
        /// </summary>
        DateTime? _CreateDate;
        public DateTime? CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        string _Note;
        public string Note
        {
            get { return _Note; }
            set { _Note = value; }
        }

        string _ModifyUser;
        public string ModifyUser
        {
            get { return _ModifyUser; }
            set { _ModifyUser = value; }
        }

        DateTime? _ModifyDate;
        public DateTime? ModifyDate
        {
            get { return _ModifyDate; }
            set { _ModifyDate = value; }
        }

        string _CREFullName;
        public string CREFullName
        {
            get { return _CREFullName; }
            set { _CREFullName = value; }
        }

        string _MODFullName;
        public string MODFullName
        {
            get { return _MODFullName; }
            set { _MODFullName = value; }
        }
        #endregion
    }
}
