/*
 * Reads and writes rows of the HRWorkShift table in a schema the caller names. Rows come back as
 * HRWorkShift objects, and objects go out as parameterized INSERT, UPDATE and DELETE statements.
 * Every operation goes through the one IDataContext given to the constructor; it runs the SQL text
 * and takes values as alternating name and value arguments. Read methods either map each column by
 * hand, skipping DBNull, or hand the DataTable to the ToList and ToObject extensions. Write
 * methods pass every DateTime through the context's ConvertDateString before binding it. The batch
 * methods loop over the single-row calls and share no state beyond the context, so calls need no
 * particular order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IHRworkshift and keeps no state of its own besides the data context, so each
    /// method builds its SQL only from its arguments and the object it is given.
    /// </summary>
    public class MHRworkshift : IHRworkshift
    {
        /// <summary>
        /// The only dependency. It is set once by the constructor and used by every method to run
        /// queries, fetch paged rows and format dates for binding.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The argument is not checked for null, so a null context shows up only later, as a
        /// NullReferenceException on the first method call.
        /// </summary>
        public MHRworkshift(IDataContext dataContext)
        {
            // Stored as given and never replaced, so every method of one instance uses the same
            // context.
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the raw table with every column of every row and no mapping. schema is put into
        /// the SQL text as written, so it must already be a valid schema name.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The table name is bracketed and qualified with the caller's schema; for example,
                // schema hr gives SELECT * FROM hr.[HRWorkShift].
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRWorkShift]");
            }
            catch
            {
                // The catch only rethrows with throw;, which keeps the original stack trace, so
                // errors from the context reach the caller unchanged.
                throw;
            }
        }
        /// <summary>
        /// Filtered form of the raw read. condition comes right after the table name with no alias,
        /// so a WHERE or ORDER BY in it must use plain column names, not the A.Name form the
        /// aliased overloads allow.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // An empty condition returns the whole table. The parameters array is passed to
                // GetData untouched, so the names it binds must match the @names written in
                // condition.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRWorkShift] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads every row and maps each one by hand into a new HRWorkShift, keeping the row order
        /// the database returns. An empty table gives an empty list, not null.
        /// </summary>
        public List<HRWorkShift> GetListObject(string schema)
        {
            try
            {
                // SELECT * makes every mapped column available. The indexer dr[name] throws
                // ArgumentException if a column read below is missing from the result, so the
                // table must have all of them.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRWorkShift]");
                // The list is created before the loop, so zero rows still return a usable empty
                // list.
                List<HRWorkShift> list = new List<HRWorkShift>();
                // p gets a new object on each pass, so every list entry is a separate instance and
                // changing one does not affect the others.
                HRWorkShift p;
                // Rows are visited in DataTable order, and each row is mapped in full before the
                // next one starts.
                foreach (DataRow dr in dt.Rows)
                {
                    p = new HRWorkShift();
                            // Id uses a direct unboxing cast rather than Convert, so the column
                            // must come back as a Guid; any other type throws
                            // InvalidCastException. Every line skips DBNull, which leaves that
                            // property at whatever value a new HRWorkShift starts with.
                            if (dr["Id"] != null && dr["Id"] != DBNull.Value){ p.Id = (Guid)dr["Id"]; }
                            // A database NULL arrives in the row as DBNull.Value, so the second
                            // test on each line is the one that skips NULL columns. Strings go
                            // through Convert.ToString.
                            if (dr["TenCaLamViec"] != null && dr["TenCaLamViec"] != DBNull.Value){ p.TenCaLamViec = Convert.ToString(dr["TenCaLamViec"]); }
                            // Convert.ToDateTime returns a DateTime value as it is and parses a
                            // string with the current culture, so a text column in an unexpected
                            // format throws FormatException.
                            if (dr["GioVaoLamViec"] != null && dr["GioVaoLamViec"] != DBNull.Value){ p.GioVaoLamViec = Convert.ToDateTime(dr["GioVaoLamViec"]); }
                            if (dr["GioKetThucLamViec"] != null && dr["GioKetThucLamViec"] != DBNull.Value){ p.GioKetThucLamViec = Convert.ToDateTime(dr["GioKetThucLamViec"]); }
                            if (dr["GioBatDauNghiTrua"] != null && dr["GioBatDauNghiTrua"] != DBNull.Value){ p.GioBatDauNghiTrua = Convert.ToDateTime(dr["GioBatDauNghiTrua"]); }
                            if (dr["GioKetThucNghiTrua"] != null && dr["GioKetThucNghiTrua"] != DBNull.Value){ p.GioKetThucNghiTrua = Convert.ToDateTime(dr["GioKetThucNghiTrua"]); }
                            // The three totals map to decimal. Convert.ToDecimal also accepts
                            // integer and floating columns, so a stored 1.5 is read as 1.5.
                            if (dr["TongGioNghiTrua"] != null && dr["TongGioNghiTrua"] != DBNull.Value){ p.TongGioNghiTrua = Convert.ToDecimal(dr["TongGioNghiTrua"]); }
                            if (dr["TongGioTrongCaLamViec"] != null && dr["TongGioTrongCaLamViec"] != DBNull.Value){ p.TongGioTrongCaLamViec = Convert.ToDecimal(dr["TongGioTrongCaLamViec"]); }
                            if (dr["CongTinh"] != null && dr["CongTinh"] != DBNull.Value){ p.CongTinh = Convert.ToDecimal(dr["CongTinh"]); }
                            if (dr["BatDauVao"] != null && dr["BatDauVao"] != DBNull.Value){ p.BatDauVao = Convert.ToDateTime(dr["BatDauVao"]); }
                            if (dr["KetThucVao"] != null && dr["KetThucVao"] != DBNull.Value){ p.KetThucVao = Convert.ToDateTime(dr["KetThucVao"]); }
                            if (dr["BatDauRa"] != null && dr["BatDauRa"] != DBNull.Value){ p.BatDauRa = Convert.ToDateTime(dr["BatDauRa"]); }
                            if (dr["KetThucRa"] != null && dr["KetThucRa"] != DBNull.Value){ p.KetThucRa = Convert.ToDateTime(dr["KetThucRa"]); }
                            // Convert.ToInt32 rounds a fractional value to the nearest whole
                            // number, with ties going to the even one, so 2.5 becomes 2 and 3.5
                            // becomes 4. A value outside the Int32 range throws OverflowException.
                            if (dr["KhongCoGioRa"] != null && dr["KhongCoGioRa"] != DBNull.Value){ p.KhongCoGioRa = Convert.ToInt32(dr["KhongCoGioRa"]); }
                            if (dr["KhongCoGioVao"] != null && dr["KhongCoGioVao"] != DBNull.Value){ p.KhongCoGioVao = Convert.ToInt32(dr["KhongCoGioVao"]); }
                            // Convert.ToBoolean turns any nonzero number into true and zero into
                            // false. It also accepts the strings True and False in any case; any
                            // other string throws FormatException.
                            if (dr["XemCaDem"] != null && dr["XemCaDem"] != DBNull.Value){ p.XemCaDem = Convert.ToBoolean(dr["XemCaDem"]); }
                            if (dr["TinhBuTru"] != null && dr["TinhBuTru"] != DBNull.Value){ p.TinhBuTru = Convert.ToBoolean(dr["TinhBuTru"]); }
                            if (dr["TruGioDiTre"] != null && dr["TruGioDiTre"] != DBNull.Value){ p.TruGioDiTre = Convert.ToBoolean(dr["TruGioDiTre"]); }
                            if (dr["TruGioVeSom"] != null && dr["TruGioVeSom"] != DBNull.Value){ p.TruGioVeSom = Convert.ToBoolean(dr["TruGioVeSom"]); }
                            if (dr["ChoPhepDiTre"] != null && dr["ChoPhepDiTre"] != DBNull.Value){ p.ChoPhepDiTre = Convert.ToInt32(dr["ChoPhepDiTre"]); }
                            if (dr["BatDauTinhDiTre"] != null && dr["BatDauTinhDiTre"] != DBNull.Value){ p.BatDauTinhDiTre = Convert.ToBoolean(dr["BatDauTinhDiTre"]); }
                            if (dr["ChoPhepVeSom"] != null && dr["ChoPhepVeSom"] != DBNull.Value){ p.ChoPhepVeSom = Convert.ToInt32(dr["ChoPhepVeSom"]); }
                            if (dr["BatDauTinhVeSom"] != null && dr["BatDauTinhVeSom"] != DBNull.Value){ p.BatDauTinhVeSom = Convert.ToBoolean(dr["BatDauTinhVeSom"]); }
                            if (dr["XemCaNayLaTangCa"] != null && dr["XemCaNayLaTangCa"] != DBNull.Value){ p.XemCaNayLaTangCa = Convert.ToBoolean(dr["XemCaNayLaTangCa"]); }
                            // Each level field is read separately from the flag beside it, so a
                            // row can carry a level value even when its flag maps to false; this
                            // loop does not relate the two.
                            if (dr["TangCaMuc"] != null && dr["TangCaMuc"] != DBNull.Value){ p.TangCaMuc = Convert.ToInt32(dr["TangCaMuc"]); }
                            if (dr["XemCuoiTuanLaTangCa"] != null && dr["XemCuoiTuanLaTangCa"] != DBNull.Value){ p.XemCuoiTuanLaTangCa = Convert.ToBoolean(dr["XemCuoiTuanLaTangCa"]); }
                            if (dr["TangCaCuoiTuanMuc"] != null && dr["TangCaCuoiTuanMuc"] != DBNull.Value){ p.TangCaCuoiTuanMuc = Convert.ToInt32(dr["TangCaCuoiTuanMuc"]); }
                            if (dr["XemNgayLeLaTangCa"] != null && dr["XemNgayLeLaTangCa"] != DBNull.Value){ p.XemNgayLeLaTangCa = Convert.ToBoolean(dr["XemNgayLeLaTangCa"]); }
                            if (dr["TangCaNgayLeMuc"] != null && dr["TangCaNgayLeMuc"] != DBNull.Value){ p.TangCaNgayLeMuc = Convert.ToInt32(dr["TangCaNgayLeMuc"]); }
                            if (dr["TangCaTruocGioLamViec"] != null && dr["TangCaTruocGioLamViec"] != DBNull.Value){ p.TangCaTruocGioLamViec = Convert.ToBoolean(dr["TangCaTruocGioLamViec"]); }
                            if (dr["SoPhutTangCaTruocGioLamViec"] != null && dr["SoPhutTangCaTruocGioLamViec"] != DBNull.Value){ p.SoPhutTangCaTruocGioLamViec = Convert.ToInt32(dr["SoPhutTangCaTruocGioLamViec"]); }
                            if (dr["TangCaSauGioLamViec"] != null && dr["TangCaSauGioLamViec"] != DBNull.Value){ p.TangCaSauGioLamViec = Convert.ToBoolean(dr["TangCaSauGioLamViec"]); }
                            if (dr["SoPhutTangCaSauGioLamViec"] != null && dr["SoPhutTangCaSauGioLamViec"] != DBNull.Value){ p.SoPhutTangCaSauGioLamViec = Convert.ToInt32(dr["SoPhutTangCaSauGioLamViec"]); }
                            if (dr["TongGioLamDatDen"] != null && dr["TongGioLamDatDen"] != DBNull.Value){ p.TongGioLamDatDen = Convert.ToBoolean(dr["TongGioLamDatDen"]); }
                            if (dr["SoPhutTongGioLamDatDen"] != null && dr["SoPhutTongGioLamDatDen"] != DBNull.Value){ p.SoPhutTongGioLamDatDen = Convert.ToInt32(dr["SoPhutTongGioLamDatDen"]); }
                            if (dr["TangCaTruocGioLamViecDatDen"] != null && dr["TangCaTruocGioLamViecDatDen"] != DBNull.Value){ p.TangCaTruocGioLamViecDatDen = Convert.ToInt32(dr["TangCaTruocGioLamViecDatDen"]); }
                            if (dr["PhutTruTangCaTruoc"] != null && dr["PhutTruTangCaTruoc"] != DBNull.Value){ p.PhutTruTangCaTruoc = Convert.ToInt32(dr["PhutTruTangCaTruoc"]); }
                            if (dr["TangCaSauGioLamViecDatDen"] != null && dr["TangCaSauGioLamViecDatDen"] != DBNull.Value){ p.TangCaSauGioLamViecDatDen = Convert.ToInt32(dr["TangCaSauGioLamViecDatDen"]); }
                            if (dr["PhutTruTangCaSau"] != null && dr["PhutTruTangCaSau"] != DBNull.Value){ p.PhutTruTangCaSau = Convert.ToInt32(dr["PhutTruTangCaSau"]); }
                            // The four limit columns are read one by one into separate Int32
                            // properties; nothing here checks their order or range against each
                            // other.
                            if (dr["GioiHanTangCa1"] != null && dr["GioiHanTangCa1"] != DBNull.Value){ p.GioiHanTangCa1 = Convert.ToInt32(dr["GioiHanTangCa1"]); }
                            if (dr["GioiHanTangCa2"] != null && dr["GioiHanTangCa2"] != DBNull.Value){ p.GioiHanTangCa2 = Convert.ToInt32(dr["GioiHanTangCa2"]); }
                            if (dr["GioiHanTangCa3"] != null && dr["GioiHanTangCa3"] != DBNull.Value){ p.GioiHanTangCa3 = Convert.ToInt32(dr["GioiHanTangCa3"]); }
                            if (dr["GioiHanTangCa4"] != null && dr["GioiHanTangCa4"] != DBNull.Value){ p.GioiHanTangCa4 = Convert.ToInt32(dr["GioiHanTangCa4"]); }
                            // The audit columns are read like any other. Nothing in this class
                            // fills CreateUser, CreateDate, ModifyUser or ModifyDate, so the
                            // caller must set them before an insert or update.
                            if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value){ p.CreateUser = Convert.ToString(dr["CreateUser"]); }
                            if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value){ p.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                            if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value){ p.ModifyUser = Convert.ToString(dr["ModifyUser"]); }
                            if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value){ p.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); }
                            // Last of the 48 mapped columns. The same list is repeated in the
                            // other GetListObject, in both GetObject overloads and in the Insert
                            // and Update statements, so a new column has to be added in all of
                            // them.
                            if (dr["CaldazaCode"] != null && dr["CaldazaCode"] != DBNull.Value){ p.CaldazaCode = Convert.ToString(dr["CaldazaCode"]); }
                  
                    // The object is added only after every column is set, so a failed conversion
                    // on any column ends the whole call and no partly filled entry is returned.
                    list.Add(p);
                }
                return list;
            }
            catch
            {
                // Rethrows as is; an exception raised partway through the rows leaves no partial
                // list for the caller.
                throw;
            }
        }

        /// <summary>
        /// Like the one-argument overload but filtered by caller SQL. The table is aliased A and
        /// only A.* is selected, so condition can use A.Column names and can add joins without
        /// extra columns reaching the mapping.
        /// </summary>
        public List<HRWorkShift> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // condition follows the alias directly, so it must start with a keyword such as
                // WHERE, JOIN or ORDER BY, or be empty to return every row. parameters goes to
                // GetData unchanged.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRWorkShift] A " + condition, parameters);
                List<HRWorkShift> list = new List<HRWorkShift>();
                // Same pattern as before: one variable, given a new object on every pass.
                HRWorkShift p;
                // If a join in condition matches one A row several times, that row appears several
                // times in the list, because nothing here removes duplicates by Id.
                foreach (DataRow dr in dt.Rows)
                {
                    p = new HRWorkShift();
                            // Same mapping as in the unfiltered overload, Guid cast included; any
                            // change to a column's type has to be made in both places.
                            if (dr["Id"] != null && dr["Id"] != DBNull.Value){ p.Id = (Guid)dr["Id"]; }
                            if (dr["TenCaLamViec"] != null && dr["TenCaLamViec"] != DBNull.Value){ p.TenCaLamViec = Convert.ToString(dr["TenCaLamViec"]); }
                            if (dr["GioVaoLamViec"] != null && dr["GioVaoLamViec"] != DBNull.Value){ p.GioVaoLamViec = Convert.ToDateTime(dr["GioVaoLamViec"]); }
                            if (dr["GioKetThucLamViec"] != null && dr["GioKetThucLamViec"] != DBNull.Value){ p.GioKetThucLamViec = Convert.ToDateTime(dr["GioKetThucLamViec"]); }
                            if (dr["GioBatDauNghiTrua"] != null && dr["GioBatDauNghiTrua"] != DBNull.Value){ p.GioBatDauNghiTrua = Convert.ToDateTime(dr["GioBatDauNghiTrua"]); }
                            if (dr["GioKetThucNghiTrua"] != null && dr["GioKetThucNghiTrua"] != DBNull.Value){ p.GioKetThucNghiTrua = Convert.ToDateTime(dr["GioKetThucNghiTrua"]); }
                            if (dr["TongGioNghiTrua"] != null && dr["TongGioNghiTrua"] != DBNull.Value){ p.TongGioNghiTrua = Convert.ToDecimal(dr["TongGioNghiTrua"]); }
                            if (dr["TongGioTrongCaLamViec"] != null && dr["TongGioTrongCaLamViec"] != DBNull.Value){ p.TongGioTrongCaLamViec = Convert.ToDecimal(dr["TongGioTrongCaLamViec"]); }
                            if (dr["CongTinh"] != null && dr["CongTinh"] != DBNull.Value){ p.CongTinh = Convert.ToDecimal(dr["CongTinh"]); }
                            if (dr["BatDauVao"] != null && dr["BatDauVao"] != DBNull.Value){ p.BatDauVao = Convert.ToDateTime(dr["BatDauVao"]); }
                            if (dr["KetThucVao"] != null && dr["KetThucVao"] != DBNull.Value){ p.KetThucVao = Convert.ToDateTime(dr["KetThucVao"]); }
                            if (dr["BatDauRa"] != null && dr["BatDauRa"] != DBNull.Value){ p.BatDauRa = Convert.ToDateTime(dr["BatDauRa"]); }
                            if (dr["KetThucRa"] != null && dr["KetThucRa"] != DBNull.Value){ p.KetThucRa = Convert.ToDateTime(dr["KetThucRa"]); }
                            if (dr["KhongCoGioRa"] != null && dr["KhongCoGioRa"] != DBNull.Value){ p.KhongCoGioRa = Convert.ToInt32(dr["KhongCoGioRa"]); }
                            if (dr["KhongCoGioVao"] != null && dr["KhongCoGioVao"] != DBNull.Value){ p.KhongCoGioVao = Convert.ToInt32(dr["KhongCoGioVao"]); }
                            if (dr["XemCaDem"] != null && dr["XemCaDem"] != DBNull.Value){ p.XemCaDem = Convert.ToBoolean(dr["XemCaDem"]); }
                            if (dr["TinhBuTru"] != null && dr["TinhBuTru"] != DBNull.Value){ p.TinhBuTru = Convert.ToBoolean(dr["TinhBuTru"]); }
                            if (dr["TruGioDiTre"] != null && dr["TruGioDiTre"] != DBNull.Value){ p.TruGioDiTre = Convert.ToBoolean(dr["TruGioDiTre"]); }
                            if (dr["TruGioVeSom"] != null && dr["TruGioVeSom"] != DBNull.Value){ p.TruGioVeSom = Convert.ToBoolean(dr["TruGioVeSom"]); }
                            if (dr["ChoPhepDiTre"] != null && dr["ChoPhepDiTre"] != DBNull.Value){ p.ChoPhepDiTre = Convert.ToInt32(dr["ChoPhepDiTre"]); }
                            if (dr["BatDauTinhDiTre"] != null && dr["BatDauTinhDiTre"] != DBNull.Value){ p.BatDauTinhDiTre = Convert.ToBoolean(dr["BatDauTinhDiTre"]); }
                            if (dr["ChoPhepVeSom"] != null && dr["ChoPhepVeSom"] != DBNull.Value){ p.ChoPhepVeSom = Convert.ToInt32(dr["ChoPhepVeSom"]); }
                            if (dr["BatDauTinhVeSom"] != null && dr["BatDauTinhVeSom"] != DBNull.Value){ p.BatDauTinhVeSom = Convert.ToBoolean(dr["BatDauTinhVeSom"]); }
                            if (dr["XemCaNayLaTangCa"] != null && dr["XemCaNayLaTangCa"] != DBNull.Value){ p.XemCaNayLaTangCa = Convert.ToBoolean(dr["XemCaNayLaTangCa"]); }
                            if (dr["TangCaMuc"] != null && dr["TangCaMuc"] != DBNull.Value){ p.TangCaMuc = Convert.ToInt32(dr["TangCaMuc"]); }
                            if (dr["XemCuoiTuanLaTangCa"] != null && dr["XemCuoiTuanLaTangCa"] != DBNull.Value){ p.XemCuoiTuanLaTangCa = Convert.ToBoolean(dr["XemCuoiTuanLaTangCa"]); }
                            if (dr["TangCaCuoiTuanMuc"] != null && dr["TangCaCuoiTuanMuc"] != DBNull.Value){ p.TangCaCuoiTuanMuc = Convert.ToInt32(dr["TangCaCuoiTuanMuc"]); }
                            if (dr["XemNgayLeLaTangCa"] != null && dr["XemNgayLeLaTangCa"] != DBNull.Value){ p.XemNgayLeLaTangCa = Convert.ToBoolean(dr["XemNgayLeLaTangCa"]); }
                            if (dr["TangCaNgayLeMuc"] != null && dr["TangCaNgayLeMuc"] != DBNull.Value){ p.TangCaNgayLeMuc = Convert.ToInt32(dr["TangCaNgayLeMuc"]); }
                            if (dr["TangCaTruocGioLamViec"] != null && dr["TangCaTruocGioLamViec"] != DBNull.Value){ p.TangCaTruocGioLamViec = Convert.ToBoolean(dr["TangCaTruocGioLamViec"]); }
                            if (dr["SoPhutTangCaTruocGioLamViec"] != null && dr["SoPhutTangCaTruocGioLamViec"] != DBNull.Value){ p.SoPhutTangCaTruocGioLamViec = Convert.ToInt32(dr["SoPhutTangCaTruocGioLamViec"]); }
                            if (dr["TangCaSauGioLamViec"] != null && dr["TangCaSauGioLamViec"] != DBNull.Value){ p.TangCaSauGioLamViec = Convert.ToBoolean(dr["TangCaSauGioLamViec"]); }
                            if (dr["SoPhutTangCaSauGioLamViec"] != null && dr["SoPhutTangCaSauGioLamViec"] != DBNull.Value){ p.SoPhutTangCaSauGioLamViec = Convert.ToInt32(dr["SoPhutTangCaSauGioLamViec"]); }
                            if (dr["TongGioLamDatDen"] != null && dr["TongGioLamDatDen"] != DBNull.Value){ p.TongGioLamDatDen = Convert.ToBoolean(dr["TongGioLamDatDen"]); }
                            if (dr["SoPhutTongGioLamDatDen"] != null && dr["SoPhutTongGioLamDatDen"] != DBNull.Value){ p.SoPhutTongGioLamDatDen = Convert.ToInt32(dr["SoPhutTongGioLamDatDen"]); }
                            if (dr["TangCaTruocGioLamViecDatDen"] != null && dr["TangCaTruocGioLamViecDatDen"] != DBNull.Value){ p.TangCaTruocGioLamViecDatDen = Convert.ToInt32(dr["TangCaTruocGioLamViecDatDen"]); }
                            if (dr["PhutTruTangCaTruoc"] != null && dr["PhutTruTangCaTruoc"] != DBNull.Value){ p.PhutTruTangCaTruoc = Convert.ToInt32(dr["PhutTruTangCaTruoc"]); }
                            if (dr["TangCaSauGioLamViecDatDen"] != null && dr["TangCaSauGioLamViecDatDen"] != DBNull.Value){ p.TangCaSauGioLamViecDatDen = Convert.ToInt32(dr["TangCaSauGioLamViecDatDen"]); }
                            if (dr["PhutTruTangCaSau"] != null && dr["PhutTruTangCaSau"] != DBNull.Value){ p.PhutTruTangCaSau = Convert.ToInt32(dr["PhutTruTangCaSau"]); }
                            if (dr["GioiHanTangCa1"] != null && dr["GioiHanTangCa1"] != DBNull.Value){ p.GioiHanTangCa1 = Convert.ToInt32(dr["GioiHanTangCa1"]); }
                            if (dr["GioiHanTangCa2"] != null && dr["GioiHanTangCa2"] != DBNull.Value){ p.GioiHanTangCa2 = Convert.ToInt32(dr["GioiHanTangCa2"]); }
                            if (dr["GioiHanTangCa3"] != null && dr["GioiHanTangCa3"] != DBNull.Value){ p.GioiHanTangCa3 = Convert.ToInt32(dr["GioiHanTangCa3"]); }
                            if (dr["GioiHanTangCa4"] != null && dr["GioiHanTangCa4"] != DBNull.Value){ p.GioiHanTangCa4 = Convert.ToInt32(dr["GioiHanTangCa4"]); }
                            if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value){ p.CreateUser = Convert.ToString(dr["CreateUser"]); }
                            if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value){ p.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                            if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value){ p.ModifyUser = Convert.ToString(dr["ModifyUser"]); }
                            if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value){ p.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); }
                            if (dr["CaldazaCode"] != null && dr["CaldazaCode"] != DBNull.Value){ p.CaldazaCode = Convert.ToString(dr["CaldazaCode"]); }
                  
                    // Rows are added in the order the query returns them, so an ORDER BY in
                    // condition sets the list order.
                    list.Add(p);
                }
                // An empty result gives an empty list, never null.
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads with projection and optional paging. columns goes into the SELECT list as written,
        /// so it can name a subset such as A.Id, A.TenCaLamViec. Columns left out of that list
        /// cannot reach the returned objects.
        /// </summary>
        public List<HRWorkShift> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // Filled by one of the two branches below, depending on take.
                DataTable dt;
                // A take of zero or less means no paging: every matching row is fetched and skip
                // is ignored, so take 0 with skip 50 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The unpaged path uses the same GetData call as the other readers, with the
                    // caller's column list in place of A.*.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRWorkShift] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, the reverse of this method's own
                    // argument order. For example, take 10 with skip 20 asks for the window after
                    // the first twenty rows. A stable window across calls depends on an ORDER BY
                    // in condition.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRWorkShift] A " + condition, skip, take, parameters);
                }
                // The rows are mapped by the ToList extension instead of the hand-written loops
                // above, so the DBNull guards and casts shown there do not apply on this path.
                return dt.ToList<HRWorkShift>();
            }
            catch
            {
                // Rethrows unchanged, whether the failure came from the query or from the ToList
                // mapping.
                throw;
            }
        }

        /// <summary>
        /// Fetches one shift by primary key, or null when no row has that Id.
        /// </summary>
        public HRWorkShift GetObject(string schema,Guid Id)
        {
        	try
            {
                // Id is bound as the @Id parameter, passed as a name followed by its value, rather
                // than being joined into the SQL text the way schema is.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRWorkShift] where Id=@Id", "@Id", Id);
                // With zero rows the method skips to return null, so callers must check for null
                // before using the result.
                if (dt.Rows.Count > 0)
                {
                    // Created once, before the loop, so it stays in scope for the return after the
                    // break.
                    HRWorkShift p = new HRWorkShift();
                    // The loop maps only the first row and then breaks; if more than one row had
                    // the same Id, the rest would be ignored.
                    foreach (DataRow dr in dt.Rows)
                    {
                                // Same field-by-field mapping as in GetListObject, applied to a
                                // single object.
                                if (dr["Id"] != null && dr["Id"] != DBNull.Value){ p.Id = (Guid)dr["Id"]; }
                                if (dr["TenCaLamViec"] != null && dr["TenCaLamViec"] != DBNull.Value){ p.TenCaLamViec = Convert.ToString(dr["TenCaLamViec"]); }
                                if (dr["GioVaoLamViec"] != null && dr["GioVaoLamViec"] != DBNull.Value){ p.GioVaoLamViec = Convert.ToDateTime(dr["GioVaoLamViec"]); }
                                if (dr["GioKetThucLamViec"] != null && dr["GioKetThucLamViec"] != DBNull.Value){ p.GioKetThucLamViec = Convert.ToDateTime(dr["GioKetThucLamViec"]); }
                                if (dr["GioBatDauNghiTrua"] != null && dr["GioBatDauNghiTrua"] != DBNull.Value){ p.GioBatDauNghiTrua = Convert.ToDateTime(dr["GioBatDauNghiTrua"]); }
                                if (dr["GioKetThucNghiTrua"] != null && dr["GioKetThucNghiTrua"] != DBNull.Value){ p.GioKetThucNghiTrua = Convert.ToDateTime(dr["GioKetThucNghiTrua"]); }
                                if (dr["TongGioNghiTrua"] != null && dr["TongGioNghiTrua"] != DBNull.Value){ p.TongGioNghiTrua = Convert.ToDecimal(dr["TongGioNghiTrua"]); }
                                if (dr["TongGioTrongCaLamViec"] != null && dr["TongGioTrongCaLamViec"] != DBNull.Value){ p.TongGioTrongCaLamViec = Convert.ToDecimal(dr["TongGioTrongCaLamViec"]); }
                                if (dr["CongTinh"] != null && dr["CongTinh"] != DBNull.Value){ p.CongTinh = Convert.ToDecimal(dr["CongTinh"]); }
                                if (dr["BatDauVao"] != null && dr["BatDauVao"] != DBNull.Value){ p.BatDauVao = Convert.ToDateTime(dr["BatDauVao"]); }
                                if (dr["KetThucVao"] != null && dr["KetThucVao"] != DBNull.Value){ p.KetThucVao = Convert.ToDateTime(dr["KetThucVao"]); }
                                if (dr["BatDauRa"] != null && dr["BatDauRa"] != DBNull.Value){ p.BatDauRa = Convert.ToDateTime(dr["BatDauRa"]); }
                                if (dr["KetThucRa"] != null && dr["KetThucRa"] != DBNull.Value){ p.KetThucRa = Convert.ToDateTime(dr["KetThucRa"]); }
                                if (dr["KhongCoGioRa"] != null && dr["KhongCoGioRa"] != DBNull.Value){ p.KhongCoGioRa = Convert.ToInt32(dr["KhongCoGioRa"]); }
                                if (dr["KhongCoGioVao"] != null && dr["KhongCoGioVao"] != DBNull.Value){ p.KhongCoGioVao = Convert.ToInt32(dr["KhongCoGioVao"]); }
                                if (dr["XemCaDem"] != null && dr["XemCaDem"] != DBNull.Value){ p.XemCaDem = Convert.ToBoolean(dr["XemCaDem"]); }
                                if (dr["TinhBuTru"] != null && dr["TinhBuTru"] != DBNull.Value){ p.TinhBuTru = Convert.ToBoolean(dr["TinhBuTru"]); }
                                if (dr["TruGioDiTre"] != null && dr["TruGioDiTre"] != DBNull.Value){ p.TruGioDiTre = Convert.ToBoolean(dr["TruGioDiTre"]); }
                                if (dr["TruGioVeSom"] != null && dr["TruGioVeSom"] != DBNull.Value){ p.TruGioVeSom = Convert.ToBoolean(dr["TruGioVeSom"]); }
                                if (dr["ChoPhepDiTre"] != null && dr["ChoPhepDiTre"] != DBNull.Value){ p.ChoPhepDiTre = Convert.ToInt32(dr["ChoPhepDiTre"]); }
                                if (dr["BatDauTinhDiTre"] != null && dr["BatDauTinhDiTre"] != DBNull.Value){ p.BatDauTinhDiTre = Convert.ToBoolean(dr["BatDauTinhDiTre"]); }
                                if (dr["ChoPhepVeSom"] != null && dr["ChoPhepVeSom"] != DBNull.Value){ p.ChoPhepVeSom = Convert.ToInt32(dr["ChoPhepVeSom"]); }
                                if (dr["BatDauTinhVeSom"] != null && dr["BatDauTinhVeSom"] != DBNull.Value){ p.BatDauTinhVeSom = Convert.ToBoolean(dr["BatDauTinhVeSom"]); }
                                if (dr["XemCaNayLaTangCa"] != null && dr["XemCaNayLaTangCa"] != DBNull.Value){ p.XemCaNayLaTangCa = Convert.ToBoolean(dr["XemCaNayLaTangCa"]); }
                                if (dr["TangCaMuc"] != null && dr["TangCaMuc"] != DBNull.Value){ p.TangCaMuc = Convert.ToInt32(dr["TangCaMuc"]); }
                                if (dr["XemCuoiTuanLaTangCa"] != null && dr["XemCuoiTuanLaTangCa"] != DBNull.Value){ p.XemCuoiTuanLaTangCa = Convert.ToBoolean(dr["XemCuoiTuanLaTangCa"]); }
                                if (dr["TangCaCuoiTuanMuc"] != null && dr["TangCaCuoiTuanMuc"] != DBNull.Value){ p.TangCaCuoiTuanMuc = Convert.ToInt32(dr["TangCaCuoiTuanMuc"]); }
                                if (dr["XemNgayLeLaTangCa"] != null && dr["XemNgayLeLaTangCa"] != DBNull.Value){ p.XemNgayLeLaTangCa = Convert.ToBoolean(dr["XemNgayLeLaTangCa"]); }
                                if (dr["TangCaNgayLeMuc"] != null && dr["TangCaNgayLeMuc"] != DBNull.Value){ p.TangCaNgayLeMuc = Convert.ToInt32(dr["TangCaNgayLeMuc"]); }
                                if (dr["TangCaTruocGioLamViec"] != null && dr["TangCaTruocGioLamViec"] != DBNull.Value){ p.TangCaTruocGioLamViec = Convert.ToBoolean(dr["TangCaTruocGioLamViec"]); }
                                if (dr["SoPhutTangCaTruocGioLamViec"] != null && dr["SoPhutTangCaTruocGioLamViec"] != DBNull.Value){ p.SoPhutTangCaTruocGioLamViec = Convert.ToInt32(dr["SoPhutTangCaTruocGioLamViec"]); }
                                if (dr["TangCaSauGioLamViec"] != null && dr["TangCaSauGioLamViec"] != DBNull.Value){ p.TangCaSauGioLamViec = Convert.ToBoolean(dr["TangCaSauGioLamViec"]); }
                                if (dr["SoPhutTangCaSauGioLamViec"] != null && dr["SoPhutTangCaSauGioLamViec"] != DBNull.Value){ p.SoPhutTangCaSauGioLamViec = Convert.ToInt32(dr["SoPhutTangCaSauGioLamViec"]); }
                                if (dr["TongGioLamDatDen"] != null && dr["TongGioLamDatDen"] != DBNull.Value){ p.TongGioLamDatDen = Convert.ToBoolean(dr["TongGioLamDatDen"]); }
                                if (dr["SoPhutTongGioLamDatDen"] != null && dr["SoPhutTongGioLamDatDen"] != DBNull.Value){ p.SoPhutTongGioLamDatDen = Convert.ToInt32(dr["SoPhutTongGioLamDatDen"]); }
                                if (dr["TangCaTruocGioLamViecDatDen"] != null && dr["TangCaTruocGioLamViecDatDen"] != DBNull.Value){ p.TangCaTruocGioLamViecDatDen = Convert.ToInt32(dr["TangCaTruocGioLamViecDatDen"]); }
                                if (dr["PhutTruTangCaTruoc"] != null && dr["PhutTruTangCaTruoc"] != DBNull.Value){ p.PhutTruTangCaTruoc = Convert.ToInt32(dr["PhutTruTangCaTruoc"]); }
                                if (dr["TangCaSauGioLamViecDatDen"] != null && dr["TangCaSauGioLamViecDatDen"] != DBNull.Value){ p.TangCaSauGioLamViecDatDen = Convert.ToInt32(dr["TangCaSauGioLamViecDatDen"]); }
                                if (dr["PhutTruTangCaSau"] != null && dr["PhutTruTangCaSau"] != DBNull.Value){ p.PhutTruTangCaSau = Convert.ToInt32(dr["PhutTruTangCaSau"]); }
                                if (dr["GioiHanTangCa1"] != null && dr["GioiHanTangCa1"] != DBNull.Value){ p.GioiHanTangCa1 = Convert.ToInt32(dr["GioiHanTangCa1"]); }
                                if (dr["GioiHanTangCa2"] != null && dr["GioiHanTangCa2"] != DBNull.Value){ p.GioiHanTangCa2 = Convert.ToInt32(dr["GioiHanTangCa2"]); }
                                if (dr["GioiHanTangCa3"] != null && dr["GioiHanTangCa3"] != DBNull.Value){ p.GioiHanTangCa3 = Convert.ToInt32(dr["GioiHanTangCa3"]); }
                                if (dr["GioiHanTangCa4"] != null && dr["GioiHanTangCa4"] != DBNull.Value){ p.GioiHanTangCa4 = Convert.ToInt32(dr["GioiHanTangCa4"]); }
                                if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value){ p.CreateUser = Convert.ToString(dr["CreateUser"]); }
                                if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value){ p.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                                if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value){ p.ModifyUser = Convert.ToString(dr["ModifyUser"]); }
                                if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value){ p.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); }
                                if (dr["CaldazaCode"] != null && dr["CaldazaCode"] != DBNull.Value){ p.CaldazaCode = Convert.ToString(dr["CaldazaCode"]); }
                        
                        // Leaves after the first row, so the loop body runs at most once.
                        break;
                    }
                    return p; 
                }
                // Reached only when the query returned no rows; a failing query throws instead of
                // returning null.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row that matches a caller-built condition against alias A, or null
        /// when none match. Without an ORDER BY in condition, which matching row comes first is up
        /// to the database.
        /// </summary>
        public HRWorkShift GetObject(string schema,string condition, params object[] parameters)
        {
        	try
            {
                // Selects A.* so that condition can join other tables while the mapping below
                // still sees only HRWorkShift columns.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRWorkShift] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // One object for the single row the loop maps.
                    HRWorkShift p = new HRWorkShift();
                    foreach (DataRow dr in dt.Rows)
                    {
                                // The same 48-column mapping again, applied to the first matching
                                // row only.
                                if (dr["Id"] != null && dr["Id"] != DBNull.Value){ p.Id = (Guid)dr["Id"]; }
                                if (dr["TenCaLamViec"] != null && dr["TenCaLamViec"] != DBNull.Value){ p.TenCaLamViec = Convert.ToString(dr["TenCaLamViec"]); }
                                if (dr["GioVaoLamViec"] != null && dr["GioVaoLamViec"] != DBNull.Value){ p.GioVaoLamViec = Convert.ToDateTime(dr["GioVaoLamViec"]); }
                                if (dr["GioKetThucLamViec"] != null && dr["GioKetThucLamViec"] != DBNull.Value){ p.GioKetThucLamViec = Convert.ToDateTime(dr["GioKetThucLamViec"]); }
                                if (dr["GioBatDauNghiTrua"] != null && dr["GioBatDauNghiTrua"] != DBNull.Value){ p.GioBatDauNghiTrua = Convert.ToDateTime(dr["GioBatDauNghiTrua"]); }
                                if (dr["GioKetThucNghiTrua"] != null && dr["GioKetThucNghiTrua"] != DBNull.Value){ p.GioKetThucNghiTrua = Convert.ToDateTime(dr["GioKetThucNghiTrua"]); }
                                if (dr["TongGioNghiTrua"] != null && dr["TongGioNghiTrua"] != DBNull.Value){ p.TongGioNghiTrua = Convert.ToDecimal(dr["TongGioNghiTrua"]); }
                                if (dr["TongGioTrongCaLamViec"] != null && dr["TongGioTrongCaLamViec"] != DBNull.Value){ p.TongGioTrongCaLamViec = Convert.ToDecimal(dr["TongGioTrongCaLamViec"]); }
                                if (dr["CongTinh"] != null && dr["CongTinh"] != DBNull.Value){ p.CongTinh = Convert.ToDecimal(dr["CongTinh"]); }
                                if (dr["BatDauVao"] != null && dr["BatDauVao"] != DBNull.Value){ p.BatDauVao = Convert.ToDateTime(dr["BatDauVao"]); }
                                if (dr["KetThucVao"] != null && dr["KetThucVao"] != DBNull.Value){ p.KetThucVao = Convert.ToDateTime(dr["KetThucVao"]); }
                                if (dr["BatDauRa"] != null && dr["BatDauRa"] != DBNull.Value){ p.BatDauRa = Convert.ToDateTime(dr["BatDauRa"]); }
                                if (dr["KetThucRa"] != null && dr["KetThucRa"] != DBNull.Value){ p.KetThucRa = Convert.ToDateTime(dr["KetThucRa"]); }
                                if (dr["KhongCoGioRa"] != null && dr["KhongCoGioRa"] != DBNull.Value){ p.KhongCoGioRa = Convert.ToInt32(dr["KhongCoGioRa"]); }
                                if (dr["KhongCoGioVao"] != null && dr["KhongCoGioVao"] != DBNull.Value){ p.KhongCoGioVao = Convert.ToInt32(dr["KhongCoGioVao"]); }
                                if (dr["XemCaDem"] != null && dr["XemCaDem"] != DBNull.Value){ p.XemCaDem = Convert.ToBoolean(dr["XemCaDem"]); }
                                if (dr["TinhBuTru"] != null && dr["TinhBuTru"] != DBNull.Value){ p.TinhBuTru = Convert.ToBoolean(dr["TinhBuTru"]); }
                                if (dr["TruGioDiTre"] != null && dr["TruGioDiTre"] != DBNull.Value){ p.TruGioDiTre = Convert.ToBoolean(dr["TruGioDiTre"]); }
                                if (dr["TruGioVeSom"] != null && dr["TruGioVeSom"] != DBNull.Value){ p.TruGioVeSom = Convert.ToBoolean(dr["TruGioVeSom"]); }
                                if (dr["ChoPhepDiTre"] != null && dr["ChoPhepDiTre"] != DBNull.Value){ p.ChoPhepDiTre = Convert.ToInt32(dr["ChoPhepDiTre"]); }
                                if (dr["BatDauTinhDiTre"] != null && dr["BatDauTinhDiTre"] != DBNull.Value){ p.BatDauTinhDiTre = Convert.ToBoolean(dr["BatDauTinhDiTre"]); }
                                if (dr["ChoPhepVeSom"] != null && dr["ChoPhepVeSom"] != DBNull.Value){ p.ChoPhepVeSom = Convert.ToInt32(dr["ChoPhepVeSom"]); }
                                if (dr["BatDauTinhVeSom"] != null && dr["BatDauTinhVeSom"] != DBNull.Value){ p.BatDauTinhVeSom = Convert.ToBoolean(dr["BatDauTinhVeSom"]); }
                                if (dr["XemCaNayLaTangCa"] != null && dr["XemCaNayLaTangCa"] != DBNull.Value){ p.XemCaNayLaTangCa = Convert.ToBoolean(dr["XemCaNayLaTangCa"]); }
                                if (dr["TangCaMuc"] != null && dr["TangCaMuc"] != DBNull.Value){ p.TangCaMuc = Convert.ToInt32(dr["TangCaMuc"]); }
                                if (dr["XemCuoiTuanLaTangCa"] != null && dr["XemCuoiTuanLaTangCa"] != DBNull.Value){ p.XemCuoiTuanLaTangCa = Convert.ToBoolean(dr["XemCuoiTuanLaTangCa"]); }
                                if (dr["TangCaCuoiTuanMuc"] != null && dr["TangCaCuoiTuanMuc"] != DBNull.Value){ p.TangCaCuoiTuanMuc = Convert.ToInt32(dr["TangCaCuoiTuanMuc"]); }
                                if (dr["XemNgayLeLaTangCa"] != null && dr["XemNgayLeLaTangCa"] != DBNull.Value){ p.XemNgayLeLaTangCa = Convert.ToBoolean(dr["XemNgayLeLaTangCa"]); }
                                if (dr["TangCaNgayLeMuc"] != null && dr["TangCaNgayLeMuc"] != DBNull.Value){ p.TangCaNgayLeMuc = Convert.ToInt32(dr["TangCaNgayLeMuc"]); }
                                if (dr["TangCaTruocGioLamViec"] != null && dr["TangCaTruocGioLamViec"] != DBNull.Value){ p.TangCaTruocGioLamViec = Convert.ToBoolean(dr["TangCaTruocGioLamViec"]); }
                                if (dr["SoPhutTangCaTruocGioLamViec"] != null && dr["SoPhutTangCaTruocGioLamViec"] != DBNull.Value){ p.SoPhutTangCaTruocGioLamViec = Convert.ToInt32(dr["SoPhutTangCaTruocGioLamViec"]); }
                                if (dr["TangCaSauGioLamViec"] != null && dr["TangCaSauGioLamViec"] != DBNull.Value){ p.TangCaSauGioLamViec = Convert.ToBoolean(dr["TangCaSauGioLamViec"]); }
                                if (dr["SoPhutTangCaSauGioLamViec"] != null && dr["SoPhutTangCaSauGioLamViec"] != DBNull.Value){ p.SoPhutTangCaSauGioLamViec = Convert.ToInt32(dr["SoPhutTangCaSauGioLamViec"]); }
                                if (dr["TongGioLamDatDen"] != null && dr["TongGioLamDatDen"] != DBNull.Value){ p.TongGioLamDatDen = Convert.ToBoolean(dr["TongGioLamDatDen"]); }
                                if (dr["SoPhutTongGioLamDatDen"] != null && dr["SoPhutTongGioLamDatDen"] != DBNull.Value){ p.SoPhutTongGioLamDatDen = Convert.ToInt32(dr["SoPhutTongGioLamDatDen"]); }
                                if (dr["TangCaTruocGioLamViecDatDen"] != null && dr["TangCaTruocGioLamViecDatDen"] != DBNull.Value){ p.TangCaTruocGioLamViecDatDen = Convert.ToInt32(dr["TangCaTruocGioLamViecDatDen"]); }
                                if (dr["PhutTruTangCaTruoc"] != null && dr["PhutTruTangCaTruoc"] != DBNull.Value){ p.PhutTruTangCaTruoc = Convert.ToInt32(dr["PhutTruTangCaTruoc"]); }
                                if (dr["TangCaSauGioLamViecDatDen"] != null && dr["TangCaSauGioLamViecDatDen"] != DBNull.Value){ p.TangCaSauGioLamViecDatDen = Convert.ToInt32(dr["TangCaSauGioLamViecDatDen"]); }
                                if (dr["PhutTruTangCaSau"] != null && dr["PhutTruTangCaSau"] != DBNull.Value){ p.PhutTruTangCaSau = Convert.ToInt32(dr["PhutTruTangCaSau"]); }
                                if (dr["GioiHanTangCa1"] != null && dr["GioiHanTangCa1"] != DBNull.Value){ p.GioiHanTangCa1 = Convert.ToInt32(dr["GioiHanTangCa1"]); }
                                if (dr["GioiHanTangCa2"] != null && dr["GioiHanTangCa2"] != DBNull.Value){ p.GioiHanTangCa2 = Convert.ToInt32(dr["GioiHanTangCa2"]); }
                                if (dr["GioiHanTangCa3"] != null && dr["GioiHanTangCa3"] != DBNull.Value){ p.GioiHanTangCa3 = Convert.ToInt32(dr["GioiHanTangCa3"]); }
                                if (dr["GioiHanTangCa4"] != null && dr["GioiHanTangCa4"] != DBNull.Value){ p.GioiHanTangCa4 = Convert.ToInt32(dr["GioiHanTangCa4"]); }
                                if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value){ p.CreateUser = Convert.ToString(dr["CreateUser"]); }
                                if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value){ p.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                                if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value){ p.ModifyUser = Convert.ToString(dr["ModifyUser"]); }
                                if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value){ p.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); }
                                if (dr["CaldazaCode"] != null && dr["CaldazaCode"] != DBNull.Value){ p.CaldazaCode = Convert.ToString(dr["CaldazaCode"]); }
                        
                        // Only the first row is mapped; any further matches are fetched but
                        // dropped.
                        break;
                    }
                    return p; 
                }
                // An empty match returns null here, not an empty object.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Projected form of GetObject. Only the listed columns are selected, and turning the row
        /// into an object is left to the ToObject extension on the whole DataTable.
        /// </summary>
        public HRWorkShift GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Both columns and condition become SQL text: columns goes after SELECT and
                // condition after the alias A.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRWorkShift] A " + condition, parameters);
                // ToObject is called only when at least one row came back, so it never sees an
                // empty table from this method.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<HRWorkShift>();
                }
                // No rows gives null, just as in the other GetObject overloads.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one shift as a new row and binds every property. Nothing here creates an Id, so
        /// the caller must set it before calling.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRWorkShift _HRWorkShift)
        {
            try
            {
                // The column list and the VALUES list pair up by position, 48 entries each. A new
                // column must go in the same place in both and get a matching name and value pair
                // below. The ten DateTime properties go through ConvertDateString, while the other
                // values are bound as they are.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRWorkShift](Id, TenCaLamViec, GioVaoLamViec, GioKetThucLamViec, GioBatDauNghiTrua, GioKetThucNghiTrua, TongGioNghiTrua, TongGioTrongCaLamViec, CongTinh, BatDauVao, KetThucVao, BatDauRa, KetThucRa, KhongCoGioRa, KhongCoGioVao, XemCaDem, TinhBuTru, TruGioDiTre, TruGioVeSom, ChoPhepDiTre, BatDauTinhDiTre, ChoPhepVeSom, BatDauTinhVeSom, XemCaNayLaTangCa, TangCaMuc, XemCuoiTuanLaTangCa, TangCaCuoiTuanMuc, XemNgayLeLaTangCa, TangCaNgayLeMuc, TangCaTruocGioLamViec, SoPhutTangCaTruocGioLamViec, TangCaSauGioLamViec, SoPhutTangCaSauGioLamViec, TongGioLamDatDen, SoPhutTongGioLamDatDen, TangCaTruocGioLamViecDatDen, PhutTruTangCaTruoc, TangCaSauGioLamViecDatDen, PhutTruTangCaSau, GioiHanTangCa1, GioiHanTangCa2, GioiHanTangCa3, GioiHanTangCa4, CreateUser, CreateDate, ModifyUser, ModifyDate, CaldazaCode) VALUES(@Id, @TenCaLamViec, @GioVaoLamViec, @GioKetThucLamViec, @GioBatDauNghiTrua, @GioKetThucNghiTrua, @TongGioNghiTrua, @TongGioTrongCaLamViec, @CongTinh, @BatDauVao, @KetThucVao, @BatDauRa, @KetThucRa, @KhongCoGioRa, @KhongCoGioVao, @XemCaDem, @TinhBuTru, @TruGioDiTre, @TruGioVeSom, @ChoPhepDiTre, @BatDauTinhDiTre, @ChoPhepVeSom, @BatDauTinhVeSom, @XemCaNayLaTangCa, @TangCaMuc, @XemCuoiTuanLaTangCa, @TangCaCuoiTuanMuc, @XemNgayLeLaTangCa, @TangCaNgayLeMuc, @TangCaTruocGioLamViec, @SoPhutTangCaTruocGioLamViec, @TangCaSauGioLamViec, @SoPhutTangCaSauGioLamViec, @TongGioLamDatDen, @SoPhutTongGioLamDatDen, @TangCaTruocGioLamViecDatDen, @PhutTruTangCaTruoc, @TangCaSauGioLamViecDatDen, @PhutTruTangCaSau, @GioiHanTangCa1, @GioiHanTangCa2, @GioiHanTangCa3, @GioiHanTangCa4, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @CaldazaCode)",
                "@Id", _HRWorkShift.Id 
                , "@TenCaLamViec", _HRWorkShift.TenCaLamViec 
                , "@GioVaoLamViec", _dataContext.ConvertDateString(_HRWorkShift.GioVaoLamViec) 
                , "@GioKetThucLamViec", _dataContext.ConvertDateString(_HRWorkShift.GioKetThucLamViec) 
                , "@GioBatDauNghiTrua", _dataContext.ConvertDateString(_HRWorkShift.GioBatDauNghiTrua) 
                , "@GioKetThucNghiTrua", _dataContext.ConvertDateString(_HRWorkShift.GioKetThucNghiTrua) 
                , "@TongGioNghiTrua", _HRWorkShift.TongGioNghiTrua 
                , "@TongGioTrongCaLamViec", _HRWorkShift.TongGioTrongCaLamViec 
                , "@CongTinh", _HRWorkShift.CongTinh 
                , "@BatDauVao", _dataContext.ConvertDateString(_HRWorkShift.BatDauVao) 
                , "@KetThucVao", _dataContext.ConvertDateString(_HRWorkShift.KetThucVao) 
                , "@BatDauRa", _dataContext.ConvertDateString(_HRWorkShift.BatDauRa) 
                , "@KetThucRa", _dataContext.ConvertDateString(_HRWorkShift.KetThucRa) 
                , "@KhongCoGioRa", _HRWorkShift.KhongCoGioRa 
                , "@KhongCoGioVao", _HRWorkShift.KhongCoGioVao 
                , "@XemCaDem", _HRWorkShift.XemCaDem 
                , "@TinhBuTru", _HRWorkShift.TinhBuTru 
                , "@TruGioDiTre", _HRWorkShift.TruGioDiTre 
                , "@TruGioVeSom", _HRWorkShift.TruGioVeSom 
                , "@ChoPhepDiTre", _HRWorkShift.ChoPhepDiTre 
                , "@BatDauTinhDiTre", _HRWorkShift.BatDauTinhDiTre 
                , "@ChoPhepVeSom", _HRWorkShift.ChoPhepVeSom 
                , "@BatDauTinhVeSom", _HRWorkShift.BatDauTinhVeSom 
                , "@XemCaNayLaTangCa", _HRWorkShift.XemCaNayLaTangCa 
                , "@TangCaMuc", _HRWorkShift.TangCaMuc 
                , "@XemCuoiTuanLaTangCa", _HRWorkShift.XemCuoiTuanLaTangCa 
                , "@TangCaCuoiTuanMuc", _HRWorkShift.TangCaCuoiTuanMuc 
                , "@XemNgayLeLaTangCa", _HRWorkShift.XemNgayLeLaTangCa 
                , "@TangCaNgayLeMuc", _HRWorkShift.TangCaNgayLeMuc 
                , "@TangCaTruocGioLamViec", _HRWorkShift.TangCaTruocGioLamViec 
                , "@SoPhutTangCaTruocGioLamViec", _HRWorkShift.SoPhutTangCaTruocGioLamViec 
                , "@TangCaSauGioLamViec", _HRWorkShift.TangCaSauGioLamViec 
                , "@SoPhutTangCaSauGioLamViec", _HRWorkShift.SoPhutTangCaSauGioLamViec 
                , "@TongGioLamDatDen", _HRWorkShift.TongGioLamDatDen 
                , "@SoPhutTongGioLamDatDen", _HRWorkShift.SoPhutTongGioLamDatDen 
                , "@TangCaTruocGioLamViecDatDen", _HRWorkShift.TangCaTruocGioLamViecDatDen 
                , "@PhutTruTangCaTruoc", _HRWorkShift.PhutTruTangCaTruoc 
                , "@TangCaSauGioLamViecDatDen", _HRWorkShift.TangCaSauGioLamViecDatDen 
                , "@PhutTruTangCaSau", _HRWorkShift.PhutTruTangCaSau 
                , "@GioiHanTangCa1", _HRWorkShift.GioiHanTangCa1 
                , "@GioiHanTangCa2", _HRWorkShift.GioiHanTangCa2 
                , "@GioiHanTangCa3", _HRWorkShift.GioiHanTangCa3 
                , "@GioiHanTangCa4", _HRWorkShift.GioiHanTangCa4 
                , "@CreateUser", _HRWorkShift.CreateUser 
                , "@CreateDate", _dataContext.ConvertDateString(_HRWorkShift.CreateDate) 
                , "@ModifyUser", _HRWorkShift.ModifyUser 
                , "@ModifyDate", _dataContext.ConvertDateString(_HRWorkShift.ModifyDate) 
                , "@CaldazaCode", _HRWorkShift.CaldazaCode 
                );
                // Reaching this line means ExecuteNonQuery did not throw. Its count is not used,
                // so the method returns true whenever it returns at all and reports failure only
                // by exception.
                return true;
            }
            catch
            {
                // An exception here comes from the insert itself or from formatting one of the
                // dates, and it leaves the method without returning true.
                throw;
            }
        }

        /// <summary>
        /// Inserts the list one item at a time, in list order.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRWorkShift> _HRWorkShifts)
        {
            // An empty list does nothing. A null list throws at the foreach before any insert.
            foreach (var _HRWorkShift in _HRWorkShifts)
            {
                // Each item is a separate InsertOnSubmit call. An exception from one stops the
                // loop and leaves later items unprocessed, and nothing here undoes the earlier
                // inserts.
                InsertOnSubmit(schema, _HRWorkShift);
            }
        }

        /// <summary>
        /// Overwrites every column except Id on the row whose Id matches the object, and returns
        /// the count from ExecuteNonQuery. Properties the caller left unset are written as they
        /// stand, so the object must carry the stored audit values it should keep.
        /// </summary>
        public int Update(string schema, HRWorkShift _HRWorkShift)
        {
            try
            {
                // @Id is bound last because it appears only in the WHERE clause. The date values
                // go through ConvertDateString exactly as in InsertOnSubmit, so the two statements
                // must change together.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRWorkShift] SET TenCaLamViec=@TenCaLamViec, GioVaoLamViec=@GioVaoLamViec, GioKetThucLamViec=@GioKetThucLamViec, GioBatDauNghiTrua=@GioBatDauNghiTrua, GioKetThucNghiTrua=@GioKetThucNghiTrua, TongGioNghiTrua=@TongGioNghiTrua, TongGioTrongCaLamViec=@TongGioTrongCaLamViec, CongTinh=@CongTinh, BatDauVao=@BatDauVao, KetThucVao=@KetThucVao, BatDauRa=@BatDauRa, KetThucRa=@KetThucRa, KhongCoGioRa=@KhongCoGioRa, KhongCoGioVao=@KhongCoGioVao, XemCaDem=@XemCaDem, TinhBuTru=@TinhBuTru, TruGioDiTre=@TruGioDiTre, TruGioVeSom=@TruGioVeSom, ChoPhepDiTre=@ChoPhepDiTre, BatDauTinhDiTre=@BatDauTinhDiTre, ChoPhepVeSom=@ChoPhepVeSom, BatDauTinhVeSom=@BatDauTinhVeSom, XemCaNayLaTangCa=@XemCaNayLaTangCa, TangCaMuc=@TangCaMuc, XemCuoiTuanLaTangCa=@XemCuoiTuanLaTangCa, TangCaCuoiTuanMuc=@TangCaCuoiTuanMuc, XemNgayLeLaTangCa=@XemNgayLeLaTangCa, TangCaNgayLeMuc=@TangCaNgayLeMuc, TangCaTruocGioLamViec=@TangCaTruocGioLamViec, SoPhutTangCaTruocGioLamViec=@SoPhutTangCaTruocGioLamViec, TangCaSauGioLamViec=@TangCaSauGioLamViec, SoPhutTangCaSauGioLamViec=@SoPhutTangCaSauGioLamViec, TongGioLamDatDen=@TongGioLamDatDen, SoPhutTongGioLamDatDen=@SoPhutTongGioLamDatDen, TangCaTruocGioLamViecDatDen=@TangCaTruocGioLamViecDatDen, PhutTruTangCaTruoc=@PhutTruTangCaTruoc, TangCaSauGioLamViecDatDen=@TangCaSauGioLamViecDatDen, PhutTruTangCaSau=@PhutTruTangCaSau, GioiHanTangCa1=@GioiHanTangCa1, GioiHanTangCa2=@GioiHanTangCa2, GioiHanTangCa3=@GioiHanTangCa3, GioiHanTangCa4=@GioiHanTangCa4, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, CaldazaCode=@CaldazaCode WHERE Id=@Id",
                "@TenCaLamViec", _HRWorkShift.TenCaLamViec 
                , "@GioVaoLamViec", _dataContext.ConvertDateString(_HRWorkShift.GioVaoLamViec) 
                , "@GioKetThucLamViec", _dataContext.ConvertDateString(_HRWorkShift.GioKetThucLamViec) 
                , "@GioBatDauNghiTrua", _dataContext.ConvertDateString(_HRWorkShift.GioBatDauNghiTrua) 
                , "@GioKetThucNghiTrua", _dataContext.ConvertDateString(_HRWorkShift.GioKetThucNghiTrua) 
                , "@TongGioNghiTrua", _HRWorkShift.TongGioNghiTrua 
                , "@TongGioTrongCaLamViec", _HRWorkShift.TongGioTrongCaLamViec 
                , "@CongTinh", _HRWorkShift.CongTinh 
                , "@BatDauVao", _dataContext.ConvertDateString(_HRWorkShift.BatDauVao) 
                , "@KetThucVao", _dataContext.ConvertDateString(_HRWorkShift.KetThucVao) 
                , "@BatDauRa", _dataContext.ConvertDateString(_HRWorkShift.BatDauRa) 
                , "@KetThucRa", _dataContext.ConvertDateString(_HRWorkShift.KetThucRa) 
                , "@KhongCoGioRa", _HRWorkShift.KhongCoGioRa 
                , "@KhongCoGioVao", _HRWorkShift.KhongCoGioVao 
                , "@XemCaDem", _HRWorkShift.XemCaDem 
                , "@TinhBuTru", _HRWorkShift.TinhBuTru 
                , "@TruGioDiTre", _HRWorkShift.TruGioDiTre 
                , "@TruGioVeSom", _HRWorkShift.TruGioVeSom 
                , "@ChoPhepDiTre", _HRWorkShift.ChoPhepDiTre 
                , "@BatDauTinhDiTre", _HRWorkShift.BatDauTinhDiTre 
                , "@ChoPhepVeSom", _HRWorkShift.ChoPhepVeSom 
                , "@BatDauTinhVeSom", _HRWorkShift.BatDauTinhVeSom 
                , "@XemCaNayLaTangCa", _HRWorkShift.XemCaNayLaTangCa 
                , "@TangCaMuc", _HRWorkShift.TangCaMuc 
                , "@XemCuoiTuanLaTangCa", _HRWorkShift.XemCuoiTuanLaTangCa 
                , "@TangCaCuoiTuanMuc", _HRWorkShift.TangCaCuoiTuanMuc 
                , "@XemNgayLeLaTangCa", _HRWorkShift.XemNgayLeLaTangCa 
                , "@TangCaNgayLeMuc", _HRWorkShift.TangCaNgayLeMuc 
                , "@TangCaTruocGioLamViec", _HRWorkShift.TangCaTruocGioLamViec 
                , "@SoPhutTangCaTruocGioLamViec", _HRWorkShift.SoPhutTangCaTruocGioLamViec 
                , "@TangCaSauGioLamViec", _HRWorkShift.TangCaSauGioLamViec 
                , "@SoPhutTangCaSauGioLamViec", _HRWorkShift.SoPhutTangCaSauGioLamViec 
                , "@TongGioLamDatDen", _HRWorkShift.TongGioLamDatDen 
                , "@SoPhutTongGioLamDatDen", _HRWorkShift.SoPhutTongGioLamDatDen 
                , "@TangCaTruocGioLamViecDatDen", _HRWorkShift.TangCaTruocGioLamViecDatDen 
                , "@PhutTruTangCaTruoc", _HRWorkShift.PhutTruTangCaTruoc 
                , "@TangCaSauGioLamViecDatDen", _HRWorkShift.TangCaSauGioLamViecDatDen 
                , "@PhutTruTangCaSau", _HRWorkShift.PhutTruTangCaSau 
                , "@GioiHanTangCa1", _HRWorkShift.GioiHanTangCa1 
                , "@GioiHanTangCa2", _HRWorkShift.GioiHanTangCa2 
                , "@GioiHanTangCa3", _HRWorkShift.GioiHanTangCa3 
                , "@GioiHanTangCa4", _HRWorkShift.GioiHanTangCa4 
                , "@CreateUser", _HRWorkShift.CreateUser 
                , "@CreateDate", _dataContext.ConvertDateString(_HRWorkShift.CreateDate) 
                , "@ModifyUser", _HRWorkShift.ModifyUser 
                , "@ModifyDate", _dataContext.ConvertDateString(_HRWorkShift.ModifyDate) 
                , "@CaldazaCode", _HRWorkShift.CaldazaCode 
                , "@Id", _HRWorkShift.Id );
            }
            catch
            {
                // Rethrows; a return value is produced only when the statement ran without error.
                throw;
            }
        }
        /// <summary>
        /// Updates each shift in list order through the Id-based Update.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRWorkShift> _HRWorkShifts)
        {
            foreach (var _HRWorkShift in _HRWorkShifts)
            {
                // The count each call returns is dropped, so an item whose Id is not in the table
                // passes without notice. An exception stops the loop and leaves the earlier
                // updates in place.
                Update(schema, _HRWorkShift);
            }
        }

        /// <summary>
        /// Writes all 48 columns, Id included, to every row that condition matches. If several rows
        /// match, they all receive the same values, including the same Id.
        /// </summary>
        public int Update(string schema, HRWorkShift _HRWorkShift, string condition)
        {
            try
            {
                 // condition is appended right after the last SET item with no alias, so it must
                 // start with WHERE or be empty; an empty condition updates every row in the
                 // table. The only values bound are the object's properties, so condition can use
                 // those @names, for example WHERE Id=@Id.
                 return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRWorkShift] SET Id=@Id, TenCaLamViec=@TenCaLamViec, GioVaoLamViec=@GioVaoLamViec, GioKetThucLamViec=@GioKetThucLamViec, GioBatDauNghiTrua=@GioBatDauNghiTrua, GioKetThucNghiTrua=@GioKetThucNghiTrua, TongGioNghiTrua=@TongGioNghiTrua, TongGioTrongCaLamViec=@TongGioTrongCaLamViec, CongTinh=@CongTinh, BatDauVao=@BatDauVao, KetThucVao=@KetThucVao, BatDauRa=@BatDauRa, KetThucRa=@KetThucRa, KhongCoGioRa=@KhongCoGioRa, KhongCoGioVao=@KhongCoGioVao, XemCaDem=@XemCaDem, TinhBuTru=@TinhBuTru, TruGioDiTre=@TruGioDiTre, TruGioVeSom=@TruGioVeSom, ChoPhepDiTre=@ChoPhepDiTre, BatDauTinhDiTre=@BatDauTinhDiTre, ChoPhepVeSom=@ChoPhepVeSom, BatDauTinhVeSom=@BatDauTinhVeSom, XemCaNayLaTangCa=@XemCaNayLaTangCa, TangCaMuc=@TangCaMuc, XemCuoiTuanLaTangCa=@XemCuoiTuanLaTangCa, TangCaCuoiTuanMuc=@TangCaCuoiTuanMuc, XemNgayLeLaTangCa=@XemNgayLeLaTangCa, TangCaNgayLeMuc=@TangCaNgayLeMuc, TangCaTruocGioLamViec=@TangCaTruocGioLamViec, SoPhutTangCaTruocGioLamViec=@SoPhutTangCaTruocGioLamViec, TangCaSauGioLamViec=@TangCaSauGioLamViec, SoPhutTangCaSauGioLamViec=@SoPhutTangCaSauGioLamViec, TongGioLamDatDen=@TongGioLamDatDen, SoPhutTongGioLamDatDen=@SoPhutTongGioLamDatDen, TangCaTruocGioLamViecDatDen=@TangCaTruocGioLamViecDatDen, PhutTruTangCaTruoc=@PhutTruTangCaTruoc, TangCaSauGioLamViecDatDen=@TangCaSauGioLamViecDatDen, PhutTruTangCaSau=@PhutTruTangCaSau, GioiHanTangCa1=@GioiHanTangCa1, GioiHanTangCa2=@GioiHanTangCa2, GioiHanTangCa3=@GioiHanTangCa3, GioiHanTangCa4=@GioiHanTangCa4, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, CaldazaCode=@CaldazaCode " + condition,
                "@Id", _HRWorkShift.Id , "@TenCaLamViec", _HRWorkShift.TenCaLamViec , "@GioVaoLamViec", _dataContext.ConvertDateString(_HRWorkShift.GioVaoLamViec) , "@GioKetThucLamViec", _dataContext.ConvertDateString(_HRWorkShift.GioKetThucLamViec) , "@GioBatDauNghiTrua", _dataContext.ConvertDateString(_HRWorkShift.GioBatDauNghiTrua) , "@GioKetThucNghiTrua", _dataContext.ConvertDateString(_HRWorkShift.GioKetThucNghiTrua) , "@TongGioNghiTrua", _HRWorkShift.TongGioNghiTrua , "@TongGioTrongCaLamViec", _HRWorkShift.TongGioTrongCaLamViec , "@CongTinh", _HRWorkShift.CongTinh , "@BatDauVao", _dataContext.ConvertDateString(_HRWorkShift.BatDauVao) , "@KetThucVao", _dataContext.ConvertDateString(_HRWorkShift.KetThucVao) , "@BatDauRa", _dataContext.ConvertDateString(_HRWorkShift.BatDauRa) , "@KetThucRa", _dataContext.ConvertDateString(_HRWorkShift.KetThucRa) , "@KhongCoGioRa", _HRWorkShift.KhongCoGioRa , "@KhongCoGioVao", _HRWorkShift.KhongCoGioVao , "@XemCaDem", _HRWorkShift.XemCaDem , "@TinhBuTru", _HRWorkShift.TinhBuTru , "@TruGioDiTre", _HRWorkShift.TruGioDiTre , "@TruGioVeSom", _HRWorkShift.TruGioVeSom , "@ChoPhepDiTre", _HRWorkShift.ChoPhepDiTre , "@BatDauTinhDiTre", _HRWorkShift.BatDauTinhDiTre , "@ChoPhepVeSom", _HRWorkShift.ChoPhepVeSom , "@BatDauTinhVeSom", _HRWorkShift.BatDauTinhVeSom , "@XemCaNayLaTangCa", _HRWorkShift.XemCaNayLaTangCa , "@TangCaMuc", _HRWorkShift.TangCaMuc , "@XemCuoiTuanLaTangCa", _HRWorkShift.XemCuoiTuanLaTangCa , "@TangCaCuoiTuanMuc", _HRWorkShift.TangCaCuoiTuanMuc , "@XemNgayLeLaTangCa", _HRWorkShift.XemNgayLeLaTangCa , "@TangCaNgayLeMuc", _HRWorkShift.TangCaNgayLeMuc , "@TangCaTruocGioLamViec", _HRWorkShift.TangCaTruocGioLamViec , "@SoPhutTangCaTruocGioLamViec", _HRWorkShift.SoPhutTangCaTruocGioLamViec , "@TangCaSauGioLamViec", _HRWorkShift.TangCaSauGioLamViec , "@SoPhutTangCaSauGioLamViec", _HRWorkShift.SoPhutTangCaSauGioLamViec , "@TongGioLamDatDen", _HRWorkShift.TongGioLamDatDen , "@SoPhutTongGioLamDatDen", _HRWorkShift.SoPhutTongGioLamDatDen , "@TangCaTruocGioLamViecDatDen", _HRWorkShift.TangCaTruocGioLamViecDatDen , "@PhutTruTangCaTruoc", _HRWorkShift.PhutTruTangCaTruoc , "@TangCaSauGioLamViecDatDen", _HRWorkShift.TangCaSauGioLamViecDatDen , "@PhutTruTangCaSau", _HRWorkShift.PhutTruTangCaSau , "@GioiHanTangCa1", _HRWorkShift.GioiHanTangCa1 , "@GioiHanTangCa2", _HRWorkShift.GioiHanTangCa2 , "@GioiHanTangCa3", _HRWorkShift.GioiHanTangCa3 , "@GioiHanTangCa4", _HRWorkShift.GioiHanTangCa4 , "@CreateUser", _HRWorkShift.CreateUser , "@CreateDate", _dataContext.ConvertDateString(_HRWorkShift.CreateDate) , "@ModifyUser", _HRWorkShift.ModifyUser , "@ModifyDate", _dataContext.ConvertDateString(_HRWorkShift.ModifyDate) , "@CaldazaCode", _HRWorkShift.CaldazaCode 
                 );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key and returns the ExecuteNonQuery count. An Id that is not in the table
        /// deletes nothing and is not treated as an error here.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                 // The key is bound as @Id, not joined into the text, so only schema comes from
                 // string building.
                 return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRWorkShift] WHERE Id=@Id",
                    "@Id", Id 
                 );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses only the object's Id and ignores its other properties. A null object throws
        /// NullReferenceException before any SQL runs.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRWorkShift _HRWorkShift)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRWorkShift] WHERE Id=@Id",
                    "@Id", _HRWorkShift.Id 
                 );
            }
            catch
            {
                throw;
            }
        }

         /// <summary>
         /// Deletes the rows matching caller SQL and returns the count. condition follows the table
         /// name with no alias, so it uses plain column names.
         /// </summary>
         public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                 // An empty condition leaves the DELETE without a WHERE clause, so it removes
                 // every row in the table. parameters is passed through unchanged.
                 return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRWorkShift] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes shifts one at a time by Id, through the object overload.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRWorkShift> _HRWorkShifts)
        {
            // An empty list does nothing. A null entry throws inside DeleteOnSubmit and stops the
            // loop, and the deletions already made stay done.
            foreach (var _HRWorkShift in _HRWorkShifts)
            {
                // The counts returned are dropped, so entries with no stored row are skipped
                // without notice.
                DeleteOnSubmit(schema, _HRWorkShift);
            }
        }
    }
}
