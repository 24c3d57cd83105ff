/*
 * Holds one vehicle appointment shaped for display. It carries a Guid AppointmentId and a code,
 * subject, start and end places and times, and an all-day flag. It also has vehicle and driver
 * keys as strings, a type key, pickup and dropoff dates, status and colors, audit names, group
 * data, contact details, and organization names from company down to team. The class is
 * Serializable plain data with no logic. StartTime and CreateDate are its only non-nullable dates,
 * so they read DateTime.MinValue when unset, while the other dates read null.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_VHVihcleAppointment
    {
        #region Model

        Guid _AppointmentId;
        public Guid AppointmentId
        {
            get { return _AppointmentId; }
            set { _AppointmentId = value; }
        }

        string _Subject;
        public string Subject
        {
            get { return _Subject; }
            set { _Subject = value; }
        }

        string _StartLocation;
        public string StartLocation
        {
            get { return _StartLocation; }
            set { _StartLocation = value; }
        }

        string _EndLocation;
        public string EndLocation
        {
            get { return _EndLocation; }
            set { _EndLocation = value; }
        }

        DateTime _StartTime;
        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        /// <summary>
        /// EndTime is nullable, and the class does not check it against StartTime.
        /// </summary>
        DateTime? _EndTime;
        public DateTime? EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// IsAllDay is a nullable bool; the class does not change StartTime or EndTime based on it.
        /// </summary>
        bool? _IsAllDay;
        public bool? IsAllDay
        {
            get { return _IsAllDay; }
            set { _IsAllDay = value; }
        }

        string _Note;
        public string Note
        {
            get { return _Note; }
            set { _Note = value; }
        }

        /// <summary>
        /// FK_Vihcle and FK_Driver are strings; FK_Vihcle has the same type as BienSo in
        /// view_VHVihcle.
        /// </summary>
        string _FK_Vihcle;
        public string FK_Vihcle
        {
            get { return _FK_Vihcle; }
            set { _FK_Vihcle = value; }
        }

        int _FK_Type;
        public int FK_Type
        {
            get { return _FK_Type; }
            set { _FK_Type = value; }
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
        /// Binding by name must use InActive with the casing shown here. It is a nullable bool, so
        /// it has three states.
        /// </summary>
        bool? _InActive;
        public bool? InActive
        {
            get { return _InActive; }
            set { _InActive = value; }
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

        string _FK_Driver;
        public string FK_Driver
        {
            get { return _FK_Driver; }
            set { _FK_Driver = value; }
        }

        /// <summary>
        /// PickupDate and DropoffDate are nullable and independent of StartTime and EndTime;
        /// nothing here checks their order.
        /// </summary>
        DateTime? _PickupDate;
        public DateTime? PickupDate
        {
            get { return _PickupDate; }
            set { _PickupDate = value; }
        }

        DateTime? _DropoffDate;
        public DateTime? DropoffDate
        {
            get { return _DropoffDate; }
            set { _DropoffDate = value; }
        }

        string _DRIFullName;
        public string DRIFullName
        {
            get { return _DRIFullName; }
            set { _DRIFullName = value; }
        }

        string _TenXe;
        public string TenXe
        {
            get { return _TenXe; }
            set { _TenXe = value; }
        }

        /// <summary>
        /// VHStatus is a non-nullable int, shown with VHSStatusName, StatusColor and
        /// StatusBackgroundColor, each of which is set on its own.
        /// </summary>
        int _VHStatus;
        public int VHStatus
        {
            get { return _VHStatus; }
            set { _VHStatus = value; }
        }

        string _VHSStatusName;
        public string VHSStatusName
        {
            get { return _VHSStatusName; }
            set { _VHSStatusName = value; }
        }

        string _StatusColor;
        public string StatusColor
        {
            get { return _StatusColor; }
            set { _StatusColor = value; }
        }

        string _TypeName;
        public string TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
        }

        string _Color;
        public string Color
        {
            get { return _Color; }
            set { _Color = value; }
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

        /// <summary>
        /// UserLogin, PasswordLogin, ApiLink and ApiKey are plain strings that are set and read as
        /// they are; the class does not use them itself.
        /// </summary>
        string _UserLogin;
        public string UserLogin
        {
            get { return _UserLogin; }
            set { _UserLogin = value; }
        }

        string _PasswordLogin;
        public string PasswordLogin
        {
            get { return _PasswordLogin; }
            set { _PasswordLogin = value; }
        }

        string _ApiLink;
        public string ApiLink
        {
            get { return _ApiLink; }
            set { _ApiLink = value; }
        }

        string _ApiKey;
        public string ApiKey
        {
            get { return _ApiKey; }
            set { _ApiKey = value; }
        }

        /// <summary>
        /// GroupId is a non-nullable int beside GroupKey and GroupName, so 0 can mean it was never
        /// assigned.
        /// </summary>
        int _GroupId;
        public int GroupId
        {
            get { return _GroupId; }
            set { _GroupId = value; }
        }

        string _GroupKey;
        public string GroupKey
        {
            get { return _GroupKey; }
            set { _GroupKey = value; }
        }

        string _GroupName;
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }

        string _ContactName;
        public string ContactName
        {
            get { return _ContactName; }
            set { _ContactName = value; }
        }

        string _ContactPhone;
        public string ContactPhone
        {
            get { return _ContactPhone; }
            set { _ContactPhone = value; }
        }

        /// <summary>
        /// DriverAssignDate is nullable, so an appointment with no driver assignment time reads
        /// null. DriverAssignFullName is a separate string.
        /// </summary>
        DateTime? _DriverAssignDate;
        public DateTime? DriverAssignDate
        {
            get { return _DriverAssignDate; }
            set { _DriverAssignDate = value; }
        }

        string _DriverAssignFullName;
        public string DriverAssignFullName
        {
            get { return _DriverAssignFullName; }
            set { _DriverAssignFullName = value; }
        }

        string _StatusBackgroundColor;
        public string StatusBackgroundColor
        {
            get { return _StatusBackgroundColor; }
            set { _StatusBackgroundColor = value; }
        }

        /// <summary>
        /// AppointmentCode is a string separate from the Guid AppointmentId; the class derives
        /// neither one from the other.
        /// </summary>
        string _AppointmentCode;
        public string AppointmentCode
        {
            get { return _AppointmentCode; }
            set { _AppointmentCode = value; }
        }

        /// <summary>
        /// The five organization names, from company down to team, are separate strings; none is
        /// derived from another here.
        /// </summary>
        string _CompanyShortName;
        public string CompanyShortName
        {
            get { return _CompanyShortName; }
            set { _CompanyShortName = value; }
        }

        string _BranchName;
        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }

        string _DepartmentName;
        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }

        string _SubDepartmentName;
        public string SubDepartmentName
        {
            get { return _SubDepartmentName; }
            set { _SubDepartmentName = value; }
        }

        string _TeamName;
        public string TeamName
        {
            get { return _TeamName; }
            set { _TeamName = value; }
        }
        #endregion
    }
}
