/*
 * Reads rows from a database view named view_GLOrder in a schema the caller chooses, and returns
 * them as raw DataTables, as lists of view_GLOrder objects, or as a single object. Each method
 * builds SELECT text by joining strings and hands it, with any parameters, to the injected
 * IDataContext. For object results, the columns are copied into properties either by a long
 * per-column mapping written out in full or by the ToList and ToObject extensions. The only shared
 * state is the data context set by the constructor, and no call order is needed after
 * construction. Each catch block rethrows unchanged, so callers receive the data context's and the
 * conversions' exceptions directly.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;
using Newtonsoft.Json;
namespace TalneTor
{
    /// <summary>
    /// Implements IVIewglorder over one view and holds no state besides the data context. Every
    /// public method is a read and issues exactly one query per call. A single instance can
    /// therefore serve any number of schemas, because the schema is passed on each call rather than
    /// stored.
    /// </summary>
    public class MVIewglorder : IVIewglorder
    {
        /// <summary>
        /// Set once in the constructor and never reassigned in this class, so every query in every
        /// method goes through this one context. Nothing here checks it for null: a null context is
        /// accepted at construction and surfaces only as a NullReferenceException on the first
        /// query.
        /// </summary>
        IDataContext _dataContext;
		/// <summary>
		/// Takes the data context from the caller and keeps a reference to it. The class does not
		/// own or dispose the context, so its lifetime and connection handling stay with whoever
		/// created it.
		/// </summary>
		public MVIewglorder(IDataContext dataContext)
		{
            _dataContext = dataContext;
        }
 
        /// <summary>
        /// Returns the whole view, unfiltered, as the DataTable produced by the data context. The
        /// schema text is placed before the dot exactly as given and is not bracketed, unlike the
        /// view name. For example, schema "dbo" produces "SELECT * FROM dbo.[view_GLOrder]", and a
        /// schema that needs quoting must arrive already bracketed.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The result is returned as it comes from GetData, with no row mapping or type
                // conversion in this class.
                DataTable dsReturn = _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLOrder]");
                return dsReturn;
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace. The
                // try and catch add no handling of their own: nothing is wrapped, logged or
                // swallowed, and the same pattern repeats in every method below.
                throw;
            }
        }
		/// <summary>
		/// Adds caller-supplied SQL after the view name and forwards the parameters to GetData,
		/// which decides how placeholders in the condition are bound. This query declares no table
		/// alias, so a condition must name columns bare or with the view name; text written for the
		/// A alias used by the other methods will not resolve here. Calling with no extra arguments
		/// passes an empty parameters array.
		/// </summary>
		public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                // Example: schema "dbo" and condition "WHERE Inactive = 0" give "SELECT * FROM
                // dbo.[view_GLOrder] WHERE Inactive = 0". The space before the condition is
                // supplied here, so the condition needs no leading space of its own.
                DataTable dsReturn = _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLOrder] "+ condition, parameters);
                return dsReturn;
            }
            catch (Exception)
            {
                // Rethrows unchanged, as in the first overload.
                throw;
            }
        }
        /// <summary>
        /// Loads every row of the view and turns each one into a view_GLOrder by copying named
        /// columns one at a time. The list keeps the row order of the DataTable. An empty view
        /// yields an empty list, not null, because the list is created before the loop runs.
        /// </summary>
        public List<view_GLOrder> GetListObject(string schema)
        {
            try
            {
                // This is the same query as GetDataTable(schema), so the view must expose every
                // column named in the mapping below. The DataRow indexer throws ArgumentException
                // for a column name the table lacks. That exception ends the whole call, and the
                // list built so far is discarded.
                DataTable dtResult = _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLOrder]");
                List<view_GLOrder> lstReturn = new List<view_GLOrder>();
                // One object is created per row, so the list count equals the number of rows
                // returned.
                foreach (DataRow dr in dtResult.Rows)
                {
                    // A fresh instance for each row means no value can leak from one row to the
                    // next. Any property skipped below keeps whatever value a new view_GLOrder
                    // starts with.
                    view_GLOrder o = new view_GLOrder();
                    // Each guard skips a column whose value is DBNull.Value, which is how the
                    // DataRow indexer reports a database NULL. Skipped columns leave the property
                    // at its initial value. Guid columns use a direct unboxing cast rather than
                    // Convert, so the stored object must already be a System.Guid. A string or any
                    // other type throws InvalidCastException instead of being parsed.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        o.Id = (System.Guid)dr["Id"];
                    if (dr["SoPi"] != null && dr["SoPi"] != DBNull.Value)
                        o.SoPi = Convert.ToString(dr["SoPi"]);
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        o.Note = Convert.ToString(dr["Note"]);
                    // Convert.ToDateTime returns a stored DateTime as it is. A stored string is
                    // parsed with the current culture, and text that culture cannot read throws
                    // FormatException. All the Ngay and Date columns below are read the same way.
                    if (dr["NgayOrder"] != null && dr["NgayOrder"] != DBNull.Value)
                        o.NgayOrder = Convert.ToDateTime(dr["NgayOrder"]);
                    // FK_GLLine is read with Convert.ToString, whereas FK_GLOrderType and
                    // FK_HROrganization just below are cast to Guid. If this column holds a Guid,
                    // the property therefore receives its text form rather than the Guid value.
                    if (dr["FK_GLLine"] != null && dr["FK_GLLine"] != DBNull.Value)
                        o.FK_GLLine = Convert.ToString(dr["FK_GLLine"]);
                    if (dr["FK_GLOrderType"] != null && dr["FK_GLOrderType"] != DBNull.Value)
                        o.FK_GLOrderType = (System.Guid)dr["FK_GLOrderType"];
                    if (dr["FK_HROrganization"] != null && dr["FK_HROrganization"] != DBNull.Value)
                        o.FK_HROrganization = (System.Guid)dr["FK_HROrganization"];
                    if (dr["NgayHenGiaoHang"] != null && dr["NgayHenGiaoHang"] != DBNull.Value)
                        o.NgayHenGiaoHang = Convert.ToDateTime(dr["NgayHenGiaoHang"]);
                    // Convert.ToBoolean turns a stored bool into itself, and a number into true
                    // when it is nonzero. For example, 1 gives true and 0 gives false. A string
                    // must read "True" or "False", ignoring case; the text "1" throws
                    // FormatException. Every Is, TinhTrang and Inactive flag in this mapping
                    // follows the same rule.
                    if (dr["KtKeToanIsCocDonHang"] != null && dr["KtKeToanIsCocDonHang"] != DBNull.Value)
                        o.KtKeToanIsCocDonHang = Convert.ToBoolean(dr["KtKeToanIsCocDonHang"]);
                    if (dr["KtKeToanNgayNhanCoc"] != null && dr["KtKeToanNgayNhanCoc"] != DBNull.Value)
                        o.KtKeToanNgayNhanCoc = Convert.ToDateTime(dr["KtKeToanNgayNhanCoc"]);
                    if (dr["KtKeToanGhiChu"] != null && dr["KtKeToanGhiChu"] != DBNull.Value)
                        o.KtKeToanGhiChu = Convert.ToString(dr["KtKeToanGhiChu"]);
                    if (dr["SANhanThietKe"] != null && dr["SANhanThietKe"] != DBNull.Value)
                        o.SANhanThietKe = Convert.ToBoolean(dr["SANhanThietKe"]);
                    if (dr["SANhanNgayGuiThietKe"] != null && dr["SANhanNgayGuiThietKe"] != DBNull.Value)
                        o.SANhanNgayGuiThietKe = Convert.ToDateTime(dr["SANhanNgayGuiThietKe"]);
                    if (dr["SANhanNgayChotThietKe"] != null && dr["SANhanNgayChotThietKe"] != DBNull.Value)
                        o.SANhanNgayChotThietKe = Convert.ToDateTime(dr["SANhanNgayChotThietKe"]);
                    if (dr["SANhanNote"] != null && dr["SANhanNote"] != DBNull.Value)
                        o.SANhanNote = Convert.ToString(dr["SANhanNote"]);
                    if (dr["SAThungKhayIsThietKe"] != null && dr["SAThungKhayIsThietKe"] != DBNull.Value)
                        o.SAThungKhayIsThietKe = Convert.ToBoolean(dr["SAThungKhayIsThietKe"]);
                    if (dr["SAThungKhayNgayGuiThietKe"] != null && dr["SAThungKhayNgayGuiThietKe"] != DBNull.Value)
                        o.SAThungKhayNgayGuiThietKe = Convert.ToDateTime(dr["SAThungKhayNgayGuiThietKe"]);
                    if (dr["SAThungKhayNgayChotThietKe"] != null && dr["SAThungKhayNgayChotThietKe"] != DBNull.Value)
                        o.SAThungKhayNgayChotThietKe = Convert.ToDateTime(dr["SAThungKhayNgayChotThietKe"]);
                    if (dr["SAThungKhayNOTE"] != null && dr["SAThungKhayNOTE"] != DBNull.Value)
                        o.SAThungKhayNOTE = Convert.ToString(dr["SAThungKhayNOTE"]);
                    // The next five groups (LonChai, Nap, Nhan, ThungKhay, PhuKienDongGoi) each
                    // map the same five kinds of column in the same order: a flag, two dates, a
                    // note and a DP note. Adding or renaming a column here requires the same
                    // change in the two other hand-written mappings, GetListObject with a
                    // condition and GetObject, or the three methods will disagree.
                    if (dr["TMLonChaiIsTinhTrang"] != null && dr["TMLonChaiIsTinhTrang"] != DBNull.Value)
                        o.TMLonChaiIsTinhTrang = Convert.ToBoolean(dr["TMLonChaiIsTinhTrang"]);
                    if (dr["TMLonChaiNgayDat"] != null && dr["TMLonChaiNgayDat"] != DBNull.Value)
                        o.TMLonChaiNgayDat = Convert.ToDateTime(dr["TMLonChaiNgayDat"]);
                    if (dr["TMLonChaiNgayVe"] != null && dr["TMLonChaiNgayVe"] != DBNull.Value)
                        o.TMLonChaiNgayVe = Convert.ToDateTime(dr["TMLonChaiNgayVe"]);
                    if (dr["TMLonChaiNote"] != null && dr["TMLonChaiNote"] != DBNull.Value)
                        o.TMLonChaiNote = Convert.ToString(dr["TMLonChaiNote"]);
                    if (dr["TMLonChaiNoteDP"] != null && dr["TMLonChaiNoteDP"] != DBNull.Value)
                        o.TMLonChaiNoteDP = Convert.ToString(dr["TMLonChaiNoteDP"]);
                    if (dr["TMNapIsTinhTrang"] != null && dr["TMNapIsTinhTrang"] != DBNull.Value)
                        o.TMNapIsTinhTrang = Convert.ToBoolean(dr["TMNapIsTinhTrang"]);
                    if (dr["TMNapNgayDat"] != null && dr["TMNapNgayDat"] != DBNull.Value)
                        o.TMNapNgayDat = Convert.ToDateTime(dr["TMNapNgayDat"]);
                    if (dr["TMNapNgayVe"] != null && dr["TMNapNgayVe"] != DBNull.Value)
                        o.TMNapNgayVe = Convert.ToDateTime(dr["TMNapNgayVe"]);
                    if (dr["TMNapNote"] != null && dr["TMNapNote"] != DBNull.Value)
                        o.TMNapNote = Convert.ToString(dr["TMNapNote"]);
                    if (dr["TMNapNoteDP"] != null && dr["TMNapNoteDP"] != DBNull.Value)
                        o.TMNapNoteDP = Convert.ToString(dr["TMNapNoteDP"]);
                    if (dr["TMNhanIsTinhTrang"] != null && dr["TMNhanIsTinhTrang"] != DBNull.Value)
                        o.TMNhanIsTinhTrang = Convert.ToBoolean(dr["TMNhanIsTinhTrang"]);
                    if (dr["TMNhanNgayDat"] != null && dr["TMNhanNgayDat"] != DBNull.Value)
                        o.TMNhanNgayDat = Convert.ToDateTime(dr["TMNhanNgayDat"]);
                    if (dr["TMNhanNgayVe"] != null && dr["TMNhanNgayVe"] != DBNull.Value)
                        o.TMNhanNgayVe = Convert.ToDateTime(dr["TMNhanNgayVe"]);
                    if (dr["TMNhanNote"] != null && dr["TMNhanNote"] != DBNull.Value)
                        o.TMNhanNote = Convert.ToString(dr["TMNhanNote"]);
                    if (dr["TMNhanNoteDP"] != null && dr["TMNhanNoteDP"] != DBNull.Value)
                        o.TMNhanNoteDP = Convert.ToString(dr["TMNhanNoteDP"]);
                    if (dr["TMThungKhayIsTinhTrang"] != null && dr["TMThungKhayIsTinhTrang"] != DBNull.Value)
                        o.TMThungKhayIsTinhTrang = Convert.ToBoolean(dr["TMThungKhayIsTinhTrang"]);
                    if (dr["TMThungKhayNgayDat"] != null && dr["TMThungKhayNgayDat"] != DBNull.Value)
                        o.TMThungKhayNgayDat = Convert.ToDateTime(dr["TMThungKhayNgayDat"]);
                    if (dr["TMThungKhayNgayVe"] != null && dr["TMThungKhayNgayVe"] != DBNull.Value)
                        o.TMThungKhayNgayVe = Convert.ToDateTime(dr["TMThungKhayNgayVe"]);
                    if (dr["TMThungKhayNote"] != null && dr["TMThungKhayNote"] != DBNull.Value)
                        o.TMThungKhayNote = Convert.ToString(dr["TMThungKhayNote"]);
                    if (dr["TMThungKhayNoteDP"] != null && dr["TMThungKhayNoteDP"] != DBNull.Value)
                        o.TMThungKhayNoteDP = Convert.ToString(dr["TMThungKhayNoteDP"]);
                    if (dr["TMPhuKienDongGoiIsTinhTrang"] != null && dr["TMPhuKienDongGoiIsTinhTrang"] != DBNull.Value)
                        o.TMPhuKienDongGoiIsTinhTrang = Convert.ToBoolean(dr["TMPhuKienDongGoiIsTinhTrang"]);
                    if (dr["TMPhuKienDongGoiNgayDat"] != null && dr["TMPhuKienDongGoiNgayDat"] != DBNull.Value)
                        o.TMPhuKienDongGoiNgayDat = Convert.ToDateTime(dr["TMPhuKienDongGoiNgayDat"]);
                    if (dr["TMPhuKienDongGoiNgayVe"] != null && dr["TMPhuKienDongGoiNgayVe"] != DBNull.Value)
                        o.TMPhuKienDongGoiNgayVe = Convert.ToDateTime(dr["TMPhuKienDongGoiNgayVe"]);
                    if (dr["TMPhuKienDongGoiNote"] != null && dr["TMPhuKienDongGoiNote"] != DBNull.Value)
                        o.TMPhuKienDongGoiNote = Convert.ToString(dr["TMPhuKienDongGoiNote"]);
                    if (dr["TMPhuKienDongGoiNoteDP"] != null && dr["TMPhuKienDongGoiNoteDP"] != DBNull.Value)
                        o.TMPhuKienDongGoiNoteDP = Convert.ToString(dr["TMPhuKienDongGoiNoteDP"]);
                    // Production schedule columns: start and end dates, a confirmation flag and
                    // its date, plus two free-text reasons or notes. All of them use the same
                    // DBNull guard as above.
                    if (dr["SXLichSXNgayBDSanXuat"] != null && dr["SXLichSXNgayBDSanXuat"] != DBNull.Value)
                        o.SXLichSXNgayBDSanXuat = Convert.ToDateTime(dr["SXLichSXNgayBDSanXuat"]);
                    if (dr["SXLichSXNgayKTSanXuat"] != null && dr["SXLichSXNgayKTSanXuat"] != DBNull.Value)
                        o.SXLichSXNgayKTSanXuat = Convert.ToDateTime(dr["SXLichSXNgayKTSanXuat"]);
                    if (dr["SXLichSXNgayXNIsSanXuat"] != null && dr["SXLichSXNgayXNIsSanXuat"] != DBNull.Value)
                        o.SXLichSXNgayXNIsSanXuat = Convert.ToBoolean(dr["SXLichSXNgayXNIsSanXuat"]);
                    if (dr["SXLichSXNgayXNSanXuat"] != null && dr["SXLichSXNgayXNSanXuat"] != DBNull.Value)
                        o.SXLichSXNgayXNSanXuat = Convert.ToDateTime(dr["SXLichSXNgayXNSanXuat"]);
                    if (dr["SXLichSXNoteSanXuat"] != null && dr["SXLichSXNoteSanXuat"] != DBNull.Value)
                        o.SXLichSXNoteSanXuat = Convert.ToString(dr["SXLichSXNoteSanXuat"]);
                    if (dr["SXLichSXLyDoChuaCoLich"] != null && dr["SXLichSXLyDoChuaCoLich"] != DBNull.Value)
                        o.SXLichSXLyDoChuaCoLich = Convert.ToString(dr["SXLichSXLyDoChuaCoLich"]);
                    if (dr["SXLichDGNgay"] != null && dr["SXLichDGNgay"] != DBNull.Value)
                        o.SXLichDGNgay = Convert.ToDateTime(dr["SXLichDGNgay"]);
                    if (dr["SXLichDGLyDoChuaCoLich"] != null && dr["SXLichDGLyDoChuaCoLich"] != DBNull.Value)
                        o.SXLichDGLyDoChuaCoLich = Convert.ToString(dr["SXLichDGLyDoChuaCoLich"]);
                    // Booking and shipping columns. XNVanChuyenXacNhanLenTau is read as a date,
                    // not as a flag, despite the XacNhan pattern that the other flags use.
                    if (dr["XNBookingTinhTrang"] != null && dr["XNBookingTinhTrang"] != DBNull.Value)
                        o.XNBookingTinhTrang = Convert.ToBoolean(dr["XNBookingTinhTrang"]);
                    if (dr["XNBookingNgayCutOff"] != null && dr["XNBookingNgayCutOff"] != DBNull.Value)
                        o.XNBookingNgayCutOff = Convert.ToDateTime(dr["XNBookingNgayCutOff"]);
                    if (dr["XNVanChuyenIsXacNhanKipBooking"] != null && dr["XNVanChuyenIsXacNhanKipBooking"] != DBNull.Value)
                        o.XNVanChuyenIsXacNhanKipBooking = Convert.ToBoolean(dr["XNVanChuyenIsXacNhanKipBooking"]);
                    if (dr["XNVanChuyenNgayKeoCont"] != null && dr["XNVanChuyenNgayKeoCont"] != DBNull.Value)
                        o.XNVanChuyenNgayKeoCont = Convert.ToDateTime(dr["XNVanChuyenNgayKeoCont"]);
                    if (dr["XNVanChuyenXacNhanLenTau"] != null && dr["XNVanChuyenXacNhanLenTau"] != DBNull.Value)
                        o.XNVanChuyenXacNhanLenTau = Convert.ToDateTime(dr["XNVanChuyenXacNhanLenTau"]);
                    if (dr["XNVanChuyenDuKienDen"] != null && dr["XNVanChuyenDuKienDen"] != DBNull.Value)
                        o.XNVanChuyenDuKienDen = Convert.ToDateTime(dr["XNVanChuyenDuKienDen"]);
                    if (dr["KTThuNoDebitNote"] != null && dr["KTThuNoDebitNote"] != DBNull.Value)
                        o.KTThuNoDebitNote = Convert.ToString(dr["KTThuNoDebitNote"]);
                    // KTThuNoThuBalance is read as text. If the column holds a number,
                    // Convert.ToString formats it with the current culture, so 1234.5 can become
                    // "1234.5" or "1234,5" depending on the culture's decimal separator. Code that
                    // parses this property back into a number must use the same culture.
                    if (dr["KTThuNoThuBalance"] != null && dr["KTThuNoThuBalance"] != DBNull.Value)
                        o.KTThuNoThuBalance = Convert.ToString(dr["KTThuNoThuBalance"]);
                    if (dr["KTThuNoXacNhanRelease"] != null && dr["KTThuNoXacNhanRelease"] != DBNull.Value)
                        o.KTThuNoXacNhanRelease = Convert.ToBoolean(dr["KTThuNoXacNhanRelease"]);
                    if (dr["KTThuNoTraChungTu"] != null && dr["KTThuNoTraChungTu"] != DBNull.Value)
                        o.KTThuNoTraChungTu = Convert.ToString(dr["KTThuNoTraChungTu"]);
                    if (dr["XNVanChuyenNote"] != null && dr["XNVanChuyenNote"] != DBNull.Value)
                        o.XNVanChuyenNote = Convert.ToString(dr["XNVanChuyenNote"]);
                    // Audit columns: the update and create times and users, followed by the
                    // Inactive flag and the workstation text.
                    if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
                        o.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                    if (dr["UserUpdate"] != null && dr["UserUpdate"] != DBNull.Value)
                        o.UserUpdate = Convert.ToString(dr["UserUpdate"]);
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        o.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        o.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        o.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["ComputerWorking"] != null && dr["ComputerWorking"] != DBNull.Value)
                        o.ComputerWorking = Convert.ToString(dr["ComputerWorking"]);
                    if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value)
                        o.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]);
                    if (dr["UserUpdateFullName"] != null && dr["UserUpdateFullName"] != DBNull.Value)
                        o.UserUpdateFullName = Convert.ToString(dr["UserUpdateFullName"]);
                    // These name columns (order type, organization, line, status) are plain text
                    // copied from the view. No foreign key is resolved in this class.
                    if (dr["OrderTypeName"] != null && dr["OrderTypeName"] != DBNull.Value)
                        o.OrderTypeName = Convert.ToString(dr["OrderTypeName"]);
                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                        o.ShortName = Convert.ToString(dr["ShortName"]);
                    if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value)
                        o.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                    if (dr["LineName"] != null && dr["LineName"] != DBNull.Value)
                        o.LineName = Convert.ToString(dr["LineName"]);
                    if (dr["StatusOrder"] != null && dr["StatusOrder"] != DBNull.Value)
                        o.StatusOrder = Convert.ToString(dr["StatusOrder"]);
                    if (dr["NgayHoanThanh"] != null && dr["NgayHoanThanh"] != DBNull.Value)
                        o.NgayHoanThanh = Convert.ToDateTime(dr["NgayHoanThanh"]);
                    // Convert.ToInt32 throws OverflowException when a stored 64-bit value is
                    // outside the Int32 range. A stored decimal or double is rounded to the
                    // nearest integer, with ties going to the even value: 2.5 gives 2 and 3.5
                    // gives 4. The later integer columns (DateDiffVal, WarningData, LateDiffVal,
                    // LateWarningData, FileAttach, FK_Country) convert the same way.
                    if (dr["TrackingStatus"] != null && dr["TrackingStatus"] != DBNull.Value)
                        o.TrackingStatus = Convert.ToInt32(dr["TrackingStatus"]);
                    if (dr["TrackingStatusName"] != null && dr["TrackingStatusName"] != DBNull.Value)
                        o.TrackingStatusName = Convert.ToString(dr["TrackingStatusName"]);
                    if (dr["QCCheckDate"] != null && dr["QCCheckDate"] != DBNull.Value)
                        o.QCCheckDate = Convert.ToDateTime(dr["QCCheckDate"]);
                    if (dr["QCCheckNote"] != null && dr["QCCheckNote"] != DBNull.Value)
                        o.QCCheckNote = Convert.ToString(dr["QCCheckNote"]);
                    if (dr["QACheckDate"] != null && dr["QACheckDate"] != DBNull.Value)
                        o.QACheckDate = Convert.ToDateTime(dr["QACheckDate"]);
                    if (dr["QAChecknote"] != null && dr["QAChecknote"] != DBNull.Value)
                        o.QAChecknote = Convert.ToString(dr["QAChecknote"]);
                    if (dr["QAPartNumber"] != null && dr["QAPartNumber"] != DBNull.Value)
                        o.QAPartNumber = Convert.ToString(dr["QAPartNumber"]);
                    // The difference and warning values are taken from the view as computed there.
                    // This class performs no date arithmetic of its own.
                    if (dr["DateDiffVal"] != null && dr["DateDiffVal"] != DBNull.Value)
                        o.DateDiffVal = Convert.ToInt32(dr["DateDiffVal"]);
                    if (dr["WarningData"] != null && dr["WarningData"] != DBNull.Value)
                        o.WarningData = Convert.ToInt32(dr["WarningData"]);
                    if (dr["LateDiffVal"] != null && dr["LateDiffVal"] != DBNull.Value)
                        o.LateDiffVal = Convert.ToInt32(dr["LateDiffVal"]);
                    if (dr["LateWarningData"] != null && dr["LateWarningData"] != DBNull.Value)
                        o.LateWarningData = Convert.ToInt32(dr["LateWarningData"]);
                    if (dr["FileAttach"] != null && dr["FileAttach"] != DBNull.Value)
                        o.FileAttach = Convert.ToInt32(dr["FileAttach"]);
                    if (dr["ADFullName"] != null && dr["ADFullName"] != DBNull.Value)
                        o.ADFullName = Convert.ToString(dr["ADFullName"]);
                    if (dr["FK_SaleAdmin"] != null && dr["FK_SaleAdmin"] != DBNull.Value)
                        o.FK_SaleAdmin = Convert.ToString(dr["FK_SaleAdmin"]);
                    // FK_SubDepartmentID and FK_CutomerDataId are cast directly to Guid like Id,
                    // so a stored non-Guid value throws InvalidCastException. FK_SaleAdmin,
                    // FK_FromPort and FK_ToPort are read as text.
                    if (dr["FK_SubDepartmentID"] != null && dr["FK_SubDepartmentID"] != DBNull.Value)
                        o.FK_SubDepartmentID = (System.Guid)dr["FK_SubDepartmentID"];
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                        o.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    if (dr["FK_CutomerDataId"] != null && dr["FK_CutomerDataId"] != DBNull.Value)
                        o.FK_CutomerDataId = (System.Guid)dr["FK_CutomerDataId"];
                    if (dr["DeliveryMethod"] != null && dr["DeliveryMethod"] != DBNull.Value)
                        o.DeliveryMethod = Convert.ToString(dr["DeliveryMethod"]);
                    // Convert.ToDecimal keeps a stored decimal exactly and converts a double or
                    // integer into a decimal. A string is parsed with the current culture.
                    if (dr["ContainerTotal"] != null && dr["ContainerTotal"] != DBNull.Value)
                        o.ContainerTotal = Convert.ToDecimal(dr["ContainerTotal"]);
                    if (dr["FK_FromPort"] != null && dr["FK_FromPort"] != DBNull.Value)
                        o.FK_FromPort = Convert.ToString(dr["FK_FromPort"]);
                    if (dr["FK_ToPort"] != null && dr["FK_ToPort"] != DBNull.Value)
                        o.FK_ToPort = Convert.ToString(dr["FK_ToPort"]);
                    if (dr["PortNote"] != null && dr["PortNote"] != DBNull.Value)
                        o.PortNote = Convert.ToString(dr["PortNote"]);
                    if (dr["PaymentCondition"] != null && dr["PaymentCondition"] != DBNull.Value)
                        o.PaymentCondition = Convert.ToString(dr["PaymentCondition"]);
                    // FK_Country is the only key mapped to an integer, so the view must supply a
                    // value that converts to Int32.
                    if (dr["FK_Country"] != null && dr["FK_Country"] != DBNull.Value)
                        o.FK_Country = Convert.ToInt32(dr["FK_Country"]);
                    if (dr["SoDH"] != null && dr["SoDH"] != DBNull.Value)
                        o.SoDH = Convert.ToString(dr["SoDH"]);
                    // The row is added only after every column has been read, so a conversion
                    // failure on any column ends the call without adding a partial object.
                    lstReturn.Add(o);
                }
                // Returns the filled list. An empty result returns an empty list, never null.
                return lstReturn;
            }
            catch (Exception)
            {
                // Rethrows unchanged, so a missing column or failed conversion reaches the caller
                // as it was thrown.
                throw;
            }
        }
        /// <summary>
        /// Same mapping as GetListObject(schema), but here the view is aliased A and only A.* is
        /// selected. A condition may therefore use A-qualified names, and may even begin with a
        /// JOIN, while the output still holds only the view's columns for the mapping to find. A
        /// join can, however, repeat an order once per matching joined row, and each copy becomes
        /// its own list entry.
        /// </summary>
        public List<view_GLOrder> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Example: schema "dbo" with condition "WHERE A.Inactive = 0 ORDER BY A.CreateDate
                // DESC" produces "SELECT A.* FROM dbo.[view_GLOrder] A WHERE A.Inactive = 0 ORDER
                // BY A.CreateDate DESC". The ORDER BY then fixes the order of the returned list.
                DataTable dtResult = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_GLOrder] A " + condition, parameters);
                List<view_GLOrder> lstReturn = new List<view_GLOrder>();
                foreach (DataRow dr in dtResult.Rows)
                {
                    view_GLOrder o = new view_GLOrder();
                    // From here to the end of the loop, each column is read with the same guard,
                    // conversion and cast as in the first GetListObject. A change to one mapping
                    // needs the same change here.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        o.Id = (System.Guid)dr["Id"];
                    if (dr["SoPi"] != null && dr["SoPi"] != DBNull.Value)
                        o.SoPi = Convert.ToString(dr["SoPi"]);
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        o.Note = Convert.ToString(dr["Note"]);
                    if (dr["NgayOrder"] != null && dr["NgayOrder"] != DBNull.Value)
                        o.NgayOrder = Convert.ToDateTime(dr["NgayOrder"]);
                    if (dr["FK_GLLine"] != null && dr["FK_GLLine"] != DBNull.Value)
                        o.FK_GLLine = Convert.ToString(dr["FK_GLLine"]);
                    if (dr["FK_GLOrderType"] != null && dr["FK_GLOrderType"] != DBNull.Value)
                        o.FK_GLOrderType = (System.Guid)dr["FK_GLOrderType"];
                    if (dr["FK_HROrganization"] != null && dr["FK_HROrganization"] != DBNull.Value)
                        o.FK_HROrganization = (System.Guid)dr["FK_HROrganization"];
                    if (dr["NgayHenGiaoHang"] != null && dr["NgayHenGiaoHang"] != DBNull.Value)
                        o.NgayHenGiaoHang = Convert.ToDateTime(dr["NgayHenGiaoHang"]);
                    if (dr["KtKeToanIsCocDonHang"] != null && dr["KtKeToanIsCocDonHang"] != DBNull.Value)
                        o.KtKeToanIsCocDonHang = Convert.ToBoolean(dr["KtKeToanIsCocDonHang"]);
                    if (dr["KtKeToanNgayNhanCoc"] != null && dr["KtKeToanNgayNhanCoc"] != DBNull.Value)
                        o.KtKeToanNgayNhanCoc = Convert.ToDateTime(dr["KtKeToanNgayNhanCoc"]);
                    if (dr["KtKeToanGhiChu"] != null && dr["KtKeToanGhiChu"] != DBNull.Value)
                        o.KtKeToanGhiChu = Convert.ToString(dr["KtKeToanGhiChu"]);
                    if (dr["SANhanThietKe"] != null && dr["SANhanThietKe"] != DBNull.Value)
                        o.SANhanThietKe = Convert.ToBoolean(dr["SANhanThietKe"]);
                    if (dr["SANhanNgayGuiThietKe"] != null && dr["SANhanNgayGuiThietKe"] != DBNull.Value)
                        o.SANhanNgayGuiThietKe = Convert.ToDateTime(dr["SANhanNgayGuiThietKe"]);
                    if (dr["SANhanNgayChotThietKe"] != null && dr["SANhanNgayChotThietKe"] != DBNull.Value)
                        o.SANhanNgayChotThietKe = Convert.ToDateTime(dr["SANhanNgayChotThietKe"]);
                    if (dr["SANhanNote"] != null && dr["SANhanNote"] != DBNull.Value)
                        o.SANhanNote = Convert.ToString(dr["SANhanNote"]);
                    if (dr["SAThungKhayIsThietKe"] != null && dr["SAThungKhayIsThietKe"] != DBNull.Value)
                        o.SAThungKhayIsThietKe = Convert.ToBoolean(dr["SAThungKhayIsThietKe"]);
                    if (dr["SAThungKhayNgayGuiThietKe"] != null && dr["SAThungKhayNgayGuiThietKe"] != DBNull.Value)
                        o.SAThungKhayNgayGuiThietKe = Convert.ToDateTime(dr["SAThungKhayNgayGuiThietKe"]);
                    if (dr["SAThungKhayNgayChotThietKe"] != null && dr["SAThungKhayNgayChotThietKe"] != DBNull.Value)
                        o.SAThungKhayNgayChotThietKe = Convert.ToDateTime(dr["SAThungKhayNgayChotThietKe"]);
                    if (dr["SAThungKhayNOTE"] != null && dr["SAThungKhayNOTE"] != DBNull.Value)
                        o.SAThungKhayNOTE = Convert.ToString(dr["SAThungKhayNOTE"]);
                    // The flag, date and note pattern of the five TM groups repeats below, in the
                    // same column order as the first mapping.
                    if (dr["TMLonChaiIsTinhTrang"] != null && dr["TMLonChaiIsTinhTrang"] != DBNull.Value)
                        o.TMLonChaiIsTinhTrang = Convert.ToBoolean(dr["TMLonChaiIsTinhTrang"]);
                    if (dr["TMLonChaiNgayDat"] != null && dr["TMLonChaiNgayDat"] != DBNull.Value)
                        o.TMLonChaiNgayDat = Convert.ToDateTime(dr["TMLonChaiNgayDat"]);
                    if (dr["TMLonChaiNgayVe"] != null && dr["TMLonChaiNgayVe"] != DBNull.Value)
                        o.TMLonChaiNgayVe = Convert.ToDateTime(dr["TMLonChaiNgayVe"]);
                    if (dr["TMLonChaiNote"] != null && dr["TMLonChaiNote"] != DBNull.Value)
                        o.TMLonChaiNote = Convert.ToString(dr["TMLonChaiNote"]);
                    if (dr["TMLonChaiNoteDP"] != null && dr["TMLonChaiNoteDP"] != DBNull.Value)
                        o.TMLonChaiNoteDP = Convert.ToString(dr["TMLonChaiNoteDP"]);
                    if (dr["TMNapIsTinhTrang"] != null && dr["TMNapIsTinhTrang"] != DBNull.Value)
                        o.TMNapIsTinhTrang = Convert.ToBoolean(dr["TMNapIsTinhTrang"]);
                    if (dr["TMNapNgayDat"] != null && dr["TMNapNgayDat"] != DBNull.Value)
                        o.TMNapNgayDat = Convert.ToDateTime(dr["TMNapNgayDat"]);
                    if (dr["TMNapNgayVe"] != null && dr["TMNapNgayVe"] != DBNull.Value)
                        o.TMNapNgayVe = Convert.ToDateTime(dr["TMNapNgayVe"]);
                    if (dr["TMNapNote"] != null && dr["TMNapNote"] != DBNull.Value)
                        o.TMNapNote = Convert.ToString(dr["TMNapNote"]);
                    if (dr["TMNapNoteDP"] != null && dr["TMNapNoteDP"] != DBNull.Value)
                        o.TMNapNoteDP = Convert.ToString(dr["TMNapNoteDP"]);
                    if (dr["TMNhanIsTinhTrang"] != null && dr["TMNhanIsTinhTrang"] != DBNull.Value)
                        o.TMNhanIsTinhTrang = Convert.ToBoolean(dr["TMNhanIsTinhTrang"]);
                    if (dr["TMNhanNgayDat"] != null && dr["TMNhanNgayDat"] != DBNull.Value)
                        o.TMNhanNgayDat = Convert.ToDateTime(dr["TMNhanNgayDat"]);
                    if (dr["TMNhanNgayVe"] != null && dr["TMNhanNgayVe"] != DBNull.Value)
                        o.TMNhanNgayVe = Convert.ToDateTime(dr["TMNhanNgayVe"]);
                    if (dr["TMNhanNote"] != null && dr["TMNhanNote"] != DBNull.Value)
                        o.TMNhanNote = Convert.ToString(dr["TMNhanNote"]);
                    if (dr["TMNhanNoteDP"] != null && dr["TMNhanNoteDP"] != DBNull.Value)
                        o.TMNhanNoteDP = Convert.ToString(dr["TMNhanNoteDP"]);
                    if (dr["TMThungKhayIsTinhTrang"] != null && dr["TMThungKhayIsTinhTrang"] != DBNull.Value)
                        o.TMThungKhayIsTinhTrang = Convert.ToBoolean(dr["TMThungKhayIsTinhTrang"]);
                    if (dr["TMThungKhayNgayDat"] != null && dr["TMThungKhayNgayDat"] != DBNull.Value)
                        o.TMThungKhayNgayDat = Convert.ToDateTime(dr["TMThungKhayNgayDat"]);
                    if (dr["TMThungKhayNgayVe"] != null && dr["TMThungKhayNgayVe"] != DBNull.Value)
                        o.TMThungKhayNgayVe = Convert.ToDateTime(dr["TMThungKhayNgayVe"]);
                    if (dr["TMThungKhayNote"] != null && dr["TMThungKhayNote"] != DBNull.Value)
                        o.TMThungKhayNote = Convert.ToString(dr["TMThungKhayNote"]);
                    if (dr["TMThungKhayNoteDP"] != null && dr["TMThungKhayNoteDP"] != DBNull.Value)
                        o.TMThungKhayNoteDP = Convert.ToString(dr["TMThungKhayNoteDP"]);
                    if (dr["TMPhuKienDongGoiIsTinhTrang"] != null && dr["TMPhuKienDongGoiIsTinhTrang"] != DBNull.Value)
                        o.TMPhuKienDongGoiIsTinhTrang = Convert.ToBoolean(dr["TMPhuKienDongGoiIsTinhTrang"]);
                    if (dr["TMPhuKienDongGoiNgayDat"] != null && dr["TMPhuKienDongGoiNgayDat"] != DBNull.Value)
                        o.TMPhuKienDongGoiNgayDat = Convert.ToDateTime(dr["TMPhuKienDongGoiNgayDat"]);
                    if (dr["TMPhuKienDongGoiNgayVe"] != null && dr["TMPhuKienDongGoiNgayVe"] != DBNull.Value)
                        o.TMPhuKienDongGoiNgayVe = Convert.ToDateTime(dr["TMPhuKienDongGoiNgayVe"]);
                    if (dr["TMPhuKienDongGoiNote"] != null && dr["TMPhuKienDongGoiNote"] != DBNull.Value)
                        o.TMPhuKienDongGoiNote = Convert.ToString(dr["TMPhuKienDongGoiNote"]);
                    if (dr["TMPhuKienDongGoiNoteDP"] != null && dr["TMPhuKienDongGoiNoteDP"] != DBNull.Value)
                        o.TMPhuKienDongGoiNoteDP = Convert.ToString(dr["TMPhuKienDongGoiNoteDP"]);
                    if (dr["SXLichSXNgayBDSanXuat"] != null && dr["SXLichSXNgayBDSanXuat"] != DBNull.Value)
                        o.SXLichSXNgayBDSanXuat = Convert.ToDateTime(dr["SXLichSXNgayBDSanXuat"]);
                    if (dr["SXLichSXNgayKTSanXuat"] != null && dr["SXLichSXNgayKTSanXuat"] != DBNull.Value)
                        o.SXLichSXNgayKTSanXuat = Convert.ToDateTime(dr["SXLichSXNgayKTSanXuat"]);
                    if (dr["SXLichSXNgayXNIsSanXuat"] != null && dr["SXLichSXNgayXNIsSanXuat"] != DBNull.Value)
                        o.SXLichSXNgayXNIsSanXuat = Convert.ToBoolean(dr["SXLichSXNgayXNIsSanXuat"]);
                    if (dr["SXLichSXNgayXNSanXuat"] != null && dr["SXLichSXNgayXNSanXuat"] != DBNull.Value)
                        o.SXLichSXNgayXNSanXuat = Convert.ToDateTime(dr["SXLichSXNgayXNSanXuat"]);
                    if (dr["SXLichSXNoteSanXuat"] != null && dr["SXLichSXNoteSanXuat"] != DBNull.Value)
                        o.SXLichSXNoteSanXuat = Convert.ToString(dr["SXLichSXNoteSanXuat"]);
                    if (dr["SXLichSXLyDoChuaCoLich"] != null && dr["SXLichSXLyDoChuaCoLich"] != DBNull.Value)
                        o.SXLichSXLyDoChuaCoLich = Convert.ToString(dr["SXLichSXLyDoChuaCoLich"]);
                    if (dr["SXLichDGNgay"] != null && dr["SXLichDGNgay"] != DBNull.Value)
                        o.SXLichDGNgay = Convert.ToDateTime(dr["SXLichDGNgay"]);
                    if (dr["SXLichDGLyDoChuaCoLich"] != null && dr["SXLichDGLyDoChuaCoLich"] != DBNull.Value)
                        o.SXLichDGLyDoChuaCoLich = Convert.ToString(dr["SXLichDGLyDoChuaCoLich"]);
                    if (dr["XNBookingTinhTrang"] != null && dr["XNBookingTinhTrang"] != DBNull.Value)
                        o.XNBookingTinhTrang = Convert.ToBoolean(dr["XNBookingTinhTrang"]);
                    if (dr["XNBookingNgayCutOff"] != null && dr["XNBookingNgayCutOff"] != DBNull.Value)
                        o.XNBookingNgayCutOff = Convert.ToDateTime(dr["XNBookingNgayCutOff"]);
                    if (dr["XNVanChuyenIsXacNhanKipBooking"] != null && dr["XNVanChuyenIsXacNhanKipBooking"] != DBNull.Value)
                        o.XNVanChuyenIsXacNhanKipBooking = Convert.ToBoolean(dr["XNVanChuyenIsXacNhanKipBooking"]);
                    if (dr["XNVanChuyenNgayKeoCont"] != null && dr["XNVanChuyenNgayKeoCont"] != DBNull.Value)
                        o.XNVanChuyenNgayKeoCont = Convert.ToDateTime(dr["XNVanChuyenNgayKeoCont"]);
                    if (dr["XNVanChuyenXacNhanLenTau"] != null && dr["XNVanChuyenXacNhanLenTau"] != DBNull.Value)
                        o.XNVanChuyenXacNhanLenTau = Convert.ToDateTime(dr["XNVanChuyenXacNhanLenTau"]);
                    if (dr["XNVanChuyenDuKienDen"] != null && dr["XNVanChuyenDuKienDen"] != DBNull.Value)
                        o.XNVanChuyenDuKienDen = Convert.ToDateTime(dr["XNVanChuyenDuKienDen"]);
                    // The text and flag types of the KTThuNo columns match the first mapping,
                    // including KTThuNoThuBalance being read as culture-formatted text.
                    if (dr["KTThuNoDebitNote"] != null && dr["KTThuNoDebitNote"] != DBNull.Value)
                        o.KTThuNoDebitNote = Convert.ToString(dr["KTThuNoDebitNote"]);
                    if (dr["KTThuNoThuBalance"] != null && dr["KTThuNoThuBalance"] != DBNull.Value)
                        o.KTThuNoThuBalance = Convert.ToString(dr["KTThuNoThuBalance"]);
                    if (dr["KTThuNoXacNhanRelease"] != null && dr["KTThuNoXacNhanRelease"] != DBNull.Value)
                        o.KTThuNoXacNhanRelease = Convert.ToBoolean(dr["KTThuNoXacNhanRelease"]);
                    if (dr["KTThuNoTraChungTu"] != null && dr["KTThuNoTraChungTu"] != DBNull.Value)
                        o.KTThuNoTraChungTu = Convert.ToString(dr["KTThuNoTraChungTu"]);
                    if (dr["XNVanChuyenNote"] != null && dr["XNVanChuyenNote"] != DBNull.Value)
                        o.XNVanChuyenNote = Convert.ToString(dr["XNVanChuyenNote"]);
                    if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
                        o.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                    if (dr["UserUpdate"] != null && dr["UserUpdate"] != DBNull.Value)
                        o.UserUpdate = Convert.ToString(dr["UserUpdate"]);
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        o.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        o.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        o.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["ComputerWorking"] != null && dr["ComputerWorking"] != DBNull.Value)
                        o.ComputerWorking = Convert.ToString(dr["ComputerWorking"]);
                    if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value)
                        o.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]);
                    if (dr["UserUpdateFullName"] != null && dr["UserUpdateFullName"] != DBNull.Value)
                        o.UserUpdateFullName = Convert.ToString(dr["UserUpdateFullName"]);
                    if (dr["OrderTypeName"] != null && dr["OrderTypeName"] != DBNull.Value)
                        o.OrderTypeName = Convert.ToString(dr["OrderTypeName"]);
                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                        o.ShortName = Convert.ToString(dr["ShortName"]);
                    if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value)
                        o.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                    if (dr["LineName"] != null && dr["LineName"] != DBNull.Value)
                        o.LineName = Convert.ToString(dr["LineName"]);
                    if (dr["StatusOrder"] != null && dr["StatusOrder"] != DBNull.Value)
                        o.StatusOrder = Convert.ToString(dr["StatusOrder"]);
                    if (dr["NgayHoanThanh"] != null && dr["NgayHoanThanh"] != DBNull.Value)
                        o.NgayHoanThanh = Convert.ToDateTime(dr["NgayHoanThanh"]);
                    if (dr["TrackingStatus"] != null && dr["TrackingStatus"] != DBNull.Value)
                        o.TrackingStatus = Convert.ToInt32(dr["TrackingStatus"]);
                    if (dr["TrackingStatusName"] != null && dr["TrackingStatusName"] != DBNull.Value)
                        o.TrackingStatusName = Convert.ToString(dr["TrackingStatusName"]);
                    if (dr["QCCheckDate"] != null && dr["QCCheckDate"] != DBNull.Value)
                        o.QCCheckDate = Convert.ToDateTime(dr["QCCheckDate"]);
                    if (dr["QCCheckNote"] != null && dr["QCCheckNote"] != DBNull.Value)
                        o.QCCheckNote = Convert.ToString(dr["QCCheckNote"]);
                    if (dr["QACheckDate"] != null && dr["QACheckDate"] != DBNull.Value)
                        o.QACheckDate = Convert.ToDateTime(dr["QACheckDate"]);
                    if (dr["QAChecknote"] != null && dr["QAChecknote"] != DBNull.Value)
                        o.QAChecknote = Convert.ToString(dr["QAChecknote"]);
                    if (dr["QAPartNumber"] != null && dr["QAPartNumber"] != DBNull.Value)
                        o.QAPartNumber = Convert.ToString(dr["QAPartNumber"]);
                    if (dr["DateDiffVal"] != null && dr["DateDiffVal"] != DBNull.Value)
                        o.DateDiffVal = Convert.ToInt32(dr["DateDiffVal"]);
                    if (dr["WarningData"] != null && dr["WarningData"] != DBNull.Value)
                        o.WarningData = Convert.ToInt32(dr["WarningData"]);
                    if (dr["LateDiffVal"] != null && dr["LateDiffVal"] != DBNull.Value)
                        o.LateDiffVal = Convert.ToInt32(dr["LateDiffVal"]);
                    if (dr["LateWarningData"] != null && dr["LateWarningData"] != DBNull.Value)
                        o.LateWarningData = Convert.ToInt32(dr["LateWarningData"]);
                    if (dr["FileAttach"] != null && dr["FileAttach"] != DBNull.Value)
                        o.FileAttach = Convert.ToInt32(dr["FileAttach"]);
                    if (dr["ADFullName"] != null && dr["ADFullName"] != DBNull.Value)
                        o.ADFullName = Convert.ToString(dr["ADFullName"]);
                    if (dr["FK_SaleAdmin"] != null && dr["FK_SaleAdmin"] != DBNull.Value)
                        o.FK_SaleAdmin = Convert.ToString(dr["FK_SaleAdmin"]);
                    if (dr["FK_SubDepartmentID"] != null && dr["FK_SubDepartmentID"] != DBNull.Value)
                        o.FK_SubDepartmentID = (System.Guid)dr["FK_SubDepartmentID"];
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                        o.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    // The direct Guid cast again requires a stored System.Guid and throws
                    // InvalidCastException for any other type.
                    if (dr["FK_CutomerDataId"] != null && dr["FK_CutomerDataId"] != DBNull.Value)
                        o.FK_CutomerDataId = (System.Guid)dr["FK_CutomerDataId"];
                    if (dr["DeliveryMethod"] != null && dr["DeliveryMethod"] != DBNull.Value)
                        o.DeliveryMethod = Convert.ToString(dr["DeliveryMethod"]);
                    if (dr["ContainerTotal"] != null && dr["ContainerTotal"] != DBNull.Value)
                        o.ContainerTotal = Convert.ToDecimal(dr["ContainerTotal"]);
                    if (dr["FK_FromPort"] != null && dr["FK_FromPort"] != DBNull.Value)
                        o.FK_FromPort = Convert.ToString(dr["FK_FromPort"]);
                    if (dr["FK_ToPort"] != null && dr["FK_ToPort"] != DBNull.Value)
                        o.FK_ToPort = Convert.ToString(dr["FK_ToPort"]);
                    if (dr["PortNote"] != null && dr["PortNote"] != DBNull.Value)
                        o.PortNote = Convert.ToString(dr["PortNote"]);
                    if (dr["PaymentCondition"] != null && dr["PaymentCondition"] != DBNull.Value)
                        o.PaymentCondition = Convert.ToString(dr["PaymentCondition"]);
                    if (dr["FK_Country"] != null && dr["FK_Country"] != DBNull.Value)
                        o.FK_Country = Convert.ToInt32(dr["FK_Country"]);
                    if (dr["SoDH"] != null && dr["SoDH"] != DBNull.Value)
                        o.SoDH = Convert.ToString(dr["SoDH"]);
                    // Each row is appended only after it has been fully mapped, so the list never
                    // holds a half-filled object.
                    lstReturn.Add(o);
                }
                // Returns the list, which is empty, not null, when the condition matches no rows.
                return lstReturn;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the columns the caller lists, such as "A.Id, A.SoPi", and converts the
        /// result with the ToList extension instead of the hand-written mapping. The column checks
        /// of the other methods therefore do not apply here, and how columns are matched to
        /// properties is decided by that extension. The columns text is inserted as given, so it
        /// must be valid SELECT-list SQL and may use the A alias.
        /// </summary>
        public List<view_GLOrder> GetListObjectLimit(string schema, string columns,string condition, int take, int skip,params object[] parameters)
        {
            try
            {
                DataTable dtResult;
				// Any take of zero or below reads the whole result and ignores skip. For example,
				// take 0 with skip 20 runs the plain query, and so does take -1. A positive take
				// goes to GetDataRows instead: take 50 with skip 100 calls GetDataRows(sql, 100,
				// 50, parameters). That call passes skip before take, the reverse of this method's
				// own parameter order.
				if (take <= 0 || (take == 0 && skip == 0))
                    
                    dtResult = _dataContext.GetData("SELECT " +columns +" FROM " + schema + ".[view_GLOrder] A " + condition, parameters);
                else
                    dtResult = _dataContext.GetDataRows("SELECT " +columns +" FROM " + schema + ".[view_GLOrder] A " + condition, skip, take, parameters);
                // Both branches end here, so paged and unpaged reads return the same element type.
                // What ToList returns for an empty table is defined by that extension.
                return dtResult.ToList<view_GLOrder>();
            }
            catch (Exception)
            {
                // Rethrows unchanged, including any error raised inside the ToList extension.
                throw;
            }
        }
        /// <summary>
        /// Returns the first row of the result, mapped with the same column code as the
        /// GetListObject methods, or null when no row matches. Any rows after the first are
        /// ignored. Which row comes first depends on the condition: without an ORDER BY, the
        /// database chooses, so callers wanting a single order should filter on a unique key such
        /// as A.Id.
        /// </summary>
        public view_GLOrder GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Uses the same aliased SELECT A.* as the conditional GetListObject, so the same
                // conditions work in both methods.
                DataTable dtResult = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_GLOrder] A " + condition, parameters);
                // Rows.Count is checked first. The code inside this block therefore always finds
                // at least one row, and the null return at the end is reached only for an empty
                // result.
                if (dtResult.Rows.Count > 0)
                {
                    // The object is created once, before the loop, because at most one row is ever
                    // copied into it.
                    view_GLOrder o = new view_GLOrder();
                    // The loop body ends with a return, so it runs exactly once and reads only
                    // Rows[0]. Each column below follows the same null, DBNull and conversion
                    // rules as the list mappings.
                    foreach (DataRow dr in dtResult.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                            o.Id = (System.Guid)dr["Id"];
                        if (dr["SoPi"] != null && dr["SoPi"] != DBNull.Value)
                            o.SoPi = Convert.ToString(dr["SoPi"]);
                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                            o.Note = Convert.ToString(dr["Note"]);
                        if (dr["NgayOrder"] != null && dr["NgayOrder"] != DBNull.Value)
                            o.NgayOrder = Convert.ToDateTime(dr["NgayOrder"]);
                        if (dr["FK_GLLine"] != null && dr["FK_GLLine"] != DBNull.Value)
                            o.FK_GLLine = Convert.ToString(dr["FK_GLLine"]);
                        // Direct Guid casts, as in the list mappings, throw InvalidCastException
                        // unless the stored value is a System.Guid.
                        if (dr["FK_GLOrderType"] != null && dr["FK_GLOrderType"] != DBNull.Value)
                            o.FK_GLOrderType = (System.Guid)dr["FK_GLOrderType"];
                        if (dr["FK_HROrganization"] != null && dr["FK_HROrganization"] != DBNull.Value)
                            o.FK_HROrganization = (System.Guid)dr["FK_HROrganization"];
                        if (dr["NgayHenGiaoHang"] != null && dr["NgayHenGiaoHang"] != DBNull.Value)
                            o.NgayHenGiaoHang = Convert.ToDateTime(dr["NgayHenGiaoHang"]);
                        if (dr["KtKeToanIsCocDonHang"] != null && dr["KtKeToanIsCocDonHang"] != DBNull.Value)
                            o.KtKeToanIsCocDonHang = Convert.ToBoolean(dr["KtKeToanIsCocDonHang"]);
                        if (dr["KtKeToanNgayNhanCoc"] != null && dr["KtKeToanNgayNhanCoc"] != DBNull.Value)
                            o.KtKeToanNgayNhanCoc = Convert.ToDateTime(dr["KtKeToanNgayNhanCoc"]);
                        if (dr["KtKeToanGhiChu"] != null && dr["KtKeToanGhiChu"] != DBNull.Value)
                            o.KtKeToanGhiChu = Convert.ToString(dr["KtKeToanGhiChu"]);
                        if (dr["SANhanThietKe"] != null && dr["SANhanThietKe"] != DBNull.Value)
                            o.SANhanThietKe = Convert.ToBoolean(dr["SANhanThietKe"]);
                        if (dr["SANhanNgayGuiThietKe"] != null && dr["SANhanNgayGuiThietKe"] != DBNull.Value)
                            o.SANhanNgayGuiThietKe = Convert.ToDateTime(dr["SANhanNgayGuiThietKe"]);
                        if (dr["SANhanNgayChotThietKe"] != null && dr["SANhanNgayChotThietKe"] != DBNull.Value)
                            o.SANhanNgayChotThietKe = Convert.ToDateTime(dr["SANhanNgayChotThietKe"]);
                        if (dr["SANhanNote"] != null && dr["SANhanNote"] != DBNull.Value)
                            o.SANhanNote = Convert.ToString(dr["SANhanNote"]);
                        if (dr["SAThungKhayIsThietKe"] != null && dr["SAThungKhayIsThietKe"] != DBNull.Value)
                            o.SAThungKhayIsThietKe = Convert.ToBoolean(dr["SAThungKhayIsThietKe"]);
                        if (dr["SAThungKhayNgayGuiThietKe"] != null && dr["SAThungKhayNgayGuiThietKe"] != DBNull.Value)
                            o.SAThungKhayNgayGuiThietKe = Convert.ToDateTime(dr["SAThungKhayNgayGuiThietKe"]);
                        if (dr["SAThungKhayNgayChotThietKe"] != null && dr["SAThungKhayNgayChotThietKe"] != DBNull.Value)
                            o.SAThungKhayNgayChotThietKe = Convert.ToDateTime(dr["SAThungKhayNgayChotThietKe"]);
                        if (dr["SAThungKhayNOTE"] != null && dr["SAThungKhayNOTE"] != DBNull.Value)
                            o.SAThungKhayNOTE = Convert.ToString(dr["SAThungKhayNOTE"]);
                        if (dr["TMLonChaiIsTinhTrang"] != null && dr["TMLonChaiIsTinhTrang"] != DBNull.Value)
                            o.TMLonChaiIsTinhTrang = Convert.ToBoolean(dr["TMLonChaiIsTinhTrang"]);
                        if (dr["TMLonChaiNgayDat"] != null && dr["TMLonChaiNgayDat"] != DBNull.Value)
                            o.TMLonChaiNgayDat = Convert.ToDateTime(dr["TMLonChaiNgayDat"]);
                        if (dr["TMLonChaiNgayVe"] != null && dr["TMLonChaiNgayVe"] != DBNull.Value)
                            o.TMLonChaiNgayVe = Convert.ToDateTime(dr["TMLonChaiNgayVe"]);
                        if (dr["TMLonChaiNote"] != null && dr["TMLonChaiNote"] != DBNull.Value)
                            o.TMLonChaiNote = Convert.ToString(dr["TMLonChaiNote"]);
                        if (dr["TMLonChaiNoteDP"] != null && dr["TMLonChaiNoteDP"] != DBNull.Value)
                            o.TMLonChaiNoteDP = Convert.ToString(dr["TMLonChaiNoteDP"]);
                        if (dr["TMNapIsTinhTrang"] != null && dr["TMNapIsTinhTrang"] != DBNull.Value)
                            o.TMNapIsTinhTrang = Convert.ToBoolean(dr["TMNapIsTinhTrang"]);
                        if (dr["TMNapNgayDat"] != null && dr["TMNapNgayDat"] != DBNull.Value)
                            o.TMNapNgayDat = Convert.ToDateTime(dr["TMNapNgayDat"]);
                        if (dr["TMNapNgayVe"] != null && dr["TMNapNgayVe"] != DBNull.Value)
                            o.TMNapNgayVe = Convert.ToDateTime(dr["TMNapNgayVe"]);
                        if (dr["TMNapNote"] != null && dr["TMNapNote"] != DBNull.Value)
                            o.TMNapNote = Convert.ToString(dr["TMNapNote"]);
                        if (dr["TMNapNoteDP"] != null && dr["TMNapNoteDP"] != DBNull.Value)
                            o.TMNapNoteDP = Convert.ToString(dr["TMNapNoteDP"]);
                        if (dr["TMNhanIsTinhTrang"] != null && dr["TMNhanIsTinhTrang"] != DBNull.Value)
                            o.TMNhanIsTinhTrang = Convert.ToBoolean(dr["TMNhanIsTinhTrang"]);
                        if (dr["TMNhanNgayDat"] != null && dr["TMNhanNgayDat"] != DBNull.Value)
                            o.TMNhanNgayDat = Convert.ToDateTime(dr["TMNhanNgayDat"]);
                        if (dr["TMNhanNgayVe"] != null && dr["TMNhanNgayVe"] != DBNull.Value)
                            o.TMNhanNgayVe = Convert.ToDateTime(dr["TMNhanNgayVe"]);
                        if (dr["TMNhanNote"] != null && dr["TMNhanNote"] != DBNull.Value)
                            o.TMNhanNote = Convert.ToString(dr["TMNhanNote"]);
                        if (dr["TMNhanNoteDP"] != null && dr["TMNhanNoteDP"] != DBNull.Value)
                            o.TMNhanNoteDP = Convert.ToString(dr["TMNhanNoteDP"]);
                        if (dr["TMThungKhayIsTinhTrang"] != null && dr["TMThungKhayIsTinhTrang"] != DBNull.Value)
                            o.TMThungKhayIsTinhTrang = Convert.ToBoolean(dr["TMThungKhayIsTinhTrang"]);
                        if (dr["TMThungKhayNgayDat"] != null && dr["TMThungKhayNgayDat"] != DBNull.Value)
                            o.TMThungKhayNgayDat = Convert.ToDateTime(dr["TMThungKhayNgayDat"]);
                        if (dr["TMThungKhayNgayVe"] != null && dr["TMThungKhayNgayVe"] != DBNull.Value)
                            o.TMThungKhayNgayVe = Convert.ToDateTime(dr["TMThungKhayNgayVe"]);
                        if (dr["TMThungKhayNote"] != null && dr["TMThungKhayNote"] != DBNull.Value)
                            o.TMThungKhayNote = Convert.ToString(dr["TMThungKhayNote"]);
                        if (dr["TMThungKhayNoteDP"] != null && dr["TMThungKhayNoteDP"] != DBNull.Value)
                            o.TMThungKhayNoteDP = Convert.ToString(dr["TMThungKhayNoteDP"]);
                        if (dr["TMPhuKienDongGoiIsTinhTrang"] != null && dr["TMPhuKienDongGoiIsTinhTrang"] != DBNull.Value)
                            o.TMPhuKienDongGoiIsTinhTrang = Convert.ToBoolean(dr["TMPhuKienDongGoiIsTinhTrang"]);
                        if (dr["TMPhuKienDongGoiNgayDat"] != null && dr["TMPhuKienDongGoiNgayDat"] != DBNull.Value)
                            o.TMPhuKienDongGoiNgayDat = Convert.ToDateTime(dr["TMPhuKienDongGoiNgayDat"]);
                        if (dr["TMPhuKienDongGoiNgayVe"] != null && dr["TMPhuKienDongGoiNgayVe"] != DBNull.Value)
                            o.TMPhuKienDongGoiNgayVe = Convert.ToDateTime(dr["TMPhuKienDongGoiNgayVe"]);
                        if (dr["TMPhuKienDongGoiNote"] != null && dr["TMPhuKienDongGoiNote"] != DBNull.Value)
                            o.TMPhuKienDongGoiNote = Convert.ToString(dr["TMPhuKienDongGoiNote"]);
                        if (dr["TMPhuKienDongGoiNoteDP"] != null && dr["TMPhuKienDongGoiNoteDP"] != DBNull.Value)
                            o.TMPhuKienDongGoiNoteDP = Convert.ToString(dr["TMPhuKienDongGoiNoteDP"]);
                        if (dr["SXLichSXNgayBDSanXuat"] != null && dr["SXLichSXNgayBDSanXuat"] != DBNull.Value)
                            o.SXLichSXNgayBDSanXuat = Convert.ToDateTime(dr["SXLichSXNgayBDSanXuat"]);
                        if (dr["SXLichSXNgayKTSanXuat"] != null && dr["SXLichSXNgayKTSanXuat"] != DBNull.Value)
                            o.SXLichSXNgayKTSanXuat = Convert.ToDateTime(dr["SXLichSXNgayKTSanXuat"]);
                        if (dr["SXLichSXNgayXNIsSanXuat"] != null && dr["SXLichSXNgayXNIsSanXuat"] != DBNull.Value)
                            o.SXLichSXNgayXNIsSanXuat = Convert.ToBoolean(dr["SXLichSXNgayXNIsSanXuat"]);
                        if (dr["SXLichSXNgayXNSanXuat"] != null && dr["SXLichSXNgayXNSanXuat"] != DBNull.Value)
                            o.SXLichSXNgayXNSanXuat = Convert.ToDateTime(dr["SXLichSXNgayXNSanXuat"]);
                        if (dr["SXLichSXNoteSanXuat"] != null && dr["SXLichSXNoteSanXuat"] != DBNull.Value)
                            o.SXLichSXNoteSanXuat = Convert.ToString(dr["SXLichSXNoteSanXuat"]);
                        if (dr["SXLichSXLyDoChuaCoLich"] != null && dr["SXLichSXLyDoChuaCoLich"] != DBNull.Value)
                            o.SXLichSXLyDoChuaCoLich = Convert.ToString(dr["SXLichSXLyDoChuaCoLich"]);
                        if (dr["SXLichDGNgay"] != null && dr["SXLichDGNgay"] != DBNull.Value)
                            o.SXLichDGNgay = Convert.ToDateTime(dr["SXLichDGNgay"]);
                        if (dr["SXLichDGLyDoChuaCoLich"] != null && dr["SXLichDGLyDoChuaCoLich"] != DBNull.Value)
                            o.SXLichDGLyDoChuaCoLich = Convert.ToString(dr["SXLichDGLyDoChuaCoLich"]);
                        if (dr["XNBookingTinhTrang"] != null && dr["XNBookingTinhTrang"] != DBNull.Value)
                            o.XNBookingTinhTrang = Convert.ToBoolean(dr["XNBookingTinhTrang"]);
                        if (dr["XNBookingNgayCutOff"] != null && dr["XNBookingNgayCutOff"] != DBNull.Value)
                            o.XNBookingNgayCutOff = Convert.ToDateTime(dr["XNBookingNgayCutOff"]);
                        if (dr["XNVanChuyenIsXacNhanKipBooking"] != null && dr["XNVanChuyenIsXacNhanKipBooking"] != DBNull.Value)
                            o.XNVanChuyenIsXacNhanKipBooking = Convert.ToBoolean(dr["XNVanChuyenIsXacNhanKipBooking"]);
                        if (dr["XNVanChuyenNgayKeoCont"] != null && dr["XNVanChuyenNgayKeoCont"] != DBNull.Value)
                            o.XNVanChuyenNgayKeoCont = Convert.ToDateTime(dr["XNVanChuyenNgayKeoCont"]);
                        if (dr["XNVanChuyenXacNhanLenTau"] != null && dr["XNVanChuyenXacNhanLenTau"] != DBNull.Value)
                            o.XNVanChuyenXacNhanLenTau = Convert.ToDateTime(dr["XNVanChuyenXacNhanLenTau"]);
                        if (dr["XNVanChuyenDuKienDen"] != null && dr["XNVanChuyenDuKienDen"] != DBNull.Value)
                            o.XNVanChuyenDuKienDen = Convert.ToDateTime(dr["XNVanChuyenDuKienDen"]);
                        if (dr["KTThuNoDebitNote"] != null && dr["KTThuNoDebitNote"] != DBNull.Value)
                            o.KTThuNoDebitNote = Convert.ToString(dr["KTThuNoDebitNote"]);
                        if (dr["KTThuNoThuBalance"] != null && dr["KTThuNoThuBalance"] != DBNull.Value)
                            o.KTThuNoThuBalance = Convert.ToString(dr["KTThuNoThuBalance"]);
                        if (dr["KTThuNoXacNhanRelease"] != null && dr["KTThuNoXacNhanRelease"] != DBNull.Value)
                            o.KTThuNoXacNhanRelease = Convert.ToBoolean(dr["KTThuNoXacNhanRelease"]);
                        if (dr["KTThuNoTraChungTu"] != null && dr["KTThuNoTraChungTu"] != DBNull.Value)
                            o.KTThuNoTraChungTu = Convert.ToString(dr["KTThuNoTraChungTu"]);
                        if (dr["XNVanChuyenNote"] != null && dr["XNVanChuyenNote"] != DBNull.Value)
                            o.XNVanChuyenNote = Convert.ToString(dr["XNVanChuyenNote"]);
                        if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
                            o.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                        if (dr["UserUpdate"] != null && dr["UserUpdate"] != DBNull.Value)
                            o.UserUpdate = Convert.ToString(dr["UserUpdate"]);
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                            o.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            o.CreateUser = Convert.ToString(dr["CreateUser"]);
                        // Inactive is mapped but never checked. Inactive rows are returned like
                        // any other unless the caller's condition excludes them.
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            o.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["ComputerWorking"] != null && dr["ComputerWorking"] != DBNull.Value)
                            o.ComputerWorking = Convert.ToString(dr["ComputerWorking"]);
                        if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value)
                            o.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]);
                        if (dr["UserUpdateFullName"] != null && dr["UserUpdateFullName"] != DBNull.Value)
                            o.UserUpdateFullName = Convert.ToString(dr["UserUpdateFullName"]);
                        if (dr["OrderTypeName"] != null && dr["OrderTypeName"] != DBNull.Value)
                            o.OrderTypeName = Convert.ToString(dr["OrderTypeName"]);
                        if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                            o.ShortName = Convert.ToString(dr["ShortName"]);
                        if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value)
                            o.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                        if (dr["LineName"] != null && dr["LineName"] != DBNull.Value)
                            o.LineName = Convert.ToString(dr["LineName"]);
                        if (dr["StatusOrder"] != null && dr["StatusOrder"] != DBNull.Value)
                            o.StatusOrder = Convert.ToString(dr["StatusOrder"]);
                        if (dr["NgayHoanThanh"] != null && dr["NgayHoanThanh"] != DBNull.Value)
                            o.NgayHoanThanh = Convert.ToDateTime(dr["NgayHoanThanh"]);
                        if (dr["TrackingStatus"] != null && dr["TrackingStatus"] != DBNull.Value)
                            o.TrackingStatus = Convert.ToInt32(dr["TrackingStatus"]);
                        if (dr["TrackingStatusName"] != null && dr["TrackingStatusName"] != DBNull.Value)
                            o.TrackingStatusName = Convert.ToString(dr["TrackingStatusName"]);
                        if (dr["QCCheckDate"] != null && dr["QCCheckDate"] != DBNull.Value)
                            o.QCCheckDate = Convert.ToDateTime(dr["QCCheckDate"]);
                        if (dr["QCCheckNote"] != null && dr["QCCheckNote"] != DBNull.Value)
                            o.QCCheckNote = Convert.ToString(dr["QCCheckNote"]);
                        if (dr["QACheckDate"] != null && dr["QACheckDate"] != DBNull.Value)
                            o.QACheckDate = Convert.ToDateTime(dr["QACheckDate"]);
                        if (dr["QAChecknote"] != null && dr["QAChecknote"] != DBNull.Value)
                            o.QAChecknote = Convert.ToString(dr["QAChecknote"]);
                        if (dr["QAPartNumber"] != null && dr["QAPartNumber"] != DBNull.Value)
                            o.QAPartNumber = Convert.ToString(dr["QAPartNumber"]);
                        if (dr["DateDiffVal"] != null && dr["DateDiffVal"] != DBNull.Value)
                            o.DateDiffVal = Convert.ToInt32(dr["DateDiffVal"]);
                        if (dr["WarningData"] != null && dr["WarningData"] != DBNull.Value)
                            o.WarningData = Convert.ToInt32(dr["WarningData"]);
                        if (dr["LateDiffVal"] != null && dr["LateDiffVal"] != DBNull.Value)
                            o.LateDiffVal = Convert.ToInt32(dr["LateDiffVal"]);
                        if (dr["LateWarningData"] != null && dr["LateWarningData"] != DBNull.Value)
                            o.LateWarningData = Convert.ToInt32(dr["LateWarningData"]);
                        if (dr["FileAttach"] != null && dr["FileAttach"] != DBNull.Value)
                            o.FileAttach = Convert.ToInt32(dr["FileAttach"]);
                        if (dr["ADFullName"] != null && dr["ADFullName"] != DBNull.Value)
                            o.ADFullName = Convert.ToString(dr["ADFullName"]);
                        if (dr["FK_SaleAdmin"] != null && dr["FK_SaleAdmin"] != DBNull.Value)
                            o.FK_SaleAdmin = Convert.ToString(dr["FK_SaleAdmin"]);
                        if (dr["FK_SubDepartmentID"] != null && dr["FK_SubDepartmentID"] != DBNull.Value)
                            o.FK_SubDepartmentID = (System.Guid)dr["FK_SubDepartmentID"];
                        if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                            o.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                        if (dr["FK_CutomerDataId"] != null && dr["FK_CutomerDataId"] != DBNull.Value)
                            o.FK_CutomerDataId = (System.Guid)dr["FK_CutomerDataId"];
                        if (dr["DeliveryMethod"] != null && dr["DeliveryMethod"] != DBNull.Value)
                            o.DeliveryMethod = Convert.ToString(dr["DeliveryMethod"]);
                        if (dr["ContainerTotal"] != null && dr["ContainerTotal"] != DBNull.Value)
                            o.ContainerTotal = Convert.ToDecimal(dr["ContainerTotal"]);
                        if (dr["FK_FromPort"] != null && dr["FK_FromPort"] != DBNull.Value)
                            o.FK_FromPort = Convert.ToString(dr["FK_FromPort"]);
                        if (dr["FK_ToPort"] != null && dr["FK_ToPort"] != DBNull.Value)
                            o.FK_ToPort = Convert.ToString(dr["FK_ToPort"]);
                        if (dr["PortNote"] != null && dr["PortNote"] != DBNull.Value)
                            o.PortNote = Convert.ToString(dr["PortNote"]);
                        if (dr["PaymentCondition"] != null && dr["PaymentCondition"] != DBNull.Value)
                            o.PaymentCondition = Convert.ToString(dr["PaymentCondition"]);
                        if (dr["FK_Country"] != null && dr["FK_Country"] != DBNull.Value)
                            o.FK_Country = Convert.ToInt32(dr["FK_Country"]);
                        // SoDH is the last column mapped. Every column the view adds later would
                        // need a line here and in both list mappings.
                        if (dr["SoDH"] != null && dr["SoDH"] != DBNull.Value)
                            o.SoDH = Convert.ToString(dr["SoDH"]);
                        // Returning inside the loop hands back the first row's object at once and
                        // skips the remaining rows.
                        return o;
                    }
                }
                // Reached only when the query returns no rows, so callers must check for null
                // before using the result.
                return null;
            }
            catch (Exception)
            {
                // Rethrows unchanged, so a missing column or failed conversion in the first row
                // reaches the caller.
                throw;
            }
        }
        /// <summary>
        /// Reads a caller-chosen column list and converts the result with the ToObject extension.
        /// The whole DataTable is passed to it, not a single row, so which row becomes the object
        /// is decided inside that extension. The columns and condition texts are placed into the
        /// SQL as given, and the A alias is available to both.
        /// </summary>
        public view_GLOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Example: columns "A.Id, A.StatusOrder" with condition "WHERE A.Id = @p0" and
                // schema "dbo" give "SELECT A.Id, A.StatusOrder FROM dbo.[view_GLOrder] A WHERE
                // A.Id = @p0". The parameters are then bound by GetData.
                DataTable dtResult = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLOrder] A " + condition, parameters);
                // ToObject is called only when at least one row exists, so the extension never
                // receives an empty table from this method.
                if (dtResult.Rows.Count > 0)
                {
                    // Properties whose columns were left out of the list get no value from the
                    // query. What they hold afterwards is decided by ToObject and view_GLOrder.
                    return dtResult.ToObject<view_GLOrder>();
                }
                // An empty result returns null, the same convention GetObject uses.
                return null;
            }
            catch (Exception)
            {
                // Rethrows unchanged, including any error raised inside the ToObject extension.
                throw;
            }
        }
     }
}
