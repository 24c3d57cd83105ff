/*
 * Holds one fuel entry for a vehicle, together with vehicle details and optional event data. The
 * core entry has a Guid Id, a string FK_BienSo, the decimals CurrentODO, Cash and Volume, audit
 * fields and an inactive flag. The vehicle columns BienSo, TenXe, DongCo, SoKhung, SoChoNgoi and
 * SoMay match fields of view_VHVihcle by name and type. The event group is entirely nullable, so
 * an entry with no event data reads null across it.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_VHVehicleFuelReport
    {
        #region Model

        Guid _Id;
        public Guid Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// FK_BienSo is a string of the same type as BienSo below; the class does not require the
        /// two to match.
        /// </summary>
        string _FK_BienSo;
        public string FK_BienSo
        {
            get { return _FK_BienSo; }
            set { _FK_BienSo = value; }
        }

        /// <summary>
        /// CurrentODO, Cash and Volume are non-nullable decimals, so an unset entry shows 0 rather
        /// than null. No relation between Cash and Volume is computed here.
        /// </summary>
        decimal _CurrentODO;
        public decimal CurrentODO
        {
            get { return _CurrentODO; }
            set { _CurrentODO = value; }
        }

        decimal _Cash;
        public decimal Cash
        {
            get { return _Cash; }
            set { _Cash = value; }
        }

        decimal _Volume;
        public decimal Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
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

        bool _Inactive;
        public bool Inactive
        {
            get { return _Inactive; }
            set { _Inactive = value; }
        }

        /// <summary>
        /// Binding by name must use MofifyUser exactly as it is spelled here.
        /// </summary>
        string _MofifyUser;
        public string MofifyUser
        {
            get { return _MofifyUser; }
            set { _MofifyUser = value; }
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

        string _DongCo;
        public string DongCo
        {
            get { return _DongCo; }
            set { _DongCo = value; }
        }

        string _SoKhung;
        public string SoKhung
        {
            get { return _SoKhung; }
            set { _SoKhung = value; }
        }

        int _SoChoNgoi;
        public int SoChoNgoi
        {
            get { return _SoChoNgoi; }
            set { _SoChoNgoi = value; }
        }

        string _SoMay;
        public string SoMay
        {
            get { return _SoMay; }
            set { _SoMay = value; }
        }

        /// <summary>
        /// From here on every field is nullable or a reference type, so each holds null when the
        /// entry has no event or consumption figure.
        /// </summary>
        Guid? _FuelEventId;
        public Guid? FuelEventId
        {
            get { return _FuelEventId; }
            set { _FuelEventId = value; }
        }

        decimal? _ConsumedFuel;
        public decimal? ConsumedFuel
        {
            get { return _ConsumedFuel; }
            set { _ConsumedFuel = value; }
        }

        string _EventAddress;
        public string EventAddress
        {
            get { return _EventAddress; }
            set { _EventAddress = value; }
        }

        decimal? _EventValue;
        public decimal? EventValue
        {
            get { return _EventValue; }
            set { _EventValue = value; }
        }

        DateTime? _EventTime;
        public DateTime? EventTime
        {
            get { return _EventTime; }
            set { _EventTime = value; }
        }

        string _EventName;
        public string EventName
        {
            get { return _EventName; }
            set { _EventName = value; }
        }

        /// <summary>
        /// Increase is a nullable int; the class gives no meaning to its sign or its values.
        /// </summary>
        int? _Increase;
        public int? Increase
        {
            get { return _Increase; }
            set { _Increase = value; }
        }

        /// <summary>
        /// FuelDate is separate from CreateDate. It may be null, while CreateDate always holds a
        /// value, DateTime.MinValue if unset.
        /// </summary>
        DateTime? _FuelDate;
        public DateTime? FuelDate
        {
            get { return _FuelDate; }
            set { _FuelDate = value; }
        }
        #endregion
    }
}
