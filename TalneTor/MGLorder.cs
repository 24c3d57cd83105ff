/*
 * Reads rows of a table named [GLOrder] into GLOrder objects or DataTables, and writes GLOrder
 * objects back with INSERT, UPDATE and DELETE statements. Every statement puts a caller-given
 * schema in front of the table name, so one instance can serve that table in any schema. Reads go
 * through the IDataContext GetData or GetDataRows calls. Their rows are then returned as a raw
 * DataTable, copied column by column into new GLOrder objects, or handed to the ToList and
 * ToObject extension methods. Writes bind each GLOrder property as a named parameter through
 * ExecuteNonQuery, and date properties pass through ConvertDateString first. The only state is the
 * data context given to the constructor, and the list methods just call the single-row methods in
 * list order without opening a transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
using System.Data.SqlClient;
namespace TalneTor
{
/// <summary>
/// Implements IGLorder on top of an injected data context. Every public method rebuilds its SQL
/// from the schema argument and the fixed table name [GLOrder], so successive calls on one instance
/// may target different schemas. Nothing is cached: each read queries the database again and each
/// write is sent at once, so a result reflects the table at the moment of the call and not an
/// earlier read.
/// </summary>
public class MGLorder: IGLorder
{
        /// <summary>
        /// Set only in the constructor and used by every query and command below. No null check is
        /// made anywhere, so a null context shows up as a NullReferenceException in the first
        /// method that uses it, not when the object is built.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored as given. This class holds no other state, so what happens to the
        /// SQL text, the parameter pairs and the date values depends wholly on the context passed
        /// in here.
        /// </summary>
        public MGLorder(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the table as GetData hands it back, with every column and every row, and builds
        /// no GLOrder objects. With schema "dbo" the text becomes SELECT * FROM dbo.[GLOrder]. The
        /// schema goes before the dot without brackets, so it must already be written as an
        /// identifier the database accepts.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
               // There is no WHERE clause and no parameter, so the whole table is loaded into one
               // in-memory DataTable, and the time and memory used grow with the row count.
               DataTable _dt=  _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrder]");
                return _dt;
            }
            catch
            {
                // A bare throw rethrows the caught exception with its original stack trace. This
                // catch therefore adds no handling, and any error raised by GetData, such as an
                // unknown schema, reaches the caller unchanged.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // This query gives the table no alias A, unlike the GetListObject,
                // GetListObjectLimit and GetObject overloads that take a condition. A condition
                // written for those overloads with A.Column references will therefore fail here,
                // and columns must be named plainly or through the table name.
                DataTable _dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrder] " + condition, parameters);
                return _dt;
            }
            catch
            {
                // The exception passes through untouched. A malformed condition, or a placeholder
                // with no matching parameter, comes out as whatever error the data context or the
                // database reports.
                throw;
            }
        }
        /// <summary>
        /// Loads every row of the table and copies each into a new GLOrder, one object per row, in
        /// the order the DataTable holds them. The query has no ORDER BY, so SQL fixes no
        /// particular order. An empty table gives an empty list, never null.
        /// </summary>
        public List<GLOrder> GetListObject(string schema)
        {
            try
            {
                // The mapping loop below depends on SELECT *. Each column it names must be in the
                // result, because the DataRow indexer throws ArgumentException for an unknown
                // column name and does not return null.
                DataTable _dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrder]");
                // The list is created before the loop, so a query that returns no rows still gives
                // the caller an empty, non-null list.
                List<GLOrder> _objs = new List<GLOrder>();
                // Rows are mapped one after another. A conversion error in any column of any row
                // ends the whole call through the catch below, and the objects built so far are
                // dropped together with the list.
                foreach (DataRow _read in _dt.Rows)
                {
                    // Each row gets a new object, so a property whose column is NULL keeps the
                    // value a newly constructed GLOrder gives it. It never carries over a value
                    // from the previous row.
                    GLOrder _obj = new GLOrder();
                    // The DBNull.Value test is what skips SQL NULLs. DataRow returns the shared
                    // DBNull instance for them, and a reference comparison against that one
                    // instance is enough. The null test is only an extra guard, since a missing
                    // column throws before either comparison runs.
                    if (_read["Id"] != null && _read["Id"] != DBNull.Value)
                    {
                        // This is a direct unboxing cast, not a Convert call. It succeeds only
                        // when the column value is already a System.Guid, and it throws
                        // InvalidCastException if the value arrives as anything else, such as a
                        // string holding a GUID.
                        _obj.Id = (System.Guid)_read["Id"];
                    }
                    if (_read["SoPi"] != null && _read["SoPi"] != DBNull.Value)
                    {
                        // Convert.ToString returns a string value unchanged and formats any other
                        // type with the current culture, so a text column is copied exactly as
                        // stored.
                        _obj.SoPi = Convert.ToString(_read["SoPi"]);
                    }
                    if (_read["Note"] != null && _read["Note"] != DBNull.Value)
                    {
                        _obj.Note = Convert.ToString(_read["Note"]);
                    }
                    if (_read["NgayOrder"] != null && _read["NgayOrder"] != DBNull.Value)
                    {
                        // Convert.ToDateTime returns a DateTime value as it is. Only a string
                        // value would be parsed, and that parsing uses the current culture, so the
                        // reading of day and month would then depend on the machine running the
                        // code.
                        _obj.NgayOrder = Convert.ToDateTime(_read["NgayOrder"]);
                    }
                    if (_read["FK_GLLine"] != null && _read["FK_GLLine"] != DBNull.Value)
                    {
                        // FK_GLLine is read as a string, while FK_GLOrderType and
                        // FK_HROrganization below are unboxed as Guid. The FK_ columns of this
                        // table do not share one type, so a new key column needs the conversion
                        // that matches its own value type.
                        _obj.FK_GLLine = Convert.ToString(_read["FK_GLLine"]);
                    }
                    if (_read["FK_GLOrderType"] != null && _read["FK_GLOrderType"] != DBNull.Value)
                    {
                        _obj.FK_GLOrderType = (System.Guid)_read["FK_GLOrderType"];
                    }
                    if (_read["FK_HROrganization"] != null && _read["FK_HROrganization"] != DBNull.Value)
                    {
                        _obj.FK_HROrganization = (System.Guid)_read["FK_HROrganization"];
                    }
                    if (_read["NgayHenGiaoHang"] != null && _read["NgayHenGiaoHang"] != DBNull.Value)
                    {
                        _obj.NgayHenGiaoHang = Convert.ToDateTime(_read["NgayHenGiaoHang"]);
                    }
                    if (_read["KtKeToanIsCocDonHang"] != null && _read["KtKeToanIsCocDonHang"] != DBNull.Value)
                    {
                        // Convert.ToBoolean returns a bool unchanged and treats any nonzero number
                        // as true and zero as false. Of strings it accepts only "True" and
                        // "False", in any case, and any other text throws FormatException. Every
                        // flag column read in this loop follows that rule.
                        _obj.KtKeToanIsCocDonHang = Convert.ToBoolean(_read["KtKeToanIsCocDonHang"]);
                    }
                    if (_read["KtKeToanNgayNhanCoc"] != null && _read["KtKeToanNgayNhanCoc"] != DBNull.Value)
                    {
                        _obj.KtKeToanNgayNhanCoc = Convert.ToDateTime(_read["KtKeToanNgayNhanCoc"]);
                    }
                    if (_read["KtKeToanGhiChu"] != null && _read["KtKeToanGhiChu"] != DBNull.Value)
                    {
                        _obj.KtKeToanGhiChu = Convert.ToString(_read["KtKeToanGhiChu"]);
                    }
                    if (_read["SANhanThietKe"] != null && _read["SANhanThietKe"] != DBNull.Value)
                    {
                        _obj.SANhanThietKe = Convert.ToBoolean(_read["SANhanThietKe"]);
                    }
                    if (_read["SANhanNgayGuiThietKe"] != null && _read["SANhanNgayGuiThietKe"] != DBNull.Value)
                    {
                        _obj.SANhanNgayGuiThietKe = Convert.ToDateTime(_read["SANhanNgayGuiThietKe"]);
                    }
                    if (_read["SANhanNgayChotThietKe"] != null && _read["SANhanNgayChotThietKe"] != DBNull.Value)
                    {
                        _obj.SANhanNgayChotThietKe = Convert.ToDateTime(_read["SANhanNgayChotThietKe"]);
                    }
                    if (_read["SANhanNote"] != null && _read["SANhanNote"] != DBNull.Value)
                    {
                        _obj.SANhanNote = Convert.ToString(_read["SANhanNote"]);
                    }
                    if (_read["SAThungKhayIsThietKe"] != null && _read["SAThungKhayIsThietKe"] != DBNull.Value)
                    {
                        _obj.SAThungKhayIsThietKe = Convert.ToBoolean(_read["SAThungKhayIsThietKe"]);
                    }
                    if (_read["SAThungKhayNgayGuiThietKe"] != null && _read["SAThungKhayNgayGuiThietKe"] != DBNull.Value)
                    {
                        _obj.SAThungKhayNgayGuiThietKe = Convert.ToDateTime(_read["SAThungKhayNgayGuiThietKe"]);
                    }
                    if (_read["SAThungKhayNgayChotThietKe"] != null && _read["SAThungKhayNgayChotThietKe"] != DBNull.Value)
                    {
                        _obj.SAThungKhayNgayChotThietKe = Convert.ToDateTime(_read["SAThungKhayNgayChotThietKe"]);
                    }
                    if (_read["SAThungKhayNOTE"] != null && _read["SAThungKhayNOTE"] != DBNull.Value)
                    {
                        // The column name in quotes and the property name are separate spellings.
                        // Renaming a column means changing its string in all four hand-written
                        // mapping loops and in the INSERT and UPDATE texts, or reads and writes
                        // will drift apart.
                        _obj.SAThungKhayNOTE = Convert.ToString(_read["SAThungKhayNOTE"]);
                    }
                    if (_read["TMLonChaiIsTinhTrang"] != null && _read["TMLonChaiIsTinhTrang"] != DBNull.Value)
                    {
                        _obj.TMLonChaiIsTinhTrang = Convert.ToBoolean(_read["TMLonChaiIsTinhTrang"]);
                    }
                    if (_read["TMLonChaiNgayDat"] != null && _read["TMLonChaiNgayDat"] != DBNull.Value)
                    {
                        _obj.TMLonChaiNgayDat = Convert.ToDateTime(_read["TMLonChaiNgayDat"]);
                    }
                    if (_read["TMLonChaiNgayVe"] != null && _read["TMLonChaiNgayVe"] != DBNull.Value)
                    {
                        _obj.TMLonChaiNgayVe = Convert.ToDateTime(_read["TMLonChaiNgayVe"]);
                    }
                    if (_read["TMLonChaiNoteDP"] != null && _read["TMLonChaiNoteDP"] != DBNull.Value)
                    {
                        _obj.TMLonChaiNoteDP = Convert.ToString(_read["TMLonChaiNoteDP"]);
                    }
                    if (_read["TMLonChaiNote"] != null && _read["TMLonChaiNote"] != DBNull.Value)
                    {
                        _obj.TMLonChaiNote = Convert.ToString(_read["TMLonChaiNote"]);
                    }
                    if (_read["TMNapIsTinhTrang"] != null && _read["TMNapIsTinhTrang"] != DBNull.Value)
                    {
                        _obj.TMNapIsTinhTrang = Convert.ToBoolean(_read["TMNapIsTinhTrang"]);
                    }
                    if (_read["TMNapNgayDat"] != null && _read["TMNapNgayDat"] != DBNull.Value)
                    {
                        _obj.TMNapNgayDat = Convert.ToDateTime(_read["TMNapNgayDat"]);
                    }
                    if (_read["TMNapNgayVe"] != null && _read["TMNapNgayVe"] != DBNull.Value)
                    {
                        _obj.TMNapNgayVe = Convert.ToDateTime(_read["TMNapNgayVe"]);
                    }
                    if (_read["TMNapNoteDP"] != null && _read["TMNapNoteDP"] != DBNull.Value)
                    {
                        _obj.TMNapNoteDP = Convert.ToString(_read["TMNapNoteDP"]);
                    }
                    if (_read["TMNapNote"] != null && _read["TMNapNote"] != DBNull.Value)
                    {
                        _obj.TMNapNote = Convert.ToString(_read["TMNapNote"]);
                    }
                    if (_read["TMNhanIsTinhTrang"] != null && _read["TMNhanIsTinhTrang"] != DBNull.Value)
                    {
                        _obj.TMNhanIsTinhTrang = Convert.ToBoolean(_read["TMNhanIsTinhTrang"]);
                    }
                    if (_read["TMNhanNgayDat"] != null && _read["TMNhanNgayDat"] != DBNull.Value)
                    {
                        _obj.TMNhanNgayDat = Convert.ToDateTime(_read["TMNhanNgayDat"]);
                    }
                    if (_read["TMNhanNgayVe"] != null && _read["TMNhanNgayVe"] != DBNull.Value)
                    {
                        _obj.TMNhanNgayVe = Convert.ToDateTime(_read["TMNhanNgayVe"]);
                    }
                    if (_read["TMNhanNoteDP"] != null && _read["TMNhanNoteDP"] != DBNull.Value)
                    {
                        _obj.TMNhanNoteDP = Convert.ToString(_read["TMNhanNoteDP"]);
                    }
                    if (_read["TMNhanNote"] != null && _read["TMNhanNote"] != DBNull.Value)
                    {
                        _obj.TMNhanNote = Convert.ToString(_read["TMNhanNote"]);
                    }
                    if (_read["TMThungKhayIsTinhTrang"] != null && _read["TMThungKhayIsTinhTrang"] != DBNull.Value)
                    {
                        _obj.TMThungKhayIsTinhTrang = Convert.ToBoolean(_read["TMThungKhayIsTinhTrang"]);
                    }
                    if (_read["TMThungKhayNgayDat"] != null && _read["TMThungKhayNgayDat"] != DBNull.Value)
                    {
                        _obj.TMThungKhayNgayDat = Convert.ToDateTime(_read["TMThungKhayNgayDat"]);
                    }
                    if (_read["TMThungKhayNgayVe"] != null && _read["TMThungKhayNgayVe"] != DBNull.Value)
                    {
                        _obj.TMThungKhayNgayVe = Convert.ToDateTime(_read["TMThungKhayNgayVe"]);
                    }
                    if (_read["TMThungKhayNoteDP"] != null && _read["TMThungKhayNoteDP"] != DBNull.Value)
                    {
                        _obj.TMThungKhayNoteDP = Convert.ToString(_read["TMThungKhayNoteDP"]);
                    }
                    if (_read["TMThungKhayNote"] != null && _read["TMThungKhayNote"] != DBNull.Value)
                    {
                        _obj.TMThungKhayNote = Convert.ToString(_read["TMThungKhayNote"]);
                    }
                    if (_read["TMPhuKienDongGoiIsTinhTrang"] != null && _read["TMPhuKienDongGoiIsTinhTrang"] != DBNull.Value)
                    {
                        _obj.TMPhuKienDongGoiIsTinhTrang = Convert.ToBoolean(_read["TMPhuKienDongGoiIsTinhTrang"]);
                    }
                    if (_read["TMPhuKienDongGoiNgayDat"] != null && _read["TMPhuKienDongGoiNgayDat"] != DBNull.Value)
                    {
                        _obj.TMPhuKienDongGoiNgayDat = Convert.ToDateTime(_read["TMPhuKienDongGoiNgayDat"]);
                    }
                    if (_read["TMPhuKienDongGoiNgayVe"] != null && _read["TMPhuKienDongGoiNgayVe"] != DBNull.Value)
                    {
                        _obj.TMPhuKienDongGoiNgayVe = Convert.ToDateTime(_read["TMPhuKienDongGoiNgayVe"]);
                    }
                    if (_read["TMPhuKienDongGoiNoteDP"] != null && _read["TMPhuKienDongGoiNoteDP"] != DBNull.Value)
                    {
                        _obj.TMPhuKienDongGoiNoteDP = Convert.ToString(_read["TMPhuKienDongGoiNoteDP"]);
                    }
                    if (_read["TMPhuKienDongGoiNote"] != null && _read["TMPhuKienDongGoiNote"] != DBNull.Value)
                    {
                        _obj.TMPhuKienDongGoiNote = Convert.ToString(_read["TMPhuKienDongGoiNote"]);
                    }
                    if (_read["SXLichSXNgayBDSanXuat"] != null && _read["SXLichSXNgayBDSanXuat"] != DBNull.Value)
                    {
                        _obj.SXLichSXNgayBDSanXuat = Convert.ToDateTime(_read["SXLichSXNgayBDSanXuat"]);
                    }
                    if (_read["SXLichSXNgayKTSanXuat"] != null && _read["SXLichSXNgayKTSanXuat"] != DBNull.Value)
                    {
                        _obj.SXLichSXNgayKTSanXuat = Convert.ToDateTime(_read["SXLichSXNgayKTSanXuat"]);
                    }
                    if (_read["SXLichSXNgayXNIsSanXuat"] != null && _read["SXLichSXNgayXNIsSanXuat"] != DBNull.Value)
                    {
                        _obj.SXLichSXNgayXNIsSanXuat = Convert.ToBoolean(_read["SXLichSXNgayXNIsSanXuat"]);
                    }
                    if (_read["SXLichSXNgayXNSanXuat"] != null && _read["SXLichSXNgayXNSanXuat"] != DBNull.Value)
                    {
                        _obj.SXLichSXNgayXNSanXuat = Convert.ToDateTime(_read["SXLichSXNgayXNSanXuat"]);
                    }
                    if (_read["SXLichSXNoteSanXuat"] != null && _read["SXLichSXNoteSanXuat"] != DBNull.Value)
                    {
                        _obj.SXLichSXNoteSanXuat = Convert.ToString(_read["SXLichSXNoteSanXuat"]);
                    }
                    if (_read["SXLichSXLyDoChuaCoLich"] != null && _read["SXLichSXLyDoChuaCoLich"] != DBNull.Value)
                    {
                        _obj.SXLichSXLyDoChuaCoLich = Convert.ToString(_read["SXLichSXLyDoChuaCoLich"]);
                    }
                    if (_read["SXLichDGNgay"] != null && _read["SXLichDGNgay"] != DBNull.Value)
                    {
                        _obj.SXLichDGNgay = Convert.ToDateTime(_read["SXLichDGNgay"]);
                    }
                    if (_read["SXLichDGLyDoChuaCoLich"] != null && _read["SXLichDGLyDoChuaCoLich"] != DBNull.Value)
                    {
                        _obj.SXLichDGLyDoChuaCoLich = Convert.ToString(_read["SXLichDGLyDoChuaCoLich"]);
                    }
                    if (_read["XNBookingTinhTrang"] != null && _read["XNBookingTinhTrang"] != DBNull.Value)
                    {
                        _obj.XNBookingTinhTrang = Convert.ToBoolean(_read["XNBookingTinhTrang"]);
                    }
                    if (_read["XNBookingNgayCutOff"] != null && _read["XNBookingNgayCutOff"] != DBNull.Value)
                    {
                        _obj.XNBookingNgayCutOff = Convert.ToDateTime(_read["XNBookingNgayCutOff"]);
                    }
                    if (_read["XNVanChuyenIsXacNhanKipBooking"] != null && _read["XNVanChuyenIsXacNhanKipBooking"] != DBNull.Value)
                    {
                        _obj.XNVanChuyenIsXacNhanKipBooking = Convert.ToBoolean(_read["XNVanChuyenIsXacNhanKipBooking"]);
                    }
                    if (_read["XNVanChuyenNgayKeoCont"] != null && _read["XNVanChuyenNgayKeoCont"] != DBNull.Value)
                    {
                        _obj.XNVanChuyenNgayKeoCont = Convert.ToDateTime(_read["XNVanChuyenNgayKeoCont"]);
                    }
                    if (_read["XNVanChuyenXacNhanLenTau"] != null && _read["XNVanChuyenXacNhanLenTau"] != DBNull.Value)
                    {
                        _obj.XNVanChuyenXacNhanLenTau = Convert.ToDateTime(_read["XNVanChuyenXacNhanLenTau"]);
                    }
                    if (_read["XNVanChuyenDuKienDen"] != null && _read["XNVanChuyenDuKienDen"] != DBNull.Value)
                    {
                        _obj.XNVanChuyenDuKienDen = Convert.ToDateTime(_read["XNVanChuyenDuKienDen"]);
                    }
                    if (_read["KTThuNoDebitNote"] != null && _read["KTThuNoDebitNote"] != DBNull.Value)
                    {
                        _obj.KTThuNoDebitNote = Convert.ToString(_read["KTThuNoDebitNote"]);
                    }
                    if (_read["KTThuNoThuBalance"] != null && _read["KTThuNoThuBalance"] != DBNull.Value)
                    {
                        // Read with Convert.ToString, so the property holds text. If the column
                        // stores a number, the text uses the current culture's number format, and
                        // a decimal separator may come out as a comma on some machines.
                        _obj.KTThuNoThuBalance = Convert.ToString(_read["KTThuNoThuBalance"]);
                    }
                    if (_read["KTThuNoXacNhanRelease"] != null && _read["KTThuNoXacNhanRelease"] != DBNull.Value)
                    {
                        _obj.KTThuNoXacNhanRelease = Convert.ToBoolean(_read["KTThuNoXacNhanRelease"]);
                    }
                    if (_read["KTThuNoTraChungTu"] != null && _read["KTThuNoTraChungTu"] != DBNull.Value)
                    {
                        _obj.KTThuNoTraChungTu = Convert.ToString(_read["KTThuNoTraChungTu"]);
                    }
                    if (_read["LastUpdate"] != null && _read["LastUpdate"] != DBNull.Value)
                    {
                        _obj.LastUpdate = Convert.ToDateTime(_read["LastUpdate"]);
                    }
                    if (_read["UserUpdate"] != null && _read["UserUpdate"] != DBNull.Value)
                    {
                        _obj.UserUpdate = Convert.ToString(_read["UserUpdate"]);
                    }
                    if (_read["CreateDate"] != null && _read["CreateDate"] != DBNull.Value)
                    {
                        _obj.CreateDate = Convert.ToDateTime(_read["CreateDate"]);
                    }
                    if (_read["CreateUser"] != null && _read["CreateUser"] != DBNull.Value)
                    {
                        _obj.CreateUser = Convert.ToString(_read["CreateUser"]);
                    }
                    if (_read["Inactive"] != null && _read["Inactive"] != DBNull.Value)
                    {
                        _obj.Inactive = Convert.ToBoolean(_read["Inactive"]);
                    }
                    if (_read["ComputerWorking"] != null && _read["ComputerWorking"] != DBNull.Value)
                    {
                        _obj.ComputerWorking = Convert.ToString(_read["ComputerWorking"]);
                    }
                    if (_read["StatusOrder"] != null && _read["StatusOrder"] != DBNull.Value)
                    {
                        _obj.StatusOrder = Convert.ToString(_read["StatusOrder"]);
                    }
                    if (_read["RowVersion"] != null && _read["RowVersion"] != DBNull.Value)
                    {
                        // Unboxed as a byte array, so the column must come back as binary data. It
                        // is read here but left out of the column lists of every INSERT and UPDATE
                        // in this class, so the value fetched is never sent back to the table.
                        _obj.RowVersion = (byte[])_read["RowVersion"];
                    }
                    if (_read["NgayHoanThanh"] != null && _read["NgayHoanThanh"] != DBNull.Value)
                    {
                        _obj.NgayHoanThanh = Convert.ToDateTime(_read["NgayHoanThanh"]);
                    }
                    if (_read["TrackingStatus"] != null && _read["TrackingStatus"] != DBNull.Value)
                    {
                        // Convert.ToInt32 narrows wider integer types and throws OverflowException
                        // outside the int range. A decimal or double value is rounded to the
                        // nearest integer with halves going to the even neighbour, so 2.5 becomes
                        // 2 and 3.5 becomes 4.
                        _obj.TrackingStatus = Convert.ToInt32(_read["TrackingStatus"]);
                    }
                    if (_read["QACheckDate"] != null && _read["QACheckDate"] != DBNull.Value)
                    {
                        _obj.QACheckDate = Convert.ToDateTime(_read["QACheckDate"]);
                    }
                    if (_read["QAPartNumber"] != null && _read["QAPartNumber"] != DBNull.Value)
                    {
                        _obj.QAPartNumber = Convert.ToString(_read["QAPartNumber"]);
                    }
                    if (_read["QAChecknote"] != null && _read["QAChecknote"] != DBNull.Value)
                    {
                        _obj.QAChecknote = Convert.ToString(_read["QAChecknote"]);
                    }
                    if (_read["QCCheckDate"] != null && _read["QCCheckDate"] != DBNull.Value)
                    {
                        _obj.QCCheckDate = Convert.ToDateTime(_read["QCCheckDate"]);
                    }
                    if (_read["QCCheckNote"] != null && _read["QCCheckNote"] != DBNull.Value)
                    {
                        _obj.QCCheckNote = Convert.ToString(_read["QCCheckNote"]);
                    }
                    if (_read["XNVanChuyenNote"] != null && _read["XNVanChuyenNote"] != DBNull.Value)
                    {
                        _obj.XNVanChuyenNote = Convert.ToString(_read["XNVanChuyenNote"]);
                    }
                    if (_read["FK_SaleAdmin"] != null && _read["FK_SaleAdmin"] != DBNull.Value)
                    {
                        _obj.FK_SaleAdmin = Convert.ToString(_read["FK_SaleAdmin"]);
                    }
                    if (_read["FK_CutomerDataId"] != null && _read["FK_CutomerDataId"] != DBNull.Value)
                    {
                        // This key is unboxed as Guid, like FK_GLOrderType and FK_HROrganization,
                        // and its column name is used exactly as spelled here and in the write
                        // statements.
                        _obj.FK_CutomerDataId = (System.Guid)_read["FK_CutomerDataId"];
                    }
                    if (_read["DeliveryMethod"] != null && _read["DeliveryMethod"] != DBNull.Value)
                    {
                        _obj.DeliveryMethod = Convert.ToString(_read["DeliveryMethod"]);
                    }
                    if (_read["ContainerTotal"] != null && _read["ContainerTotal"] != DBNull.Value)
                    {
                        // Convert.ToDecimal returns a decimal value unchanged and converts other
                        // numeric types. A value outside the decimal range throws
                        // OverflowException and ends the whole read.
                        _obj.ContainerTotal = Convert.ToDecimal(_read["ContainerTotal"]);
                    }
                    if (_read["FK_FromPort"] != null && _read["FK_FromPort"] != DBNull.Value)
                    {
                        _obj.FK_FromPort = Convert.ToString(_read["FK_FromPort"]);
                    }
                    if (_read["FK_ToPort"] != null && _read["FK_ToPort"] != DBNull.Value)
                    {
                        _obj.FK_ToPort = Convert.ToString(_read["FK_ToPort"]);
                    }
                    if (_read["PortNote"] != null && _read["PortNote"] != DBNull.Value)
                    {
                        _obj.PortNote = Convert.ToString(_read["PortNote"]);
                    }
                    if (_read["PaymentCondition"] != null && _read["PaymentCondition"] != DBNull.Value)
                    {
                        _obj.PaymentCondition = Convert.ToString(_read["PaymentCondition"]);
                    }
                    if (_read["FK_Country"] != null && _read["FK_Country"] != DBNull.Value)
                    {
                        // FK_Country is converted to int, unlike the Guid and string keys above,
                        // so the same overflow and rounding rules as TrackingStatus apply to it.
                        _obj.FK_Country = Convert.ToInt32(_read["FK_Country"]);
                    }
                    if (_read["SoDH"] != null && _read["SoDH"] != DBNull.Value)
                    {
                        _obj.SoDH = Convert.ToString(_read["SoDH"]);
                    }
                    // The object is added only after every column has been examined, so the list
                    // holds no half-filled object from a row whose conversion threw.
                    _objs.Add(_obj);
                }
                // The returned list belongs to the caller. Changing it or its objects does not
                // touch the table until one of the write methods is called with them.
                return _objs;
            }
            catch
            {
                // The rethrow keeps the original exception type, so a caller can tell a conversion
                // error, such as InvalidCastException, from a database error.
                throw;
            }
        }
        public List<GLOrder> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
               
                // Selecting only A.* means the result holds just this table's columns even when
                // the condition joins other tables. The mapping below therefore finds every name
                // it looks up. A join that matches several rows for one order would still repeat
                // that order in the list.
                DataTable _dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLOrder] A " + condition, parameters);
                List<GLOrder> _objs = new List<GLOrder>();
                foreach (DataRow _read in _dt.Rows)
                {
                    GLOrder _obj = new GLOrder();
                    // This is the same null-guarded copy as in GetListObject(schema). A column or
                    // conversion change made there has to be repeated here and in both GetObject
                    // overloads, since this class shares no common row-mapping helper.
                    if (_read["Id"] != null && _read["Id"] != DBNull.Value)
                    {
                        // The Guid unboxing fails with InvalidCastException if the value is not a
                        // Guid, and that failure aborts the read of the whole result, not just
                        // this row.
                        _obj.Id = (System.Guid)_read["Id"];
                    }
                    if (_read["SoPi"] != null && _read["SoPi"] != DBNull.Value)
                    {
                        _obj.SoPi = Convert.ToString(_read["SoPi"]);
                    }
                    if (_read["Note"] != null && _read["Note"] != DBNull.Value)
                    {
                        _obj.Note = Convert.ToString(_read["Note"]);
                    }
                    if (_read["NgayOrder"] != null && _read["NgayOrder"] != DBNull.Value)
                    {
                        _obj.NgayOrder = Convert.ToDateTime(_read["NgayOrder"]);
                    }
                    if (_read["FK_GLLine"] != null && _read["FK_GLLine"] != DBNull.Value)
                    {
                        _obj.FK_GLLine = Convert.ToString(_read["FK_GLLine"]);
                    }
                    if (_read["FK_GLOrderType"] != null && _read["FK_GLOrderType"] != DBNull.Value)
                    {
                        _obj.FK_GLOrderType = (System.Guid)_read["FK_GLOrderType"];
                    }
                    if (_read["FK_HROrganization"] != null && _read["FK_HROrganization"] != DBNull.Value)
                    {
                        _obj.FK_HROrganization = (System.Guid)_read["FK_HROrganization"];
                    }
                    if (_read["NgayHenGiaoHang"] != null && _read["NgayHenGiaoHang"] != DBNull.Value)
                    {
                        _obj.NgayHenGiaoHang = Convert.ToDateTime(_read["NgayHenGiaoHang"]);
                    }
                    if (_read["KtKeToanIsCocDonHang"] != null && _read["KtKeToanIsCocDonHang"] != DBNull.Value)
                    {
                        _obj.KtKeToanIsCocDonHang = Convert.ToBoolean(_read["KtKeToanIsCocDonHang"]);
                    }
                    if (_read["KtKeToanNgayNhanCoc"] != null && _read["KtKeToanNgayNhanCoc"] != DBNull.Value)
                    {
                        _obj.KtKeToanNgayNhanCoc = Convert.ToDateTime(_read["KtKeToanNgayNhanCoc"]);
                    }
                    if (_read["KtKeToanGhiChu"] != null && _read["KtKeToanGhiChu"] != DBNull.Value)
                    {
                        _obj.KtKeToanGhiChu = Convert.ToString(_read["KtKeToanGhiChu"]);
                    }
                    if (_read["SANhanThietKe"] != null && _read["SANhanThietKe"] != DBNull.Value)
                    {
                        _obj.SANhanThietKe = Convert.ToBoolean(_read["SANhanThietKe"]);
                    }
                    if (_read["SANhanNgayGuiThietKe"] != null && _read["SANhanNgayGuiThietKe"] != DBNull.Value)
                    {
                        _obj.SANhanNgayGuiThietKe = Convert.ToDateTime(_read["SANhanNgayGuiThietKe"]);
                    }
                    if (_read["SANhanNgayChotThietKe"] != null && _read["SANhanNgayChotThietKe"] != DBNull.Value)
                    {
                        _obj.SANhanNgayChotThietKe = Convert.ToDateTime(_read["SANhanNgayChotThietKe"]);
                    }
                    if (_read["SANhanNote"] != null && _read["SANhanNote"] != DBNull.Value)
                    {
                        _obj.SANhanNote = Convert.ToString(_read["SANhanNote"]);
                    }
                    if (_read["SAThungKhayIsThietKe"] != null && _read["SAThungKhayIsThietKe"] != DBNull.Value)
                    {
                        _obj.SAThungKhayIsThietKe = Convert.ToBoolean(_read["SAThungKhayIsThietKe"]);
                    }
                    if (_read["SAThungKhayNgayGuiThietKe"] != null && _read["SAThungKhayNgayGuiThietKe"] != DBNull.Value)
                    {
                        _obj.SAThungKhayNgayGuiThietKe = Convert.ToDateTime(_read["SAThungKhayNgayGuiThietKe"]);
                    }
                    if (_read["SAThungKhayNgayChotThietKe"] != null && _read["SAThungKhayNgayChotThietKe"] != DBNull.Value)
                    {
                        _obj.SAThungKhayNgayChotThietKe = Convert.ToDateTime(_read["SAThungKhayNgayChotThietKe"]);
                    }
                    if (_read["SAThungKhayNOTE"] != null && _read["SAThungKhayNOTE"] != DBNull.Value)
                    {
                        _obj.SAThungKhayNOTE = Convert.ToString(_read["SAThungKhayNOTE"]);
                    }
                    if (_read["TMLonChaiIsTinhTrang"] != null && _read["TMLonChaiIsTinhTrang"] != DBNull.Value)
                    {
                        _obj.TMLonChaiIsTinhTrang = Convert.ToBoolean(_read["TMLonChaiIsTinhTrang"]);
                    }
                    if (_read["TMLonChaiNgayDat"] != null && _read["TMLonChaiNgayDat"] != DBNull.Value)
                    {
                        _obj.TMLonChaiNgayDat = Convert.ToDateTime(_read["TMLonChaiNgayDat"]);
                    }
                    if (_read["TMLonChaiNgayVe"] != null && _read["TMLonChaiNgayVe"] != DBNull.Value)
                    {
                        _obj.TMLonChaiNgayVe = Convert.ToDateTime(_read["TMLonChaiNgayVe"]);
                    }
                    if (_read["TMLonChaiNoteDP"] != null && _read["TMLonChaiNoteDP"] != DBNull.Value)
                    {
                        _obj.TMLonChaiNoteDP = Convert.ToString(_read["TMLonChaiNoteDP"]);
                    }
                    if (_read["TMLonChaiNote"] != null && _read["TMLonChaiNote"] != DBNull.Value)
                    {
                        _obj.TMLonChaiNote = Convert.ToString(_read["TMLonChaiNote"]);
                    }
                    if (_read["TMNapIsTinhTrang"] != null && _read["TMNapIsTinhTrang"] != DBNull.Value)
                    {
                        _obj.TMNapIsTinhTrang = Convert.ToBoolean(_read["TMNapIsTinhTrang"]);
                    }
                    if (_read["TMNapNgayDat"] != null && _read["TMNapNgayDat"] != DBNull.Value)
                    {
                        _obj.TMNapNgayDat = Convert.ToDateTime(_read["TMNapNgayDat"]);
                    }
                    if (_read["TMNapNgayVe"] != null && _read["TMNapNgayVe"] != DBNull.Value)
                    {
                        _obj.TMNapNgayVe = Convert.ToDateTime(_read["TMNapNgayVe"]);
                    }
                    if (_read["TMNapNoteDP"] != null && _read["TMNapNoteDP"] != DBNull.Value)
                    {
                        _obj.TMNapNoteDP = Convert.ToString(_read["TMNapNoteDP"]);
                    }
                    if (_read["TMNapNote"] != null && _read["TMNapNote"] != DBNull.Value)
                    {
                        _obj.TMNapNote = Convert.ToString(_read["TMNapNote"]);
                    }
                    if (_read["TMNhanIsTinhTrang"] != null && _read["TMNhanIsTinhTrang"] != DBNull.Value)
                    {
                        _obj.TMNhanIsTinhTrang = Convert.ToBoolean(_read["TMNhanIsTinhTrang"]);
                    }
                    if (_read["TMNhanNgayDat"] != null && _read["TMNhanNgayDat"] != DBNull.Value)
                    {
                        _obj.TMNhanNgayDat = Convert.ToDateTime(_read["TMNhanNgayDat"]);
                    }
                    if (_read["TMNhanNgayVe"] != null && _read["TMNhanNgayVe"] != DBNull.Value)
                    {
                        _obj.TMNhanNgayVe = Convert.ToDateTime(_read["TMNhanNgayVe"]);
                    }
                    if (_read["TMNhanNoteDP"] != null && _read["TMNhanNoteDP"] != DBNull.Value)
                    {
                        _obj.TMNhanNoteDP = Convert.ToString(_read["TMNhanNoteDP"]);
                    }
                    if (_read["TMNhanNote"] != null && _read["TMNhanNote"] != DBNull.Value)
                    {
                        _obj.TMNhanNote = Convert.ToString(_read["TMNhanNote"]);
                    }
                    if (_read["TMThungKhayIsTinhTrang"] != null && _read["TMThungKhayIsTinhTrang"] != DBNull.Value)
                    {
                        _obj.TMThungKhayIsTinhTrang = Convert.ToBoolean(_read["TMThungKhayIsTinhTrang"]);
                    }
                    if (_read["TMThungKhayNgayDat"] != null && _read["TMThungKhayNgayDat"] != DBNull.Value)
                    {
                        _obj.TMThungKhayNgayDat = Convert.ToDateTime(_read["TMThungKhayNgayDat"]);
                    }
                    if (_read["TMThungKhayNgayVe"] != null && _read["TMThungKhayNgayVe"] != DBNull.Value)
                    {
                        _obj.TMThungKhayNgayVe = Convert.ToDateTime(_read["TMThungKhayNgayVe"]);
                    }
                    if (_read["TMThungKhayNoteDP"] != null && _read["TMThungKhayNoteDP"] != DBNull.Value)
                    {
                        _obj.TMThungKhayNoteDP = Convert.ToString(_read["TMThungKhayNoteDP"]);
                    }
                    if (_read["TMThungKhayNote"] != null && _read["TMThungKhayNote"] != DBNull.Value)
                    {
                        _obj.TMThungKhayNote = Convert.ToString(_read["TMThungKhayNote"]);
                    }
                    if (_read["TMPhuKienDongGoiIsTinhTrang"] != null && _read["TMPhuKienDongGoiIsTinhTrang"] != DBNull.Value)
                    {
                        _obj.TMPhuKienDongGoiIsTinhTrang = Convert.ToBoolean(_read["TMPhuKienDongGoiIsTinhTrang"]);
                    }
                    if (_read["TMPhuKienDongGoiNgayDat"] != null && _read["TMPhuKienDongGoiNgayDat"] != DBNull.Value)
                    {
                        _obj.TMPhuKienDongGoiNgayDat = Convert.ToDateTime(_read["TMPhuKienDongGoiNgayDat"]);
                    }
                    if (_read["TMPhuKienDongGoiNgayVe"] != null && _read["TMPhuKienDongGoiNgayVe"] != DBNull.Value)
                    {
                        _obj.TMPhuKienDongGoiNgayVe = Convert.ToDateTime(_read["TMPhuKienDongGoiNgayVe"]);
                    }
                    if (_read["TMPhuKienDongGoiNoteDP"] != null && _read["TMPhuKienDongGoiNoteDP"] != DBNull.Value)
                    {
                        _obj.TMPhuKienDongGoiNoteDP = Convert.ToString(_read["TMPhuKienDongGoiNoteDP"]);
                    }
                    if (_read["TMPhuKienDongGoiNote"] != null && _read["TMPhuKienDongGoiNote"] != DBNull.Value)
                    {
                        _obj.TMPhuKienDongGoiNote = Convert.ToString(_read["TMPhuKienDongGoiNote"]);
                    }
                    if (_read["SXLichSXNgayBDSanXuat"] != null && _read["SXLichSXNgayBDSanXuat"] != DBNull.Value)
                    {
                        _obj.SXLichSXNgayBDSanXuat = Convert.ToDateTime(_read["SXLichSXNgayBDSanXuat"]);
                    }
                    if (_read["SXLichSXNgayKTSanXuat"] != null && _read["SXLichSXNgayKTSanXuat"] != DBNull.Value)
                    {
                        _obj.SXLichSXNgayKTSanXuat = Convert.ToDateTime(_read["SXLichSXNgayKTSanXuat"]);
                    }
                    if (_read["SXLichSXNgayXNIsSanXuat"] != null && _read["SXLichSXNgayXNIsSanXuat"] != DBNull.Value)
                    {
                        _obj.SXLichSXNgayXNIsSanXuat = Convert.ToBoolean(_read["SXLichSXNgayXNIsSanXuat"]);
                    }
                    if (_read["SXLichSXNgayXNSanXuat"] != null && _read["SXLichSXNgayXNSanXuat"] != DBNull.Value)
                    {
                        _obj.SXLichSXNgayXNSanXuat = Convert.ToDateTime(_read["SXLichSXNgayXNSanXuat"]);
                    }
                    if (_read["SXLichSXNoteSanXuat"] != null && _read["SXLichSXNoteSanXuat"] != DBNull.Value)
                    {
                        _obj.SXLichSXNoteSanXuat = Convert.ToString(_read["SXLichSXNoteSanXuat"]);
                    }
                    if (_read["SXLichSXLyDoChuaCoLich"] != null && _read["SXLichSXLyDoChuaCoLich"] != DBNull.Value)
                    {
                        _obj.SXLichSXLyDoChuaCoLich = Convert.ToString(_read["SXLichSXLyDoChuaCoLich"]);
                    }
                    if (_read["SXLichDGNgay"] != null && _read["SXLichDGNgay"] != DBNull.Value)
                    {
                        _obj.SXLichDGNgay = Convert.ToDateTime(_read["SXLichDGNgay"]);
                    }
                    if (_read["SXLichDGLyDoChuaCoLich"] != null && _read["SXLichDGLyDoChuaCoLich"] != DBNull.Value)
                    {
                        _obj.SXLichDGLyDoChuaCoLich = Convert.ToString(_read["SXLichDGLyDoChuaCoLich"]);
                    }
                    if (_read["XNBookingTinhTrang"] != null && _read["XNBookingTinhTrang"] != DBNull.Value)
                    {
                        _obj.XNBookingTinhTrang = Convert.ToBoolean(_read["XNBookingTinhTrang"]);
                    }
                    if (_read["XNBookingNgayCutOff"] != null && _read["XNBookingNgayCutOff"] != DBNull.Value)
                    {
                        _obj.XNBookingNgayCutOff = Convert.ToDateTime(_read["XNBookingNgayCutOff"]);
                    }
                    if (_read["XNVanChuyenIsXacNhanKipBooking"] != null && _read["XNVanChuyenIsXacNhanKipBooking"] != DBNull.Value)
                    {
                        _obj.XNVanChuyenIsXacNhanKipBooking = Convert.ToBoolean(_read["XNVanChuyenIsXacNhanKipBooking"]);
                    }
                    if (_read["XNVanChuyenNgayKeoCont"] != null && _read["XNVanChuyenNgayKeoCont"] != DBNull.Value)
                    {
                        _obj.XNVanChuyenNgayKeoCont = Convert.ToDateTime(_read["XNVanChuyenNgayKeoCont"]);
                    }
                    if (_read["XNVanChuyenXacNhanLenTau"] != null && _read["XNVanChuyenXacNhanLenTau"] != DBNull.Value)
                    {
                        _obj.XNVanChuyenXacNhanLenTau = Convert.ToDateTime(_read["XNVanChuyenXacNhanLenTau"]);
                    }
                    if (_read["XNVanChuyenDuKienDen"] != null && _read["XNVanChuyenDuKienDen"] != DBNull.Value)
                    {
                        _obj.XNVanChuyenDuKienDen = Convert.ToDateTime(_read["XNVanChuyenDuKienDen"]);
                    }
                    if (_read["KTThuNoDebitNote"] != null && _read["KTThuNoDebitNote"] != DBNull.Value)
                    {
                        _obj.KTThuNoDebitNote = Convert.ToString(_read["KTThuNoDebitNote"]);
                    }
                    if (_read["KTThuNoThuBalance"] != null && _read["KTThuNoThuBalance"] != DBNull.Value)
                    {
                        _obj.KTThuNoThuBalance = Convert.ToString(_read["KTThuNoThuBalance"]);
                    }
                    if (_read["KTThuNoXacNhanRelease"] != null && _read["KTThuNoXacNhanRelease"] != DBNull.Value)
                    {
                        _obj.KTThuNoXacNhanRelease = Convert.ToBoolean(_read["KTThuNoXacNhanRelease"]);
                    }
                    if (_read["KTThuNoTraChungTu"] != null && _read["KTThuNoTraChungTu"] != DBNull.Value)
                    {
                        _obj.KTThuNoTraChungTu = Convert.ToString(_read["KTThuNoTraChungTu"]);
                    }
                    if (_read["LastUpdate"] != null && _read["LastUpdate"] != DBNull.Value)
                    {
                        _obj.LastUpdate = Convert.ToDateTime(_read["LastUpdate"]);
                    }
                    if (_read["UserUpdate"] != null && _read["UserUpdate"] != DBNull.Value)
                    {
                        _obj.UserUpdate = Convert.ToString(_read["UserUpdate"]);
                    }
                    if (_read["CreateDate"] != null && _read["CreateDate"] != DBNull.Value)
                    {
                        _obj.CreateDate = Convert.ToDateTime(_read["CreateDate"]);
                    }
                    if (_read["CreateUser"] != null && _read["CreateUser"] != DBNull.Value)
                    {
                        _obj.CreateUser = Convert.ToString(_read["CreateUser"]);
                    }
                    if (_read["Inactive"] != null && _read["Inactive"] != DBNull.Value)
                    {
                        _obj.Inactive = Convert.ToBoolean(_read["Inactive"]);
                    }
                    if (_read["ComputerWorking"] != null && _read["ComputerWorking"] != DBNull.Value)
                    {
                        _obj.ComputerWorking = Convert.ToString(_read["ComputerWorking"]);
                    }
                    if (_read["StatusOrder"] != null && _read["StatusOrder"] != DBNull.Value)
                    {
                        _obj.StatusOrder = Convert.ToString(_read["StatusOrder"]);
                    }
                    if (_read["RowVersion"] != null && _read["RowVersion"] != DBNull.Value)
                    {
                        // RowVersion is copied into the object here, but nothing in this class
                        // uses it in a later write. Keeping it on the object is the only effect of
                        // this step.
                        _obj.RowVersion = (byte[])_read["RowVersion"];
                    }
                    if (_read["NgayHoanThanh"] != null && _read["NgayHoanThanh"] != DBNull.Value)
                    {
                        _obj.NgayHoanThanh = Convert.ToDateTime(_read["NgayHoanThanh"]);
                    }
                    if (_read["TrackingStatus"] != null && _read["TrackingStatus"] != DBNull.Value)
                    {
                        _obj.TrackingStatus = Convert.ToInt32(_read["TrackingStatus"]);
                    }
                    if (_read["QACheckDate"] != null && _read["QACheckDate"] != DBNull.Value)
                    {
                        _obj.QACheckDate = Convert.ToDateTime(_read["QACheckDate"]);
                    }
                    if (_read["QAPartNumber"] != null && _read["QAPartNumber"] != DBNull.Value)
                    {
                        _obj.QAPartNumber = Convert.ToString(_read["QAPartNumber"]);
                    }
                    if (_read["QAChecknote"] != null && _read["QAChecknote"] != DBNull.Value)
                    {
                        _obj.QAChecknote = Convert.ToString(_read["QAChecknote"]);
                    }
                    if (_read["QCCheckDate"] != null && _read["QCCheckDate"] != DBNull.Value)
                    {
                        _obj.QCCheckDate = Convert.ToDateTime(_read["QCCheckDate"]);
                    }
                    if (_read["QCCheckNote"] != null && _read["QCCheckNote"] != DBNull.Value)
                    {
                        _obj.QCCheckNote = Convert.ToString(_read["QCCheckNote"]);
                    }
                    if (_read["XNVanChuyenNote"] != null && _read["XNVanChuyenNote"] != DBNull.Value)
                    {
                        _obj.XNVanChuyenNote = Convert.ToString(_read["XNVanChuyenNote"]);
                    }
                    if (_read["FK_SaleAdmin"] != null && _read["FK_SaleAdmin"] != DBNull.Value)
                    {
                        _obj.FK_SaleAdmin = Convert.ToString(_read["FK_SaleAdmin"]);
                    }
                    if (_read["FK_CutomerDataId"] != null && _read["FK_CutomerDataId"] != DBNull.Value)
                    {
                        _obj.FK_CutomerDataId = (System.Guid)_read["FK_CutomerDataId"];
                    }
                    if (_read["DeliveryMethod"] != null && _read["DeliveryMethod"] != DBNull.Value)
                    {
                        _obj.DeliveryMethod = Convert.ToString(_read["DeliveryMethod"]);
                    }
                    if (_read["ContainerTotal"] != null && _read["ContainerTotal"] != DBNull.Value)
                    {
                        _obj.ContainerTotal = Convert.ToDecimal(_read["ContainerTotal"]);
                    }
                    if (_read["FK_FromPort"] != null && _read["FK_FromPort"] != DBNull.Value)
                    {
                        _obj.FK_FromPort = Convert.ToString(_read["FK_FromPort"]);
                    }
                    if (_read["FK_ToPort"] != null && _read["FK_ToPort"] != DBNull.Value)
                    {
                        _obj.FK_ToPort = Convert.ToString(_read["FK_ToPort"]);
                    }
                    if (_read["PortNote"] != null && _read["PortNote"] != DBNull.Value)
                    {
                        _obj.PortNote = Convert.ToString(_read["PortNote"]);
                    }
                    if (_read["PaymentCondition"] != null && _read["PaymentCondition"] != DBNull.Value)
                    {
                        _obj.PaymentCondition = Convert.ToString(_read["PaymentCondition"]);
                    }
                    if (_read["FK_Country"] != null && _read["FK_Country"] != DBNull.Value)
                    {
                        _obj.FK_Country = Convert.ToInt32(_read["FK_Country"]);
                    }
                    if (_read["SoDH"] != null && _read["SoDH"] != DBNull.Value)
                    {
                        _obj.SoDH = Convert.ToString(_read["SoDH"]);
                    }
                    // One object is added per result row, so the list length equals the row count
                    // the condition produced, duplicates from joins included.
                    _objs.Add(_obj);
                }
                // An empty result returns an empty list and not null, the same as the unfiltered
                // overload.
                return _objs;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns GLOrder objects for just the columns named in columns, which is placed straight
        /// into the SELECT list, such as A.Id, A.SoPi. Turning rows into objects is left to the
        /// ToList extension, so which properties get filled depends on that method and not on the
        /// mapping loops of this class. Optional paging is done through take and skip.
        /// </summary>
        public List<GLOrder> GetListObjectLimit(string schema, string columns, string condition,int take,int skip,params object[] parameters)
        {
            try
            {
                DataTable _dt;
                // Any take of zero or less skips paging and returns the full filtered result, with
                // skip ignored. For example, take 0 and skip 30 go down this branch and load every
                // matching row, and so does take -5.
                if ((take <= 0) || (take == 0 && skip == 0))
                {
                         _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrder] A " + condition, parameters);
                }
                else
                {
                        // A positive take goes to GetDataRows with skip before take, in that
                        // order. For take 25 and skip 50 the call passes 50 and then 25 after the
                        // SQL text. How the rows are cut out is decided by GetDataRows.
                        _dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrder] A " + condition,skip,take, parameters);                   
                }
                // ToList maps whatever columns the query returned. A narrow columns list gives
                // objects whose other properties are left as ToList leaves them.
                return _dt.ToList<GLOrder>();
            }
            catch
            {
                // Errors from the paging call or from ToList propagate unchanged through this
                // rethrow.
                throw;
            }
        }

        public GLOrder GetObject(string schema, System.Guid Id)
        {
            try
            {
                // The Id value is bound as a parameter, passed to GetData as the pair "@Id", Id.
                // That is the name-then-value convention the parameters arguments of this class
                // follow.
                DataTable _dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrder] where Id=@Id", "@Id", Id);
                // The row count is checked before any object is created, so an empty result leads
                // straight to the null return further down and not to an empty GLOrder.
                if (_dt.Rows.Count > 0)
                {
                    // The object is created outside the loop because at most one row is copied
                    // into it. The break at the end of the loop body stops after the first row.
                    GLOrder _obj = new GLOrder();
                    foreach (DataRow _read in _dt.Rows)
                    {
                        // The per-column copy matches the list loops, with NULL columns left at
                        // their default and non-null ones converted by type.
                        if (_read["Id"] != null && _read["Id"] != DBNull.Value)
                        {
                            _obj.Id = (System.Guid)_read["Id"];
                        }
                        if (_read["SoPi"] != null && _read["SoPi"] != DBNull.Value)
                        {
                            _obj.SoPi = Convert.ToString(_read["SoPi"]);
                        }
                        if (_read["Note"] != null && _read["Note"] != DBNull.Value)
                        {
                            _obj.Note = Convert.ToString(_read["Note"]);
                        }
                        if (_read["NgayOrder"] != null && _read["NgayOrder"] != DBNull.Value)
                        {
                            _obj.NgayOrder = Convert.ToDateTime(_read["NgayOrder"]);
                        }
                        if (_read["FK_GLLine"] != null && _read["FK_GLLine"] != DBNull.Value)
                        {
                            _obj.FK_GLLine = Convert.ToString(_read["FK_GLLine"]);
                        }
                        if (_read["FK_GLOrderType"] != null && _read["FK_GLOrderType"] != DBNull.Value)
                        {
                            _obj.FK_GLOrderType = (System.Guid)_read["FK_GLOrderType"];
                        }
                        if (_read["FK_HROrganization"] != null && _read["FK_HROrganization"] != DBNull.Value)
                        {
                            _obj.FK_HROrganization = (System.Guid)_read["FK_HROrganization"];
                        }
                        if (_read["NgayHenGiaoHang"] != null && _read["NgayHenGiaoHang"] != DBNull.Value)
                        {
                            _obj.NgayHenGiaoHang = Convert.ToDateTime(_read["NgayHenGiaoHang"]);
                        }
                        if (_read["KtKeToanIsCocDonHang"] != null && _read["KtKeToanIsCocDonHang"] != DBNull.Value)
                        {
                            _obj.KtKeToanIsCocDonHang = Convert.ToBoolean(_read["KtKeToanIsCocDonHang"]);
                        }
                        if (_read["KtKeToanNgayNhanCoc"] != null && _read["KtKeToanNgayNhanCoc"] != DBNull.Value)
                        {
                            _obj.KtKeToanNgayNhanCoc = Convert.ToDateTime(_read["KtKeToanNgayNhanCoc"]);
                        }
                        if (_read["KtKeToanGhiChu"] != null && _read["KtKeToanGhiChu"] != DBNull.Value)
                        {
                            _obj.KtKeToanGhiChu = Convert.ToString(_read["KtKeToanGhiChu"]);
                        }
                        if (_read["SANhanThietKe"] != null && _read["SANhanThietKe"] != DBNull.Value)
                        {
                            _obj.SANhanThietKe = Convert.ToBoolean(_read["SANhanThietKe"]);
                        }
                        if (_read["SANhanNgayGuiThietKe"] != null && _read["SANhanNgayGuiThietKe"] != DBNull.Value)
                        {
                            _obj.SANhanNgayGuiThietKe = Convert.ToDateTime(_read["SANhanNgayGuiThietKe"]);
                        }
                        if (_read["SANhanNgayChotThietKe"] != null && _read["SANhanNgayChotThietKe"] != DBNull.Value)
                        {
                            _obj.SANhanNgayChotThietKe = Convert.ToDateTime(_read["SANhanNgayChotThietKe"]);
                        }
                        if (_read["SANhanNote"] != null && _read["SANhanNote"] != DBNull.Value)
                        {
                            _obj.SANhanNote = Convert.ToString(_read["SANhanNote"]);
                        }
                        if (_read["SAThungKhayIsThietKe"] != null && _read["SAThungKhayIsThietKe"] != DBNull.Value)
                        {
                            _obj.SAThungKhayIsThietKe = Convert.ToBoolean(_read["SAThungKhayIsThietKe"]);
                        }
                        if (_read["SAThungKhayNgayGuiThietKe"] != null && _read["SAThungKhayNgayGuiThietKe"] != DBNull.Value)
                        {
                            _obj.SAThungKhayNgayGuiThietKe = Convert.ToDateTime(_read["SAThungKhayNgayGuiThietKe"]);
                        }
                        if (_read["SAThungKhayNgayChotThietKe"] != null && _read["SAThungKhayNgayChotThietKe"] != DBNull.Value)
                        {
                            _obj.SAThungKhayNgayChotThietKe = Convert.ToDateTime(_read["SAThungKhayNgayChotThietKe"]);
                        }
                        if (_read["SAThungKhayNOTE"] != null && _read["SAThungKhayNOTE"] != DBNull.Value)
                        {
                            _obj.SAThungKhayNOTE = Convert.ToString(_read["SAThungKhayNOTE"]);
                        }
                        if (_read["TMLonChaiIsTinhTrang"] != null && _read["TMLonChaiIsTinhTrang"] != DBNull.Value)
                        {
                            _obj.TMLonChaiIsTinhTrang = Convert.ToBoolean(_read["TMLonChaiIsTinhTrang"]);
                        }
                        if (_read["TMLonChaiNgayDat"] != null && _read["TMLonChaiNgayDat"] != DBNull.Value)
                        {
                            _obj.TMLonChaiNgayDat = Convert.ToDateTime(_read["TMLonChaiNgayDat"]);
                        }
                        if (_read["TMLonChaiNgayVe"] != null && _read["TMLonChaiNgayVe"] != DBNull.Value)
                        {
                            _obj.TMLonChaiNgayVe = Convert.ToDateTime(_read["TMLonChaiNgayVe"]);
                        }
                        if (_read["TMLonChaiNoteDP"] != null && _read["TMLonChaiNoteDP"] != DBNull.Value)
                        {
                            _obj.TMLonChaiNoteDP = Convert.ToString(_read["TMLonChaiNoteDP"]);
                        }
                        if (_read["TMLonChaiNote"] != null && _read["TMLonChaiNote"] != DBNull.Value)
                        {
                            _obj.TMLonChaiNote = Convert.ToString(_read["TMLonChaiNote"]);
                        }
                        if (_read["TMNapIsTinhTrang"] != null && _read["TMNapIsTinhTrang"] != DBNull.Value)
                        {
                            _obj.TMNapIsTinhTrang = Convert.ToBoolean(_read["TMNapIsTinhTrang"]);
                        }
                        if (_read["TMNapNgayDat"] != null && _read["TMNapNgayDat"] != DBNull.Value)
                        {
                            _obj.TMNapNgayDat = Convert.ToDateTime(_read["TMNapNgayDat"]);
                        }
                        if (_read["TMNapNgayVe"] != null && _read["TMNapNgayVe"] != DBNull.Value)
                        {
                            _obj.TMNapNgayVe = Convert.ToDateTime(_read["TMNapNgayVe"]);
                        }
                        if (_read["TMNapNoteDP"] != null && _read["TMNapNoteDP"] != DBNull.Value)
                        {
                            _obj.TMNapNoteDP = Convert.ToString(_read["TMNapNoteDP"]);
                        }
                        if (_read["TMNapNote"] != null && _read["TMNapNote"] != DBNull.Value)
                        {
                            _obj.TMNapNote = Convert.ToString(_read["TMNapNote"]);
                        }
                        if (_read["TMNhanIsTinhTrang"] != null && _read["TMNhanIsTinhTrang"] != DBNull.Value)
                        {
                            _obj.TMNhanIsTinhTrang = Convert.ToBoolean(_read["TMNhanIsTinhTrang"]);
                        }
                        if (_read["TMNhanNgayDat"] != null && _read["TMNhanNgayDat"] != DBNull.Value)
                        {
                            _obj.TMNhanNgayDat = Convert.ToDateTime(_read["TMNhanNgayDat"]);
                        }
                        if (_read["TMNhanNgayVe"] != null && _read["TMNhanNgayVe"] != DBNull.Value)
                        {
                            _obj.TMNhanNgayVe = Convert.ToDateTime(_read["TMNhanNgayVe"]);
                        }
                        if (_read["TMNhanNoteDP"] != null && _read["TMNhanNoteDP"] != DBNull.Value)
                        {
                            _obj.TMNhanNoteDP = Convert.ToString(_read["TMNhanNoteDP"]);
                        }
                        if (_read["TMNhanNote"] != null && _read["TMNhanNote"] != DBNull.Value)
                        {
                            _obj.TMNhanNote = Convert.ToString(_read["TMNhanNote"]);
                        }
                        if (_read["TMThungKhayIsTinhTrang"] != null && _read["TMThungKhayIsTinhTrang"] != DBNull.Value)
                        {
                            _obj.TMThungKhayIsTinhTrang = Convert.ToBoolean(_read["TMThungKhayIsTinhTrang"]);
                        }
                        if (_read["TMThungKhayNgayDat"] != null && _read["TMThungKhayNgayDat"] != DBNull.Value)
                        {
                            _obj.TMThungKhayNgayDat = Convert.ToDateTime(_read["TMThungKhayNgayDat"]);
                        }
                        if (_read["TMThungKhayNgayVe"] != null && _read["TMThungKhayNgayVe"] != DBNull.Value)
                        {
                            _obj.TMThungKhayNgayVe = Convert.ToDateTime(_read["TMThungKhayNgayVe"]);
                        }
                        if (_read["TMThungKhayNoteDP"] != null && _read["TMThungKhayNoteDP"] != DBNull.Value)
                        {
                            _obj.TMThungKhayNoteDP = Convert.ToString(_read["TMThungKhayNoteDP"]);
                        }
                        if (_read["TMThungKhayNote"] != null && _read["TMThungKhayNote"] != DBNull.Value)
                        {
                            _obj.TMThungKhayNote = Convert.ToString(_read["TMThungKhayNote"]);
                        }
                        if (_read["TMPhuKienDongGoiIsTinhTrang"] != null && _read["TMPhuKienDongGoiIsTinhTrang"] != DBNull.Value)
                        {
                            _obj.TMPhuKienDongGoiIsTinhTrang = Convert.ToBoolean(_read["TMPhuKienDongGoiIsTinhTrang"]);
                        }
                        if (_read["TMPhuKienDongGoiNgayDat"] != null && _read["TMPhuKienDongGoiNgayDat"] != DBNull.Value)
                        {
                            _obj.TMPhuKienDongGoiNgayDat = Convert.ToDateTime(_read["TMPhuKienDongGoiNgayDat"]);
                        }
                        if (_read["TMPhuKienDongGoiNgayVe"] != null && _read["TMPhuKienDongGoiNgayVe"] != DBNull.Value)
                        {
                            _obj.TMPhuKienDongGoiNgayVe = Convert.ToDateTime(_read["TMPhuKienDongGoiNgayVe"]);
                        }
                        if (_read["TMPhuKienDongGoiNoteDP"] != null && _read["TMPhuKienDongGoiNoteDP"] != DBNull.Value)
                        {
                            _obj.TMPhuKienDongGoiNoteDP = Convert.ToString(_read["TMPhuKienDongGoiNoteDP"]);
                        }
                        if (_read["TMPhuKienDongGoiNote"] != null && _read["TMPhuKienDongGoiNote"] != DBNull.Value)
                        {
                            _obj.TMPhuKienDongGoiNote = Convert.ToString(_read["TMPhuKienDongGoiNote"]);
                        }
                        if (_read["SXLichSXNgayBDSanXuat"] != null && _read["SXLichSXNgayBDSanXuat"] != DBNull.Value)
                        {
                            _obj.SXLichSXNgayBDSanXuat = Convert.ToDateTime(_read["SXLichSXNgayBDSanXuat"]);
                        }
                        if (_read["SXLichSXNgayKTSanXuat"] != null && _read["SXLichSXNgayKTSanXuat"] != DBNull.Value)
                        {
                            _obj.SXLichSXNgayKTSanXuat = Convert.ToDateTime(_read["SXLichSXNgayKTSanXuat"]);
                        }
                        if (_read["SXLichSXNgayXNIsSanXuat"] != null && _read["SXLichSXNgayXNIsSanXuat"] != DBNull.Value)
                        {
                            _obj.SXLichSXNgayXNIsSanXuat = Convert.ToBoolean(_read["SXLichSXNgayXNIsSanXuat"]);
                        }
                        if (_read["SXLichSXNgayXNSanXuat"] != null && _read["SXLichSXNgayXNSanXuat"] != DBNull.Value)
                        {
                            _obj.SXLichSXNgayXNSanXuat = Convert.ToDateTime(_read["SXLichSXNgayXNSanXuat"]);
                        }
                        if (_read["SXLichSXNoteSanXuat"] != null && _read["SXLichSXNoteSanXuat"] != DBNull.Value)
                        {
                            _obj.SXLichSXNoteSanXuat = Convert.ToString(_read["SXLichSXNoteSanXuat"]);
                        }
                        if (_read["SXLichSXLyDoChuaCoLich"] != null && _read["SXLichSXLyDoChuaCoLich"] != DBNull.Value)
                        {
                            _obj.SXLichSXLyDoChuaCoLich = Convert.ToString(_read["SXLichSXLyDoChuaCoLich"]);
                        }
                        if (_read["SXLichDGNgay"] != null && _read["SXLichDGNgay"] != DBNull.Value)
                        {
                            _obj.SXLichDGNgay = Convert.ToDateTime(_read["SXLichDGNgay"]);
                        }
                        if (_read["SXLichDGLyDoChuaCoLich"] != null && _read["SXLichDGLyDoChuaCoLich"] != DBNull.Value)
                        {
                            _obj.SXLichDGLyDoChuaCoLich = Convert.ToString(_read["SXLichDGLyDoChuaCoLich"]);
                        }
                        if (_read["XNBookingTinhTrang"] != null && _read["XNBookingTinhTrang"] != DBNull.Value)
                        {
                            _obj.XNBookingTinhTrang = Convert.ToBoolean(_read["XNBookingTinhTrang"]);
                        }
                        if (_read["XNBookingNgayCutOff"] != null && _read["XNBookingNgayCutOff"] != DBNull.Value)
                        {
                            _obj.XNBookingNgayCutOff = Convert.ToDateTime(_read["XNBookingNgayCutOff"]);
                        }
                        if (_read["XNVanChuyenIsXacNhanKipBooking"] != null && _read["XNVanChuyenIsXacNhanKipBooking"] != DBNull.Value)
                        {
                            _obj.XNVanChuyenIsXacNhanKipBooking = Convert.ToBoolean(_read["XNVanChuyenIsXacNhanKipBooking"]);
                        }
                        if (_read["XNVanChuyenNgayKeoCont"] != null && _read["XNVanChuyenNgayKeoCont"] != DBNull.Value)
                        {
                            _obj.XNVanChuyenNgayKeoCont = Convert.ToDateTime(_read["XNVanChuyenNgayKeoCont"]);
                        }
                        if (_read["XNVanChuyenXacNhanLenTau"] != null && _read["XNVanChuyenXacNhanLenTau"] != DBNull.Value)
                        {
                            _obj.XNVanChuyenXacNhanLenTau = Convert.ToDateTime(_read["XNVanChuyenXacNhanLenTau"]);
                        }
                        if (_read["XNVanChuyenDuKienDen"] != null && _read["XNVanChuyenDuKienDen"] != DBNull.Value)
                        {
                            _obj.XNVanChuyenDuKienDen = Convert.ToDateTime(_read["XNVanChuyenDuKienDen"]);
                        }
                        if (_read["KTThuNoDebitNote"] != null && _read["KTThuNoDebitNote"] != DBNull.Value)
                        {
                            _obj.KTThuNoDebitNote = Convert.ToString(_read["KTThuNoDebitNote"]);
                        }
                        if (_read["KTThuNoThuBalance"] != null && _read["KTThuNoThuBalance"] != DBNull.Value)
                        {
                            _obj.KTThuNoThuBalance = Convert.ToString(_read["KTThuNoThuBalance"]);
                        }
                        if (_read["KTThuNoXacNhanRelease"] != null && _read["KTThuNoXacNhanRelease"] != DBNull.Value)
                        {
                            _obj.KTThuNoXacNhanRelease = Convert.ToBoolean(_read["KTThuNoXacNhanRelease"]);
                        }
                        if (_read["KTThuNoTraChungTu"] != null && _read["KTThuNoTraChungTu"] != DBNull.Value)
                        {
                            _obj.KTThuNoTraChungTu = Convert.ToString(_read["KTThuNoTraChungTu"]);
                        }
                        if (_read["LastUpdate"] != null && _read["LastUpdate"] != DBNull.Value)
                        {
                            _obj.LastUpdate = Convert.ToDateTime(_read["LastUpdate"]);
                        }
                        if (_read["UserUpdate"] != null && _read["UserUpdate"] != DBNull.Value)
                        {
                            _obj.UserUpdate = Convert.ToString(_read["UserUpdate"]);
                        }
                        if (_read["CreateDate"] != null && _read["CreateDate"] != DBNull.Value)
                        {
                            _obj.CreateDate = Convert.ToDateTime(_read["CreateDate"]);
                        }
                        if (_read["CreateUser"] != null && _read["CreateUser"] != DBNull.Value)
                        {
                            _obj.CreateUser = Convert.ToString(_read["CreateUser"]);
                        }
                        if (_read["Inactive"] != null && _read["Inactive"] != DBNull.Value)
                        {
                            _obj.Inactive = Convert.ToBoolean(_read["Inactive"]);
                        }
                        if (_read["ComputerWorking"] != null && _read["ComputerWorking"] != DBNull.Value)
                        {
                            _obj.ComputerWorking = Convert.ToString(_read["ComputerWorking"]);
                        }
                        if (_read["StatusOrder"] != null && _read["StatusOrder"] != DBNull.Value)
                        {
                            _obj.StatusOrder = Convert.ToString(_read["StatusOrder"]);
                        }
                        if (_read["RowVersion"] != null && _read["RowVersion"] != DBNull.Value)
                        {
                            // The RowVersion bytes of this one row land on the object. Update does
                            // not send them back, so they play no part in any write made with this
                            // object.
                            _obj.RowVersion = (byte[])_read["RowVersion"];
                        }
                        if (_read["NgayHoanThanh"] != null && _read["NgayHoanThanh"] != DBNull.Value)
                        {
                            _obj.NgayHoanThanh = Convert.ToDateTime(_read["NgayHoanThanh"]);
                        }
                        if (_read["TrackingStatus"] != null && _read["TrackingStatus"] != DBNull.Value)
                        {
                            _obj.TrackingStatus = Convert.ToInt32(_read["TrackingStatus"]);
                        }
                        if (_read["QACheckDate"] != null && _read["QACheckDate"] != DBNull.Value)
                        {
                            _obj.QACheckDate = Convert.ToDateTime(_read["QACheckDate"]);
                        }
                        if (_read["QAPartNumber"] != null && _read["QAPartNumber"] != DBNull.Value)
                        {
                            _obj.QAPartNumber = Convert.ToString(_read["QAPartNumber"]);
                        }
                        if (_read["QAChecknote"] != null && _read["QAChecknote"] != DBNull.Value)
                        {
                            _obj.QAChecknote = Convert.ToString(_read["QAChecknote"]);
                        }
                        if (_read["QCCheckDate"] != null && _read["QCCheckDate"] != DBNull.Value)
                        {
                            _obj.QCCheckDate = Convert.ToDateTime(_read["QCCheckDate"]);
                        }
                        if (_read["QCCheckNote"] != null && _read["QCCheckNote"] != DBNull.Value)
                        {
                            _obj.QCCheckNote = Convert.ToString(_read["QCCheckNote"]);
                        }
                        if (_read["XNVanChuyenNote"] != null && _read["XNVanChuyenNote"] != DBNull.Value)
                        {
                            _obj.XNVanChuyenNote = Convert.ToString(_read["XNVanChuyenNote"]);
                        }
                        if (_read["FK_SaleAdmin"] != null && _read["FK_SaleAdmin"] != DBNull.Value)
                        {
                            _obj.FK_SaleAdmin = Convert.ToString(_read["FK_SaleAdmin"]);
                        }
                        if (_read["FK_CutomerDataId"] != null && _read["FK_CutomerDataId"] != DBNull.Value)
                        {
                            _obj.FK_CutomerDataId = (System.Guid)_read["FK_CutomerDataId"];
                        }
                        if (_read["DeliveryMethod"] != null && _read["DeliveryMethod"] != DBNull.Value)
                        {
                            _obj.DeliveryMethod = Convert.ToString(_read["DeliveryMethod"]);
                        }
                        if (_read["ContainerTotal"] != null && _read["ContainerTotal"] != DBNull.Value)
                        {
                            _obj.ContainerTotal = Convert.ToDecimal(_read["ContainerTotal"]);
                        }
                        if (_read["FK_FromPort"] != null && _read["FK_FromPort"] != DBNull.Value)
                        {
                            _obj.FK_FromPort = Convert.ToString(_read["FK_FromPort"]);
                        }
                        if (_read["FK_ToPort"] != null && _read["FK_ToPort"] != DBNull.Value)
                        {
                            _obj.FK_ToPort = Convert.ToString(_read["FK_ToPort"]);
                        }
                        if (_read["PortNote"] != null && _read["PortNote"] != DBNull.Value)
                        {
                            _obj.PortNote = Convert.ToString(_read["PortNote"]);
                        }
                        if (_read["PaymentCondition"] != null && _read["PaymentCondition"] != DBNull.Value)
                        {
                            _obj.PaymentCondition = Convert.ToString(_read["PaymentCondition"]);
                        }
                        if (_read["FK_Country"] != null && _read["FK_Country"] != DBNull.Value)
                        {
                            _obj.FK_Country = Convert.ToInt32(_read["FK_Country"]);
                        }
                        if (_read["SoDH"] != null && _read["SoDH"] != DBNull.Value)
                        {
                            _obj.SoDH = Convert.ToString(_read["SoDH"]);
                        }
                        // Leaving after the first row makes the result independent of how many
                        // rows share the Id. It also means a duplicate Id would go unnoticed here.
                        break;
                    }
                    // Returned only after the first row has been fully copied.
                    return _obj;
                }
                // Reached only when the query matched no row.
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        public GLOrder GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // As in GetListObject with a condition, only A.* is selected, so joins in the
                // condition do not add columns that the mapping would have to ignore.
                DataTable _dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLOrder] A " + condition, parameters);
                if (_dt.Rows.Count > 0)
                {
                    // One object is prepared and filled from the first row only. The rows after it
                    // are read from the database but not mapped.
                    GLOrder _obj = new GLOrder();
                    foreach (DataRow _read in _dt.Rows)
                    {
                        // A NULL Id leaves the property at its default, as with every other
                        // column, so the returned object is not guaranteed to carry a real Id.
                        if (_read["Id"] != null && _read["Id"] != DBNull.Value)
                        {
                            _obj.Id = (System.Guid)_read["Id"];
                        }
                        if (_read["SoPi"] != null && _read["SoPi"] != DBNull.Value)
                        {
                            _obj.SoPi = Convert.ToString(_read["SoPi"]);
                        }
                        if (_read["Note"] != null && _read["Note"] != DBNull.Value)
                        {
                            _obj.Note = Convert.ToString(_read["Note"]);
                        }
                        if (_read["NgayOrder"] != null && _read["NgayOrder"] != DBNull.Value)
                        {
                            _obj.NgayOrder = Convert.ToDateTime(_read["NgayOrder"]);
                        }
                        if (_read["FK_GLLine"] != null && _read["FK_GLLine"] != DBNull.Value)
                        {
                            _obj.FK_GLLine = Convert.ToString(_read["FK_GLLine"]);
                        }
                        if (_read["FK_GLOrderType"] != null && _read["FK_GLOrderType"] != DBNull.Value)
                        {
                            _obj.FK_GLOrderType = (System.Guid)_read["FK_GLOrderType"];
                        }
                        if (_read["FK_HROrganization"] != null && _read["FK_HROrganization"] != DBNull.Value)
                        {
                            _obj.FK_HROrganization = (System.Guid)_read["FK_HROrganization"];
                        }
                        if (_read["NgayHenGiaoHang"] != null && _read["NgayHenGiaoHang"] != DBNull.Value)
                        {
                            _obj.NgayHenGiaoHang = Convert.ToDateTime(_read["NgayHenGiaoHang"]);
                        }
                        if (_read["KtKeToanIsCocDonHang"] != null && _read["KtKeToanIsCocDonHang"] != DBNull.Value)
                        {
                            _obj.KtKeToanIsCocDonHang = Convert.ToBoolean(_read["KtKeToanIsCocDonHang"]);
                        }
                        if (_read["KtKeToanNgayNhanCoc"] != null && _read["KtKeToanNgayNhanCoc"] != DBNull.Value)
                        {
                            _obj.KtKeToanNgayNhanCoc = Convert.ToDateTime(_read["KtKeToanNgayNhanCoc"]);
                        }
                        if (_read["KtKeToanGhiChu"] != null && _read["KtKeToanGhiChu"] != DBNull.Value)
                        {
                            _obj.KtKeToanGhiChu = Convert.ToString(_read["KtKeToanGhiChu"]);
                        }
                        if (_read["SANhanThietKe"] != null && _read["SANhanThietKe"] != DBNull.Value)
                        {
                            _obj.SANhanThietKe = Convert.ToBoolean(_read["SANhanThietKe"]);
                        }
                        if (_read["SANhanNgayGuiThietKe"] != null && _read["SANhanNgayGuiThietKe"] != DBNull.Value)
                        {
                            _obj.SANhanNgayGuiThietKe = Convert.ToDateTime(_read["SANhanNgayGuiThietKe"]);
                        }
                        if (_read["SANhanNgayChotThietKe"] != null && _read["SANhanNgayChotThietKe"] != DBNull.Value)
                        {
                            _obj.SANhanNgayChotThietKe = Convert.ToDateTime(_read["SANhanNgayChotThietKe"]);
                        }
                        if (_read["SANhanNote"] != null && _read["SANhanNote"] != DBNull.Value)
                        {
                            _obj.SANhanNote = Convert.ToString(_read["SANhanNote"]);
                        }
                        if (_read["SAThungKhayIsThietKe"] != null && _read["SAThungKhayIsThietKe"] != DBNull.Value)
                        {
                            _obj.SAThungKhayIsThietKe = Convert.ToBoolean(_read["SAThungKhayIsThietKe"]);
                        }
                        if (_read["SAThungKhayNgayGuiThietKe"] != null && _read["SAThungKhayNgayGuiThietKe"] != DBNull.Value)
                        {
                            _obj.SAThungKhayNgayGuiThietKe = Convert.ToDateTime(_read["SAThungKhayNgayGuiThietKe"]);
                        }
                        if (_read["SAThungKhayNgayChotThietKe"] != null && _read["SAThungKhayNgayChotThietKe"] != DBNull.Value)
                        {
                            _obj.SAThungKhayNgayChotThietKe = Convert.ToDateTime(_read["SAThungKhayNgayChotThietKe"]);
                        }
                        if (_read["SAThungKhayNOTE"] != null && _read["SAThungKhayNOTE"] != DBNull.Value)
                        {
                            _obj.SAThungKhayNOTE = Convert.ToString(_read["SAThungKhayNOTE"]);
                        }
                        if (_read["TMLonChaiIsTinhTrang"] != null && _read["TMLonChaiIsTinhTrang"] != DBNull.Value)
                        {
                            _obj.TMLonChaiIsTinhTrang = Convert.ToBoolean(_read["TMLonChaiIsTinhTrang"]);
                        }
                        if (_read["TMLonChaiNgayDat"] != null && _read["TMLonChaiNgayDat"] != DBNull.Value)
                        {
                            _obj.TMLonChaiNgayDat = Convert.ToDateTime(_read["TMLonChaiNgayDat"]);
                        }
                        if (_read["TMLonChaiNgayVe"] != null && _read["TMLonChaiNgayVe"] != DBNull.Value)
                        {
                            _obj.TMLonChaiNgayVe = Convert.ToDateTime(_read["TMLonChaiNgayVe"]);
                        }
                        if (_read["TMLonChaiNoteDP"] != null && _read["TMLonChaiNoteDP"] != DBNull.Value)
                        {
                            _obj.TMLonChaiNoteDP = Convert.ToString(_read["TMLonChaiNoteDP"]);
                        }
                        if (_read["TMLonChaiNote"] != null && _read["TMLonChaiNote"] != DBNull.Value)
                        {
                            _obj.TMLonChaiNote = Convert.ToString(_read["TMLonChaiNote"]);
                        }
                        if (_read["TMNapIsTinhTrang"] != null && _read["TMNapIsTinhTrang"] != DBNull.Value)
                        {
                            _obj.TMNapIsTinhTrang = Convert.ToBoolean(_read["TMNapIsTinhTrang"]);
                        }
                        if (_read["TMNapNgayDat"] != null && _read["TMNapNgayDat"] != DBNull.Value)
                        {
                            _obj.TMNapNgayDat = Convert.ToDateTime(_read["TMNapNgayDat"]);
                        }
                        if (_read["TMNapNgayVe"] != null && _read["TMNapNgayVe"] != DBNull.Value)
                        {
                            _obj.TMNapNgayVe = Convert.ToDateTime(_read["TMNapNgayVe"]);
                        }
                        if (_read["TMNapNoteDP"] != null && _read["TMNapNoteDP"] != DBNull.Value)
                        {
                            _obj.TMNapNoteDP = Convert.ToString(_read["TMNapNoteDP"]);
                        }
                        if (_read["TMNapNote"] != null && _read["TMNapNote"] != DBNull.Value)
                        {
                            _obj.TMNapNote = Convert.ToString(_read["TMNapNote"]);
                        }
                        if (_read["TMNhanIsTinhTrang"] != null && _read["TMNhanIsTinhTrang"] != DBNull.Value)
                        {
                            _obj.TMNhanIsTinhTrang = Convert.ToBoolean(_read["TMNhanIsTinhTrang"]);
                        }
                        if (_read["TMNhanNgayDat"] != null && _read["TMNhanNgayDat"] != DBNull.Value)
                        {
                            _obj.TMNhanNgayDat = Convert.ToDateTime(_read["TMNhanNgayDat"]);
                        }
                        if (_read["TMNhanNgayVe"] != null && _read["TMNhanNgayVe"] != DBNull.Value)
                        {
                            _obj.TMNhanNgayVe = Convert.ToDateTime(_read["TMNhanNgayVe"]);
                        }
                        if (_read["TMNhanNoteDP"] != null && _read["TMNhanNoteDP"] != DBNull.Value)
                        {
                            _obj.TMNhanNoteDP = Convert.ToString(_read["TMNhanNoteDP"]);
                        }
                        if (_read["TMNhanNote"] != null && _read["TMNhanNote"] != DBNull.Value)
                        {
                            _obj.TMNhanNote = Convert.ToString(_read["TMNhanNote"]);
                        }
                        if (_read["TMThungKhayIsTinhTrang"] != null && _read["TMThungKhayIsTinhTrang"] != DBNull.Value)
                        {
                            _obj.TMThungKhayIsTinhTrang = Convert.ToBoolean(_read["TMThungKhayIsTinhTrang"]);
                        }
                        if (_read["TMThungKhayNgayDat"] != null && _read["TMThungKhayNgayDat"] != DBNull.Value)
                        {
                            _obj.TMThungKhayNgayDat = Convert.ToDateTime(_read["TMThungKhayNgayDat"]);
                        }
                        if (_read["TMThungKhayNgayVe"] != null && _read["TMThungKhayNgayVe"] != DBNull.Value)
                        {
                            _obj.TMThungKhayNgayVe = Convert.ToDateTime(_read["TMThungKhayNgayVe"]);
                        }
                        if (_read["TMThungKhayNoteDP"] != null && _read["TMThungKhayNoteDP"] != DBNull.Value)
                        {
                            _obj.TMThungKhayNoteDP = Convert.ToString(_read["TMThungKhayNoteDP"]);
                        }
                        if (_read["TMThungKhayNote"] != null && _read["TMThungKhayNote"] != DBNull.Value)
                        {
                            _obj.TMThungKhayNote = Convert.ToString(_read["TMThungKhayNote"]);
                        }
                        if (_read["TMPhuKienDongGoiIsTinhTrang"] != null && _read["TMPhuKienDongGoiIsTinhTrang"] != DBNull.Value)
                        {
                            _obj.TMPhuKienDongGoiIsTinhTrang = Convert.ToBoolean(_read["TMPhuKienDongGoiIsTinhTrang"]);
                        }
                        if (_read["TMPhuKienDongGoiNgayDat"] != null && _read["TMPhuKienDongGoiNgayDat"] != DBNull.Value)
                        {
                            _obj.TMPhuKienDongGoiNgayDat = Convert.ToDateTime(_read["TMPhuKienDongGoiNgayDat"]);
                        }
                        if (_read["TMPhuKienDongGoiNgayVe"] != null && _read["TMPhuKienDongGoiNgayVe"] != DBNull.Value)
                        {
                            _obj.TMPhuKienDongGoiNgayVe = Convert.ToDateTime(_read["TMPhuKienDongGoiNgayVe"]);
                        }
                        if (_read["TMPhuKienDongGoiNoteDP"] != null && _read["TMPhuKienDongGoiNoteDP"] != DBNull.Value)
                        {
                            _obj.TMPhuKienDongGoiNoteDP = Convert.ToString(_read["TMPhuKienDongGoiNoteDP"]);
                        }
                        if (_read["TMPhuKienDongGoiNote"] != null && _read["TMPhuKienDongGoiNote"] != DBNull.Value)
                        {
                            _obj.TMPhuKienDongGoiNote = Convert.ToString(_read["TMPhuKienDongGoiNote"]);
                        }
                        if (_read["SXLichSXNgayBDSanXuat"] != null && _read["SXLichSXNgayBDSanXuat"] != DBNull.Value)
                        {
                            _obj.SXLichSXNgayBDSanXuat = Convert.ToDateTime(_read["SXLichSXNgayBDSanXuat"]);
                        }
                        if (_read["SXLichSXNgayKTSanXuat"] != null && _read["SXLichSXNgayKTSanXuat"] != DBNull.Value)
                        {
                            _obj.SXLichSXNgayKTSanXuat = Convert.ToDateTime(_read["SXLichSXNgayKTSanXuat"]);
                        }
                        if (_read["SXLichSXNgayXNIsSanXuat"] != null && _read["SXLichSXNgayXNIsSanXuat"] != DBNull.Value)
                        {
                            _obj.SXLichSXNgayXNIsSanXuat = Convert.ToBoolean(_read["SXLichSXNgayXNIsSanXuat"]);
                        }
                        if (_read["SXLichSXNgayXNSanXuat"] != null && _read["SXLichSXNgayXNSanXuat"] != DBNull.Value)
                        {
                            _obj.SXLichSXNgayXNSanXuat = Convert.ToDateTime(_read["SXLichSXNgayXNSanXuat"]);
                        }
                        if (_read["SXLichSXNoteSanXuat"] != null && _read["SXLichSXNoteSanXuat"] != DBNull.Value)
                        {
                            _obj.SXLichSXNoteSanXuat = Convert.ToString(_read["SXLichSXNoteSanXuat"]);
                        }
                        if (_read["SXLichSXLyDoChuaCoLich"] != null && _read["SXLichSXLyDoChuaCoLich"] != DBNull.Value)
                        {
                            _obj.SXLichSXLyDoChuaCoLich = Convert.ToString(_read["SXLichSXLyDoChuaCoLich"]);
                        }
                        if (_read["SXLichDGNgay"] != null && _read["SXLichDGNgay"] != DBNull.Value)
                        {
                            _obj.SXLichDGNgay = Convert.ToDateTime(_read["SXLichDGNgay"]);
                        }
                        if (_read["SXLichDGLyDoChuaCoLich"] != null && _read["SXLichDGLyDoChuaCoLich"] != DBNull.Value)
                        {
                            _obj.SXLichDGLyDoChuaCoLich = Convert.ToString(_read["SXLichDGLyDoChuaCoLich"]);
                        }
                        if (_read["XNBookingTinhTrang"] != null && _read["XNBookingTinhTrang"] != DBNull.Value)
                        {
                            _obj.XNBookingTinhTrang = Convert.ToBoolean(_read["XNBookingTinhTrang"]);
                        }
                        if (_read["XNBookingNgayCutOff"] != null && _read["XNBookingNgayCutOff"] != DBNull.Value)
                        {
                            _obj.XNBookingNgayCutOff = Convert.ToDateTime(_read["XNBookingNgayCutOff"]);
                        }
                        if (_read["XNVanChuyenIsXacNhanKipBooking"] != null && _read["XNVanChuyenIsXacNhanKipBooking"] != DBNull.Value)
                        {
                            _obj.XNVanChuyenIsXacNhanKipBooking = Convert.ToBoolean(_read["XNVanChuyenIsXacNhanKipBooking"]);
                        }
                        if (_read["XNVanChuyenNgayKeoCont"] != null && _read["XNVanChuyenNgayKeoCont"] != DBNull.Value)
                        {
                            _obj.XNVanChuyenNgayKeoCont = Convert.ToDateTime(_read["XNVanChuyenNgayKeoCont"]);
                        }
                        if (_read["XNVanChuyenXacNhanLenTau"] != null && _read["XNVanChuyenXacNhanLenTau"] != DBNull.Value)
                        {
                            _obj.XNVanChuyenXacNhanLenTau = Convert.ToDateTime(_read["XNVanChuyenXacNhanLenTau"]);
                        }
                        if (_read["XNVanChuyenDuKienDen"] != null && _read["XNVanChuyenDuKienDen"] != DBNull.Value)
                        {
                            _obj.XNVanChuyenDuKienDen = Convert.ToDateTime(_read["XNVanChuyenDuKienDen"]);
                        }
                        if (_read["KTThuNoDebitNote"] != null && _read["KTThuNoDebitNote"] != DBNull.Value)
                        {
                            _obj.KTThuNoDebitNote = Convert.ToString(_read["KTThuNoDebitNote"]);
                        }
                        if (_read["KTThuNoThuBalance"] != null && _read["KTThuNoThuBalance"] != DBNull.Value)
                        {
                            _obj.KTThuNoThuBalance = Convert.ToString(_read["KTThuNoThuBalance"]);
                        }
                        if (_read["KTThuNoXacNhanRelease"] != null && _read["KTThuNoXacNhanRelease"] != DBNull.Value)
                        {
                            _obj.KTThuNoXacNhanRelease = Convert.ToBoolean(_read["KTThuNoXacNhanRelease"]);
                        }
                        if (_read["KTThuNoTraChungTu"] != null && _read["KTThuNoTraChungTu"] != DBNull.Value)
                        {
                            _obj.KTThuNoTraChungTu = Convert.ToString(_read["KTThuNoTraChungTu"]);
                        }
                        if (_read["LastUpdate"] != null && _read["LastUpdate"] != DBNull.Value)
                        {
                            _obj.LastUpdate = Convert.ToDateTime(_read["LastUpdate"]);
                        }
                        if (_read["UserUpdate"] != null && _read["UserUpdate"] != DBNull.Value)
                        {
                            _obj.UserUpdate = Convert.ToString(_read["UserUpdate"]);
                        }
                        if (_read["CreateDate"] != null && _read["CreateDate"] != DBNull.Value)
                        {
                            _obj.CreateDate = Convert.ToDateTime(_read["CreateDate"]);
                        }
                        if (_read["CreateUser"] != null && _read["CreateUser"] != DBNull.Value)
                        {
                            _obj.CreateUser = Convert.ToString(_read["CreateUser"]);
                        }
                        if (_read["Inactive"] != null && _read["Inactive"] != DBNull.Value)
                        {
                            _obj.Inactive = Convert.ToBoolean(_read["Inactive"]);
                        }
                        if (_read["ComputerWorking"] != null && _read["ComputerWorking"] != DBNull.Value)
                        {
                            _obj.ComputerWorking = Convert.ToString(_read["ComputerWorking"]);
                        }
                        if (_read["StatusOrder"] != null && _read["StatusOrder"] != DBNull.Value)
                        {
                            _obj.StatusOrder = Convert.ToString(_read["StatusOrder"]);
                        }
                        if (_read["RowVersion"] != null && _read["RowVersion"] != DBNull.Value)
                        {
                            _obj.RowVersion = (byte[])_read["RowVersion"];
                        }
                        if (_read["NgayHoanThanh"] != null && _read["NgayHoanThanh"] != DBNull.Value)
                        {
                            _obj.NgayHoanThanh = Convert.ToDateTime(_read["NgayHoanThanh"]);
                        }
                        if (_read["TrackingStatus"] != null && _read["TrackingStatus"] != DBNull.Value)
                        {
                            _obj.TrackingStatus = Convert.ToInt32(_read["TrackingStatus"]);
                        }
                        if (_read["QACheckDate"] != null && _read["QACheckDate"] != DBNull.Value)
                        {
                            _obj.QACheckDate = Convert.ToDateTime(_read["QACheckDate"]);
                        }
                        if (_read["QAPartNumber"] != null && _read["QAPartNumber"] != DBNull.Value)
                        {
                            _obj.QAPartNumber = Convert.ToString(_read["QAPartNumber"]);
                        }
                        if (_read["QAChecknote"] != null && _read["QAChecknote"] != DBNull.Value)
                        {
                            _obj.QAChecknote = Convert.ToString(_read["QAChecknote"]);
                        }
                        if (_read["QCCheckDate"] != null && _read["QCCheckDate"] != DBNull.Value)
                        {
                            _obj.QCCheckDate = Convert.ToDateTime(_read["QCCheckDate"]);
                        }
                        if (_read["QCCheckNote"] != null && _read["QCCheckNote"] != DBNull.Value)
                        {
                            _obj.QCCheckNote = Convert.ToString(_read["QCCheckNote"]);
                        }
                        if (_read["XNVanChuyenNote"] != null && _read["XNVanChuyenNote"] != DBNull.Value)
                        {
                            _obj.XNVanChuyenNote = Convert.ToString(_read["XNVanChuyenNote"]);
                        }
                        if (_read["FK_SaleAdmin"] != null && _read["FK_SaleAdmin"] != DBNull.Value)
                        {
                            _obj.FK_SaleAdmin = Convert.ToString(_read["FK_SaleAdmin"]);
                        }
                        if (_read["FK_CutomerDataId"] != null && _read["FK_CutomerDataId"] != DBNull.Value)
                        {
                            _obj.FK_CutomerDataId = (System.Guid)_read["FK_CutomerDataId"];
                        }
                        if (_read["DeliveryMethod"] != null && _read["DeliveryMethod"] != DBNull.Value)
                        {
                            _obj.DeliveryMethod = Convert.ToString(_read["DeliveryMethod"]);
                        }
                        if (_read["ContainerTotal"] != null && _read["ContainerTotal"] != DBNull.Value)
                        {
                            _obj.ContainerTotal = Convert.ToDecimal(_read["ContainerTotal"]);
                        }
                        if (_read["FK_FromPort"] != null && _read["FK_FromPort"] != DBNull.Value)
                        {
                            _obj.FK_FromPort = Convert.ToString(_read["FK_FromPort"]);
                        }
                        if (_read["FK_ToPort"] != null && _read["FK_ToPort"] != DBNull.Value)
                        {
                            _obj.FK_ToPort = Convert.ToString(_read["FK_ToPort"]);
                        }
                        if (_read["PortNote"] != null && _read["PortNote"] != DBNull.Value)
                        {
                            _obj.PortNote = Convert.ToString(_read["PortNote"]);
                        }
                        if (_read["PaymentCondition"] != null && _read["PaymentCondition"] != DBNull.Value)
                        {
                            _obj.PaymentCondition = Convert.ToString(_read["PaymentCondition"]);
                        }
                        if (_read["FK_Country"] != null && _read["FK_Country"] != DBNull.Value)
                        {
                            _obj.FK_Country = Convert.ToInt32(_read["FK_Country"]);
                        }
                        if (_read["SoDH"] != null && _read["SoDH"] != DBNull.Value)
                        {
                            _obj.SoDH = Convert.ToString(_read["SoDH"]);
                        }
                        // Stops after the first row, so the cost of mapping stays the same however
                        // many rows the condition returns.
                        break;
                    }
                    return _obj;
                }
                // Null here means the condition matched nothing. It does not mean an error,
                // because errors come out of the catch as exceptions.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Like GetObject(schema, condition), but selects only the caller's columns and hands the
        /// whole DataTable to the ToObject extension instead of the mapping loop above. The
        /// empty-result check keeps ToObject from ever being called with no rows.
        /// </summary>
        public GLOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns text goes between SELECT and FROM as given, and the alias A is
                // available to both columns and condition.
                DataTable _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrder] A " + condition, parameters);
                if (_dt.Rows.Count > 0)
                {
                    // Which row ToObject takes when several come back, and how it fills properties
                    // for missing columns, is decided inside that extension.
                    return _dt.ToObject<GLOrder>();
                }
                // Null is returned only for an empty result. All other failures propagate as
                // exceptions.
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Inserts one row built from every GLOrder property except RowVersion. The Id is written
        /// as supplied and this method generates none, so the caller must set it first. The method
        /// returns true whenever the statement runs; any failure is rethrown, so false is never
        /// returned.
        /// </summary>
        public bool InsertOnSubmit(string schema, GLOrder _GLOrder)
        {
            try
            {
                // The column list, the VALUES placeholders and the name/value pairs all follow the
                // same order. A new column has to be added in all three places and again in
                // InsertReturnAutonumber and both Update methods. Date properties go through
                // ConvertDateString before binding, while strings, flags, Guids and numbers are
                // bound directly from the object.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrder](Id, SoPi, Note, NgayOrder, FK_GLLine, FK_GLOrderType, FK_HROrganization, NgayHenGiaoHang, KtKeToanIsCocDonHang, KtKeToanNgayNhanCoc, KtKeToanGhiChu, SANhanThietKe, SANhanNgayGuiThietKe, SANhanNgayChotThietKe, SANhanNote, SAThungKhayIsThietKe, SAThungKhayNgayGuiThietKe, SAThungKhayNgayChotThietKe, SAThungKhayNOTE, TMLonChaiIsTinhTrang, TMLonChaiNgayDat, TMLonChaiNgayVe, TMLonChaiNoteDP, TMLonChaiNote, TMNapIsTinhTrang, TMNapNgayDat, TMNapNgayVe, TMNapNoteDP, TMNapNote, TMNhanIsTinhTrang, TMNhanNgayDat, TMNhanNgayVe, TMNhanNoteDP, TMNhanNote, TMThungKhayIsTinhTrang, TMThungKhayNgayDat, TMThungKhayNgayVe, TMThungKhayNoteDP, TMThungKhayNote, TMPhuKienDongGoiIsTinhTrang, TMPhuKienDongGoiNgayDat, TMPhuKienDongGoiNgayVe, TMPhuKienDongGoiNoteDP, TMPhuKienDongGoiNote, SXLichSXNgayBDSanXuat, SXLichSXNgayKTSanXuat, SXLichSXNgayXNIsSanXuat, SXLichSXNgayXNSanXuat, SXLichSXNoteSanXuat, SXLichSXLyDoChuaCoLich, SXLichDGNgay, SXLichDGLyDoChuaCoLich, XNBookingTinhTrang, XNBookingNgayCutOff, XNVanChuyenIsXacNhanKipBooking, XNVanChuyenNgayKeoCont, XNVanChuyenXacNhanLenTau, XNVanChuyenDuKienDen, KTThuNoDebitNote, KTThuNoThuBalance, KTThuNoXacNhanRelease, KTThuNoTraChungTu, LastUpdate, UserUpdate, CreateDate, CreateUser, Inactive, ComputerWorking, StatusOrder, NgayHoanThanh, TrackingStatus, QACheckDate, QAPartNumber, QAChecknote, QCCheckDate, QCCheckNote, XNVanChuyenNote, FK_SaleAdmin, FK_CutomerDataId, DeliveryMethod, ContainerTotal, FK_FromPort, FK_ToPort, PortNote, PaymentCondition, FK_Country, SoDH) VALUES(@Id, @SoPi, @Note, @NgayOrder, @FK_GLLine, @FK_GLOrderType, @FK_HROrganization, @NgayHenGiaoHang, @KtKeToanIsCocDonHang, @KtKeToanNgayNhanCoc, @KtKeToanGhiChu, @SANhanThietKe, @SANhanNgayGuiThietKe, @SANhanNgayChotThietKe, @SANhanNote, @SAThungKhayIsThietKe, @SAThungKhayNgayGuiThietKe, @SAThungKhayNgayChotThietKe, @SAThungKhayNOTE, @TMLonChaiIsTinhTrang, @TMLonChaiNgayDat, @TMLonChaiNgayVe, @TMLonChaiNoteDP, @TMLonChaiNote, @TMNapIsTinhTrang, @TMNapNgayDat, @TMNapNgayVe, @TMNapNoteDP, @TMNapNote, @TMNhanIsTinhTrang, @TMNhanNgayDat, @TMNhanNgayVe, @TMNhanNoteDP, @TMNhanNote, @TMThungKhayIsTinhTrang, @TMThungKhayNgayDat, @TMThungKhayNgayVe, @TMThungKhayNoteDP, @TMThungKhayNote, @TMPhuKienDongGoiIsTinhTrang, @TMPhuKienDongGoiNgayDat, @TMPhuKienDongGoiNgayVe, @TMPhuKienDongGoiNoteDP, @TMPhuKienDongGoiNote, @SXLichSXNgayBDSanXuat, @SXLichSXNgayKTSanXuat, @SXLichSXNgayXNIsSanXuat, @SXLichSXNgayXNSanXuat, @SXLichSXNoteSanXuat, @SXLichSXLyDoChuaCoLich, @SXLichDGNgay, @SXLichDGLyDoChuaCoLich, @XNBookingTinhTrang, @XNBookingNgayCutOff, @XNVanChuyenIsXacNhanKipBooking, @XNVanChuyenNgayKeoCont, @XNVanChuyenXacNhanLenTau, @XNVanChuyenDuKienDen, @KTThuNoDebitNote, @KTThuNoThuBalance, @KTThuNoXacNhanRelease, @KTThuNoTraChungTu, @LastUpdate, @UserUpdate, @CreateDate, @CreateUser, @Inactive, @ComputerWorking, @StatusOrder, @NgayHoanThanh, @TrackingStatus, @QACheckDate, @QAPartNumber, @QAChecknote, @QCCheckDate, @QCCheckNote, @XNVanChuyenNote, @FK_SaleAdmin, @FK_CutomerDataId, @DeliveryMethod, @ContainerTotal, @FK_FromPort, @FK_ToPort, @PortNote, @PaymentCondition, @FK_Country, @SoDH)", "@Id", _GLOrder.Id, "@SoPi", _GLOrder.SoPi, "@Note", _GLOrder.Note, "@NgayOrder", _dataContext.ConvertDateString(_GLOrder.NgayOrder), "@FK_GLLine", _GLOrder.FK_GLLine, "@FK_GLOrderType", _GLOrder.FK_GLOrderType, "@FK_HROrganization", _GLOrder.FK_HROrganization, "@NgayHenGiaoHang", _dataContext.ConvertDateString(_GLOrder.NgayHenGiaoHang), "@KtKeToanIsCocDonHang", _GLOrder.KtKeToanIsCocDonHang, "@KtKeToanNgayNhanCoc", _dataContext.ConvertDateString(_GLOrder.KtKeToanNgayNhanCoc), "@KtKeToanGhiChu", _GLOrder.KtKeToanGhiChu, "@SANhanThietKe", _GLOrder.SANhanThietKe, "@SANhanNgayGuiThietKe", _dataContext.ConvertDateString(_GLOrder.SANhanNgayGuiThietKe), "@SANhanNgayChotThietKe", _dataContext.ConvertDateString(_GLOrder.SANhanNgayChotThietKe), "@SANhanNote", _GLOrder.SANhanNote, "@SAThungKhayIsThietKe", _GLOrder.SAThungKhayIsThietKe, "@SAThungKhayNgayGuiThietKe", _dataContext.ConvertDateString(_GLOrder.SAThungKhayNgayGuiThietKe), "@SAThungKhayNgayChotThietKe", _dataContext.ConvertDateString(_GLOrder.SAThungKhayNgayChotThietKe), "@SAThungKhayNOTE", _GLOrder.SAThungKhayNOTE, "@TMLonChaiIsTinhTrang", _GLOrder.TMLonChaiIsTinhTrang, "@TMLonChaiNgayDat", _dataContext.ConvertDateString(_GLOrder.TMLonChaiNgayDat), "@TMLonChaiNgayVe", _dataContext.ConvertDateString(_GLOrder.TMLonChaiNgayVe), "@TMLonChaiNoteDP", _GLOrder.TMLonChaiNoteDP, "@TMLonChaiNote", _GLOrder.TMLonChaiNote, "@TMNapIsTinhTrang", _GLOrder.TMNapIsTinhTrang, "@TMNapNgayDat", _dataContext.ConvertDateString(_GLOrder.TMNapNgayDat), "@TMNapNgayVe", _dataContext.ConvertDateString(_GLOrder.TMNapNgayVe), "@TMNapNoteDP", _GLOrder.TMNapNoteDP, "@TMNapNote", _GLOrder.TMNapNote, "@TMNhanIsTinhTrang", _GLOrder.TMNhanIsTinhTrang, "@TMNhanNgayDat", _dataContext.ConvertDateString(_GLOrder.TMNhanNgayDat), "@TMNhanNgayVe", _dataContext.ConvertDateString(_GLOrder.TMNhanNgayVe), "@TMNhanNoteDP", _GLOrder.TMNhanNoteDP, "@TMNhanNote", _GLOrder.TMNhanNote, "@TMThungKhayIsTinhTrang", _GLOrder.TMThungKhayIsTinhTrang, "@TMThungKhayNgayDat", _dataContext.ConvertDateString(_GLOrder.TMThungKhayNgayDat), "@TMThungKhayNgayVe", _dataContext.ConvertDateString(_GLOrder.TMThungKhayNgayVe), "@TMThungKhayNoteDP", _GLOrder.TMThungKhayNoteDP, "@TMThungKhayNote", _GLOrder.TMThungKhayNote, "@TMPhuKienDongGoiIsTinhTrang", _GLOrder.TMPhuKienDongGoiIsTinhTrang, "@TMPhuKienDongGoiNgayDat", _dataContext.ConvertDateString(_GLOrder.TMPhuKienDongGoiNgayDat), "@TMPhuKienDongGoiNgayVe", _dataContext.ConvertDateString(_GLOrder.TMPhuKienDongGoiNgayVe), "@TMPhuKienDongGoiNoteDP", _GLOrder.TMPhuKienDongGoiNoteDP, "@TMPhuKienDongGoiNote", _GLOrder.TMPhuKienDongGoiNote, "@SXLichSXNgayBDSanXuat", _dataContext.ConvertDateString(_GLOrder.SXLichSXNgayBDSanXuat), "@SXLichSXNgayKTSanXuat", _dataContext.ConvertDateString(_GLOrder.SXLichSXNgayKTSanXuat), "@SXLichSXNgayXNIsSanXuat", _GLOrder.SXLichSXNgayXNIsSanXuat, "@SXLichSXNgayXNSanXuat", _dataContext.ConvertDateString(_GLOrder.SXLichSXNgayXNSanXuat), "@SXLichSXNoteSanXuat", _GLOrder.SXLichSXNoteSanXuat, "@SXLichSXLyDoChuaCoLich", _GLOrder.SXLichSXLyDoChuaCoLich, "@SXLichDGNgay", _dataContext.ConvertDateString(_GLOrder.SXLichDGNgay), "@SXLichDGLyDoChuaCoLich", _GLOrder.SXLichDGLyDoChuaCoLich, "@XNBookingTinhTrang", _GLOrder.XNBookingTinhTrang, "@XNBookingNgayCutOff", _dataContext.ConvertDateString(_GLOrder.XNBookingNgayCutOff), "@XNVanChuyenIsXacNhanKipBooking", _GLOrder.XNVanChuyenIsXacNhanKipBooking, "@XNVanChuyenNgayKeoCont", _dataContext.ConvertDateString(_GLOrder.XNVanChuyenNgayKeoCont), "@XNVanChuyenXacNhanLenTau", _dataContext.ConvertDateString(_GLOrder.XNVanChuyenXacNhanLenTau), "@XNVanChuyenDuKienDen", _dataContext.ConvertDateString(_GLOrder.XNVanChuyenDuKienDen), "@KTThuNoDebitNote", _GLOrder.KTThuNoDebitNote, "@KTThuNoThuBalance", _GLOrder.KTThuNoThuBalance, "@KTThuNoXacNhanRelease", _GLOrder.KTThuNoXacNhanRelease, "@KTThuNoTraChungTu", _GLOrder.KTThuNoTraChungTu, "@LastUpdate", _dataContext.ConvertDateString(_GLOrder.LastUpdate), "@UserUpdate", _GLOrder.UserUpdate, "@CreateDate", _dataContext.ConvertDateString(_GLOrder.CreateDate), "@CreateUser", _GLOrder.CreateUser, "@Inactive", _GLOrder.Inactive, "@ComputerWorking", _GLOrder.ComputerWorking, "@StatusOrder", _GLOrder.StatusOrder, "@NgayHoanThanh", _dataContext.ConvertDateString(_GLOrder.NgayHoanThanh), "@TrackingStatus", _GLOrder.TrackingStatus, "@QACheckDate", _dataContext.ConvertDateString(_GLOrder.QACheckDate), "@QAPartNumber", _GLOrder.QAPartNumber, "@QAChecknote", _GLOrder.QAChecknote, "@QCCheckDate", _dataContext.ConvertDateString(_GLOrder.QCCheckDate), "@QCCheckNote", _GLOrder.QCCheckNote, "@XNVanChuyenNote", _GLOrder.XNVanChuyenNote, "@FK_SaleAdmin", _GLOrder.FK_SaleAdmin, "@FK_CutomerDataId", _GLOrder.FK_CutomerDataId, "@DeliveryMethod", _GLOrder.DeliveryMethod, "@ContainerTotal", _GLOrder.ContainerTotal, "@FK_FromPort", _GLOrder.FK_FromPort, "@FK_ToPort", _GLOrder.FK_ToPort, "@PortNote", _GLOrder.PortNote, "@PaymentCondition", _GLOrder.PaymentCondition, "@FK_Country", _GLOrder.FK_Country, "@SoDH", _GLOrder.SoDH);
                // True only tells the caller that ExecuteNonQuery did not throw. Its numeric
                // result is not checked here.
                return true;
            }
            catch
            {
                // Errors such as a duplicate key or a NULL sent to a required column reach the
                // caller unchanged.
                throw;
            }
        }
        /// <summary>
        /// Inserts each list item in order by calling InsertOnSubmit. There is no try block and no
        /// transaction here, so the first failure stops the loop and the rows inserted before it
        /// stay inserted as far as this method is concerned. An empty list does nothing, and a null
        /// list throws NullReferenceException at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GLOrder> _GLOrders)
        {   
            foreach(GLOrder _GLOrder in _GLOrders)
            {
                // The true result of each insert is discarded. Success of the batch is shown only
                // by the loop finishing without an exception.
                InsertOnSubmit(schema, _GLOrder);
            }
        }

        /// <summary>
        /// Runs the same INSERT as InsertOnSubmit but returns ExecuteNonQuery's int result. Any
        /// exception is swallowed and turned into -1, so callers must test for -1 instead of
        /// catching. The Id still comes from the object, and no generated key is read back by this
        /// code.
        /// </summary>
        public int InsertReturnAutonumber(string schema, GLOrder _GLOrder)
        {
            try
            {
                // This statement text and its parameters duplicate InsertOnSubmit exactly, so a
                // column change made in one must be copied to the other.
                int affected = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrder](Id, SoPi, Note, NgayOrder, FK_GLLine, FK_GLOrderType, FK_HROrganization, NgayHenGiaoHang, KtKeToanIsCocDonHang, KtKeToanNgayNhanCoc, KtKeToanGhiChu, SANhanThietKe, SANhanNgayGuiThietKe, SANhanNgayChotThietKe, SANhanNote, SAThungKhayIsThietKe, SAThungKhayNgayGuiThietKe, SAThungKhayNgayChotThietKe, SAThungKhayNOTE, TMLonChaiIsTinhTrang, TMLonChaiNgayDat, TMLonChaiNgayVe, TMLonChaiNoteDP, TMLonChaiNote, TMNapIsTinhTrang, TMNapNgayDat, TMNapNgayVe, TMNapNoteDP, TMNapNote, TMNhanIsTinhTrang, TMNhanNgayDat, TMNhanNgayVe, TMNhanNoteDP, TMNhanNote, TMThungKhayIsTinhTrang, TMThungKhayNgayDat, TMThungKhayNgayVe, TMThungKhayNoteDP, TMThungKhayNote, TMPhuKienDongGoiIsTinhTrang, TMPhuKienDongGoiNgayDat, TMPhuKienDongGoiNgayVe, TMPhuKienDongGoiNoteDP, TMPhuKienDongGoiNote, SXLichSXNgayBDSanXuat, SXLichSXNgayKTSanXuat, SXLichSXNgayXNIsSanXuat, SXLichSXNgayXNSanXuat, SXLichSXNoteSanXuat, SXLichSXLyDoChuaCoLich, SXLichDGNgay, SXLichDGLyDoChuaCoLich, XNBookingTinhTrang, XNBookingNgayCutOff, XNVanChuyenIsXacNhanKipBooking, XNVanChuyenNgayKeoCont, XNVanChuyenXacNhanLenTau, XNVanChuyenDuKienDen, KTThuNoDebitNote, KTThuNoThuBalance, KTThuNoXacNhanRelease, KTThuNoTraChungTu, LastUpdate, UserUpdate, CreateDate, CreateUser, Inactive, ComputerWorking, StatusOrder, NgayHoanThanh, TrackingStatus, QACheckDate, QAPartNumber, QAChecknote, QCCheckDate, QCCheckNote, XNVanChuyenNote, FK_SaleAdmin, FK_CutomerDataId, DeliveryMethod, ContainerTotal, FK_FromPort, FK_ToPort, PortNote, PaymentCondition, FK_Country, SoDH) VALUES(@Id, @SoPi, @Note, @NgayOrder, @FK_GLLine, @FK_GLOrderType, @FK_HROrganization, @NgayHenGiaoHang, @KtKeToanIsCocDonHang, @KtKeToanNgayNhanCoc, @KtKeToanGhiChu, @SANhanThietKe, @SANhanNgayGuiThietKe, @SANhanNgayChotThietKe, @SANhanNote, @SAThungKhayIsThietKe, @SAThungKhayNgayGuiThietKe, @SAThungKhayNgayChotThietKe, @SAThungKhayNOTE, @TMLonChaiIsTinhTrang, @TMLonChaiNgayDat, @TMLonChaiNgayVe, @TMLonChaiNoteDP, @TMLonChaiNote, @TMNapIsTinhTrang, @TMNapNgayDat, @TMNapNgayVe, @TMNapNoteDP, @TMNapNote, @TMNhanIsTinhTrang, @TMNhanNgayDat, @TMNhanNgayVe, @TMNhanNoteDP, @TMNhanNote, @TMThungKhayIsTinhTrang, @TMThungKhayNgayDat, @TMThungKhayNgayVe, @TMThungKhayNoteDP, @TMThungKhayNote, @TMPhuKienDongGoiIsTinhTrang, @TMPhuKienDongGoiNgayDat, @TMPhuKienDongGoiNgayVe, @TMPhuKienDongGoiNoteDP, @TMPhuKienDongGoiNote, @SXLichSXNgayBDSanXuat, @SXLichSXNgayKTSanXuat, @SXLichSXNgayXNIsSanXuat, @SXLichSXNgayXNSanXuat, @SXLichSXNoteSanXuat, @SXLichSXLyDoChuaCoLich, @SXLichDGNgay, @SXLichDGLyDoChuaCoLich, @XNBookingTinhTrang, @XNBookingNgayCutOff, @XNVanChuyenIsXacNhanKipBooking, @XNVanChuyenNgayKeoCont, @XNVanChuyenXacNhanLenTau, @XNVanChuyenDuKienDen, @KTThuNoDebitNote, @KTThuNoThuBalance, @KTThuNoXacNhanRelease, @KTThuNoTraChungTu, @LastUpdate, @UserUpdate, @CreateDate, @CreateUser, @Inactive, @ComputerWorking, @StatusOrder, @NgayHoanThanh, @TrackingStatus, @QACheckDate, @QAPartNumber, @QAChecknote, @QCCheckDate, @QCCheckNote, @XNVanChuyenNote, @FK_SaleAdmin, @FK_CutomerDataId, @DeliveryMethod, @ContainerTotal, @FK_FromPort, @FK_ToPort, @PortNote, @PaymentCondition, @FK_Country, @SoDH)", "@Id", _GLOrder.Id, "@SoPi", _GLOrder.SoPi, "@Note", _GLOrder.Note, "@NgayOrder", _dataContext.ConvertDateString(_GLOrder.NgayOrder), "@FK_GLLine", _GLOrder.FK_GLLine, "@FK_GLOrderType", _GLOrder.FK_GLOrderType, "@FK_HROrganization", _GLOrder.FK_HROrganization, "@NgayHenGiaoHang", _dataContext.ConvertDateString(_GLOrder.NgayHenGiaoHang), "@KtKeToanIsCocDonHang", _GLOrder.KtKeToanIsCocDonHang, "@KtKeToanNgayNhanCoc", _dataContext.ConvertDateString(_GLOrder.KtKeToanNgayNhanCoc), "@KtKeToanGhiChu", _GLOrder.KtKeToanGhiChu, "@SANhanThietKe", _GLOrder.SANhanThietKe, "@SANhanNgayGuiThietKe", _dataContext.ConvertDateString(_GLOrder.SANhanNgayGuiThietKe), "@SANhanNgayChotThietKe", _dataContext.ConvertDateString(_GLOrder.SANhanNgayChotThietKe), "@SANhanNote", _GLOrder.SANhanNote, "@SAThungKhayIsThietKe", _GLOrder.SAThungKhayIsThietKe, "@SAThungKhayNgayGuiThietKe", _dataContext.ConvertDateString(_GLOrder.SAThungKhayNgayGuiThietKe), "@SAThungKhayNgayChotThietKe", _dataContext.ConvertDateString(_GLOrder.SAThungKhayNgayChotThietKe), "@SAThungKhayNOTE", _GLOrder.SAThungKhayNOTE, "@TMLonChaiIsTinhTrang", _GLOrder.TMLonChaiIsTinhTrang, "@TMLonChaiNgayDat", _dataContext.ConvertDateString(_GLOrder.TMLonChaiNgayDat), "@TMLonChaiNgayVe", _dataContext.ConvertDateString(_GLOrder.TMLonChaiNgayVe), "@TMLonChaiNoteDP", _GLOrder.TMLonChaiNoteDP, "@TMLonChaiNote", _GLOrder.TMLonChaiNote, "@TMNapIsTinhTrang", _GLOrder.TMNapIsTinhTrang, "@TMNapNgayDat", _dataContext.ConvertDateString(_GLOrder.TMNapNgayDat), "@TMNapNgayVe", _dataContext.ConvertDateString(_GLOrder.TMNapNgayVe), "@TMNapNoteDP", _GLOrder.TMNapNoteDP, "@TMNapNote", _GLOrder.TMNapNote, "@TMNhanIsTinhTrang", _GLOrder.TMNhanIsTinhTrang, "@TMNhanNgayDat", _dataContext.ConvertDateString(_GLOrder.TMNhanNgayDat), "@TMNhanNgayVe", _dataContext.ConvertDateString(_GLOrder.TMNhanNgayVe), "@TMNhanNoteDP", _GLOrder.TMNhanNoteDP, "@TMNhanNote", _GLOrder.TMNhanNote, "@TMThungKhayIsTinhTrang", _GLOrder.TMThungKhayIsTinhTrang, "@TMThungKhayNgayDat", _dataContext.ConvertDateString(_GLOrder.TMThungKhayNgayDat), "@TMThungKhayNgayVe", _dataContext.ConvertDateString(_GLOrder.TMThungKhayNgayVe), "@TMThungKhayNoteDP", _GLOrder.TMThungKhayNoteDP, "@TMThungKhayNote", _GLOrder.TMThungKhayNote, "@TMPhuKienDongGoiIsTinhTrang", _GLOrder.TMPhuKienDongGoiIsTinhTrang, "@TMPhuKienDongGoiNgayDat", _dataContext.ConvertDateString(_GLOrder.TMPhuKienDongGoiNgayDat), "@TMPhuKienDongGoiNgayVe", _dataContext.ConvertDateString(_GLOrder.TMPhuKienDongGoiNgayVe), "@TMPhuKienDongGoiNoteDP", _GLOrder.TMPhuKienDongGoiNoteDP, "@TMPhuKienDongGoiNote", _GLOrder.TMPhuKienDongGoiNote, "@SXLichSXNgayBDSanXuat", _dataContext.ConvertDateString(_GLOrder.SXLichSXNgayBDSanXuat), "@SXLichSXNgayKTSanXuat", _dataContext.ConvertDateString(_GLOrder.SXLichSXNgayKTSanXuat), "@SXLichSXNgayXNIsSanXuat", _GLOrder.SXLichSXNgayXNIsSanXuat, "@SXLichSXNgayXNSanXuat", _dataContext.ConvertDateString(_GLOrder.SXLichSXNgayXNSanXuat), "@SXLichSXNoteSanXuat", _GLOrder.SXLichSXNoteSanXuat, "@SXLichSXLyDoChuaCoLich", _GLOrder.SXLichSXLyDoChuaCoLich, "@SXLichDGNgay", _dataContext.ConvertDateString(_GLOrder.SXLichDGNgay), "@SXLichDGLyDoChuaCoLich", _GLOrder.SXLichDGLyDoChuaCoLich, "@XNBookingTinhTrang", _GLOrder.XNBookingTinhTrang, "@XNBookingNgayCutOff", _dataContext.ConvertDateString(_GLOrder.XNBookingNgayCutOff), "@XNVanChuyenIsXacNhanKipBooking", _GLOrder.XNVanChuyenIsXacNhanKipBooking, "@XNVanChuyenNgayKeoCont", _dataContext.ConvertDateString(_GLOrder.XNVanChuyenNgayKeoCont), "@XNVanChuyenXacNhanLenTau", _dataContext.ConvertDateString(_GLOrder.XNVanChuyenXacNhanLenTau), "@XNVanChuyenDuKienDen", _dataContext.ConvertDateString(_GLOrder.XNVanChuyenDuKienDen), "@KTThuNoDebitNote", _GLOrder.KTThuNoDebitNote, "@KTThuNoThuBalance", _GLOrder.KTThuNoThuBalance, "@KTThuNoXacNhanRelease", _GLOrder.KTThuNoXacNhanRelease, "@KTThuNoTraChungTu", _GLOrder.KTThuNoTraChungTu, "@LastUpdate", _dataContext.ConvertDateString(_GLOrder.LastUpdate), "@UserUpdate", _GLOrder.UserUpdate, "@CreateDate", _dataContext.ConvertDateString(_GLOrder.CreateDate), "@CreateUser", _GLOrder.CreateUser, "@Inactive", _GLOrder.Inactive, "@ComputerWorking", _GLOrder.ComputerWorking, "@StatusOrder", _GLOrder.StatusOrder, "@NgayHoanThanh", _dataContext.ConvertDateString(_GLOrder.NgayHoanThanh), "@TrackingStatus", _GLOrder.TrackingStatus, "@QACheckDate", _dataContext.ConvertDateString(_GLOrder.QACheckDate), "@QAPartNumber", _GLOrder.QAPartNumber, "@QAChecknote", _GLOrder.QAChecknote, "@QCCheckDate", _dataContext.ConvertDateString(_GLOrder.QCCheckDate), "@QCCheckNote", _GLOrder.QCCheckNote, "@XNVanChuyenNote", _GLOrder.XNVanChuyenNote, "@FK_SaleAdmin", _GLOrder.FK_SaleAdmin, "@FK_CutomerDataId", _GLOrder.FK_CutomerDataId, "@DeliveryMethod", _GLOrder.DeliveryMethod, "@ContainerTotal", _GLOrder.ContainerTotal, "@FK_FromPort", _GLOrder.FK_FromPort, "@FK_ToPort", _GLOrder.FK_ToPort, "@PortNote", _GLOrder.PortNote, "@PaymentCondition", _GLOrder.PaymentCondition, "@FK_Country", _GLOrder.FK_Country, "@SoDH", _GLOrder.SoDH);
                // The value returned is exactly what ExecuteNonQuery gave back, with no further
                // processing.
                return affected;
            }
            catch
            {
                // Every exception type ends up here, database and conversion errors alike, and all
                // of them become the same -1. The detail is lost to the caller.
                return -1;
            }
        }

        /// <summary>
        /// Overwrites every column except Id and RowVersion on the row whose Id equals the object's
        /// Id, and returns ExecuteNonQuery's result. CreateDate, CreateUser and the other columns
        /// are also set from the object, so an object that was not loaded first, or has properties
        /// cleared, writes those values over what the row held.
        /// </summary>
        public int Update(string schema, GLOrder _GLOrder) {      
	        try
            {
                // Here @Id appears only in the WHERE clause and is bound last, while the SET list
                // binds the other properties. The pairs are matched by name, not by position, so
                // their order only has to keep each name next to its own value.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrder] SET SoPi=@SoPi, Note=@Note, NgayOrder=@NgayOrder, FK_GLLine=@FK_GLLine, FK_GLOrderType=@FK_GLOrderType, FK_HROrganization=@FK_HROrganization, NgayHenGiaoHang=@NgayHenGiaoHang, KtKeToanIsCocDonHang=@KtKeToanIsCocDonHang, KtKeToanNgayNhanCoc=@KtKeToanNgayNhanCoc, KtKeToanGhiChu=@KtKeToanGhiChu, SANhanThietKe=@SANhanThietKe, SANhanNgayGuiThietKe=@SANhanNgayGuiThietKe, SANhanNgayChotThietKe=@SANhanNgayChotThietKe, SANhanNote=@SANhanNote, SAThungKhayIsThietKe=@SAThungKhayIsThietKe, SAThungKhayNgayGuiThietKe=@SAThungKhayNgayGuiThietKe, SAThungKhayNgayChotThietKe=@SAThungKhayNgayChotThietKe, SAThungKhayNOTE=@SAThungKhayNOTE, TMLonChaiIsTinhTrang=@TMLonChaiIsTinhTrang, TMLonChaiNgayDat=@TMLonChaiNgayDat, TMLonChaiNgayVe=@TMLonChaiNgayVe, TMLonChaiNoteDP=@TMLonChaiNoteDP, TMLonChaiNote=@TMLonChaiNote, TMNapIsTinhTrang=@TMNapIsTinhTrang, TMNapNgayDat=@TMNapNgayDat, TMNapNgayVe=@TMNapNgayVe, TMNapNoteDP=@TMNapNoteDP, TMNapNote=@TMNapNote, TMNhanIsTinhTrang=@TMNhanIsTinhTrang, TMNhanNgayDat=@TMNhanNgayDat, TMNhanNgayVe=@TMNhanNgayVe, TMNhanNoteDP=@TMNhanNoteDP, TMNhanNote=@TMNhanNote, TMThungKhayIsTinhTrang=@TMThungKhayIsTinhTrang, TMThungKhayNgayDat=@TMThungKhayNgayDat, TMThungKhayNgayVe=@TMThungKhayNgayVe, TMThungKhayNoteDP=@TMThungKhayNoteDP, TMThungKhayNote=@TMThungKhayNote, TMPhuKienDongGoiIsTinhTrang=@TMPhuKienDongGoiIsTinhTrang, TMPhuKienDongGoiNgayDat=@TMPhuKienDongGoiNgayDat, TMPhuKienDongGoiNgayVe=@TMPhuKienDongGoiNgayVe, TMPhuKienDongGoiNoteDP=@TMPhuKienDongGoiNoteDP, TMPhuKienDongGoiNote=@TMPhuKienDongGoiNote, SXLichSXNgayBDSanXuat=@SXLichSXNgayBDSanXuat, SXLichSXNgayKTSanXuat=@SXLichSXNgayKTSanXuat, SXLichSXNgayXNIsSanXuat=@SXLichSXNgayXNIsSanXuat, SXLichSXNgayXNSanXuat=@SXLichSXNgayXNSanXuat, SXLichSXNoteSanXuat=@SXLichSXNoteSanXuat, SXLichSXLyDoChuaCoLich=@SXLichSXLyDoChuaCoLich, SXLichDGNgay=@SXLichDGNgay, SXLichDGLyDoChuaCoLich=@SXLichDGLyDoChuaCoLich, XNBookingTinhTrang=@XNBookingTinhTrang, XNBookingNgayCutOff=@XNBookingNgayCutOff, XNVanChuyenIsXacNhanKipBooking=@XNVanChuyenIsXacNhanKipBooking, XNVanChuyenNgayKeoCont=@XNVanChuyenNgayKeoCont, XNVanChuyenXacNhanLenTau=@XNVanChuyenXacNhanLenTau, XNVanChuyenDuKienDen=@XNVanChuyenDuKienDen, KTThuNoDebitNote=@KTThuNoDebitNote, KTThuNoThuBalance=@KTThuNoThuBalance, KTThuNoXacNhanRelease=@KTThuNoXacNhanRelease, KTThuNoTraChungTu=@KTThuNoTraChungTu, LastUpdate=@LastUpdate, UserUpdate=@UserUpdate, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive, ComputerWorking=@ComputerWorking, StatusOrder=@StatusOrder, NgayHoanThanh=@NgayHoanThanh, TrackingStatus=@TrackingStatus, QACheckDate=@QACheckDate, QAPartNumber=@QAPartNumber, QAChecknote=@QAChecknote, QCCheckDate=@QCCheckDate, QCCheckNote=@QCCheckNote, XNVanChuyenNote=@XNVanChuyenNote, FK_SaleAdmin=@FK_SaleAdmin, FK_CutomerDataId=@FK_CutomerDataId, DeliveryMethod=@DeliveryMethod, ContainerTotal=@ContainerTotal, FK_FromPort=@FK_FromPort, FK_ToPort=@FK_ToPort, PortNote=@PortNote, PaymentCondition=@PaymentCondition, FK_Country=@FK_Country, SoDH=@SoDH WHERE Id=@Id", "@SoPi", _GLOrder.SoPi, "@Note", _GLOrder.Note, "@NgayOrder", _dataContext.ConvertDateString(_GLOrder.NgayOrder), "@FK_GLLine", _GLOrder.FK_GLLine, "@FK_GLOrderType", _GLOrder.FK_GLOrderType, "@FK_HROrganization", _GLOrder.FK_HROrganization, "@NgayHenGiaoHang", _dataContext.ConvertDateString(_GLOrder.NgayHenGiaoHang), "@KtKeToanIsCocDonHang", _GLOrder.KtKeToanIsCocDonHang, "@KtKeToanNgayNhanCoc", _dataContext.ConvertDateString(_GLOrder.KtKeToanNgayNhanCoc), "@KtKeToanGhiChu", _GLOrder.KtKeToanGhiChu, "@SANhanThietKe", _GLOrder.SANhanThietKe, "@SANhanNgayGuiThietKe", _dataContext.ConvertDateString(_GLOrder.SANhanNgayGuiThietKe), "@SANhanNgayChotThietKe", _dataContext.ConvertDateString(_GLOrder.SANhanNgayChotThietKe), "@SANhanNote", _GLOrder.SANhanNote, "@SAThungKhayIsThietKe", _GLOrder.SAThungKhayIsThietKe, "@SAThungKhayNgayGuiThietKe", _dataContext.ConvertDateString(_GLOrder.SAThungKhayNgayGuiThietKe), "@SAThungKhayNgayChotThietKe", _dataContext.ConvertDateString(_GLOrder.SAThungKhayNgayChotThietKe), "@SAThungKhayNOTE", _GLOrder.SAThungKhayNOTE, "@TMLonChaiIsTinhTrang", _GLOrder.TMLonChaiIsTinhTrang, "@TMLonChaiNgayDat", _dataContext.ConvertDateString(_GLOrder.TMLonChaiNgayDat), "@TMLonChaiNgayVe", _dataContext.ConvertDateString(_GLOrder.TMLonChaiNgayVe), "@TMLonChaiNoteDP", _GLOrder.TMLonChaiNoteDP, "@TMLonChaiNote", _GLOrder.TMLonChaiNote, "@TMNapIsTinhTrang", _GLOrder.TMNapIsTinhTrang, "@TMNapNgayDat", _dataContext.ConvertDateString(_GLOrder.TMNapNgayDat), "@TMNapNgayVe", _dataContext.ConvertDateString(_GLOrder.TMNapNgayVe), "@TMNapNoteDP", _GLOrder.TMNapNoteDP, "@TMNapNote", _GLOrder.TMNapNote, "@TMNhanIsTinhTrang", _GLOrder.TMNhanIsTinhTrang, "@TMNhanNgayDat", _dataContext.ConvertDateString(_GLOrder.TMNhanNgayDat), "@TMNhanNgayVe", _dataContext.ConvertDateString(_GLOrder.TMNhanNgayVe), "@TMNhanNoteDP", _GLOrder.TMNhanNoteDP, "@TMNhanNote", _GLOrder.TMNhanNote, "@TMThungKhayIsTinhTrang", _GLOrder.TMThungKhayIsTinhTrang, "@TMThungKhayNgayDat", _dataContext.ConvertDateString(_GLOrder.TMThungKhayNgayDat), "@TMThungKhayNgayVe", _dataContext.ConvertDateString(_GLOrder.TMThungKhayNgayVe), "@TMThungKhayNoteDP", _GLOrder.TMThungKhayNoteDP, "@TMThungKhayNote", _GLOrder.TMThungKhayNote, "@TMPhuKienDongGoiIsTinhTrang", _GLOrder.TMPhuKienDongGoiIsTinhTrang, "@TMPhuKienDongGoiNgayDat", _dataContext.ConvertDateString(_GLOrder.TMPhuKienDongGoiNgayDat), "@TMPhuKienDongGoiNgayVe", _dataContext.ConvertDateString(_GLOrder.TMPhuKienDongGoiNgayVe), "@TMPhuKienDongGoiNoteDP", _GLOrder.TMPhuKienDongGoiNoteDP, "@TMPhuKienDongGoiNote", _GLOrder.TMPhuKienDongGoiNote, "@SXLichSXNgayBDSanXuat", _dataContext.ConvertDateString(_GLOrder.SXLichSXNgayBDSanXuat), "@SXLichSXNgayKTSanXuat", _dataContext.ConvertDateString(_GLOrder.SXLichSXNgayKTSanXuat), "@SXLichSXNgayXNIsSanXuat", _GLOrder.SXLichSXNgayXNIsSanXuat, "@SXLichSXNgayXNSanXuat", _dataContext.ConvertDateString(_GLOrder.SXLichSXNgayXNSanXuat), "@SXLichSXNoteSanXuat", _GLOrder.SXLichSXNoteSanXuat, "@SXLichSXLyDoChuaCoLich", _GLOrder.SXLichSXLyDoChuaCoLich, "@SXLichDGNgay", _dataContext.ConvertDateString(_GLOrder.SXLichDGNgay), "@SXLichDGLyDoChuaCoLich", _GLOrder.SXLichDGLyDoChuaCoLich, "@XNBookingTinhTrang", _GLOrder.XNBookingTinhTrang, "@XNBookingNgayCutOff", _dataContext.ConvertDateString(_GLOrder.XNBookingNgayCutOff), "@XNVanChuyenIsXacNhanKipBooking", _GLOrder.XNVanChuyenIsXacNhanKipBooking, "@XNVanChuyenNgayKeoCont", _dataContext.ConvertDateString(_GLOrder.XNVanChuyenNgayKeoCont), "@XNVanChuyenXacNhanLenTau", _dataContext.ConvertDateString(_GLOrder.XNVanChuyenXacNhanLenTau), "@XNVanChuyenDuKienDen", _dataContext.ConvertDateString(_GLOrder.XNVanChuyenDuKienDen), "@KTThuNoDebitNote", _GLOrder.KTThuNoDebitNote, "@KTThuNoThuBalance", _GLOrder.KTThuNoThuBalance, "@KTThuNoXacNhanRelease", _GLOrder.KTThuNoXacNhanRelease, "@KTThuNoTraChungTu", _GLOrder.KTThuNoTraChungTu, "@LastUpdate", _dataContext.ConvertDateString(_GLOrder.LastUpdate), "@UserUpdate", _GLOrder.UserUpdate, "@CreateDate", _dataContext.ConvertDateString(_GLOrder.CreateDate), "@CreateUser", _GLOrder.CreateUser, "@Inactive", _GLOrder.Inactive, "@ComputerWorking", _GLOrder.ComputerWorking, "@StatusOrder", _GLOrder.StatusOrder, "@NgayHoanThanh", _dataContext.ConvertDateString(_GLOrder.NgayHoanThanh), "@TrackingStatus", _GLOrder.TrackingStatus, "@QACheckDate", _dataContext.ConvertDateString(_GLOrder.QACheckDate), "@QAPartNumber", _GLOrder.QAPartNumber, "@QAChecknote", _GLOrder.QAChecknote, "@QCCheckDate", _dataContext.ConvertDateString(_GLOrder.QCCheckDate), "@QCCheckNote", _GLOrder.QCCheckNote, "@XNVanChuyenNote", _GLOrder.XNVanChuyenNote, "@FK_SaleAdmin", _GLOrder.FK_SaleAdmin, "@FK_CutomerDataId", _GLOrder.FK_CutomerDataId, "@DeliveryMethod", _GLOrder.DeliveryMethod, "@ContainerTotal", _GLOrder.ContainerTotal, "@FK_FromPort", _GLOrder.FK_FromPort, "@FK_ToPort", _GLOrder.FK_ToPort, "@PortNote", _GLOrder.PortNote, "@PaymentCondition", _GLOrder.PaymentCondition, "@FK_Country", _GLOrder.FK_Country, "@SoDH", _GLOrder.SoDH, "@Id", _GLOrder.Id);
            }
            catch
            {
                // A failed update propagates as an exception. A successful statement that matches
                // no row does not throw, so that case can only be seen in the returned value.
                throw;
            }
        }
        /// <summary>
        /// Calls Update for each item in list order and ignores each returned value, so an item
        /// whose Id matches no row passes silently. The first exception stops the loop, and items
        /// updated before it stay updated, since no transaction is opened here.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GLOrder> _GLOrders)
        {   
            foreach(GLOrder _GLOrder in _GLOrders)
            {
                Update(schema, _GLOrder);
            }
        }

        public int Update(string schema, GLOrder _GLOrder, string condition)
        {      
	        try
            {
                // Because Id is in the SET list here, a condition that matches several rows gives
                // each of them the same Id and the same values for every other column.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrder] SET Id=@Id, SoPi=@SoPi, Note=@Note, NgayOrder=@NgayOrder, FK_GLLine=@FK_GLLine, FK_GLOrderType=@FK_GLOrderType, FK_HROrganization=@FK_HROrganization, NgayHenGiaoHang=@NgayHenGiaoHang, KtKeToanIsCocDonHang=@KtKeToanIsCocDonHang, KtKeToanNgayNhanCoc=@KtKeToanNgayNhanCoc, KtKeToanGhiChu=@KtKeToanGhiChu, SANhanThietKe=@SANhanThietKe, SANhanNgayGuiThietKe=@SANhanNgayGuiThietKe, SANhanNgayChotThietKe=@SANhanNgayChotThietKe, SANhanNote=@SANhanNote, SAThungKhayIsThietKe=@SAThungKhayIsThietKe, SAThungKhayNgayGuiThietKe=@SAThungKhayNgayGuiThietKe, SAThungKhayNgayChotThietKe=@SAThungKhayNgayChotThietKe, SAThungKhayNOTE=@SAThungKhayNOTE, TMLonChaiIsTinhTrang=@TMLonChaiIsTinhTrang, TMLonChaiNgayDat=@TMLonChaiNgayDat, TMLonChaiNgayVe=@TMLonChaiNgayVe, TMLonChaiNoteDP=@TMLonChaiNoteDP, TMLonChaiNote=@TMLonChaiNote, TMNapIsTinhTrang=@TMNapIsTinhTrang, TMNapNgayDat=@TMNapNgayDat, TMNapNgayVe=@TMNapNgayVe, TMNapNoteDP=@TMNapNoteDP, TMNapNote=@TMNapNote, TMNhanIsTinhTrang=@TMNhanIsTinhTrang, TMNhanNgayDat=@TMNhanNgayDat, TMNhanNgayVe=@TMNhanNgayVe, TMNhanNoteDP=@TMNhanNoteDP, TMNhanNote=@TMNhanNote, TMThungKhayIsTinhTrang=@TMThungKhayIsTinhTrang, TMThungKhayNgayDat=@TMThungKhayNgayDat, TMThungKhayNgayVe=@TMThungKhayNgayVe, TMThungKhayNoteDP=@TMThungKhayNoteDP, TMThungKhayNote=@TMThungKhayNote, TMPhuKienDongGoiIsTinhTrang=@TMPhuKienDongGoiIsTinhTrang, TMPhuKienDongGoiNgayDat=@TMPhuKienDongGoiNgayDat, TMPhuKienDongGoiNgayVe=@TMPhuKienDongGoiNgayVe, TMPhuKienDongGoiNoteDP=@TMPhuKienDongGoiNoteDP, TMPhuKienDongGoiNote=@TMPhuKienDongGoiNote, SXLichSXNgayBDSanXuat=@SXLichSXNgayBDSanXuat, SXLichSXNgayKTSanXuat=@SXLichSXNgayKTSanXuat, SXLichSXNgayXNIsSanXuat=@SXLichSXNgayXNIsSanXuat, SXLichSXNgayXNSanXuat=@SXLichSXNgayXNSanXuat, SXLichSXNoteSanXuat=@SXLichSXNoteSanXuat, SXLichSXLyDoChuaCoLich=@SXLichSXLyDoChuaCoLich, SXLichDGNgay=@SXLichDGNgay, SXLichDGLyDoChuaCoLich=@SXLichDGLyDoChuaCoLich, XNBookingTinhTrang=@XNBookingTinhTrang, XNBookingNgayCutOff=@XNBookingNgayCutOff, XNVanChuyenIsXacNhanKipBooking=@XNVanChuyenIsXacNhanKipBooking, XNVanChuyenNgayKeoCont=@XNVanChuyenNgayKeoCont, XNVanChuyenXacNhanLenTau=@XNVanChuyenXacNhanLenTau, XNVanChuyenDuKienDen=@XNVanChuyenDuKienDen, KTThuNoDebitNote=@KTThuNoDebitNote, KTThuNoThuBalance=@KTThuNoThuBalance, KTThuNoXacNhanRelease=@KTThuNoXacNhanRelease, KTThuNoTraChungTu=@KTThuNoTraChungTu, LastUpdate=@LastUpdate, UserUpdate=@UserUpdate, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive, ComputerWorking=@ComputerWorking, StatusOrder=@StatusOrder, NgayHoanThanh=@NgayHoanThanh, TrackingStatus=@TrackingStatus, QACheckDate=@QACheckDate, QAPartNumber=@QAPartNumber, QAChecknote=@QAChecknote, QCCheckDate=@QCCheckDate, QCCheckNote=@QCCheckNote, XNVanChuyenNote=@XNVanChuyenNote, FK_SaleAdmin=@FK_SaleAdmin, FK_CutomerDataId=@FK_CutomerDataId, DeliveryMethod=@DeliveryMethod, ContainerTotal=@ContainerTotal, FK_FromPort=@FK_FromPort, FK_ToPort=@FK_ToPort, PortNote=@PortNote, PaymentCondition=@PaymentCondition, FK_Country=@FK_Country, SoDH=@SoDH " + condition, "@Id", _GLOrder.Id, "@SoPi", _GLOrder.SoPi, "@Note", _GLOrder.Note, "@NgayOrder", _dataContext.ConvertDateString(_GLOrder.NgayOrder), "@FK_GLLine", _GLOrder.FK_GLLine, "@FK_GLOrderType", _GLOrder.FK_GLOrderType, "@FK_HROrganization", _GLOrder.FK_HROrganization, "@NgayHenGiaoHang", _dataContext.ConvertDateString(_GLOrder.NgayHenGiaoHang), "@KtKeToanIsCocDonHang", _GLOrder.KtKeToanIsCocDonHang, "@KtKeToanNgayNhanCoc", _dataContext.ConvertDateString(_GLOrder.KtKeToanNgayNhanCoc), "@KtKeToanGhiChu", _GLOrder.KtKeToanGhiChu, "@SANhanThietKe", _GLOrder.SANhanThietKe, "@SANhanNgayGuiThietKe", _dataContext.ConvertDateString(_GLOrder.SANhanNgayGuiThietKe), "@SANhanNgayChotThietKe", _dataContext.ConvertDateString(_GLOrder.SANhanNgayChotThietKe), "@SANhanNote", _GLOrder.SANhanNote, "@SAThungKhayIsThietKe", _GLOrder.SAThungKhayIsThietKe, "@SAThungKhayNgayGuiThietKe", _dataContext.ConvertDateString(_GLOrder.SAThungKhayNgayGuiThietKe), "@SAThungKhayNgayChotThietKe", _dataContext.ConvertDateString(_GLOrder.SAThungKhayNgayChotThietKe), "@SAThungKhayNOTE", _GLOrder.SAThungKhayNOTE, "@TMLonChaiIsTinhTrang", _GLOrder.TMLonChaiIsTinhTrang, "@TMLonChaiNgayDat", _dataContext.ConvertDateString(_GLOrder.TMLonChaiNgayDat), "@TMLonChaiNgayVe", _dataContext.ConvertDateString(_GLOrder.TMLonChaiNgayVe), "@TMLonChaiNoteDP", _GLOrder.TMLonChaiNoteDP, "@TMLonChaiNote", _GLOrder.TMLonChaiNote, "@TMNapIsTinhTrang", _GLOrder.TMNapIsTinhTrang, "@TMNapNgayDat", _dataContext.ConvertDateString(_GLOrder.TMNapNgayDat), "@TMNapNgayVe", _dataContext.ConvertDateString(_GLOrder.TMNapNgayVe), "@TMNapNoteDP", _GLOrder.TMNapNoteDP, "@TMNapNote", _GLOrder.TMNapNote, "@TMNhanIsTinhTrang", _GLOrder.TMNhanIsTinhTrang, "@TMNhanNgayDat", _dataContext.ConvertDateString(_GLOrder.TMNhanNgayDat), "@TMNhanNgayVe", _dataContext.ConvertDateString(_GLOrder.TMNhanNgayVe), "@TMNhanNoteDP", _GLOrder.TMNhanNoteDP, "@TMNhanNote", _GLOrder.TMNhanNote, "@TMThungKhayIsTinhTrang", _GLOrder.TMThungKhayIsTinhTrang, "@TMThungKhayNgayDat", _dataContext.ConvertDateString(_GLOrder.TMThungKhayNgayDat), "@TMThungKhayNgayVe", _dataContext.ConvertDateString(_GLOrder.TMThungKhayNgayVe), "@TMThungKhayNoteDP", _GLOrder.TMThungKhayNoteDP, "@TMThungKhayNote", _GLOrder.TMThungKhayNote, "@TMPhuKienDongGoiIsTinhTrang", _GLOrder.TMPhuKienDongGoiIsTinhTrang, "@TMPhuKienDongGoiNgayDat", _dataContext.ConvertDateString(_GLOrder.TMPhuKienDongGoiNgayDat), "@TMPhuKienDongGoiNgayVe", _dataContext.ConvertDateString(_GLOrder.TMPhuKienDongGoiNgayVe), "@TMPhuKienDongGoiNoteDP", _GLOrder.TMPhuKienDongGoiNoteDP, "@TMPhuKienDongGoiNote", _GLOrder.TMPhuKienDongGoiNote, "@SXLichSXNgayBDSanXuat", _dataContext.ConvertDateString(_GLOrder.SXLichSXNgayBDSanXuat), "@SXLichSXNgayKTSanXuat", _dataContext.ConvertDateString(_GLOrder.SXLichSXNgayKTSanXuat), "@SXLichSXNgayXNIsSanXuat", _GLOrder.SXLichSXNgayXNIsSanXuat, "@SXLichSXNgayXNSanXuat", _dataContext.ConvertDateString(_GLOrder.SXLichSXNgayXNSanXuat), "@SXLichSXNoteSanXuat", _GLOrder.SXLichSXNoteSanXuat, "@SXLichSXLyDoChuaCoLich", _GLOrder.SXLichSXLyDoChuaCoLich, "@SXLichDGNgay", _dataContext.ConvertDateString(_GLOrder.SXLichDGNgay), "@SXLichDGLyDoChuaCoLich", _GLOrder.SXLichDGLyDoChuaCoLich, "@XNBookingTinhTrang", _GLOrder.XNBookingTinhTrang, "@XNBookingNgayCutOff", _dataContext.ConvertDateString(_GLOrder.XNBookingNgayCutOff), "@XNVanChuyenIsXacNhanKipBooking", _GLOrder.XNVanChuyenIsXacNhanKipBooking, "@XNVanChuyenNgayKeoCont", _dataContext.ConvertDateString(_GLOrder.XNVanChuyenNgayKeoCont), "@XNVanChuyenXacNhanLenTau", _dataContext.ConvertDateString(_GLOrder.XNVanChuyenXacNhanLenTau), "@XNVanChuyenDuKienDen", _dataContext.ConvertDateString(_GLOrder.XNVanChuyenDuKienDen), "@KTThuNoDebitNote", _GLOrder.KTThuNoDebitNote, "@KTThuNoThuBalance", _GLOrder.KTThuNoThuBalance, "@KTThuNoXacNhanRelease", _GLOrder.KTThuNoXacNhanRelease, "@KTThuNoTraChungTu", _GLOrder.KTThuNoTraChungTu, "@LastUpdate", _dataContext.ConvertDateString(_GLOrder.LastUpdate), "@UserUpdate", _GLOrder.UserUpdate, "@CreateDate", _dataContext.ConvertDateString(_GLOrder.CreateDate), "@CreateUser", _GLOrder.CreateUser, "@Inactive", _GLOrder.Inactive, "@ComputerWorking", _GLOrder.ComputerWorking, "@StatusOrder", _GLOrder.StatusOrder, "@NgayHoanThanh", _dataContext.ConvertDateString(_GLOrder.NgayHoanThanh), "@TrackingStatus", _GLOrder.TrackingStatus, "@QACheckDate", _dataContext.ConvertDateString(_GLOrder.QACheckDate), "@QAPartNumber", _GLOrder.QAPartNumber, "@QAChecknote", _GLOrder.QAChecknote, "@QCCheckDate", _dataContext.ConvertDateString(_GLOrder.QCCheckDate), "@QCCheckNote", _GLOrder.QCCheckNote, "@XNVanChuyenNote", _GLOrder.XNVanChuyenNote, "@FK_SaleAdmin", _GLOrder.FK_SaleAdmin, "@FK_CutomerDataId", _GLOrder.FK_CutomerDataId, "@DeliveryMethod", _GLOrder.DeliveryMethod, "@ContainerTotal", _GLOrder.ContainerTotal, "@FK_FromPort", _GLOrder.FK_FromPort, "@FK_ToPort", _GLOrder.FK_ToPort, "@PortNote", _GLOrder.PortNote, "@PaymentCondition", _GLOrder.PaymentCondition, "@FK_Country", _GLOrder.FK_Country, "@SoDH", _GLOrder.SoDH);
            }
            catch
            {
                // Errors from the statement, for example a condition that does not fit after the
                // SET list, are rethrown unchanged.
                throw;
            }
        }
        
        public int DeleteOnSubmit(string schema, System.Guid Id)
        {
            try
            {
                // Only the Id is bound. The schema is still placed directly into the statement
                // text, as in every other method here.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrder] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
         }

        /// <summary>
        /// Deletes by the object's Id alone, so the other properties, RowVersion included, play no
        /// part in which row goes. A null object throws NullReferenceException when its Id is read.
        /// </summary>
        public int DeleteOnSubmit(string schema, GLOrder _GLOrder)
        {
            try
            {
                // Gives the same statement as the Id overload. The two differ only in where the Id
                // value comes from.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrder] WHERE Id=@Id", "@Id", _GLOrder.Id);
            }
            catch
            {
                throw;
            }
         }

        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The returned int is whatever ExecuteNonQuery reports for the DELETE, passed on
                // without checking.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrder] " + condition, parameters);
            }
            catch
            {
                // A condition that does not fit the statement fails in the data context and is
                // rethrown unchanged.
                throw;
            }
        }
        /// <summary>
        /// Deletes each list item by its Id through DeleteOnSubmit, in list order. The counts are
        /// discarded, and the first exception stops the loop with the earlier deletions already
        /// sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GLOrder> _GLOrders)
        {   
            foreach(GLOrder _GLOrder in _GLOrders)
            {
                // Each item becomes its own DELETE statement, so a list of n orders makes n
                // separate round trips through the data context.
                DeleteOnSubmit(schema, _GLOrder);
            }
        }
      }
}
