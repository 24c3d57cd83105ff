/*
 * Reads and writes HRPayroll rows through the injected IDataContext. Each SQL statement is built
 * as text, with the schema and any caller-supplied condition or column list joined in, and values
 * go to the context as alternating name and value arguments. Reads either return the raw
 * DataTable, copy each DataRow into an HRPayroll field by field for the full-row list and lookup
 * methods, or hand the table to the ToList and ToObject extensions when the caller picks the
 * columns. Each write method runs one INSERT, UPDATE or DELETE, and the three AllSubmit methods
 * loop over a list calling the single-row version. No method depends on another having been called
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Data access for the HRPayroll table. Every method takes the schema name first and splices it
	/// straight into the SQL text, so it must be a plain schema identifier chosen by the
	/// application. Each company's rows live under their own schema, and the same instance serves
	/// all of them.
	/// </summary>
	public class MHRpayroll: IHRpayroll
	{
        /// <summary>
        /// The only state is the context. Every method goes to the database on each call, and
        /// nothing is cached between calls.
        /// </summary>
        private IDataContext _dataContext;
        #region Method

		/// <summary>
		/// The context is stored without a null check. A null context only fails at the first
		/// method call, with a NullReferenceException.
		/// </summary>
		public MHRpayroll(IDataContext dataContext)
        {
            // Assigned once here and never replaced. All queries of one instance go through this
            // same context object, and share whatever connection handling it has.
            _dataContext = dataContext;
        }

         /// <summary>
         /// Gives back the DataTable exactly as the context produced it. Its column names and types
         /// come from the database, not from HRPayroll, so callers index columns by name
         /// themselves.
         /// </summary>
         public DataTable GetDataTable(string schema)
        {
            try
            {
            
                // Returns every row, active and inactive alike. Inactive is not filtered here, so
                // callers filter on it when needed.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayroll]");
            
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace intact. The
                // same pattern in the other methods likewise adds no handling of its own.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
         {
             try
             {
                
                 // The condition is appended after the table name with no alias. So unlike the
                 // other condition overloads it cannot refer to columns as A.column. Values should
                 // go in parameters as name and value pairs, as the other calls here pass them.
                 return _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayroll] " + condition, parameters);
                
             }
             catch
             {
                 throw;
             }
         }

        /// <summary>
        /// Loads the table for the schema and copies each row into a new HRPayroll. The same
        /// column-by-column block appears again in the condition overload and in both GetObject
        /// methods. A new table column has to be added to all four blocks, and to the INSERT and
        /// UPDATE statements, before it is read or written.
        /// </summary>
        public List<HRPayroll> GetListObject(string schema)
        {
            try
            {
                
                // Loads the whole table for the schema into memory before mapping. Large schemas
                // cost memory in proportion to their row count.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayroll]");
                
                List<HRPayroll> list = new List<HRPayroll>();
                
                // An empty table gives an empty list, never null.
                foreach (DataRow dr in dt.Rows)
                {
                    // A fresh object is made for each row. Creating one instance outside the loop
                    // would leave every list entry pointing at the same object, holding the last
                    // row's values.
                    HRPayroll _HRPayroll = new HRPayroll();
                    
                    // The null test guards against a missing value object, and the DBNull test
                    // against a SQL NULL. Either way the property keeps whatever the HRPayroll
                    // constructor gives it, so a NULL column cannot be told apart from that
                    // default after mapping. Every column named here must exist in the result, or
                    // the indexer throws.
                    if (dr["PayrollID"] != null && dr["PayrollID"] != DBNull.Value)
                        _HRPayroll.PayrollID = (Guid)dr["PayrollID"];
                    // FK_PayrollPeriodID is read with an unboxing cast to Guid?, which accepts a
                    // boxed Guid as is. A value of any other type, such as a string, throws
                    // InvalidCastException instead of being converted.
                    if (dr["FK_PayrollPeriodID"] != null && dr["FK_PayrollPeriodID"] != DBNull.Value)
                        _HRPayroll.FK_PayrollPeriodID = (Guid?)dr["FK_PayrollPeriodID"];
                    if (dr["FK_EmployeeID"] != null && dr["FK_EmployeeID"] != DBNull.Value)
                        _HRPayroll.FK_EmployeeID = (Guid?)dr["FK_EmployeeID"];
                    // Convert.ToBoolean takes a boxed bool directly and also accepts numbers,
                    // where any nonzero value becomes true. For example, 2 maps to true and 0 to
                    // false.
                    if (dr["IsApproved"] != null && dr["IsApproved"] != DBNull.Value)
                        _HRPayroll.IsApproved = Convert.ToBoolean(dr["IsApproved"]);
                    // FK_ApprovedByID goes through Convert.ToString, unlike the two foreign keys
                    // above, which are cast to Guid?. If the column holds a uniqueidentifier, the
                    // property receives its text form.
                    if (dr["FK_ApprovedByID"] != null && dr["FK_ApprovedByID"] != DBNull.Value)
                        _HRPayroll.FK_ApprovedByID = Convert.ToString(dr["FK_ApprovedByID"]);
                    // Convert.ToDateTime returns a boxed DateTime unchanged. A string value would
                    // be parsed with the current culture, so text dates can map differently on
                    // machines with different regional settings.
                    if (dr["ApprovalDate"] != null && dr["ApprovalDate"] != DBNull.Value)
                        _HRPayroll.ApprovalDate = Convert.ToDateTime(dr["ApprovalDate"]);
                    // The read methods only copy CreatedDate and LastModifyDate and never set or
                    // refresh them. They change only when a caller writes new values through an
                    // insert or update below.
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                        _HRPayroll.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    // Convert.ToString turns any non-null value into text. When the column is NULL
                    // the whole assignment is skipped, so CreateUser keeps the constructor's
                    // value.
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        _HRPayroll.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                        _HRPayroll.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                        _HRPayroll.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        _HRPayroll.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    // The cast to byte[] needs the column to arrive as a byte array. Any other
                    // type throws InvalidCastException, which leaves the method through the
                    // rethrow below.
                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                        _HRPayroll.RowVersion = (byte[])dr["RowVersion"];
                    // From here on, every amount, day and hour column goes through
                    // Convert.ToDecimal. A decimal column is kept as is, and an integer column is
                    // widened, so an int 8 becomes 8m.
                    if (dr["LuongCanBan"] != null && dr["LuongCanBan"] != DBNull.Value)
                        _HRPayroll.LuongCanBan = Convert.ToDecimal(dr["LuongCanBan"]);
                    if (dr["PhuCap"] != null && dr["PhuCap"] != DBNull.Value)
                        _HRPayroll.PhuCap = Convert.ToDecimal(dr["PhuCap"]);
                    if (dr["TrachNhiem"] != null && dr["TrachNhiem"] != DBNull.Value)
                        _HRPayroll.TrachNhiem = Convert.ToDecimal(dr["TrachNhiem"]);
                    if (dr["TroCap"] != null && dr["TroCap"] != DBNull.Value)
                        _HRPayroll.TroCap = Convert.ToDecimal(dr["TroCap"]);
                    // Each value is copied as stored, and none is computed from another column
                    // here. Columns a caller expects to agree with each other are only as
                    // consistent as the table holds them.
                    if (dr["TongLuong"] != null && dr["TongLuong"] != DBNull.Value)
                        _HRPayroll.TongLuong = Convert.ToDecimal(dr["TongLuong"]);
                    // A float or real column would be converted from double to decimal. A value
                    // beyond decimal's range, such as 1e30, throws OverflowException and aborts
                    // the whole list.
                    if (dr["NgayCongThucTe"] != null && dr["NgayCongThucTe"] != DBNull.Value)
                        _HRPayroll.NgayCongThucTe = Convert.ToDecimal(dr["NgayCongThucTe"]);
                    if (dr["PhepNamLeTet"] != null && dr["PhepNamLeTet"] != DBNull.Value)
                        _HRPayroll.PhepNamLeTet = Convert.ToDecimal(dr["PhepNamLeTet"]);
                    if (dr["TongCongThucTe"] != null && dr["TongCongThucTe"] != DBNull.Value)
                        _HRPayroll.TongCongThucTe = Convert.ToDecimal(dr["TongCongThucTe"]);
                    if (dr["LuongCanBanTheoNgayCong"] != null && dr["LuongCanBanTheoNgayCong"] != DBNull.Value)
                        _HRPayroll.LuongCanBanTheoNgayCong = Convert.ToDecimal(dr["LuongCanBanTheoNgayCong"]);
                    if (dr["ChuyenCan"] != null && dr["ChuyenCan"] != DBNull.Value)
                        _HRPayroll.ChuyenCan = Convert.ToDecimal(dr["ChuyenCan"]);
                    if (dr["KhoanKhacTheoNgayCong"] != null && dr["KhoanKhacTheoNgayCong"] != DBNull.Value)
                        _HRPayroll.KhoanKhacTheoNgayCong = Convert.ToDecimal(dr["KhoanKhacTheoNgayCong"]);
                    if (dr["TrachNhiemTheoNgayCong"] != null && dr["TrachNhiemTheoNgayCong"] != DBNull.Value)
                        _HRPayroll.TrachNhiemTheoNgayCong = Convert.ToDecimal(dr["TrachNhiemTheoNgayCong"]);
                    if (dr["PhuCapKhac"] != null && dr["PhuCapKhac"] != DBNull.Value)
                        _HRPayroll.PhuCapKhac = Convert.ToDecimal(dr["PhuCapKhac"]);
                    if (dr["TongTienTangCa"] != null && dr["TongTienTangCa"] != DBNull.Value)
                        _HRPayroll.TongTienTangCa = Convert.ToDecimal(dr["TongTienTangCa"]);
                    // GioTangCa150 and TienTangCa150, like the 200 and 300 pairs below, are
                    // separate reads. Nothing here multiplies one into the other or checks them
                    // against each other.
                    if (dr["GioTangCa150"] != null && dr["GioTangCa150"] != DBNull.Value)
                        _HRPayroll.GioTangCa150 = Convert.ToDecimal(dr["GioTangCa150"]);
                    if (dr["TienTangCa150"] != null && dr["TienTangCa150"] != DBNull.Value)
                        _HRPayroll.TienTangCa150 = Convert.ToDecimal(dr["TienTangCa150"]);
                    if (dr["GioTangCa200"] != null && dr["GioTangCa200"] != DBNull.Value)
                        _HRPayroll.GioTangCa200 = Convert.ToDecimal(dr["GioTangCa200"]);
                    if (dr["TienTangCa200"] != null && dr["TienTangCa200"] != DBNull.Value)
                        _HRPayroll.TienTangCa200 = Convert.ToDecimal(dr["TienTangCa200"]);
                    if (dr["GioTangCa300"] != null && dr["GioTangCa300"] != DBNull.Value)
                        _HRPayroll.GioTangCa300 = Convert.ToDecimal(dr["GioTangCa300"]);
                    if (dr["TienTangCa300"] != null && dr["TienTangCa300"] != DBNull.Value)
                        _HRPayroll.TienTangCa300 = Convert.ToDecimal(dr["TienTangCa300"]);
                    if (dr["GioPhuCapDem"] != null && dr["GioPhuCapDem"] != DBNull.Value)
                        _HRPayroll.GioPhuCapDem = Convert.ToDecimal(dr["GioPhuCapDem"]);
                    if (dr["TienPhuCapDem"] != null && dr["TienPhuCapDem"] != DBNull.Value)
                        _HRPayroll.TienPhuCapDem = Convert.ToDecimal(dr["TienPhuCapDem"]);
                    if (dr["NgayPhuCapAnDem"] != null && dr["NgayPhuCapAnDem"] != DBNull.Value)
                        _HRPayroll.NgayPhuCapAnDem = Convert.ToDecimal(dr["NgayPhuCapAnDem"]);
                    if (dr["TienPhuCapAnDem"] != null && dr["TienPhuCapAnDem"] != DBNull.Value)
                        _HRPayroll.TienPhuCapAnDem = Convert.ToDecimal(dr["TienPhuCapAnDem"]);
                    if (dr["CongKhac"] != null && dr["CongKhac"] != DBNull.Value)
                        _HRPayroll.CongKhac = Convert.ToDecimal(dr["CongKhac"]);
                    if (dr["TongThuNhap"] != null && dr["TongThuNhap"] != DBNull.Value)
                        _HRPayroll.TongThuNhap = Convert.ToDecimal(dr["TongThuNhap"]);
                    if (dr["LuongDongBHXH"] != null && dr["LuongDongBHXH"] != DBNull.Value)
                        _HRPayroll.LuongDongBHXH = Convert.ToDecimal(dr["LuongDongBHXH"]);
                    if (dr["TruBHXH"] != null && dr["TruBHXH"] != DBNull.Value)
                        _HRPayroll.TruBHXH = Convert.ToDecimal(dr["TruBHXH"]);
                    if (dr["TruBHYT"] != null && dr["TruBHYT"] != DBNull.Value)
                        _HRPayroll.TruBHYT = Convert.ToDecimal(dr["TruBHYT"]);
                    if (dr["TruBHTN"] != null && dr["TruBHTN"] != DBNull.Value)
                        _HRPayroll.TruBHTN = Convert.ToDecimal(dr["TruBHTN"]);
                    if (dr["ChiTraLan1"] != null && dr["ChiTraLan1"] != DBNull.Value)
                        _HRPayroll.ChiTraLan1 = Convert.ToDecimal(dr["ChiTraLan1"]);
                    if (dr["ThueTNCN"] != null && dr["ThueTNCN"] != DBNull.Value)
                        _HRPayroll.ThueTNCN = Convert.ToDecimal(dr["ThueTNCN"]);
                    if (dr["TruKhac"] != null && dr["TruKhac"] != DBNull.Value)
                        _HRPayroll.TruKhac = Convert.ToDecimal(dr["TruKhac"]);
                    if (dr["TongTru"] != null && dr["TongTru"] != DBNull.Value)
                        _HRPayroll.TongTru = Convert.ToDecimal(dr["TongTru"]);
                    if (dr["LuongT13"] != null && dr["LuongT13"] != DBNull.Value)
                        _HRPayroll.LuongT13 = Convert.ToDecimal(dr["LuongT13"]);
                    if (dr["LuongT13_30"] != null && dr["LuongT13_30"] != DBNull.Value)
                        _HRPayroll.LuongT13_30 = Convert.ToDecimal(dr["LuongT13_30"]);
                    // This is the last column mapped. A column that exists in the table but is not
                    // listed in this block is left out of the object without any error.
                    if (dr["ThucLanh"] != null && dr["ThucLanh"] != DBNull.Value)
                        _HRPayroll.ThucLanh = Convert.ToDecimal(dr["ThucLanh"]);

                    // One object per row, in the order the database returned them. With no ORDER
                    // BY in the SQL, that order is not fixed.
                    list.Add(_HRPayroll);
                }

                // The list is built fresh on each call and is not tracked. Changing it or its
                // objects does not touch the database unless one of the write methods below is
                // called with them.
                return list;
            }
            catch
            {
                // Mapping errors leave through here too, so a failure on any row means the caller
                // receives no rows at all. These include InvalidCastException from the casts and
                // FormatException or OverflowException from the Convert calls.
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the overload above, but the table is aliased A. The condition can use
        /// A.column and can add joins, WHERE or ORDER BY after it. Only A's columns are selected,
        /// so joined tables only filter or order the rows.
        /// </summary>
        public List<HRPayroll> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                
                // Values for the condition go in parameters as name and value pairs, matching the
                // pattern of the other calls on the context.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRPayroll] A " + condition, parameters);
                
                List<HRPayroll> list = new List<HRPayroll>();
                
                // A join in the condition that matches a payroll row twice returns that row twice.
                // Because only A.* is selected, the list then holds two separate objects with
                // identical values.
                foreach (DataRow dr in dt.Rows)
                {
                    HRPayroll _HRPayroll = new HRPayroll();
                    
                    // Each name read below resolves to an HRPayroll column. A same-named column
                    // from a joined table is never part of the result set, since the query selects
                    // A.* alone.
                    if (dr["PayrollID"] != null && dr["PayrollID"] != DBNull.Value)
                        _HRPayroll.PayrollID = (Guid)dr["PayrollID"];
                    if (dr["FK_PayrollPeriodID"] != null && dr["FK_PayrollPeriodID"] != DBNull.Value)
                        _HRPayroll.FK_PayrollPeriodID = (Guid?)dr["FK_PayrollPeriodID"];
                    if (dr["FK_EmployeeID"] != null && dr["FK_EmployeeID"] != DBNull.Value)
                        _HRPayroll.FK_EmployeeID = (Guid?)dr["FK_EmployeeID"];
                    if (dr["IsApproved"] != null && dr["IsApproved"] != DBNull.Value)
                        _HRPayroll.IsApproved = Convert.ToBoolean(dr["IsApproved"]);
                    if (dr["FK_ApprovedByID"] != null && dr["FK_ApprovedByID"] != DBNull.Value)
                        _HRPayroll.FK_ApprovedByID = Convert.ToString(dr["FK_ApprovedByID"]);
                    if (dr["ApprovalDate"] != null && dr["ApprovalDate"] != DBNull.Value)
                        _HRPayroll.ApprovalDate = Convert.ToDateTime(dr["ApprovalDate"]);
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                        _HRPayroll.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        _HRPayroll.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                        _HRPayroll.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                        _HRPayroll.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        _HRPayroll.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                        _HRPayroll.RowVersion = (byte[])dr["RowVersion"];
                    if (dr["LuongCanBan"] != null && dr["LuongCanBan"] != DBNull.Value)
                        _HRPayroll.LuongCanBan = Convert.ToDecimal(dr["LuongCanBan"]);
                    if (dr["PhuCap"] != null && dr["PhuCap"] != DBNull.Value)
                        _HRPayroll.PhuCap = Convert.ToDecimal(dr["PhuCap"]);
                    if (dr["TrachNhiem"] != null && dr["TrachNhiem"] != DBNull.Value)
                        _HRPayroll.TrachNhiem = Convert.ToDecimal(dr["TrachNhiem"]);
                    if (dr["TroCap"] != null && dr["TroCap"] != DBNull.Value)
                        _HRPayroll.TroCap = Convert.ToDecimal(dr["TroCap"]);
                    if (dr["TongLuong"] != null && dr["TongLuong"] != DBNull.Value)
                        _HRPayroll.TongLuong = Convert.ToDecimal(dr["TongLuong"]);
                    if (dr["NgayCongThucTe"] != null && dr["NgayCongThucTe"] != DBNull.Value)
                        _HRPayroll.NgayCongThucTe = Convert.ToDecimal(dr["NgayCongThucTe"]);
                    if (dr["PhepNamLeTet"] != null && dr["PhepNamLeTet"] != DBNull.Value)
                        _HRPayroll.PhepNamLeTet = Convert.ToDecimal(dr["PhepNamLeTet"]);
                    if (dr["TongCongThucTe"] != null && dr["TongCongThucTe"] != DBNull.Value)
                        _HRPayroll.TongCongThucTe = Convert.ToDecimal(dr["TongCongThucTe"]);
                    if (dr["LuongCanBanTheoNgayCong"] != null && dr["LuongCanBanTheoNgayCong"] != DBNull.Value)
                        _HRPayroll.LuongCanBanTheoNgayCong = Convert.ToDecimal(dr["LuongCanBanTheoNgayCong"]);
                    if (dr["ChuyenCan"] != null && dr["ChuyenCan"] != DBNull.Value)
                        _HRPayroll.ChuyenCan = Convert.ToDecimal(dr["ChuyenCan"]);
                    if (dr["KhoanKhacTheoNgayCong"] != null && dr["KhoanKhacTheoNgayCong"] != DBNull.Value)
                        _HRPayroll.KhoanKhacTheoNgayCong = Convert.ToDecimal(dr["KhoanKhacTheoNgayCong"]);
                    if (dr["TrachNhiemTheoNgayCong"] != null && dr["TrachNhiemTheoNgayCong"] != DBNull.Value)
                        _HRPayroll.TrachNhiemTheoNgayCong = Convert.ToDecimal(dr["TrachNhiemTheoNgayCong"]);
                    if (dr["PhuCapKhac"] != null && dr["PhuCapKhac"] != DBNull.Value)
                        _HRPayroll.PhuCapKhac = Convert.ToDecimal(dr["PhuCapKhac"]);
                    if (dr["TongTienTangCa"] != null && dr["TongTienTangCa"] != DBNull.Value)
                        _HRPayroll.TongTienTangCa = Convert.ToDecimal(dr["TongTienTangCa"]);
                    if (dr["GioTangCa150"] != null && dr["GioTangCa150"] != DBNull.Value)
                        _HRPayroll.GioTangCa150 = Convert.ToDecimal(dr["GioTangCa150"]);
                    if (dr["TienTangCa150"] != null && dr["TienTangCa150"] != DBNull.Value)
                        _HRPayroll.TienTangCa150 = Convert.ToDecimal(dr["TienTangCa150"]);
                    if (dr["GioTangCa200"] != null && dr["GioTangCa200"] != DBNull.Value)
                        _HRPayroll.GioTangCa200 = Convert.ToDecimal(dr["GioTangCa200"]);
                    if (dr["TienTangCa200"] != null && dr["TienTangCa200"] != DBNull.Value)
                        _HRPayroll.TienTangCa200 = Convert.ToDecimal(dr["TienTangCa200"]);
                    if (dr["GioTangCa300"] != null && dr["GioTangCa300"] != DBNull.Value)
                        _HRPayroll.GioTangCa300 = Convert.ToDecimal(dr["GioTangCa300"]);
                    if (dr["TienTangCa300"] != null && dr["TienTangCa300"] != DBNull.Value)
                        _HRPayroll.TienTangCa300 = Convert.ToDecimal(dr["TienTangCa300"]);
                    if (dr["GioPhuCapDem"] != null && dr["GioPhuCapDem"] != DBNull.Value)
                        _HRPayroll.GioPhuCapDem = Convert.ToDecimal(dr["GioPhuCapDem"]);
                    if (dr["TienPhuCapDem"] != null && dr["TienPhuCapDem"] != DBNull.Value)
                        _HRPayroll.TienPhuCapDem = Convert.ToDecimal(dr["TienPhuCapDem"]);
                    if (dr["NgayPhuCapAnDem"] != null && dr["NgayPhuCapAnDem"] != DBNull.Value)
                        _HRPayroll.NgayPhuCapAnDem = Convert.ToDecimal(dr["NgayPhuCapAnDem"]);
                    if (dr["TienPhuCapAnDem"] != null && dr["TienPhuCapAnDem"] != DBNull.Value)
                        _HRPayroll.TienPhuCapAnDem = Convert.ToDecimal(dr["TienPhuCapAnDem"]);
                    if (dr["CongKhac"] != null && dr["CongKhac"] != DBNull.Value)
                        _HRPayroll.CongKhac = Convert.ToDecimal(dr["CongKhac"]);
                    if (dr["TongThuNhap"] != null && dr["TongThuNhap"] != DBNull.Value)
                        _HRPayroll.TongThuNhap = Convert.ToDecimal(dr["TongThuNhap"]);
                    if (dr["LuongDongBHXH"] != null && dr["LuongDongBHXH"] != DBNull.Value)
                        _HRPayroll.LuongDongBHXH = Convert.ToDecimal(dr["LuongDongBHXH"]);
                    if (dr["TruBHXH"] != null && dr["TruBHXH"] != DBNull.Value)
                        _HRPayroll.TruBHXH = Convert.ToDecimal(dr["TruBHXH"]);
                    if (dr["TruBHYT"] != null && dr["TruBHYT"] != DBNull.Value)
                        _HRPayroll.TruBHYT = Convert.ToDecimal(dr["TruBHYT"]);
                    if (dr["TruBHTN"] != null && dr["TruBHTN"] != DBNull.Value)
                        _HRPayroll.TruBHTN = Convert.ToDecimal(dr["TruBHTN"]);
                    if (dr["ChiTraLan1"] != null && dr["ChiTraLan1"] != DBNull.Value)
                        _HRPayroll.ChiTraLan1 = Convert.ToDecimal(dr["ChiTraLan1"]);
                    if (dr["ThueTNCN"] != null && dr["ThueTNCN"] != DBNull.Value)
                        _HRPayroll.ThueTNCN = Convert.ToDecimal(dr["ThueTNCN"]);
                    if (dr["TruKhac"] != null && dr["TruKhac"] != DBNull.Value)
                        _HRPayroll.TruKhac = Convert.ToDecimal(dr["TruKhac"]);
                    if (dr["TongTru"] != null && dr["TongTru"] != DBNull.Value)
                        _HRPayroll.TongTru = Convert.ToDecimal(dr["TongTru"]);
                    if (dr["LuongT13"] != null && dr["LuongT13"] != DBNull.Value)
                        _HRPayroll.LuongT13 = Convert.ToDecimal(dr["LuongT13"]);
                    if (dr["LuongT13_30"] != null && dr["LuongT13_30"] != DBNull.Value)
                        _HRPayroll.LuongT13_30 = Convert.ToDecimal(dr["LuongT13_30"]);
                    if (dr["ThucLanh"] != null && dr["ThucLanh"] != DBNull.Value)
                        _HRPayroll.ThucLanh = Convert.ToDecimal(dr["ThucLanh"]);

                    list.Add(_HRPayroll);
                }

                // A condition that matches nothing gives an empty list here. The GetObject
                // overloads return null for the same case.
                return list;
            }
            catch
            {
                // Errors in the condition text itself surface as database exceptions from GetData
                // and are rethrown here unchanged. Examples are a misspelled column, a reference
                // to an alias other than A, or an @name with no matching pair.
                throw;
            }
        }
        
        /// <summary>
        /// Columns is inserted between SELECT and FROM exactly as given. It may use the alias A,
        /// and it decides which properties of the result are filled.
        /// </summary>
        public List<HRPayroll> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
			try
            {
                // Left unassigned here because exactly one of the two branches below always
                // assigns it before the mapping step.
                DataTable dt;
                // When take is zero or negative every matching row comes back and skip is ignored,
                // even a positive skip. The second test adds nothing, since take == 0 already
                // satisfies take <= 0. Only a positive take sends the query through GetDataRows
                // with skip and take.
                if (take <= 0 || (take == 0 && skip == 0)) {
                    // For example, take = -1 with skip = 40 runs this branch. The result then
                    // starts at the first matching row, not at the forty-first.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRPayroll] A " + condition, parameters);
                }else {
                    // Paging happens inside GetDataRows. The condition should carry an ORDER BY so
                    // that successive pages of the same query do not overlap or miss rows.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRPayroll] A " + condition, skip, take, parameters);
                }

                // Mapping here goes through the ToList extension rather than the field-by-field
                // copy used elsewhere. The selected columns decide which properties are filled.
                return dt.ToList<HRPayroll>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one payroll row by its key. It returns null rather than throwing when there is
        /// no match.
        /// </summary>
        public HRPayroll GetObject(string schema, Guid PayrollID)
        {
            // Only the id reaches the SQL as a parameter, so a Guid argument needs no quoting or
            // formatting by the caller.
            try
            {
                
                // The id is bound as @PayrollID, and only the schema is spliced into the text.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayroll] where PayrollID=@PayrollID", 
                    
                    "@PayrollID", PayrollID);
                
                // A single object is created only when at least one row exists. The loop below
                // runs once and then breaks.
                if (dt.Rows.Count > 0)
                {
                   // The object is only created after the row-count check. A missing id therefore
                   // never yields a half-filled or default object.
                   HRPayroll _HRPayroll = new HRPayroll() ;
                   
                   // Looping once and breaking amounts to mapping dt.Rows[0]. The loop form keeps
                   // this block identical to the list mapping above.
                   foreach (DataRow dr in dt.Rows)
                   {
                        // PayrollID is read back from the row rather than copied from the
                        // argument, so the returned object carries the key exactly as stored.
                        if (dr["PayrollID"] != null && dr["PayrollID"] != DBNull.Value)
                            _HRPayroll.PayrollID = (Guid)dr["PayrollID"];
                        if (dr["FK_PayrollPeriodID"] != null && dr["FK_PayrollPeriodID"] != DBNull.Value)
                            _HRPayroll.FK_PayrollPeriodID = (Guid?)dr["FK_PayrollPeriodID"];
                        if (dr["FK_EmployeeID"] != null && dr["FK_EmployeeID"] != DBNull.Value)
                            _HRPayroll.FK_EmployeeID = (Guid?)dr["FK_EmployeeID"];
                        if (dr["IsApproved"] != null && dr["IsApproved"] != DBNull.Value)
                            _HRPayroll.IsApproved = Convert.ToBoolean(dr["IsApproved"]);
                        if (dr["FK_ApprovedByID"] != null && dr["FK_ApprovedByID"] != DBNull.Value)
                            _HRPayroll.FK_ApprovedByID = Convert.ToString(dr["FK_ApprovedByID"]);
                        if (dr["ApprovalDate"] != null && dr["ApprovalDate"] != DBNull.Value)
                            _HRPayroll.ApprovalDate = Convert.ToDateTime(dr["ApprovalDate"]);
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                            _HRPayroll.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            _HRPayroll.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                            _HRPayroll.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                            _HRPayroll.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            _HRPayroll.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                            _HRPayroll.RowVersion = (byte[])dr["RowVersion"];
                        if (dr["LuongCanBan"] != null && dr["LuongCanBan"] != DBNull.Value)
                            _HRPayroll.LuongCanBan = Convert.ToDecimal(dr["LuongCanBan"]);
                        if (dr["PhuCap"] != null && dr["PhuCap"] != DBNull.Value)
                            _HRPayroll.PhuCap = Convert.ToDecimal(dr["PhuCap"]);
                        if (dr["TrachNhiem"] != null && dr["TrachNhiem"] != DBNull.Value)
                            _HRPayroll.TrachNhiem = Convert.ToDecimal(dr["TrachNhiem"]);
                        if (dr["TroCap"] != null && dr["TroCap"] != DBNull.Value)
                            _HRPayroll.TroCap = Convert.ToDecimal(dr["TroCap"]);
                        if (dr["TongLuong"] != null && dr["TongLuong"] != DBNull.Value)
                            _HRPayroll.TongLuong = Convert.ToDecimal(dr["TongLuong"]);
                        if (dr["NgayCongThucTe"] != null && dr["NgayCongThucTe"] != DBNull.Value)
                            _HRPayroll.NgayCongThucTe = Convert.ToDecimal(dr["NgayCongThucTe"]);
                        if (dr["PhepNamLeTet"] != null && dr["PhepNamLeTet"] != DBNull.Value)
                            _HRPayroll.PhepNamLeTet = Convert.ToDecimal(dr["PhepNamLeTet"]);
                        if (dr["TongCongThucTe"] != null && dr["TongCongThucTe"] != DBNull.Value)
                            _HRPayroll.TongCongThucTe = Convert.ToDecimal(dr["TongCongThucTe"]);
                        if (dr["LuongCanBanTheoNgayCong"] != null && dr["LuongCanBanTheoNgayCong"] != DBNull.Value)
                            _HRPayroll.LuongCanBanTheoNgayCong = Convert.ToDecimal(dr["LuongCanBanTheoNgayCong"]);
                        if (dr["ChuyenCan"] != null && dr["ChuyenCan"] != DBNull.Value)
                            _HRPayroll.ChuyenCan = Convert.ToDecimal(dr["ChuyenCan"]);
                        if (dr["KhoanKhacTheoNgayCong"] != null && dr["KhoanKhacTheoNgayCong"] != DBNull.Value)
                            _HRPayroll.KhoanKhacTheoNgayCong = Convert.ToDecimal(dr["KhoanKhacTheoNgayCong"]);
                        if (dr["TrachNhiemTheoNgayCong"] != null && dr["TrachNhiemTheoNgayCong"] != DBNull.Value)
                            _HRPayroll.TrachNhiemTheoNgayCong = Convert.ToDecimal(dr["TrachNhiemTheoNgayCong"]);
                        if (dr["PhuCapKhac"] != null && dr["PhuCapKhac"] != DBNull.Value)
                            _HRPayroll.PhuCapKhac = Convert.ToDecimal(dr["PhuCapKhac"]);
                        if (dr["TongTienTangCa"] != null && dr["TongTienTangCa"] != DBNull.Value)
                            _HRPayroll.TongTienTangCa = Convert.ToDecimal(dr["TongTienTangCa"]);
                        if (dr["GioTangCa150"] != null && dr["GioTangCa150"] != DBNull.Value)
                            _HRPayroll.GioTangCa150 = Convert.ToDecimal(dr["GioTangCa150"]);
                        if (dr["TienTangCa150"] != null && dr["TienTangCa150"] != DBNull.Value)
                            _HRPayroll.TienTangCa150 = Convert.ToDecimal(dr["TienTangCa150"]);
                        if (dr["GioTangCa200"] != null && dr["GioTangCa200"] != DBNull.Value)
                            _HRPayroll.GioTangCa200 = Convert.ToDecimal(dr["GioTangCa200"]);
                        if (dr["TienTangCa200"] != null && dr["TienTangCa200"] != DBNull.Value)
                            _HRPayroll.TienTangCa200 = Convert.ToDecimal(dr["TienTangCa200"]);
                        if (dr["GioTangCa300"] != null && dr["GioTangCa300"] != DBNull.Value)
                            _HRPayroll.GioTangCa300 = Convert.ToDecimal(dr["GioTangCa300"]);
                        if (dr["TienTangCa300"] != null && dr["TienTangCa300"] != DBNull.Value)
                            _HRPayroll.TienTangCa300 = Convert.ToDecimal(dr["TienTangCa300"]);
                        if (dr["GioPhuCapDem"] != null && dr["GioPhuCapDem"] != DBNull.Value)
                            _HRPayroll.GioPhuCapDem = Convert.ToDecimal(dr["GioPhuCapDem"]);
                        if (dr["TienPhuCapDem"] != null && dr["TienPhuCapDem"] != DBNull.Value)
                            _HRPayroll.TienPhuCapDem = Convert.ToDecimal(dr["TienPhuCapDem"]);
                        if (dr["NgayPhuCapAnDem"] != null && dr["NgayPhuCapAnDem"] != DBNull.Value)
                            _HRPayroll.NgayPhuCapAnDem = Convert.ToDecimal(dr["NgayPhuCapAnDem"]);
                        if (dr["TienPhuCapAnDem"] != null && dr["TienPhuCapAnDem"] != DBNull.Value)
                            _HRPayroll.TienPhuCapAnDem = Convert.ToDecimal(dr["TienPhuCapAnDem"]);
                        if (dr["CongKhac"] != null && dr["CongKhac"] != DBNull.Value)
                            _HRPayroll.CongKhac = Convert.ToDecimal(dr["CongKhac"]);
                        if (dr["TongThuNhap"] != null && dr["TongThuNhap"] != DBNull.Value)
                            _HRPayroll.TongThuNhap = Convert.ToDecimal(dr["TongThuNhap"]);
                        if (dr["LuongDongBHXH"] != null && dr["LuongDongBHXH"] != DBNull.Value)
                            _HRPayroll.LuongDongBHXH = Convert.ToDecimal(dr["LuongDongBHXH"]);
                        if (dr["TruBHXH"] != null && dr["TruBHXH"] != DBNull.Value)
                            _HRPayroll.TruBHXH = Convert.ToDecimal(dr["TruBHXH"]);
                        if (dr["TruBHYT"] != null && dr["TruBHYT"] != DBNull.Value)
                            _HRPayroll.TruBHYT = Convert.ToDecimal(dr["TruBHYT"]);
                        if (dr["TruBHTN"] != null && dr["TruBHTN"] != DBNull.Value)
                            _HRPayroll.TruBHTN = Convert.ToDecimal(dr["TruBHTN"]);
                        if (dr["ChiTraLan1"] != null && dr["ChiTraLan1"] != DBNull.Value)
                            _HRPayroll.ChiTraLan1 = Convert.ToDecimal(dr["ChiTraLan1"]);
                        if (dr["ThueTNCN"] != null && dr["ThueTNCN"] != DBNull.Value)
                            _HRPayroll.ThueTNCN = Convert.ToDecimal(dr["ThueTNCN"]);
                        if (dr["TruKhac"] != null && dr["TruKhac"] != DBNull.Value)
                            _HRPayroll.TruKhac = Convert.ToDecimal(dr["TruKhac"]);
                        if (dr["TongTru"] != null && dr["TongTru"] != DBNull.Value)
                            _HRPayroll.TongTru = Convert.ToDecimal(dr["TongTru"]);
                        if (dr["LuongT13"] != null && dr["LuongT13"] != DBNull.Value)
                            _HRPayroll.LuongT13 = Convert.ToDecimal(dr["LuongT13"]);
                        if (dr["LuongT13_30"] != null && dr["LuongT13_30"] != DBNull.Value)
                            _HRPayroll.LuongT13_30 = Convert.ToDecimal(dr["LuongT13_30"]);
                        if (dr["ThucLanh"] != null && dr["ThucLanh"] != DBNull.Value)
                            _HRPayroll.ThucLanh = Convert.ToDecimal(dr["ThucLanh"]);
                        // Only the first row is mapped. If the id somehow matches more than one
                        // row, the extra rows are ignored without any error.
                        break;
                   }

                   // Reached only when at least one row came back, so this return is never null.
                   return _HRPayroll;
                }
                
                // No row with this id gives null rather than an exception, so callers must check
                // for null.
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns the first row the condition selects from the A-aliased table, or null when there
        /// is none.
        /// </summary>
        public HRPayroll GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // The condition follows the alias A, so it can use A.column, and its values come
                // from parameters.
                dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRPayroll] A " + condition, parameters);
                
                // The condition may select several rows. This test only asks whether there is at
                // least one.
                if (dt.Rows.Count > 0)
                {
                   HRPayroll _HRPayroll = new HRPayroll() ;
                   
                   // As in the keyed lookup, this loop runs a single pass and then breaks.
                   foreach(DataRow dr in dt.Rows)
                   {
                        // A join in the condition cannot change which columns are read here,
                        // because only A.* is selected. It can only change which row comes first,
                        // and so which row is mapped.
                        if (dr["PayrollID"] != null && dr["PayrollID"] != DBNull.Value)
                            _HRPayroll.PayrollID = (Guid)dr["PayrollID"];
                        if (dr["FK_PayrollPeriodID"] != null && dr["FK_PayrollPeriodID"] != DBNull.Value)
                            _HRPayroll.FK_PayrollPeriodID = (Guid?)dr["FK_PayrollPeriodID"];
                        if (dr["FK_EmployeeID"] != null && dr["FK_EmployeeID"] != DBNull.Value)
                            _HRPayroll.FK_EmployeeID = (Guid?)dr["FK_EmployeeID"];
                        if (dr["IsApproved"] != null && dr["IsApproved"] != DBNull.Value)
                            _HRPayroll.IsApproved = Convert.ToBoolean(dr["IsApproved"]);
                        if (dr["FK_ApprovedByID"] != null && dr["FK_ApprovedByID"] != DBNull.Value)
                            _HRPayroll.FK_ApprovedByID = Convert.ToString(dr["FK_ApprovedByID"]);
                        if (dr["ApprovalDate"] != null && dr["ApprovalDate"] != DBNull.Value)
                            _HRPayroll.ApprovalDate = Convert.ToDateTime(dr["ApprovalDate"]);
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                            _HRPayroll.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            _HRPayroll.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                            _HRPayroll.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                            _HRPayroll.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            _HRPayroll.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                            _HRPayroll.RowVersion = (byte[])dr["RowVersion"];
                        if (dr["LuongCanBan"] != null && dr["LuongCanBan"] != DBNull.Value)
                            _HRPayroll.LuongCanBan = Convert.ToDecimal(dr["LuongCanBan"]);
                        if (dr["PhuCap"] != null && dr["PhuCap"] != DBNull.Value)
                            _HRPayroll.PhuCap = Convert.ToDecimal(dr["PhuCap"]);
                        if (dr["TrachNhiem"] != null && dr["TrachNhiem"] != DBNull.Value)
                            _HRPayroll.TrachNhiem = Convert.ToDecimal(dr["TrachNhiem"]);
                        if (dr["TroCap"] != null && dr["TroCap"] != DBNull.Value)
                            _HRPayroll.TroCap = Convert.ToDecimal(dr["TroCap"]);
                        if (dr["TongLuong"] != null && dr["TongLuong"] != DBNull.Value)
                            _HRPayroll.TongLuong = Convert.ToDecimal(dr["TongLuong"]);
                        if (dr["NgayCongThucTe"] != null && dr["NgayCongThucTe"] != DBNull.Value)
                            _HRPayroll.NgayCongThucTe = Convert.ToDecimal(dr["NgayCongThucTe"]);
                        if (dr["PhepNamLeTet"] != null && dr["PhepNamLeTet"] != DBNull.Value)
                            _HRPayroll.PhepNamLeTet = Convert.ToDecimal(dr["PhepNamLeTet"]);
                        if (dr["TongCongThucTe"] != null && dr["TongCongThucTe"] != DBNull.Value)
                            _HRPayroll.TongCongThucTe = Convert.ToDecimal(dr["TongCongThucTe"]);
                        if (dr["LuongCanBanTheoNgayCong"] != null && dr["LuongCanBanTheoNgayCong"] != DBNull.Value)
                            _HRPayroll.LuongCanBanTheoNgayCong = Convert.ToDecimal(dr["LuongCanBanTheoNgayCong"]);
                        if (dr["ChuyenCan"] != null && dr["ChuyenCan"] != DBNull.Value)
                            _HRPayroll.ChuyenCan = Convert.ToDecimal(dr["ChuyenCan"]);
                        if (dr["KhoanKhacTheoNgayCong"] != null && dr["KhoanKhacTheoNgayCong"] != DBNull.Value)
                            _HRPayroll.KhoanKhacTheoNgayCong = Convert.ToDecimal(dr["KhoanKhacTheoNgayCong"]);
                        if (dr["TrachNhiemTheoNgayCong"] != null && dr["TrachNhiemTheoNgayCong"] != DBNull.Value)
                            _HRPayroll.TrachNhiemTheoNgayCong = Convert.ToDecimal(dr["TrachNhiemTheoNgayCong"]);
                        if (dr["PhuCapKhac"] != null && dr["PhuCapKhac"] != DBNull.Value)
                            _HRPayroll.PhuCapKhac = Convert.ToDecimal(dr["PhuCapKhac"]);
                        if (dr["TongTienTangCa"] != null && dr["TongTienTangCa"] != DBNull.Value)
                            _HRPayroll.TongTienTangCa = Convert.ToDecimal(dr["TongTienTangCa"]);
                        if (dr["GioTangCa150"] != null && dr["GioTangCa150"] != DBNull.Value)
                            _HRPayroll.GioTangCa150 = Convert.ToDecimal(dr["GioTangCa150"]);
                        if (dr["TienTangCa150"] != null && dr["TienTangCa150"] != DBNull.Value)
                            _HRPayroll.TienTangCa150 = Convert.ToDecimal(dr["TienTangCa150"]);
                        if (dr["GioTangCa200"] != null && dr["GioTangCa200"] != DBNull.Value)
                            _HRPayroll.GioTangCa200 = Convert.ToDecimal(dr["GioTangCa200"]);
                        if (dr["TienTangCa200"] != null && dr["TienTangCa200"] != DBNull.Value)
                            _HRPayroll.TienTangCa200 = Convert.ToDecimal(dr["TienTangCa200"]);
                        if (dr["GioTangCa300"] != null && dr["GioTangCa300"] != DBNull.Value)
                            _HRPayroll.GioTangCa300 = Convert.ToDecimal(dr["GioTangCa300"]);
                        if (dr["TienTangCa300"] != null && dr["TienTangCa300"] != DBNull.Value)
                            _HRPayroll.TienTangCa300 = Convert.ToDecimal(dr["TienTangCa300"]);
                        if (dr["GioPhuCapDem"] != null && dr["GioPhuCapDem"] != DBNull.Value)
                            _HRPayroll.GioPhuCapDem = Convert.ToDecimal(dr["GioPhuCapDem"]);
                        if (dr["TienPhuCapDem"] != null && dr["TienPhuCapDem"] != DBNull.Value)
                            _HRPayroll.TienPhuCapDem = Convert.ToDecimal(dr["TienPhuCapDem"]);
                        if (dr["NgayPhuCapAnDem"] != null && dr["NgayPhuCapAnDem"] != DBNull.Value)
                            _HRPayroll.NgayPhuCapAnDem = Convert.ToDecimal(dr["NgayPhuCapAnDem"]);
                        if (dr["TienPhuCapAnDem"] != null && dr["TienPhuCapAnDem"] != DBNull.Value)
                            _HRPayroll.TienPhuCapAnDem = Convert.ToDecimal(dr["TienPhuCapAnDem"]);
                        if (dr["CongKhac"] != null && dr["CongKhac"] != DBNull.Value)
                            _HRPayroll.CongKhac = Convert.ToDecimal(dr["CongKhac"]);
                        if (dr["TongThuNhap"] != null && dr["TongThuNhap"] != DBNull.Value)
                            _HRPayroll.TongThuNhap = Convert.ToDecimal(dr["TongThuNhap"]);
                        if (dr["LuongDongBHXH"] != null && dr["LuongDongBHXH"] != DBNull.Value)
                            _HRPayroll.LuongDongBHXH = Convert.ToDecimal(dr["LuongDongBHXH"]);
                        if (dr["TruBHXH"] != null && dr["TruBHXH"] != DBNull.Value)
                            _HRPayroll.TruBHXH = Convert.ToDecimal(dr["TruBHXH"]);
                        if (dr["TruBHYT"] != null && dr["TruBHYT"] != DBNull.Value)
                            _HRPayroll.TruBHYT = Convert.ToDecimal(dr["TruBHYT"]);
                        if (dr["TruBHTN"] != null && dr["TruBHTN"] != DBNull.Value)
                            _HRPayroll.TruBHTN = Convert.ToDecimal(dr["TruBHTN"]);
                        if (dr["ChiTraLan1"] != null && dr["ChiTraLan1"] != DBNull.Value)
                            _HRPayroll.ChiTraLan1 = Convert.ToDecimal(dr["ChiTraLan1"]);
                        if (dr["ThueTNCN"] != null && dr["ThueTNCN"] != DBNull.Value)
                            _HRPayroll.ThueTNCN = Convert.ToDecimal(dr["ThueTNCN"]);
                        if (dr["TruKhac"] != null && dr["TruKhac"] != DBNull.Value)
                            _HRPayroll.TruKhac = Convert.ToDecimal(dr["TruKhac"]);
                        if (dr["TongTru"] != null && dr["TongTru"] != DBNull.Value)
                            _HRPayroll.TongTru = Convert.ToDecimal(dr["TongTru"]);
                        if (dr["LuongT13"] != null && dr["LuongT13"] != DBNull.Value)
                            _HRPayroll.LuongT13 = Convert.ToDecimal(dr["LuongT13"]);
                        if (dr["LuongT13_30"] != null && dr["LuongT13_30"] != DBNull.Value)
                            _HRPayroll.LuongT13_30 = Convert.ToDecimal(dr["LuongT13_30"]);
                        if (dr["ThucLanh"] != null && dr["ThucLanh"] != DBNull.Value)
                            _HRPayroll.ThucLanh = Convert.ToDecimal(dr["ThucLanh"]);
                        // Only the first row the condition returns is mapped, and any further rows
                        // are dropped. The condition needs an ORDER BY if a specific row must win.
                        break;
                   }

                   return _HRPayroll;
                }
                
                // A condition that matches nothing gives null, not an empty object.
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Like GetObject with a condition, but only the listed columns are selected. Properties
        /// outside that list keep their defaults.
        /// </summary>
        public HRPayroll GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Nothing is added to the columns string. An empty one leaves nothing between
                // SELECT and FROM, and the database rejects the statement, while "A.*" selects
                // every column of the table.
                dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRPayroll] A " + condition, parameters);
                
                // Several matching rows still yield a single object. Which row it comes from is
                // left to ToObject and to any ORDER BY in the condition.
                if (dt.Rows.Count > 0)
                {
                   return dt.ToObject<HRPayroll>();
                }

               // Zero rows gives null. Otherwise the result comes from the ToObject extension over
               // the selected columns.
               return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one row with every column except RowVersion, which is left for the database to
        /// supply. It returns true whenever ExecuteNonQuery completes, and any failure is rethrown
        /// instead of returning false.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRPayroll _HRPayroll)
        {
            try
            {
                
                // PayrollID is not generated here, so the caller must set a unique Guid before
                // calling. A duplicate key fails at the database and the exception is rethrown.
                // The three dates pass through ConvertDateString instead of going in as DateTime
                // values, so their format is decided by the context. All other values are bound as
                // they are.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRPayroll](PayrollID, FK_PayrollPeriodID, FK_EmployeeID, IsApproved, FK_ApprovedByID, ApprovalDate, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, LuongCanBan, PhuCap, TrachNhiem, TroCap, TongLuong, NgayCongThucTe, PhepNamLeTet, TongCongThucTe, LuongCanBanTheoNgayCong, ChuyenCan, KhoanKhacTheoNgayCong, TrachNhiemTheoNgayCong, PhuCapKhac, TongTienTangCa, GioTangCa150, TienTangCa150, GioTangCa200, TienTangCa200, GioTangCa300, TienTangCa300, GioPhuCapDem, TienPhuCapDem, NgayPhuCapAnDem, TienPhuCapAnDem, CongKhac, TongThuNhap, LuongDongBHXH, TruBHXH, TruBHYT, TruBHTN, ChiTraLan1, ThueTNCN, TruKhac, TongTru, LuongT13, LuongT13_30, ThucLanh) VALUES(@PayrollID, @FK_PayrollPeriodID, @FK_EmployeeID, @IsApproved, @FK_ApprovedByID, @ApprovalDate, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @LuongCanBan, @PhuCap, @TrachNhiem, @TroCap, @TongLuong, @NgayCongThucTe, @PhepNamLeTet, @TongCongThucTe, @LuongCanBanTheoNgayCong, @ChuyenCan, @KhoanKhacTheoNgayCong, @TrachNhiemTheoNgayCong, @PhuCapKhac, @TongTienTangCa, @GioTangCa150, @TienTangCa150, @GioTangCa200, @TienTangCa200, @GioTangCa300, @TienTangCa300, @GioPhuCapDem, @TienPhuCapDem, @NgayPhuCapAnDem, @TienPhuCapAnDem, @CongKhac, @TongThuNhap, @LuongDongBHXH, @TruBHXH, @TruBHYT, @TruBHTN, @ChiTraLan1, @ThueTNCN, @TruKhac, @TongTru, @LuongT13, @LuongT13_30, @ThucLanh)",
                    
                    "@PayrollID", _HRPayroll.PayrollID,
                    "@FK_PayrollPeriodID", _HRPayroll.FK_PayrollPeriodID,
                    "@FK_EmployeeID", _HRPayroll.FK_EmployeeID,
                    "@IsApproved", _HRPayroll.IsApproved,
                    "@FK_ApprovedByID", _HRPayroll.FK_ApprovedByID,
                    "@ApprovalDate", _dataContext.ConvertDateString(_HRPayroll.ApprovalDate),
                    "@CreatedDate", _dataContext.ConvertDateString(_HRPayroll.CreatedDate),
                    "@CreateUser", _HRPayroll.CreateUser,
                    "@LastModifyDate", _dataContext.ConvertDateString(_HRPayroll.LastModifyDate),
                    "@LastModifyUser", _HRPayroll.LastModifyUser,
                    "@Inactive", _HRPayroll.Inactive,
                    "@LuongCanBan", _HRPayroll.LuongCanBan,
                    "@PhuCap", _HRPayroll.PhuCap,
                    "@TrachNhiem", _HRPayroll.TrachNhiem,
                    "@TroCap", _HRPayroll.TroCap,
                    "@TongLuong", _HRPayroll.TongLuong,
                    "@NgayCongThucTe", _HRPayroll.NgayCongThucTe,
                    "@PhepNamLeTet", _HRPayroll.PhepNamLeTet,
                    "@TongCongThucTe", _HRPayroll.TongCongThucTe,
                    "@LuongCanBanTheoNgayCong", _HRPayroll.LuongCanBanTheoNgayCong,
                    "@ChuyenCan", _HRPayroll.ChuyenCan,
                    "@KhoanKhacTheoNgayCong", _HRPayroll.KhoanKhacTheoNgayCong,
                    "@TrachNhiemTheoNgayCong", _HRPayroll.TrachNhiemTheoNgayCong,
                    "@PhuCapKhac", _HRPayroll.PhuCapKhac,
                    "@TongTienTangCa", _HRPayroll.TongTienTangCa,
                    "@GioTangCa150", _HRPayroll.GioTangCa150,
                    "@TienTangCa150", _HRPayroll.TienTangCa150,
                    "@GioTangCa200", _HRPayroll.GioTangCa200,
                    "@TienTangCa200", _HRPayroll.TienTangCa200,
                    "@GioTangCa300", _HRPayroll.GioTangCa300,
                    "@TienTangCa300", _HRPayroll.TienTangCa300,
                    "@GioPhuCapDem", _HRPayroll.GioPhuCapDem,
                    "@TienPhuCapDem", _HRPayroll.TienPhuCapDem,
                    "@NgayPhuCapAnDem", _HRPayroll.NgayPhuCapAnDem,
                    "@TienPhuCapAnDem", _HRPayroll.TienPhuCapAnDem,
                    "@CongKhac", _HRPayroll.CongKhac,
                    "@TongThuNhap", _HRPayroll.TongThuNhap,
                    "@LuongDongBHXH", _HRPayroll.LuongDongBHXH,
                    "@TruBHXH", _HRPayroll.TruBHXH,
                    "@TruBHYT", _HRPayroll.TruBHYT,
                    "@TruBHTN", _HRPayroll.TruBHTN,
                    "@ChiTraLan1", _HRPayroll.ChiTraLan1,
                    "@ThueTNCN", _HRPayroll.ThueTNCN,
                    "@TruKhac", _HRPayroll.TruKhac,
                    "@TongTru", _HRPayroll.TongTru,
                    "@LuongT13", _HRPayroll.LuongT13,
                    "@LuongT13_30", _HRPayroll.LuongT13_30,
                    "@ThucLanh", _HRPayroll.ThucLanh);
                
                // A successful insert always returns true. The false branch of the bool return is
                // never used here.
                return true;
            }
            catch
            {
                // The caller sees the database's own exception here. InsertReturnAutonumber runs
                // the same statement but turns every failure into -1.
                throw;
            }
        }

        /// <summary>
        /// Rows are inserted in list order. For example, if the third of five rows fails, the first
        /// two are already stored, and the caller only receives the exception with no count of how
        /// many went in.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRPayroll> _HRPayrolls)
        {
             // Each row is inserted in its own call, and no transaction is opened here. If one
             // insert throws, the rows before it stay inserted and the rest are skipped. An empty
             // list does nothing, and a null list throws on the foreach.
             foreach (HRPayroll _HRPayroll in _HRPayrolls)
                 InsertOnSubmit(schema, _HRPayroll);
        }
        
        /// <summary>
        /// Same column list and bindings as InsertOnSubmit, but it returns the affected row count.
        /// The -1 failure code below applies to every kind of error.
        /// </summary>
        public int InsertReturnAutonumber(string schema, HRPayroll _HRPayroll)
        {
            try
            {
 				 // The column list and bindings must stay in step with InsertOnSubmit, column for
 				 // column and in the same order. Each @name in VALUES needs its pair below.
 				 // Dropping a pair while keeping its placeholder makes the statement fail, and
 				 // here that failure becomes -1.
 				 int affected = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRPayroll](PayrollID, FK_PayrollPeriodID, FK_EmployeeID, IsApproved, FK_ApprovedByID, ApprovalDate, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, LuongCanBan, PhuCap, TrachNhiem, TroCap, TongLuong, NgayCongThucTe, PhepNamLeTet, TongCongThucTe, LuongCanBanTheoNgayCong, ChuyenCan, KhoanKhacTheoNgayCong, TrachNhiemTheoNgayCong, PhuCapKhac, TongTienTangCa, GioTangCa150, TienTangCa150, GioTangCa200, TienTangCa200, GioTangCa300, TienTangCa300, GioPhuCapDem, TienPhuCapDem, NgayPhuCapAnDem, TienPhuCapAnDem, CongKhac, TongThuNhap, LuongDongBHXH, TruBHXH, TruBHYT, TruBHTN, ChiTraLan1, ThueTNCN, TruKhac, TongTru, LuongT13, LuongT13_30, ThucLanh) VALUES(@PayrollID, @FK_PayrollPeriodID, @FK_EmployeeID, @IsApproved, @FK_ApprovedByID, @ApprovalDate, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @LuongCanBan, @PhuCap, @TrachNhiem, @TroCap, @TongLuong, @NgayCongThucTe, @PhepNamLeTet, @TongCongThucTe, @LuongCanBanTheoNgayCong, @ChuyenCan, @KhoanKhacTheoNgayCong, @TrachNhiemTheoNgayCong, @PhuCapKhac, @TongTienTangCa, @GioTangCa150, @TienTangCa150, @GioTangCa200, @TienTangCa200, @GioTangCa300, @TienTangCa300, @GioPhuCapDem, @TienPhuCapDem, @NgayPhuCapAnDem, @TienPhuCapAnDem, @CongKhac, @TongThuNhap, @LuongDongBHXH, @TruBHXH, @TruBHYT, @TruBHTN, @ChiTraLan1, @ThueTNCN, @TruKhac, @TongTru, @LuongT13, @LuongT13_30, @ThucLanh)", 
                    "@PayrollID", _HRPayroll.PayrollID,
                    "@FK_PayrollPeriodID", _HRPayroll.FK_PayrollPeriodID,
                    "@FK_EmployeeID", _HRPayroll.FK_EmployeeID,
                    "@IsApproved", _HRPayroll.IsApproved,
                    "@FK_ApprovedByID", _HRPayroll.FK_ApprovedByID,
                    "@ApprovalDate", _dataContext.ConvertDateString(_HRPayroll.ApprovalDate),
                    "@CreatedDate", _dataContext.ConvertDateString(_HRPayroll.CreatedDate),
                    "@CreateUser", _HRPayroll.CreateUser,
                    "@LastModifyDate", _dataContext.ConvertDateString(_HRPayroll.LastModifyDate),
                    "@LastModifyUser", _HRPayroll.LastModifyUser,
                    "@Inactive", _HRPayroll.Inactive,
                    "@LuongCanBan", _HRPayroll.LuongCanBan,
                    "@PhuCap", _HRPayroll.PhuCap,
                    "@TrachNhiem", _HRPayroll.TrachNhiem,
                    "@TroCap", _HRPayroll.TroCap,
                    "@TongLuong", _HRPayroll.TongLuong,
                    "@NgayCongThucTe", _HRPayroll.NgayCongThucTe,
                    "@PhepNamLeTet", _HRPayroll.PhepNamLeTet,
                    "@TongCongThucTe", _HRPayroll.TongCongThucTe,
                    "@LuongCanBanTheoNgayCong", _HRPayroll.LuongCanBanTheoNgayCong,
                    "@ChuyenCan", _HRPayroll.ChuyenCan,
                    "@KhoanKhacTheoNgayCong", _HRPayroll.KhoanKhacTheoNgayCong,
                    "@TrachNhiemTheoNgayCong", _HRPayroll.TrachNhiemTheoNgayCong,
                    "@PhuCapKhac", _HRPayroll.PhuCapKhac,
                    "@TongTienTangCa", _HRPayroll.TongTienTangCa,
                    "@GioTangCa150", _HRPayroll.GioTangCa150,
                    "@TienTangCa150", _HRPayroll.TienTangCa150,
                    "@GioTangCa200", _HRPayroll.GioTangCa200,
                    "@TienTangCa200", _HRPayroll.TienTangCa200,
                    "@GioTangCa300", _HRPayroll.GioTangCa300,
                    "@TienTangCa300", _HRPayroll.TienTangCa300,
                    "@GioPhuCapDem", _HRPayroll.GioPhuCapDem,
                    "@TienPhuCapDem", _HRPayroll.TienPhuCapDem,
                    "@NgayPhuCapAnDem", _HRPayroll.NgayPhuCapAnDem,
                    "@TienPhuCapAnDem", _HRPayroll.TienPhuCapAnDem,
                    "@CongKhac", _HRPayroll.CongKhac,
                    "@TongThuNhap", _HRPayroll.TongThuNhap,
                    "@LuongDongBHXH", _HRPayroll.LuongDongBHXH,
                    "@TruBHXH", _HRPayroll.TruBHXH,
                    "@TruBHYT", _HRPayroll.TruBHYT,
                    "@TruBHTN", _HRPayroll.TruBHTN,
                    "@ChiTraLan1", _HRPayroll.ChiTraLan1,
                    "@ThueTNCN", _HRPayroll.ThueTNCN,
                    "@TruKhac", _HRPayroll.TruKhac,
                    "@TongTru", _HRPayroll.TongTru,
                    "@LuongT13", _HRPayroll.LuongT13,
                    "@LuongT13_30", _HRPayroll.LuongT13_30,
                    "@ThucLanh", _HRPayroll.ThucLanh);
                 
                 // The table's key is a Guid, so the affected row count is returned. Any failure of
                 // the insert itself lands in the catch below.
                 return affected;
            }
            catch
            {
                // This method never rethrows. Every failure becomes -1, so callers must check for
                // -1 rather than wait for an exception. The cause of the failure is lost.
                return -1;
            }
        }
        
        /// <summary>
        /// Overwrites every column except PayrollID and RowVersion with the object's current
        /// values. Fields the caller left unset overwrite stored data with their defaults.
        /// </summary>
        public int Update(string schema, HRPayroll _HRPayroll)
        {
            // Dates go through ConvertDateString as in the inserts. An object loaded by GetObject
            // and saved back here has its dates passed the same way on every save.
            try
            {
                
                // PayrollID appears only in the WHERE clause, so the key is never changed. The
                // return value is the affected-row count, and 0 means no row has that PayrollID.
                // RowVersion is neither set nor compared, so a row changed by someone else since
                // it was read is still overwritten.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRPayroll] SET FK_PayrollPeriodID=@FK_PayrollPeriodID, FK_EmployeeID=@FK_EmployeeID, IsApproved=@IsApproved, FK_ApprovedByID=@FK_ApprovedByID, ApprovalDate=@ApprovalDate, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, LuongCanBan=@LuongCanBan, PhuCap=@PhuCap, TrachNhiem=@TrachNhiem, TroCap=@TroCap, TongLuong=@TongLuong, NgayCongThucTe=@NgayCongThucTe, PhepNamLeTet=@PhepNamLeTet, TongCongThucTe=@TongCongThucTe, LuongCanBanTheoNgayCong=@LuongCanBanTheoNgayCong, ChuyenCan=@ChuyenCan, KhoanKhacTheoNgayCong=@KhoanKhacTheoNgayCong, TrachNhiemTheoNgayCong=@TrachNhiemTheoNgayCong, PhuCapKhac=@PhuCapKhac, TongTienTangCa=@TongTienTangCa, GioTangCa150=@GioTangCa150, TienTangCa150=@TienTangCa150, GioTangCa200=@GioTangCa200, TienTangCa200=@TienTangCa200, GioTangCa300=@GioTangCa300, TienTangCa300=@TienTangCa300, GioPhuCapDem=@GioPhuCapDem, TienPhuCapDem=@TienPhuCapDem, NgayPhuCapAnDem=@NgayPhuCapAnDem, TienPhuCapAnDem=@TienPhuCapAnDem, CongKhac=@CongKhac, TongThuNhap=@TongThuNhap, LuongDongBHXH=@LuongDongBHXH, TruBHXH=@TruBHXH, TruBHYT=@TruBHYT, TruBHTN=@TruBHTN, ChiTraLan1=@ChiTraLan1, ThueTNCN=@ThueTNCN, TruKhac=@TruKhac, TongTru=@TongTru, LuongT13=@LuongT13, LuongT13_30=@LuongT13_30, ThucLanh=@ThucLanh WHERE PayrollID=@PayrollID",
                    
                    "@FK_PayrollPeriodID", _HRPayroll.FK_PayrollPeriodID,
                    "@FK_EmployeeID", _HRPayroll.FK_EmployeeID,
                    "@IsApproved", _HRPayroll.IsApproved,
                    "@FK_ApprovedByID", _HRPayroll.FK_ApprovedByID,
                    "@ApprovalDate", _dataContext.ConvertDateString(_HRPayroll.ApprovalDate),
                    "@CreatedDate", _dataContext.ConvertDateString(_HRPayroll.CreatedDate),
                    "@CreateUser", _HRPayroll.CreateUser,
                    "@LastModifyDate", _dataContext.ConvertDateString(_HRPayroll.LastModifyDate),
                    "@LastModifyUser", _HRPayroll.LastModifyUser,
                    "@Inactive", _HRPayroll.Inactive,
                    "@LuongCanBan", _HRPayroll.LuongCanBan,
                    "@PhuCap", _HRPayroll.PhuCap,
                    "@TrachNhiem", _HRPayroll.TrachNhiem,
                    "@TroCap", _HRPayroll.TroCap,
                    "@TongLuong", _HRPayroll.TongLuong,
                    "@NgayCongThucTe", _HRPayroll.NgayCongThucTe,
                    "@PhepNamLeTet", _HRPayroll.PhepNamLeTet,
                    "@TongCongThucTe", _HRPayroll.TongCongThucTe,
                    "@LuongCanBanTheoNgayCong", _HRPayroll.LuongCanBanTheoNgayCong,
                    "@ChuyenCan", _HRPayroll.ChuyenCan,
                    "@KhoanKhacTheoNgayCong", _HRPayroll.KhoanKhacTheoNgayCong,
                    "@TrachNhiemTheoNgayCong", _HRPayroll.TrachNhiemTheoNgayCong,
                    "@PhuCapKhac", _HRPayroll.PhuCapKhac,
                    "@TongTienTangCa", _HRPayroll.TongTienTangCa,
                    "@GioTangCa150", _HRPayroll.GioTangCa150,
                    "@TienTangCa150", _HRPayroll.TienTangCa150,
                    "@GioTangCa200", _HRPayroll.GioTangCa200,
                    "@TienTangCa200", _HRPayroll.TienTangCa200,
                    "@GioTangCa300", _HRPayroll.GioTangCa300,
                    "@TienTangCa300", _HRPayroll.TienTangCa300,
                    "@GioPhuCapDem", _HRPayroll.GioPhuCapDem,
                    "@TienPhuCapDem", _HRPayroll.TienPhuCapDem,
                    "@NgayPhuCapAnDem", _HRPayroll.NgayPhuCapAnDem,
                    "@TienPhuCapAnDem", _HRPayroll.TienPhuCapAnDem,
                    "@CongKhac", _HRPayroll.CongKhac,
                    "@TongThuNhap", _HRPayroll.TongThuNhap,
                    "@LuongDongBHXH", _HRPayroll.LuongDongBHXH,
                    "@TruBHXH", _HRPayroll.TruBHXH,
                    "@TruBHYT", _HRPayroll.TruBHYT,
                    "@TruBHTN", _HRPayroll.TruBHTN,
                    "@ChiTraLan1", _HRPayroll.ChiTraLan1,
                    "@ThueTNCN", _HRPayroll.ThueTNCN,
                    "@TruKhac", _HRPayroll.TruKhac,
                    "@TongTru", _HRPayroll.TongTru,
                    "@LuongT13", _HRPayroll.LuongT13,
                    "@LuongT13_30", _HRPayroll.LuongT13_30,
                    "@ThucLanh", _HRPayroll.ThucLanh,
 					"@PayrollID", _HRPayroll.PayrollID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Suppose a list of three objects where the second has no matching PayrollID. All three
        /// statements run, the second changes nothing, and the method returns normally.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRPayroll> _HRPayrolls)
        {
            // Each row is updated separately, and the per-row counts are thrown away. A row whose
            // PayrollID is not in the table goes unnoticed. The first exception stops the loop,
            // and earlier updates stay in place.
            foreach (HRPayroll _HRPayroll in _HRPayrolls)
                Update(schema, _HRPayroll);
        }

        /// <summary>
        /// Unlike the keyed Update, the rows changed are decided by the condition text, not by the
        /// object's PayrollID. The return value counts every row the condition matched.
        /// </summary>
        public int Update(string schema, HRPayroll _HRPayroll, string condition)
        {
            // A condition such as WHERE PayrollID=@PayrollID makes this behave like the keyed
            // Update, except that PayrollID is also written with its own value.
            try
            {
                
                // This overload also writes PayrollID, and only the parameters listed below are
                // bound. The condition can therefore only use those names and cannot bring its own
                // values. An empty condition has no WHERE, so every row in the schema's table gets
                // this object's values, including the same PayrollID.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRPayroll] SET PayrollID=@PayrollID, FK_PayrollPeriodID=@FK_PayrollPeriodID, FK_EmployeeID=@FK_EmployeeID, IsApproved=@IsApproved, FK_ApprovedByID=@FK_ApprovedByID, ApprovalDate=@ApprovalDate, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, LuongCanBan=@LuongCanBan, PhuCap=@PhuCap, TrachNhiem=@TrachNhiem, TroCap=@TroCap, TongLuong=@TongLuong, NgayCongThucTe=@NgayCongThucTe, PhepNamLeTet=@PhepNamLeTet, TongCongThucTe=@TongCongThucTe, LuongCanBanTheoNgayCong=@LuongCanBanTheoNgayCong, ChuyenCan=@ChuyenCan, KhoanKhacTheoNgayCong=@KhoanKhacTheoNgayCong, TrachNhiemTheoNgayCong=@TrachNhiemTheoNgayCong, PhuCapKhac=@PhuCapKhac, TongTienTangCa=@TongTienTangCa, GioTangCa150=@GioTangCa150, TienTangCa150=@TienTangCa150, GioTangCa200=@GioTangCa200, TienTangCa200=@TienTangCa200, GioTangCa300=@GioTangCa300, TienTangCa300=@TienTangCa300, GioPhuCapDem=@GioPhuCapDem, TienPhuCapDem=@TienPhuCapDem, NgayPhuCapAnDem=@NgayPhuCapAnDem, TienPhuCapAnDem=@TienPhuCapAnDem, CongKhac=@CongKhac, TongThuNhap=@TongThuNhap, LuongDongBHXH=@LuongDongBHXH, TruBHXH=@TruBHXH, TruBHYT=@TruBHYT, TruBHTN=@TruBHTN, ChiTraLan1=@ChiTraLan1, ThueTNCN=@ThueTNCN, TruKhac=@TruKhac, TongTru=@TongTru, LuongT13=@LuongT13, LuongT13_30=@LuongT13_30, ThucLanh=@ThucLanh " + condition,
                    
                    "@PayrollID", _HRPayroll.PayrollID,
                    "@FK_PayrollPeriodID", _HRPayroll.FK_PayrollPeriodID,
                    "@FK_EmployeeID", _HRPayroll.FK_EmployeeID,
                    "@IsApproved", _HRPayroll.IsApproved,
                    "@FK_ApprovedByID", _HRPayroll.FK_ApprovedByID,
                    "@ApprovalDate", _dataContext.ConvertDateString(_HRPayroll.ApprovalDate),
                    "@CreatedDate", _dataContext.ConvertDateString(_HRPayroll.CreatedDate),
                    "@CreateUser", _HRPayroll.CreateUser,
                    "@LastModifyDate", _dataContext.ConvertDateString(_HRPayroll.LastModifyDate),
                    "@LastModifyUser", _HRPayroll.LastModifyUser,
                    "@Inactive", _HRPayroll.Inactive,
                    "@LuongCanBan", _HRPayroll.LuongCanBan,
                    "@PhuCap", _HRPayroll.PhuCap,
                    "@TrachNhiem", _HRPayroll.TrachNhiem,
                    "@TroCap", _HRPayroll.TroCap,
                    "@TongLuong", _HRPayroll.TongLuong,
                    "@NgayCongThucTe", _HRPayroll.NgayCongThucTe,
                    "@PhepNamLeTet", _HRPayroll.PhepNamLeTet,
                    "@TongCongThucTe", _HRPayroll.TongCongThucTe,
                    "@LuongCanBanTheoNgayCong", _HRPayroll.LuongCanBanTheoNgayCong,
                    "@ChuyenCan", _HRPayroll.ChuyenCan,
                    "@KhoanKhacTheoNgayCong", _HRPayroll.KhoanKhacTheoNgayCong,
                    "@TrachNhiemTheoNgayCong", _HRPayroll.TrachNhiemTheoNgayCong,
                    "@PhuCapKhac", _HRPayroll.PhuCapKhac,
                    "@TongTienTangCa", _HRPayroll.TongTienTangCa,
                    "@GioTangCa150", _HRPayroll.GioTangCa150,
                    "@TienTangCa150", _HRPayroll.TienTangCa150,
                    "@GioTangCa200", _HRPayroll.GioTangCa200,
                    "@TienTangCa200", _HRPayroll.TienTangCa200,
                    "@GioTangCa300", _HRPayroll.GioTangCa300,
                    "@TienTangCa300", _HRPayroll.TienTangCa300,
                    "@GioPhuCapDem", _HRPayroll.GioPhuCapDem,
                    "@TienPhuCapDem", _HRPayroll.TienPhuCapDem,
                    "@NgayPhuCapAnDem", _HRPayroll.NgayPhuCapAnDem,
                    "@TienPhuCapAnDem", _HRPayroll.TienPhuCapAnDem,
                    "@CongKhac", _HRPayroll.CongKhac,
                    "@TongThuNhap", _HRPayroll.TongThuNhap,
                    "@LuongDongBHXH", _HRPayroll.LuongDongBHXH,
                    "@TruBHXH", _HRPayroll.TruBHXH,
                    "@TruBHYT", _HRPayroll.TruBHYT,
                    "@TruBHTN", _HRPayroll.TruBHTN,
                    "@ChiTraLan1", _HRPayroll.ChiTraLan1,
                    "@ThueTNCN", _HRPayroll.ThueTNCN,
                    "@TruKhac", _HRPayroll.TruKhac,
                    "@TongTru", _HRPayroll.TongTru,
                    "@LuongT13", _HRPayroll.LuongT13,
                    "@LuongT13_30", _HRPayroll.LuongT13_30,
                    "@ThucLanh", _HRPayroll.ThucLanh);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key alone. Calling it twice with the same id returns 1 the first time and 0
        /// after.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid PayrollID)
        {
            // The id is bound as a parameter, so the SQL text only varies by schema.
            try
            {
                // Returns the number of rows deleted, which is 0 when no row has that PayrollID; a
                // missing row does not raise an error.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayroll] WHERE PayrollID=@PayrollID", "@PayrollID", PayrollID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Delegates the key choice to the object's PayrollID. The instance must therefore carry
        /// the id it was loaded with.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRPayroll _HRPayroll)
        {
            try
            {
                // Only PayrollID of the passed object is used, and a null object throws before any
                // SQL runs. The other fields and RowVersion play no part, so the row is deleted
                // even if it changed since it was read.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayroll] WHERE PayrollID=@PayrollID", "@PayrollID", _HRPayroll.PayrollID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the table name without an alias. It must use bare column
        /// names, with values supplied through parameters.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            // A condition such as WHERE FK_PayrollPeriodID=@P with the arguments "@P" and a period
            // id removes that period's rows. The return value is how many rows that was.
            try
            {
                // An empty condition has no WHERE and removes every payroll row in the schema. The
                // return value is the number of rows deleted.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayroll] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The delete count of each row is discarded, so rows already gone are skipped without
        /// notice.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRPayroll> _HRPayrolls)
        {
            // Each row is deleted by its PayrollID, one statement at a time, with no surrounding
            // transaction. An exception partway through leaves the earlier deletes done.
            foreach (HRPayroll _HRPayroll in _HRPayrolls)
                DeleteOnSubmit(schema, _HRPayroll);
        }
	    #endregion 
	}
}
