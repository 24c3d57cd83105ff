/*
 * Reads work-shift rows from the view_HRWorkShift database view under a caller-chosen schema,
 * either as raw DataTables or as view_HRWorkShift objects. Every method builds a SELECT by joining
 * the schema, the bracketed view name and an optional caller-supplied tail, then runs it through
 * the injected IDataContext. GetListObject and GetObject map each column by hand, skipping DBNull
 * values. GetListObjectLimit and GetObjectLimit leave the mapping to the ToList and ToObject
 * extensions on DataTable. The class keeps no state besides the data context, so any method can be
 * called in any order and as often as needed.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only access to one database view, behind the IVIewhrworkshift interface. No method
    /// writes, caches or keeps results between calls. Each call issues exactly one query through
    /// the shared context.
    /// </summary>
    public class MVIewhrworkshift : IVIewhrworkshift
    {
        /// <summary>
        /// Set once in the constructor and used by every query method. The constructor does no null
        /// check, so a null context only fails when the first query runs.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Takes the context the caller supplies and keeps that same instance. It does not open or
        /// dispose it, so connection lifetime belongs to whoever created the context.
        /// </summary>
        public MVIewhrworkshift(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view under the given schema as an untyped DataTable.
        /// No filter, paging or mapping is applied.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is pasted in unbracketed in front of the view name. For schema "dbo"
                // the text sent is SELECT * FROM dbo.[view_HRWorkShift]. A schema name that needs
                // brackets must arrive already bracketed.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRWorkShift]");
            }
            catch
            {
                // Rethrows the original exception unchanged, stack trace included. Callers see
                // exactly what GetData raised, and the same holds for every catch block in this
                // class.
                throw;
            }
        }

        /// <summary>
        /// Same query as the schema-only overload, with caller text appended after the view name
        /// and parameters passed through to GetData.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A single space is inserted before the condition, so it must start with a clause
                // keyword such as WHERE or ORDER BY. An empty condition leaves only a trailing
                // space. This query gives the view no alias, unlike the other condition-taking
                // methods here, so a condition that refers to A.Column fails in this method.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRWorkShift] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole view and turns each row into a view_HRWorkShift by reading named columns
        /// one by one. The order of the list follows the order of the DataTable rows, and the query
        /// has no ORDER BY.
        /// </summary>
        public List<view_HRWorkShift> GetListObject(string schema)
        {
            try
            {
                // Same SQL text as GetDataTable(schema). Every column read below must exist in the
                // view, because reading a column a DataTable lacks throws an ArgumentException.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRWorkShift]");
                // Starts empty, so a view with no rows yields an empty list rather than null.
                List<view_HRWorkShift> ls = new List<view_HRWorkShift>();
                // Declared once outside the loop but given a new instance for every row.
                view_HRWorkShift item;
                foreach (DataRow dr in dt.Rows)
                {
                    // Must stay inside the loop. If the object were created once, every list entry
                    // would point to the same object and hold the values of the last row.
                    item = new view_HRWorkShift();
                    // Pattern used for every column: a DBNull value is skipped, so the property
                    // keeps whatever the view_HRWorkShift constructor gave it (null or the type
                    // default) instead of the conversion throwing.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        // A direct unboxing cast, not a Convert call. The column value must be a
                        // boxed Guid, as a SQL uniqueidentifier gives, or an InvalidCastException
                        // ends the whole call.
                        item.Id = (Guid)dr["Id"];
                    }
                    if (dr["TenCaLamViec"] != null && dr["TenCaLamViec"] != DBNull.Value)
                    {
                        // Convert.ToString returns a string value unchanged and formats any other
                        // type with the current culture.
                        item.TenCaLamViec = Convert.ToString(dr["TenCaLamViec"]);
                    }
                    if (dr["GioVaoLamViec"] != null && dr["GioVaoLamViec"] != DBNull.Value)
                    {
                        // Convert.ToDateTime accepts a DateTime or a parsable string. A SQL time
                        // column arrives as a TimeSpan, which it cannot convert, so it throws
                        // InvalidCastException. This time-of-day field must therefore come from a
                        // datetime-typed column.
                        item.GioVaoLamViec = Convert.ToDateTime(dr["GioVaoLamViec"]);
                    }
                    if (dr["GioKetThucLamViec"] != null && dr["GioKetThucLamViec"] != DBNull.Value)
                    {
                        item.GioKetThucLamViec = Convert.ToDateTime(dr["GioKetThucLamViec"]);
                    }
                    if (dr["GioBatDauNghiTrua"] != null && dr["GioBatDauNghiTrua"] != DBNull.Value)
                    {
                        item.GioBatDauNghiTrua = Convert.ToDateTime(dr["GioBatDauNghiTrua"]);
                    }
                    if (dr["GioKetThucNghiTrua"] != null && dr["GioKetThucNghiTrua"] != DBNull.Value)
                    {
                        item.GioKetThucNghiTrua = Convert.ToDateTime(dr["GioKetThucNghiTrua"]);
                    }
                    if (dr["TongGioNghiTrua"] != null && dr["TongGioNghiTrua"] != DBNull.Value)
                    {
                        // Convert.ToDecimal accepts any numeric column. A float value such as 1.5
                        // becomes 1.5m, and a float beyond decimal range throws OverflowException.
                        item.TongGioNghiTrua = Convert.ToDecimal(dr["TongGioNghiTrua"]);
                    }
                    if (dr["TongGioTrongCaLamViec"] != null && dr["TongGioTrongCaLamViec"] != DBNull.Value)
                    {
                        item.TongGioTrongCaLamViec = Convert.ToDecimal(dr["TongGioTrongCaLamViec"]);
                    }
                    if (dr["CongTinh"] != null && dr["CongTinh"] != DBNull.Value)
                    {
                        item.CongTinh = Convert.ToDecimal(dr["CongTinh"]);
                    }
                    if (dr["BatDauVao"] != null && dr["BatDauVao"] != DBNull.Value)
                    {
                        // The start and end pairs for entry and exit windows are read as separate
                        // columns. No ordering between them is checked here, so an end earlier
                        // than its start passes through as-is.
                        item.BatDauVao = Convert.ToDateTime(dr["BatDauVao"]);
                    }
                    if (dr["KetThucVao"] != null && dr["KetThucVao"] != DBNull.Value)
                    {
                        item.KetThucVao = Convert.ToDateTime(dr["KetThucVao"]);
                    }
                    if (dr["BatDauRa"] != null && dr["BatDauRa"] != DBNull.Value)
                    {
                        item.BatDauRa = Convert.ToDateTime(dr["BatDauRa"]);
                    }
                    if (dr["KetThucRa"] != null && dr["KetThucRa"] != DBNull.Value)
                    {
                        item.KetThucRa = Convert.ToDateTime(dr["KetThucRa"]);
                    }
                    if (dr["KhongCoGioRa"] != null && dr["KhongCoGioRa"] != DBNull.Value)
                    {
                        // Convert.ToInt32 turns a bit column true or false into 1 or 0. It rounds
                        // a decimal or float to the nearest even integer, so 2.5 becomes 2 and 3.5
                        // becomes 4. A bigint above Int32.MaxValue throws OverflowException.
                        item.KhongCoGioRa = Convert.ToInt32(dr["KhongCoGioRa"]);
                    }
                    if (dr["KhongCoGioVao"] != null && dr["KhongCoGioVao"] != DBNull.Value)
                    {
                        item.KhongCoGioVao = Convert.ToInt32(dr["KhongCoGioVao"]);
                    }
                    if (dr["XemCaDem"] != null && dr["XemCaDem"] != DBNull.Value)
                    {
                        // Convert.ToBoolean treats any nonzero number as true and zero as false. A
                        // string must read True or False, in any letter case, or a FormatException
                        // is thrown.
                        item.XemCaDem = Convert.ToBoolean(dr["XemCaDem"]);
                    }
                    if (dr["LoaiCa"] != null && dr["LoaiCa"] != DBNull.Value)
                    {
                        // Read as free text. No set of allowed values is enforced at this point.
                        item.LoaiCa = Convert.ToString(dr["LoaiCa"]);
                    }
                    if (dr["TinhBuTru"] != null && dr["TinhBuTru"] != DBNull.Value)
                    {
                        item.TinhBuTru = Convert.ToBoolean(dr["TinhBuTru"]);
                    }
                    if (dr["TruGioDiTre"] != null && dr["TruGioDiTre"] != DBNull.Value)
                    {
                        item.TruGioDiTre = Convert.ToBoolean(dr["TruGioDiTre"]);
                    }
                    if (dr["TruGioVeSom"] != null && dr["TruGioVeSom"] != DBNull.Value)
                    {
                        item.TruGioVeSom = Convert.ToBoolean(dr["TruGioVeSom"]);
                    }
                    if (dr["ChoPhepDiTre"] != null && dr["ChoPhepDiTre"] != DBNull.Value)
                    {
                        // An integer column, while the paired BatDauTinhDiTre below is a boolean.
                        // Keep the conversion types matched to the column types when the view
                        // changes.
                        item.ChoPhepDiTre = Convert.ToInt32(dr["ChoPhepDiTre"]);
                    }
                    if (dr["BatDauTinhDiTre"] != null && dr["BatDauTinhDiTre"] != DBNull.Value)
                    {
                        item.BatDauTinhDiTre = Convert.ToBoolean(dr["BatDauTinhDiTre"]);
                    }
                    if (dr["ChoPhepVeSom"] != null && dr["ChoPhepVeSom"] != DBNull.Value)
                    {
                        item.ChoPhepVeSom = Convert.ToInt32(dr["ChoPhepVeSom"]);
                    }
                    if (dr["BatDauTinhVeSom"] != null && dr["BatDauTinhVeSom"] != DBNull.Value)
                    {
                        item.BatDauTinhVeSom = Convert.ToBoolean(dr["BatDauTinhVeSom"]);
                    }
                    if (dr["XemCaNayLaTangCa"] != null && dr["XemCaNayLaTangCa"] != DBNull.Value)
                    {
                        item.XemCaNayLaTangCa = Convert.ToBoolean(dr["XemCaNayLaTangCa"]);
                    }
                    if (dr["TangCaMuc"] != null && dr["TangCaMuc"] != DBNull.Value)
                    {
                        // Every Muc level column is converted to Int32, so fractional levels
                        // stored in the view are rounded as described for Convert.ToInt32 above.
                        item.TangCaMuc = Convert.ToInt32(dr["TangCaMuc"]);
                    }
                    if (dr["XemCuoiTuanLaTangCa"] != null && dr["XemCuoiTuanLaTangCa"] != DBNull.Value)
                    {
                        item.XemCuoiTuanLaTangCa = Convert.ToBoolean(dr["XemCuoiTuanLaTangCa"]);
                    }
                    if (dr["TangCaCuoiTuanMuc"] != null && dr["TangCaCuoiTuanMuc"] != DBNull.Value)
                    {
                        item.TangCaCuoiTuanMuc = Convert.ToInt32(dr["TangCaCuoiTuanMuc"]);
                    }
                    if (dr["XemNgayLeLaTangCa"] != null && dr["XemNgayLeLaTangCa"] != DBNull.Value)
                    {
                        item.XemNgayLeLaTangCa = Convert.ToBoolean(dr["XemNgayLeLaTangCa"]);
                    }
                    if (dr["TangCaNgayLeMuc"] != null && dr["TangCaNgayLeMuc"] != DBNull.Value)
                    {
                        item.TangCaNgayLeMuc = Convert.ToInt32(dr["TangCaNgayLeMuc"]);
                    }
                    if (dr["TangCaTruocGioLamViec"] != null && dr["TangCaTruocGioLamViec"] != DBNull.Value)
                    {
                        item.TangCaTruocGioLamViec = Convert.ToBoolean(dr["TangCaTruocGioLamViec"]);
                    }
                    // Each SoPhut column is converted with Convert.ToInt32 and has its own DBNull
                    // guard. A null minutes value leaves the property at its default even when the
                    // matching boolean flag is true.
                    if (dr["SoPhutTangCaTruocGioLamViec"] != null && dr["SoPhutTangCaTruocGioLamViec"] != DBNull.Value)
                    {
                        item.SoPhutTangCaTruocGioLamViec = Convert.ToInt32(dr["SoPhutTangCaTruocGioLamViec"]);
                    }
                    if (dr["TangCaSauGioLamViec"] != null && dr["TangCaSauGioLamViec"] != DBNull.Value)
                    {
                        item.TangCaSauGioLamViec = Convert.ToBoolean(dr["TangCaSauGioLamViec"]);
                    }
                    if (dr["SoPhutTangCaSauGioLamViec"] != null && dr["SoPhutTangCaSauGioLamViec"] != DBNull.Value)
                    {
                        item.SoPhutTangCaSauGioLamViec = Convert.ToInt32(dr["SoPhutTangCaSauGioLamViec"]);
                    }
                    if (dr["TongGioLamDatDen"] != null && dr["TongGioLamDatDen"] != DBNull.Value)
                    {
                        item.TongGioLamDatDen = Convert.ToBoolean(dr["TongGioLamDatDen"]);
                    }
                    if (dr["SoPhutTongGioLamDatDen"] != null && dr["SoPhutTongGioLamDatDen"] != DBNull.Value)
                    {
                        item.SoPhutTongGioLamDatDen = Convert.ToInt32(dr["SoPhutTongGioLamDatDen"]);
                    }
                    if (dr["TangCaTruocGioLamViecDatDen"] != null && dr["TangCaTruocGioLamViecDatDen"] != DBNull.Value)
                    {
                        item.TangCaTruocGioLamViecDatDen = Convert.ToInt32(dr["TangCaTruocGioLamViecDatDen"]);
                    }
                    if (dr["PhutTruTangCaTruoc"] != null && dr["PhutTruTangCaTruoc"] != DBNull.Value)
                    {
                        item.PhutTruTangCaTruoc = Convert.ToInt32(dr["PhutTruTangCaTruoc"]);
                    }
                    if (dr["TangCaSauGioLamViecDatDen"] != null && dr["TangCaSauGioLamViecDatDen"] != DBNull.Value)
                    {
                        item.TangCaSauGioLamViecDatDen = Convert.ToInt32(dr["TangCaSauGioLamViecDatDen"]);
                    }
                    if (dr["PhutTruTangCaSau"] != null && dr["PhutTruTangCaSau"] != DBNull.Value)
                    {
                        item.PhutTruTangCaSau = Convert.ToInt32(dr["PhutTruTangCaSau"]);
                    }
                    // The four GioiHanTangCa limits are read independently of one another. No
                    // ordering or relation among them is checked.
                    if (dr["GioiHanTangCa1"] != null && dr["GioiHanTangCa1"] != DBNull.Value)
                    {
                        item.GioiHanTangCa1 = Convert.ToInt32(dr["GioiHanTangCa1"]);
                    }
                    if (dr["GioiHanTangCa2"] != null && dr["GioiHanTangCa2"] != DBNull.Value)
                    {
                        item.GioiHanTangCa2 = Convert.ToInt32(dr["GioiHanTangCa2"]);
                    }
                    if (dr["GioiHanTangCa3"] != null && dr["GioiHanTangCa3"] != DBNull.Value)
                    {
                        item.GioiHanTangCa3 = Convert.ToInt32(dr["GioiHanTangCa3"]);
                    }
                    if (dr["GioiHanTangCa4"] != null && dr["GioiHanTangCa4"] != DBNull.Value)
                    {
                        item.GioiHanTangCa4 = Convert.ToInt32(dr["GioiHanTangCa4"]);
                    }
                    // Audit columns come after the shift settings. They follow the same null
                    // guard, so a row never modified keeps default ModifyUser and ModifyDate
                    // values.
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        item.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        item.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        item.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    // Added only after all columns are read. A conversion failure on any column in
                    // any row aborts the whole call, and no partial list reaches the caller.
                    ls.Add(item);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Filtered version of GetListObject. The view gets the alias A, so the appended condition
        /// can refer to columns as A.Name. The parameters go to GetData.
        /// </summary>
        public List<view_HRWorkShift> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only A.* is selected, so joins added in the condition do not bring extra
                // columns, but every view column read below must still be present. For schema
                // "dbo" and condition "WHERE A.LoaiCa = ..." the SELECT runs against
                // dbo.[view_HRWorkShift] aliased as A.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRWorkShift] A " + condition, parameters);
                List<view_HRWorkShift> ls = new List<view_HRWorkShift>();
                view_HRWorkShift item;
                // This mapping block repeats the one in the unfiltered overload and in GetObject.
                // A column added to or renamed in the view has to be changed in all three places.
                foreach (DataRow dr in dt.Rows)
                {
                    // A new instance per row, for the same reason as in the unfiltered overload.
                    item = new view_HRWorkShift();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        // Same Guid unboxing requirement as above. Any other type in the Id column
                        // throws instead of being converted.
                        item.Id = (Guid)dr["Id"];
                    }
                    if (dr["TenCaLamViec"] != null && dr["TenCaLamViec"] != DBNull.Value)
                    {
                        item.TenCaLamViec = Convert.ToString(dr["TenCaLamViec"]);
                    }
                    if (dr["GioVaoLamViec"] != null && dr["GioVaoLamViec"] != DBNull.Value)
                    {
                        item.GioVaoLamViec = Convert.ToDateTime(dr["GioVaoLamViec"]);
                    }
                    if (dr["GioKetThucLamViec"] != null && dr["GioKetThucLamViec"] != DBNull.Value)
                    {
                        item.GioKetThucLamViec = Convert.ToDateTime(dr["GioKetThucLamViec"]);
                    }
                    if (dr["GioBatDauNghiTrua"] != null && dr["GioBatDauNghiTrua"] != DBNull.Value)
                    {
                        item.GioBatDauNghiTrua = Convert.ToDateTime(dr["GioBatDauNghiTrua"]);
                    }
                    if (dr["GioKetThucNghiTrua"] != null && dr["GioKetThucNghiTrua"] != DBNull.Value)
                    {
                        item.GioKetThucNghiTrua = Convert.ToDateTime(dr["GioKetThucNghiTrua"]);
                    }
                    if (dr["TongGioNghiTrua"] != null && dr["TongGioNghiTrua"] != DBNull.Value)
                    {
                        item.TongGioNghiTrua = Convert.ToDecimal(dr["TongGioNghiTrua"]);
                    }
                    if (dr["TongGioTrongCaLamViec"] != null && dr["TongGioTrongCaLamViec"] != DBNull.Value)
                    {
                        item.TongGioTrongCaLamViec = Convert.ToDecimal(dr["TongGioTrongCaLamViec"]);
                    }
                    if (dr["CongTinh"] != null && dr["CongTinh"] != DBNull.Value)
                    {
                        item.CongTinh = Convert.ToDecimal(dr["CongTinh"]);
                    }
                    if (dr["BatDauVao"] != null && dr["BatDauVao"] != DBNull.Value)
                    {
                        item.BatDauVao = Convert.ToDateTime(dr["BatDauVao"]);
                    }
                    if (dr["KetThucVao"] != null && dr["KetThucVao"] != DBNull.Value)
                    {
                        item.KetThucVao = Convert.ToDateTime(dr["KetThucVao"]);
                    }
                    if (dr["BatDauRa"] != null && dr["BatDauRa"] != DBNull.Value)
                    {
                        item.BatDauRa = Convert.ToDateTime(dr["BatDauRa"]);
                    }
                    if (dr["KetThucRa"] != null && dr["KetThucRa"] != DBNull.Value)
                    {
                        item.KetThucRa = Convert.ToDateTime(dr["KetThucRa"]);
                    }
                    if (dr["KhongCoGioRa"] != null && dr["KhongCoGioRa"] != DBNull.Value)
                    {
                        item.KhongCoGioRa = Convert.ToInt32(dr["KhongCoGioRa"]);
                    }
                    if (dr["KhongCoGioVao"] != null && dr["KhongCoGioVao"] != DBNull.Value)
                    {
                        item.KhongCoGioVao = Convert.ToInt32(dr["KhongCoGioVao"]);
                    }
                    if (dr["XemCaDem"] != null && dr["XemCaDem"] != DBNull.Value)
                    {
                        // Same boolean rules as the other flags: a nonzero numeric column value is
                        // read as true.
                        item.XemCaDem = Convert.ToBoolean(dr["XemCaDem"]);
                    }
                    if (dr["LoaiCa"] != null && dr["LoaiCa"] != DBNull.Value)
                    {
                        item.LoaiCa = Convert.ToString(dr["LoaiCa"]);
                    }
                    if (dr["TinhBuTru"] != null && dr["TinhBuTru"] != DBNull.Value)
                    {
                        item.TinhBuTru = Convert.ToBoolean(dr["TinhBuTru"]);
                    }
                    if (dr["TruGioDiTre"] != null && dr["TruGioDiTre"] != DBNull.Value)
                    {
                        item.TruGioDiTre = Convert.ToBoolean(dr["TruGioDiTre"]);
                    }
                    if (dr["TruGioVeSom"] != null && dr["TruGioVeSom"] != DBNull.Value)
                    {
                        item.TruGioVeSom = Convert.ToBoolean(dr["TruGioVeSom"]);
                    }
                    if (dr["ChoPhepDiTre"] != null && dr["ChoPhepDiTre"] != DBNull.Value)
                    {
                        item.ChoPhepDiTre = Convert.ToInt32(dr["ChoPhepDiTre"]);
                    }
                    if (dr["BatDauTinhDiTre"] != null && dr["BatDauTinhDiTre"] != DBNull.Value)
                    {
                        item.BatDauTinhDiTre = Convert.ToBoolean(dr["BatDauTinhDiTre"]);
                    }
                    if (dr["ChoPhepVeSom"] != null && dr["ChoPhepVeSom"] != DBNull.Value)
                    {
                        item.ChoPhepVeSom = Convert.ToInt32(dr["ChoPhepVeSom"]);
                    }
                    if (dr["BatDauTinhVeSom"] != null && dr["BatDauTinhVeSom"] != DBNull.Value)
                    {
                        item.BatDauTinhVeSom = Convert.ToBoolean(dr["BatDauTinhVeSom"]);
                    }
                    if (dr["XemCaNayLaTangCa"] != null && dr["XemCaNayLaTangCa"] != DBNull.Value)
                    {
                        item.XemCaNayLaTangCa = Convert.ToBoolean(dr["XemCaNayLaTangCa"]);
                    }
                    if (dr["TangCaMuc"] != null && dr["TangCaMuc"] != DBNull.Value)
                    {
                        item.TangCaMuc = Convert.ToInt32(dr["TangCaMuc"]);
                    }
                    if (dr["XemCuoiTuanLaTangCa"] != null && dr["XemCuoiTuanLaTangCa"] != DBNull.Value)
                    {
                        item.XemCuoiTuanLaTangCa = Convert.ToBoolean(dr["XemCuoiTuanLaTangCa"]);
                    }
                    if (dr["TangCaCuoiTuanMuc"] != null && dr["TangCaCuoiTuanMuc"] != DBNull.Value)
                    {
                        item.TangCaCuoiTuanMuc = Convert.ToInt32(dr["TangCaCuoiTuanMuc"]);
                    }
                    if (dr["XemNgayLeLaTangCa"] != null && dr["XemNgayLeLaTangCa"] != DBNull.Value)
                    {
                        item.XemNgayLeLaTangCa = Convert.ToBoolean(dr["XemNgayLeLaTangCa"]);
                    }
                    if (dr["TangCaNgayLeMuc"] != null && dr["TangCaNgayLeMuc"] != DBNull.Value)
                    {
                        item.TangCaNgayLeMuc = Convert.ToInt32(dr["TangCaNgayLeMuc"]);
                    }
                    if (dr["TangCaTruocGioLamViec"] != null && dr["TangCaTruocGioLamViec"] != DBNull.Value)
                    {
                        item.TangCaTruocGioLamViec = Convert.ToBoolean(dr["TangCaTruocGioLamViec"]);
                    }
                    if (dr["SoPhutTangCaTruocGioLamViec"] != null && dr["SoPhutTangCaTruocGioLamViec"] != DBNull.Value)
                    {
                        item.SoPhutTangCaTruocGioLamViec = Convert.ToInt32(dr["SoPhutTangCaTruocGioLamViec"]);
                    }
                    if (dr["TangCaSauGioLamViec"] != null && dr["TangCaSauGioLamViec"] != DBNull.Value)
                    {
                        item.TangCaSauGioLamViec = Convert.ToBoolean(dr["TangCaSauGioLamViec"]);
                    }
                    if (dr["SoPhutTangCaSauGioLamViec"] != null && dr["SoPhutTangCaSauGioLamViec"] != DBNull.Value)
                    {
                        item.SoPhutTangCaSauGioLamViec = Convert.ToInt32(dr["SoPhutTangCaSauGioLamViec"]);
                    }
                    if (dr["TongGioLamDatDen"] != null && dr["TongGioLamDatDen"] != DBNull.Value)
                    {
                        item.TongGioLamDatDen = Convert.ToBoolean(dr["TongGioLamDatDen"]);
                    }
                    if (dr["SoPhutTongGioLamDatDen"] != null && dr["SoPhutTongGioLamDatDen"] != DBNull.Value)
                    {
                        item.SoPhutTongGioLamDatDen = Convert.ToInt32(dr["SoPhutTongGioLamDatDen"]);
                    }
                    if (dr["TangCaTruocGioLamViecDatDen"] != null && dr["TangCaTruocGioLamViecDatDen"] != DBNull.Value)
                    {
                        item.TangCaTruocGioLamViecDatDen = Convert.ToInt32(dr["TangCaTruocGioLamViecDatDen"]);
                    }
                    if (dr["PhutTruTangCaTruoc"] != null && dr["PhutTruTangCaTruoc"] != DBNull.Value)
                    {
                        item.PhutTruTangCaTruoc = Convert.ToInt32(dr["PhutTruTangCaTruoc"]);
                    }
                    if (dr["TangCaSauGioLamViecDatDen"] != null && dr["TangCaSauGioLamViecDatDen"] != DBNull.Value)
                    {
                        item.TangCaSauGioLamViecDatDen = Convert.ToInt32(dr["TangCaSauGioLamViecDatDen"]);
                    }
                    if (dr["PhutTruTangCaSau"] != null && dr["PhutTruTangCaSau"] != DBNull.Value)
                    {
                        item.PhutTruTangCaSau = Convert.ToInt32(dr["PhutTruTangCaSau"]);
                    }
                    if (dr["GioiHanTangCa1"] != null && dr["GioiHanTangCa1"] != DBNull.Value)
                    {
                        item.GioiHanTangCa1 = Convert.ToInt32(dr["GioiHanTangCa1"]);
                    }
                    if (dr["GioiHanTangCa2"] != null && dr["GioiHanTangCa2"] != DBNull.Value)
                    {
                        item.GioiHanTangCa2 = Convert.ToInt32(dr["GioiHanTangCa2"]);
                    }
                    if (dr["GioiHanTangCa3"] != null && dr["GioiHanTangCa3"] != DBNull.Value)
                    {
                        item.GioiHanTangCa3 = Convert.ToInt32(dr["GioiHanTangCa3"]);
                    }
                    if (dr["GioiHanTangCa4"] != null && dr["GioiHanTangCa4"] != DBNull.Value)
                    {
                        item.GioiHanTangCa4 = Convert.ToInt32(dr["GioiHanTangCa4"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        item.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        item.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        item.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    // As in the unfiltered overload, items are added only once a row maps
                    // completely.
                    ls.Add(item);
                }
                // An empty result from the condition gives an empty list, never null.
                return ls;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Paged and column-limited query. The caller chooses the select list, a condition against
        /// alias A, and how many rows to take and skip. The resulting table is converted by the
        /// ToList extension on DataTable, not by the column-by-column code in this class.
        /// </summary>
        public List<view_HRWorkShift> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less sends the plain query and ignores skip. So take 0 with
                // skip 20 still returns every matching row. Any positive take uses the paged call.
                // For example, take 10 and skip 20 go to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns string is inserted verbatim between SELECT and FROM. It must be
                    // a valid select list such as A.Id, A.TenCaLamViec, or A.* for all columns.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRWorkShift] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, the reverse of this method's own
                    // parameter order. Keep that order when editing the call.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRWorkShift] A " + condition, skip, take, parameters);
                }
                // Whatever columns were selected are handed to the extension. Which properties end
                // up filled depends on that extension and on the columns string.
                return dt.ToList<view_HRWorkShift>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row matching the condition as a view_HRWorkShift, or null when nothing
        /// matches. With several matches, which row is first depends on the DataTable order, so a
        /// condition needing a fixed pick should include an ORDER BY.
        /// </summary>
        public view_HRWorkShift GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The full row is fetched under alias A even though only one row is mapped. The
                // condition controls how many rows come back from the database.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRWorkShift] A " + condition, parameters);
                // Zero rows skips all mapping and falls through to return null. Callers must check
                // the result for null.
                if (dt.Rows.Count > 0)
                {
                    // Created once before the loop, because only one row is ever mapped into it.
                    view_HRWorkShift item = new view_HRWorkShift();
                    // A loop is used only to reach the first row. The break at the end of its body
                    // keeps it to one iteration.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            // Same Guid unboxing requirement as the list methods.
                            item.Id = (Guid)dr["Id"];
                        }
                        if (dr["TenCaLamViec"] != null && dr["TenCaLamViec"] != DBNull.Value)
                        {
                            item.TenCaLamViec = Convert.ToString(dr["TenCaLamViec"]);
                        }
                        if (dr["GioVaoLamViec"] != null && dr["GioVaoLamViec"] != DBNull.Value)
                        {
                            // Same DateTime requirement as the list methods: a time-typed column
                            // would throw here.
                            item.GioVaoLamViec = Convert.ToDateTime(dr["GioVaoLamViec"]);
                        }
                        if (dr["GioKetThucLamViec"] != null && dr["GioKetThucLamViec"] != DBNull.Value)
                        {
                            item.GioKetThucLamViec = Convert.ToDateTime(dr["GioKetThucLamViec"]);
                        }
                        if (dr["GioBatDauNghiTrua"] != null && dr["GioBatDauNghiTrua"] != DBNull.Value)
                        {
                            item.GioBatDauNghiTrua = Convert.ToDateTime(dr["GioBatDauNghiTrua"]);
                        }
                        if (dr["GioKetThucNghiTrua"] != null && dr["GioKetThucNghiTrua"] != DBNull.Value)
                        {
                            item.GioKetThucNghiTrua = Convert.ToDateTime(dr["GioKetThucNghiTrua"]);
                        }
                        if (dr["TongGioNghiTrua"] != null && dr["TongGioNghiTrua"] != DBNull.Value)
                        {
                            item.TongGioNghiTrua = Convert.ToDecimal(dr["TongGioNghiTrua"]);
                        }
                        if (dr["TongGioTrongCaLamViec"] != null && dr["TongGioTrongCaLamViec"] != DBNull.Value)
                        {
                            item.TongGioTrongCaLamViec = Convert.ToDecimal(dr["TongGioTrongCaLamViec"]);
                        }
                        if (dr["CongTinh"] != null && dr["CongTinh"] != DBNull.Value)
                        {
                            item.CongTinh = Convert.ToDecimal(dr["CongTinh"]);
                        }
                        if (dr["BatDauVao"] != null && dr["BatDauVao"] != DBNull.Value)
                        {
                            item.BatDauVao = Convert.ToDateTime(dr["BatDauVao"]);
                        }
                        if (dr["KetThucVao"] != null && dr["KetThucVao"] != DBNull.Value)
                        {
                            item.KetThucVao = Convert.ToDateTime(dr["KetThucVao"]);
                        }
                        if (dr["BatDauRa"] != null && dr["BatDauRa"] != DBNull.Value)
                        {
                            item.BatDauRa = Convert.ToDateTime(dr["BatDauRa"]);
                        }
                        if (dr["KetThucRa"] != null && dr["KetThucRa"] != DBNull.Value)
                        {
                            item.KetThucRa = Convert.ToDateTime(dr["KetThucRa"]);
                        }
                        if (dr["KhongCoGioRa"] != null && dr["KhongCoGioRa"] != DBNull.Value)
                        {
                            item.KhongCoGioRa = Convert.ToInt32(dr["KhongCoGioRa"]);
                        }
                        if (dr["KhongCoGioVao"] != null && dr["KhongCoGioVao"] != DBNull.Value)
                        {
                            item.KhongCoGioVao = Convert.ToInt32(dr["KhongCoGioVao"]);
                        }
                        if (dr["XemCaDem"] != null && dr["XemCaDem"] != DBNull.Value)
                        {
                            // Same Convert.ToBoolean rules as in the list methods.
                            item.XemCaDem = Convert.ToBoolean(dr["XemCaDem"]);
                        }
                        if (dr["LoaiCa"] != null && dr["LoaiCa"] != DBNull.Value)
                        {
                            item.LoaiCa = Convert.ToString(dr["LoaiCa"]);
                        }
                        if (dr["TinhBuTru"] != null && dr["TinhBuTru"] != DBNull.Value)
                        {
                            item.TinhBuTru = Convert.ToBoolean(dr["TinhBuTru"]);
                        }
                        if (dr["TruGioDiTre"] != null && dr["TruGioDiTre"] != DBNull.Value)
                        {
                            item.TruGioDiTre = Convert.ToBoolean(dr["TruGioDiTre"]);
                        }
                        if (dr["TruGioVeSom"] != null && dr["TruGioVeSom"] != DBNull.Value)
                        {
                            item.TruGioVeSom = Convert.ToBoolean(dr["TruGioVeSom"]);
                        }
                        if (dr["ChoPhepDiTre"] != null && dr["ChoPhepDiTre"] != DBNull.Value)
                        {
                            item.ChoPhepDiTre = Convert.ToInt32(dr["ChoPhepDiTre"]);
                        }
                        if (dr["BatDauTinhDiTre"] != null && dr["BatDauTinhDiTre"] != DBNull.Value)
                        {
                            item.BatDauTinhDiTre = Convert.ToBoolean(dr["BatDauTinhDiTre"]);
                        }
                        if (dr["ChoPhepVeSom"] != null && dr["ChoPhepVeSom"] != DBNull.Value)
                        {
                            item.ChoPhepVeSom = Convert.ToInt32(dr["ChoPhepVeSom"]);
                        }
                        if (dr["BatDauTinhVeSom"] != null && dr["BatDauTinhVeSom"] != DBNull.Value)
                        {
                            item.BatDauTinhVeSom = Convert.ToBoolean(dr["BatDauTinhVeSom"]);
                        }
                        if (dr["XemCaNayLaTangCa"] != null && dr["XemCaNayLaTangCa"] != DBNull.Value)
                        {
                            item.XemCaNayLaTangCa = Convert.ToBoolean(dr["XemCaNayLaTangCa"]);
                        }
                        if (dr["TangCaMuc"] != null && dr["TangCaMuc"] != DBNull.Value)
                        {
                            // Same Int32 rounding rules as in the list methods.
                            item.TangCaMuc = Convert.ToInt32(dr["TangCaMuc"]);
                        }
                        if (dr["XemCuoiTuanLaTangCa"] != null && dr["XemCuoiTuanLaTangCa"] != DBNull.Value)
                        {
                            item.XemCuoiTuanLaTangCa = Convert.ToBoolean(dr["XemCuoiTuanLaTangCa"]);
                        }
                        if (dr["TangCaCuoiTuanMuc"] != null && dr["TangCaCuoiTuanMuc"] != DBNull.Value)
                        {
                            item.TangCaCuoiTuanMuc = Convert.ToInt32(dr["TangCaCuoiTuanMuc"]);
                        }
                        if (dr["XemNgayLeLaTangCa"] != null && dr["XemNgayLeLaTangCa"] != DBNull.Value)
                        {
                            item.XemNgayLeLaTangCa = Convert.ToBoolean(dr["XemNgayLeLaTangCa"]);
                        }
                        if (dr["TangCaNgayLeMuc"] != null && dr["TangCaNgayLeMuc"] != DBNull.Value)
                        {
                            item.TangCaNgayLeMuc = Convert.ToInt32(dr["TangCaNgayLeMuc"]);
                        }
                        if (dr["TangCaTruocGioLamViec"] != null && dr["TangCaTruocGioLamViec"] != DBNull.Value)
                        {
                            item.TangCaTruocGioLamViec = Convert.ToBoolean(dr["TangCaTruocGioLamViec"]);
                        }
                        if (dr["SoPhutTangCaTruocGioLamViec"] != null && dr["SoPhutTangCaTruocGioLamViec"] != DBNull.Value)
                        {
                            item.SoPhutTangCaTruocGioLamViec = Convert.ToInt32(dr["SoPhutTangCaTruocGioLamViec"]);
                        }
                        if (dr["TangCaSauGioLamViec"] != null && dr["TangCaSauGioLamViec"] != DBNull.Value)
                        {
                            item.TangCaSauGioLamViec = Convert.ToBoolean(dr["TangCaSauGioLamViec"]);
                        }
                        if (dr["SoPhutTangCaSauGioLamViec"] != null && dr["SoPhutTangCaSauGioLamViec"] != DBNull.Value)
                        {
                            item.SoPhutTangCaSauGioLamViec = Convert.ToInt32(dr["SoPhutTangCaSauGioLamViec"]);
                        }
                        if (dr["TongGioLamDatDen"] != null && dr["TongGioLamDatDen"] != DBNull.Value)
                        {
                            item.TongGioLamDatDen = Convert.ToBoolean(dr["TongGioLamDatDen"]);
                        }
                        if (dr["SoPhutTongGioLamDatDen"] != null && dr["SoPhutTongGioLamDatDen"] != DBNull.Value)
                        {
                            item.SoPhutTongGioLamDatDen = Convert.ToInt32(dr["SoPhutTongGioLamDatDen"]);
                        }
                        if (dr["TangCaTruocGioLamViecDatDen"] != null && dr["TangCaTruocGioLamViecDatDen"] != DBNull.Value)
                        {
                            item.TangCaTruocGioLamViecDatDen = Convert.ToInt32(dr["TangCaTruocGioLamViecDatDen"]);
                        }
                        if (dr["PhutTruTangCaTruoc"] != null && dr["PhutTruTangCaTruoc"] != DBNull.Value)
                        {
                            item.PhutTruTangCaTruoc = Convert.ToInt32(dr["PhutTruTangCaTruoc"]);
                        }
                        if (dr["TangCaSauGioLamViecDatDen"] != null && dr["TangCaSauGioLamViecDatDen"] != DBNull.Value)
                        {
                            item.TangCaSauGioLamViecDatDen = Convert.ToInt32(dr["TangCaSauGioLamViecDatDen"]);
                        }
                        if (dr["PhutTruTangCaSau"] != null && dr["PhutTruTangCaSau"] != DBNull.Value)
                        {
                            item.PhutTruTangCaSau = Convert.ToInt32(dr["PhutTruTangCaSau"]);
                        }
                        if (dr["GioiHanTangCa1"] != null && dr["GioiHanTangCa1"] != DBNull.Value)
                        {
                            item.GioiHanTangCa1 = Convert.ToInt32(dr["GioiHanTangCa1"]);
                        }
                        if (dr["GioiHanTangCa2"] != null && dr["GioiHanTangCa2"] != DBNull.Value)
                        {
                            item.GioiHanTangCa2 = Convert.ToInt32(dr["GioiHanTangCa2"]);
                        }
                        if (dr["GioiHanTangCa3"] != null && dr["GioiHanTangCa3"] != DBNull.Value)
                        {
                            item.GioiHanTangCa3 = Convert.ToInt32(dr["GioiHanTangCa3"]);
                        }
                        if (dr["GioiHanTangCa4"] != null && dr["GioiHanTangCa4"] != DBNull.Value)
                        {
                            item.GioiHanTangCa4 = Convert.ToInt32(dr["GioiHanTangCa4"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            item.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            // Audit dates follow the same null guard, so an unset value stays at
                            // its default.
                            item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            item.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            item.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        // Ends the loop after the first row, so later rows never affect the
                        // returned object.
                        break;
                    }
                    // Reached only when at least one row existed, so a non-null object is always
                    // returned from this branch.
                    return item;
                }
                // The no-match result. Unlike the list methods, which return an empty list, this
                // method signals no rows with null.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-row counterpart of GetListObjectLimit. The caller picks the select list and a
        /// condition against alias A, and no paging is applied.
        /// </summary>
        public view_HRWorkShift GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns string is inserted verbatim, as in GetListObjectLimit. A.* selects
                // every column of the view.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRWorkShift] A " + condition, parameters);
                // Checks for rows before converting, so an empty result returns null and never
                // reaches the ToObject extension.
                if (dt.Rows.Count > 0)
                {
                    // The choice of row and the mapping of the selected columns are left to the
                    // ToObject extension on DataTable.
                    return dt.ToObject<view_HRWorkShift>();
                }
                // The null result for no matching rows, the same contract as GetObject.
                return null;
            }
            catch
            {
                // Rethrows unchanged, as in every other method of this class.
                throw;
            }
        }
    }
}
