/*
 * Holds one vehicle row for display, combining registration and inspection data, type and status
 * lookups, group data, audit names and live tracking values. Its identity is the string BienSo,
 * the same type as FK_Vihcle and FK_BienSo in the other vehicle views. The lookup keys
 * FK_VihcleType, FK_Status and FK_Group are ints, each sitting beside its own display text. Every
 * field prefixed API_ is nullable or a string, so a vehicle with no tracking data reads null
 * across them. The class is Serializable and has no logic; each property wraps one private field.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_VHVihcle
    {
        #region Model

        /// <summary>
        /// BienSo defaults to null; the class checks neither its format nor its uniqueness.
        /// </summary>
        string _BienSo;
        public string BienSo
        {
            get { return _BienSo; }
            set { _BienSo = value; }
        }

        string _TenXe;
        public string TenXe
        {
            get { return _TenXe; }
            set { _TenXe = value; }
        }

        /// <summary>
        /// NgayMua is nullable, so a vehicle can be stored with no value for it.
        /// </summary>
        DateTime? _NgayMua;
        public DateTime? NgayMua
        {
            get { return _NgayMua; }
            set { _NgayMua = value; }
        }

        string _SoKhung;
        public string SoKhung
        {
            get { return _SoKhung; }
            set { _SoKhung = value; }
        }

        string _SoMay;
        public string SoMay
        {
            get { return _SoMay; }
            set { _SoMay = value; }
        }

        string _DongCo;
        public string DongCo
        {
            get { return _DongCo; }
            set { _DongCo = value; }
        }

        /// <summary>
        /// SoChoNgoi is a non-nullable int, so 0 covers both an unset value and a real zero. KLCCP
        /// below is nullable and can tell those two cases apart.
        /// </summary>
        int _SoChoNgoi;
        public int SoChoNgoi
        {
            get { return _SoChoNgoi; }
            set { _SoChoNgoi = value; }
        }

        int? _KLCCP;
        public int? KLCCP
        {
            get { return _KLCCP; }
            set { _KLCCP = value; }
        }

        string _SoGiayDangKy;
        public string SoGiayDangKy
        {
            get { return _SoGiayDangKy; }
            set { _SoGiayDangKy = value; }
        }

        /// <summary>
        /// GiaTriGiayDangKy is a nullable date next to the IsCoThoiHan flag; the class does not tie
        /// the flag to whether the date is set.
        /// </summary>
        DateTime? _GiaTriGiayDangKy;
        public DateTime? GiaTriGiayDangKy
        {
            get { return _GiaTriGiayDangKy; }
            set { _GiaTriGiayDangKy = value; }
        }

        bool _IsCoThoiHan;
        public bool IsCoThoiHan
        {
            get { return _IsCoThoiHan; }
            set { _IsCoThoiHan = value; }
        }

        DateTime? _NgayCapGiay;
        public DateTime? NgayCapGiay
        {
            get { return _NgayCapGiay; }
            set { _NgayCapGiay = value; }
        }

        string _NoiCap;
        public string NoiCap
        {
            get { return _NoiCap; }
            set { _NoiCap = value; }
        }

        string _MaDangKiem;
        public string MaDangKiem
        {
            get { return _MaDangKiem; }
            set { _MaDangKiem = value; }
        }

        /// <summary>
        /// HanDangKiem is non-nullable, so unlike the other dates in this group it reads
        /// DateTime.MinValue when never assigned.
        /// </summary>
        DateTime _HanDangKiem;
        public DateTime HanDangKiem
        {
            get { return _HanDangKiem; }
            set { _HanDangKiem = value; }
        }

        /// <summary>
        /// The int FK_VihcleType is shown with VihcleTypeName, ResourceKey and ResourceKeyAlt later
        /// in the class. Each of these is set on its own; none is looked up from the key.
        /// </summary>
        int _FK_VihcleType;
        public int FK_VihcleType
        {
            get { return _FK_VihcleType; }
            set { _FK_VihcleType = value; }
        }

        string _ETCTag;
        public string ETCTag
        {
            get { return _ETCTag; }
            set { _ETCTag = value; }
        }

        /// <summary>
        /// FK_Status pairs with StatusName, IsReady and StatusColor below. IsReady is a plain bool,
        /// so it reads false when unset.
        /// </summary>
        int _FK_Status;
        public int FK_Status
        {
            get { return _FK_Status; }
            set { _FK_Status = value; }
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

        DateTime? _ModifyDate;
        public DateTime? ModifyDate
        {
            get { return _ModifyDate; }
            set { _ModifyDate = value; }
        }

        string _Note;
        public string Note
        {
            get { return _Note; }
            set { _Note = value; }
        }

        bool _Inactive;
        public bool Inactive
        {
            get { return _Inactive; }
            set { _Inactive = value; }
        }

        string _VihcleTypeName;
        public string VihcleTypeName
        {
            get { return _VihcleTypeName; }
            set { _VihcleTypeName = value; }
        }

        string _ResourceKey;
        public string ResourceKey
        {
            get { return _ResourceKey; }
            set { _ResourceKey = value; }
        }

        string _ResourceKeyAlt;
        public string ResourceKeyAlt
        {
            get { return _ResourceKeyAlt; }
            set { _ResourceKeyAlt = value; }
        }

        string _StatusName;
        public string StatusName
        {
            get { return _StatusName; }
            set { _StatusName = value; }
        }

        bool _IsReady;
        public bool IsReady
        {
            get { return _IsReady; }
            set { _IsReady = value; }
        }

        /// <summary>
        /// StatusColor is a plain string; no color format is checked.
        /// </summary>
        string _StatusColor;
        public string StatusColor
        {
            get { return _StatusColor; }
            set { _StatusColor = value; }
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

        string _GroupName;
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }

        string _GroupKey;
        public string GroupKey
        {
            get { return _GroupKey; }
            set { _GroupKey = value; }
        }

        /// <summary>
        /// FK_Group, GroupKey and GroupName are set separately, and 0 in FK_Group can mean it was
        /// never assigned.
        /// </summary>
        int _FK_Group;
        public int FK_Group
        {
            get { return _FK_Group; }
            set { _FK_Group = value; }
        }

        /// <summary>
        /// ApiId is a string with no format rule. This class does not fill the API_ fields below
        /// from it.
        /// </summary>
        string _ApiId;
        public string ApiId
        {
            get { return _ApiId; }
            set { _ApiId = value; }
        }

        /// <summary>
        /// FuelSensor is a nullable bool, so it can be true, false or unknown. ConsumedFuel is
        /// likewise nullable.
        /// </summary>
        bool? _FuelSensor;
        public bool? FuelSensor
        {
            get { return _FuelSensor; }
            set { _FuelSensor = value; }
        }

        decimal? _ConsumedFuel;
        public decimal? ConsumedFuel
        {
            get { return _ConsumedFuel; }
            set { _ConsumedFuel = value; }
        }

        /// <summary>
        /// API_Lat and API_Lng are strings rather than numbers, so callers must parse them before
        /// any arithmetic and handle null or unparsable text.
        /// </summary>
        string _API_Lat;
        public string API_Lat
        {
            get { return _API_Lat; }
            set { _API_Lat = value; }
        }

        string _API_Lng;
        public string API_Lng
        {
            get { return _API_Lng; }
            set { _API_Lng = value; }
        }

        /// <summary>
        /// API_Angle and API_Speed are nullable ints and API_TripKm is a nullable decimal; no unit
        /// or range is enforced on any of them.
        /// </summary>
        int? _API_Angle;
        public int? API_Angle
        {
            get { return _API_Angle; }
            set { _API_Angle = value; }
        }

        bool? _API_IsStop;
        public bool? API_IsStop
        {
            get { return _API_IsStop; }
            set { _API_IsStop = value; }
        }

        string _API_DriverName;
        public string API_DriverName
        {
            get { return _API_DriverName; }
            set { _API_DriverName = value; }
        }

        string _API_License;
        public string API_License
        {
            get { return _API_License; }
            set { _API_License = value; }
        }

        decimal? _API_TripKm;
        public decimal? API_TripKm
        {
            get { return _API_TripKm; }
            set { _API_TripKm = value; }
        }

        int? _API_Speed;
        public int? API_Speed
        {
            get { return _API_Speed; }
            set { _API_Speed = value; }
        }

        string _API_Address;
        public string API_Address
        {
            get { return _API_Address; }
            set { _API_Address = value; }
        }

        /// <summary>
        /// API_LastCheck is nullable, so a vehicle that was never checked reads null.
        /// </summary>
        DateTime? _API_LastCheck;
        public DateTime? API_LastCheck
        {
            get { return _API_LastCheck; }
            set { _API_LastCheck = value; }
        }

        /// <summary>
        /// TodayTasks is a non-nullable int count that reads 0 when unset.
        /// </summary>
        int _TodayTasks;
        public int TodayTasks
        {
            get { return _TodayTasks; }
            set { _TodayTasks = value; }
        }

        /// <summary>
        /// TenXeBienSo is a field of its own. The class does not build it from TenXe and BienSo, so
        /// it holds whatever was assigned.
        /// </summary>
        string _TenXeBienSo;
        public string TenXeBienSo
        {
            get { return _TenXeBienSo; }
            set { _TenXeBienSo = value; }
        }
        
        #endregion
    }
}
