/*
 * Reads the view_HRPayroll database view in a caller-chosen schema through an injected
 * IDataContext and returns rows as raw DataTables or as view_HRPayroll objects. Every query method
 * builds its SELECT by joining text: the schema, an optional column list and an optional trailing
 * SQL fragment. It then passes that text and any parameter values to the data context. The only
 * state is that context, set once by the constructor and read by every query. Three methods copy
 * columns into properties by hand with identical per-column blocks, while GetListObjectLimit and
 * GetObjectLimit leave conversion to DataTable extension methods. Every query method rethrows any
 * exception unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
namespace TalneTor
{
    /// <summary>
    /// Implements IVIewhrpayroll with read-only queries: nothing here inserts, updates or deletes,
    /// and no result is cached, so each call goes to the data context again. An instance holds no
    /// per-call state beyond the context, so whether one instance can be shared across threads
    /// depends on the IDataContext it was given.
    /// </summary>
    public class MVIewhrpayroll : IVIewhrpayroll
    {
        #region Properties
        /// <summary>
        /// The only dependency; every query method reads through it. The constructor does not check
        /// it for null, so a null context shows up only as a NullReferenceException on the first
        /// query call, not when the object is built.
        /// </summary>
        private IDataContext _dataContext;
        #endregion

        #region Constructor
        /// <summary>
        /// Keeps the injected reference and does nothing else: no connection is opened and no query
        /// is run, so construction cannot fail because of database problems.
        /// </summary>
        public MVIewhrpayroll(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns every row and every column of the view, with no filter or paging, so the table's
        /// columns are exactly those the view defines. The schema text is placed in front of the
        /// bracketed view name as given, e.g. schema "dbo" gives SELECT * FROM
        /// dbo.[view_HRPayroll]. A schema name that needs quoting must therefore arrive already
        /// bracketed.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The bare throw in the catch rethrows the original exception with its stack trace
            // intact, so errors from GetData reach the caller exactly as raised; the same pattern
            // closes every query method below.
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPayroll]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Appends condition after the view name with one separating space, so condition must be a
        /// complete trailing clause such as a WHERE or ORDER BY fragment. This query does not alias
        /// the view as A, so a condition written as A.PayrollID fails here but works in
        /// GetListObject and GetObject. Plain column names work in both. Placeholders inside
        /// condition are bound to the values in parameters by GetData, which defines their naming.
        /// </summary>
        public DataTable GetDataTable(string schema, String condition, params object[] parameters)
        {
            try
            {
                // C# string concatenation treats a null condition as empty text, so passing null
                // or an empty string gives the unfiltered query with a trailing space, which SQL
                // ignores.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPayroll] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole view and turns each DataRow into one view_HRPayroll, so an empty view
        /// gives an empty list and never null. The blocks below read fixed column names, and
        /// DataRow's string indexer throws ArgumentException for a column the table lacks. The
        /// query must therefore return every one of those columns, which SELECT * does as long as
        /// the view keeps them.
        /// </summary>
        public List<view_HRPayroll> GetListObject(string schema)
        {
            try
            {
                // Same unfiltered query as GetDataTable(schema); here the table is only an
                // intermediate and is not returned.
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPayroll]");
                List<view_HRPayroll> resultValue = new List<view_HRPayroll>();
                // Rows are taken in the DataTable's order, which is the order the database sent
                // them; this statement has no ORDER BY, so the list order is whatever the database
                // chooses.
                foreach (DataRow row in dataTable.Rows)
                {
                    // Each row gets a new object, so no value carries over from the previous row.
                    // Any column skipped below leaves its property at whatever view_HRPayroll's
                    // own initialization gives it.
                    view_HRPayroll obj = new view_HRPayroll();
                    // A column is copied only when it holds a value. A database NULL arrives as
                    // DBNull.Value and is skipped, which leaves the property untouched. The Guid
                    // columns are unboxed directly rather than passed through Convert, so they
                    // must come back as uniqueidentifier. A column typed as text or binary in the
                    // view throws InvalidCastException here instead of being converted.
                    if (row["PayrollID"] != null && row["PayrollID"] != DBNull.Value)
                    {
                        obj.PayrollID = ((System.Guid)row["PayrollID"]);
                    }
                    if (row["FK_PayrollPeriodID"] != null && row["FK_PayrollPeriodID"] != DBNull.Value)
                    {
                        obj.FK_PayrollPeriodID = ((System.Guid)row["FK_PayrollPeriodID"]);
                    }
                    if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
                    {
                        obj.FK_EmployeeID = ((System.Guid)row["FK_EmployeeID"]);
                    }
                    // Convert.ToBoolean takes a bit column's bool as is and also accepts numbers,
                    // where any non-zero value becomes true: 1 or 2 give true and 0 gives false. A
                    // text value must read True or False, otherwise a FormatException aborts the
                    // whole list.
                    if (row["IsApproved"] != null && row["IsApproved"] != DBNull.Value)
                    {
                        obj.IsApproved = Convert.ToBoolean(row["IsApproved"]);
                    }
                    // Unlike the other FK_ columns, this key goes through Convert.ToString instead
                    // of a Guid unbox, so the property always receives text. A uniqueidentifier
                    // value becomes its default hyphenated string form.
                    if (row["FK_ApprovedByID"] != null && row["FK_ApprovedByID"] != DBNull.Value)
                    {
                        obj.FK_ApprovedByID = Convert.ToString(row["FK_ApprovedByID"]);
                    }
                    // Convert.ToDateTime returns a DateTime value unchanged. Only if the view
                    // delivered text would it parse the text, and then with this process's current
                    // culture, so the same text could read differently under another locale.
                    if (row["ApprovalDate"] != null && row["ApprovalDate"] != DBNull.Value)
                    {
                        obj.ApprovalDate = Convert.ToDateTime(row["ApprovalDate"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        obj.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                    {
                        obj.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                    }
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                    {
                        obj.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        obj.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    // The byte array is unboxed directly, so the column must be binary: a
                    // rowversion column maps as is, while any other type throws
                    // InvalidCastException.
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                    {
                        obj.RowVersion = ((System.Byte[])row["RowVersion"]);
                    }
                    // From here the amount and quantity columns all go through Convert.ToDecimal.
                    // It accepts decimal, money, integer and float values from the view. A double
                    // is rounded to 15 significant digits on the way, and a value beyond decimal's
                    // range of roughly 7.9e28 throws OverflowException.
                    if (row["LuongCanBan"] != null && row["LuongCanBan"] != DBNull.Value)
                    {
                        obj.LuongCanBan = Convert.ToDecimal(row["LuongCanBan"]);
                    }
                    if (row["PhuCap"] != null && row["PhuCap"] != DBNull.Value)
                    {
                        obj.PhuCap = Convert.ToDecimal(row["PhuCap"]);
                    }
                    if (row["TrachNhiem"] != null && row["TrachNhiem"] != DBNull.Value)
                    {
                        obj.TrachNhiem = Convert.ToDecimal(row["TrachNhiem"]);
                    }
                    if (row["TroCap"] != null && row["TroCap"] != DBNull.Value)
                    {
                        obj.TroCap = Convert.ToDecimal(row["TroCap"]);
                    }
                    if (row["TongLuong"] != null && row["TongLuong"] != DBNull.Value)
                    {
                        obj.TongLuong = Convert.ToDecimal(row["TongLuong"]);
                    }
                    if (row["NgayCongThucTe"] != null && row["NgayCongThucTe"] != DBNull.Value)
                    {
                        obj.NgayCongThucTe = Convert.ToDecimal(row["NgayCongThucTe"]);
                    }
                    if (row["PhepNamLeTet"] != null && row["PhepNamLeTet"] != DBNull.Value)
                    {
                        obj.PhepNamLeTet = Convert.ToDecimal(row["PhepNamLeTet"]);
                    }
                    if (row["TongCongThucTe"] != null && row["TongCongThucTe"] != DBNull.Value)
                    {
                        obj.TongCongThucTe = Convert.ToDecimal(row["TongCongThucTe"]);
                    }
                    if (row["LuongCanBanTheoNgayCong"] != null && row["LuongCanBanTheoNgayCong"] != DBNull.Value)
                    {
                        obj.LuongCanBanTheoNgayCong = Convert.ToDecimal(row["LuongCanBanTheoNgayCong"]);
                    }
                    if (row["ChuyenCan"] != null && row["ChuyenCan"] != DBNull.Value)
                    {
                        obj.ChuyenCan = Convert.ToDecimal(row["ChuyenCan"]);
                    }
                    if (row["KhoanKhacTheoNgayCong"] != null && row["KhoanKhacTheoNgayCong"] != DBNull.Value)
                    {
                        obj.KhoanKhacTheoNgayCong = Convert.ToDecimal(row["KhoanKhacTheoNgayCong"]);
                    }
                    if (row["TrachNhiemTheoNgayCong"] != null && row["TrachNhiemTheoNgayCong"] != DBNull.Value)
                    {
                        obj.TrachNhiemTheoNgayCong = Convert.ToDecimal(row["TrachNhiemTheoNgayCong"]);
                    }
                    if (row["PhuCapKhac"] != null && row["PhuCapKhac"] != DBNull.Value)
                    {
                        obj.PhuCapKhac = Convert.ToDecimal(row["PhuCapKhac"]);
                    }
                    if (row["TongTienTangCa"] != null && row["TongTienTangCa"] != DBNull.Value)
                    {
                        obj.TongTienTangCa = Convert.ToDecimal(row["TongTienTangCa"]);
                    }
                    if (row["GioTangCa150"] != null && row["GioTangCa150"] != DBNull.Value)
                    {
                        obj.GioTangCa150 = Convert.ToDecimal(row["GioTangCa150"]);
                    }
                    if (row["TienTangCa150"] != null && row["TienTangCa150"] != DBNull.Value)
                    {
                        obj.TienTangCa150 = Convert.ToDecimal(row["TienTangCa150"]);
                    }
                    if (row["GioTangCa200"] != null && row["GioTangCa200"] != DBNull.Value)
                    {
                        obj.GioTangCa200 = Convert.ToDecimal(row["GioTangCa200"]);
                    }
                    if (row["TienTangCa200"] != null && row["TienTangCa200"] != DBNull.Value)
                    {
                        obj.TienTangCa200 = Convert.ToDecimal(row["TienTangCa200"]);
                    }
                    if (row["GioTangCa300"] != null && row["GioTangCa300"] != DBNull.Value)
                    {
                        obj.GioTangCa300 = Convert.ToDecimal(row["GioTangCa300"]);
                    }
                    if (row["TienTangCa300"] != null && row["TienTangCa300"] != DBNull.Value)
                    {
                        obj.TienTangCa300 = Convert.ToDecimal(row["TienTangCa300"]);
                    }
                    if (row["GioPhuCapDem"] != null && row["GioPhuCapDem"] != DBNull.Value)
                    {
                        obj.GioPhuCapDem = Convert.ToDecimal(row["GioPhuCapDem"]);
                    }
                    if (row["TienPhuCapDem"] != null && row["TienPhuCapDem"] != DBNull.Value)
                    {
                        obj.TienPhuCapDem = Convert.ToDecimal(row["TienPhuCapDem"]);
                    }
                    if (row["NgayPhuCapAnDem"] != null && row["NgayPhuCapAnDem"] != DBNull.Value)
                    {
                        obj.NgayPhuCapAnDem = Convert.ToDecimal(row["NgayPhuCapAnDem"]);
                    }
                    if (row["TienPhuCapAnDem"] != null && row["TienPhuCapAnDem"] != DBNull.Value)
                    {
                        obj.TienPhuCapAnDem = Convert.ToDecimal(row["TienPhuCapAnDem"]);
                    }
                    if (row["CongKhac"] != null && row["CongKhac"] != DBNull.Value)
                    {
                        obj.CongKhac = Convert.ToDecimal(row["CongKhac"]);
                    }
                    if (row["TongThuNhap"] != null && row["TongThuNhap"] != DBNull.Value)
                    {
                        obj.TongThuNhap = Convert.ToDecimal(row["TongThuNhap"]);
                    }
                    if (row["LuongDongBHXH"] != null && row["LuongDongBHXH"] != DBNull.Value)
                    {
                        obj.LuongDongBHXH = Convert.ToDecimal(row["LuongDongBHXH"]);
                    }
                    if (row["TruBHXH"] != null && row["TruBHXH"] != DBNull.Value)
                    {
                        obj.TruBHXH = Convert.ToDecimal(row["TruBHXH"]);
                    }
                    if (row["TruBHYT"] != null && row["TruBHYT"] != DBNull.Value)
                    {
                        obj.TruBHYT = Convert.ToDecimal(row["TruBHYT"]);
                    }
                    if (row["TruBHTN"] != null && row["TruBHTN"] != DBNull.Value)
                    {
                        obj.TruBHTN = Convert.ToDecimal(row["TruBHTN"]);
                    }
                    if (row["ChiTraLan1"] != null && row["ChiTraLan1"] != DBNull.Value)
                    {
                        obj.ChiTraLan1 = Convert.ToDecimal(row["ChiTraLan1"]);
                    }
                    if (row["ThueTNCN"] != null && row["ThueTNCN"] != DBNull.Value)
                    {
                        obj.ThueTNCN = Convert.ToDecimal(row["ThueTNCN"]);
                    }
                    if (row["TruKhac"] != null && row["TruKhac"] != DBNull.Value)
                    {
                        obj.TruKhac = Convert.ToDecimal(row["TruKhac"]);
                    }
                    if (row["TongTru"] != null && row["TongTru"] != DBNull.Value)
                    {
                        obj.TongTru = Convert.ToDecimal(row["TongTru"]);
                    }
                    if (row["LuongT13"] != null && row["LuongT13"] != DBNull.Value)
                    {
                        obj.LuongT13 = Convert.ToDecimal(row["LuongT13"]);
                    }
                    if (row["LuongT13_30"] != null && row["LuongT13_30"] != DBNull.Value)
                    {
                        obj.LuongT13_30 = Convert.ToDecimal(row["LuongT13_30"]);
                    }
                    if (row["ThucLanh"] != null && row["ThucLanh"] != DBNull.Value)
                    {
                        obj.ThucLanh = Convert.ToDecimal(row["ThucLanh"]);
                    }
                    // The name and code columns use Convert.ToString, which turns any non-null
                    // value into text. Because DBNull is filtered first, each property is either
                    // left at its initial value or set to the column's text, and an empty string
                    // in the database stays an empty string.
                    if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
                    {
                        obj.EmployeeName = Convert.ToString(row["EmployeeName"]);
                    }
                    if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
                    {
                        obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                    }
                    // CCCode and DependentCount are the only Int32 properties. Integer columns
                    // pass through unchanged, but a decimal or float value is rounded to the
                    // nearest integer, with halves going to the even neighbour: 2.5 becomes 2 and
                    // 3.5 becomes 4. A bigint above 2,147,483,647 throws OverflowException.
                    if (row["CCCode"] != null && row["CCCode"] != DBNull.Value)
                    {
                        obj.CCCode = Convert.ToInt32(row["CCCode"]);
                    }
                    if (row["BHXHCode"] != null && row["BHXHCode"] != DBNull.Value)
                    {
                        obj.BHXHCode = Convert.ToString(row["BHXHCode"]);
                    }
                    if (row["TNCNCode"] != null && row["TNCNCode"] != DBNull.Value)
                    {
                        obj.TNCNCode = Convert.ToString(row["TNCNCode"]);
                    }
                    if (row["BankAccountNumber"] != null && row["BankAccountNumber"] != DBNull.Value)
                    {
                        obj.BankAccountNumber = Convert.ToString(row["BankAccountNumber"]);
                    }
                    if (row["DependentCount"] != null && row["DependentCount"] != DBNull.Value)
                    {
                        obj.DependentCount = Convert.ToInt32(row["DependentCount"]);
                    }
                    if (row["IsUnionMember"] != null && row["IsUnionMember"] != DBNull.Value)
                    {
                        obj.IsUnionMember = Convert.ToBoolean(row["IsUnionMember"]);
                    }
                    if (row["UnionJoinDate"] != null && row["UnionJoinDate"] != DBNull.Value)
                    {
                        obj.UnionJoinDate = Convert.ToDateTime(row["UnionJoinDate"]);
                    }
                    if (row["HireDate"] != null && row["HireDate"] != DBNull.Value)
                    {
                        obj.HireDate = Convert.ToDateTime(row["HireDate"]);
                    }
                    if (row["PaymentTypeName"] != null && row["PaymentTypeName"] != DBNull.Value)
                    {
                        obj.PaymentTypeName = Convert.ToString(row["PaymentTypeName"]);
                    }
                    if (row["EmployeeTypeName"] != null && row["EmployeeTypeName"] != DBNull.Value)
                    {
                        obj.EmployeeTypeName = Convert.ToString(row["EmployeeTypeName"]);
                    }
                    if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
                    {
                        obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                    }
                    // YearMonth is read as text whatever its SQL type, so a numeric value becomes
                    // its digit string and no date parsing happens here.
                    if (row["YearMonth"] != null && row["YearMonth"] != DBNull.Value)
                    {
                        obj.YearMonth = Convert.ToString(row["YearMonth"]);
                    }
                    if (row["StartDate"] != null && row["StartDate"] != DBNull.Value)
                    {
                        obj.StartDate = Convert.ToDateTime(row["StartDate"]);
                    }
                    if (row["EndDate"] != null && row["EndDate"] != DBNull.Value)
                    {
                        obj.EndDate = Convert.ToDateTime(row["EndDate"]);
                    }
                    if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
                    {
                        obj.OrganizationName = Convert.ToString(row["OrganizationName"]);
                    }
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                    {
                        obj.ShortName = Convert.ToString(row["ShortName"]);
                    }
                    if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
                    {
                        obj.CRFullName = Convert.ToString(row["CRFullName"]);
                    }
                    if (row["MDFullName"] != null && row["MDFullName"] != DBNull.Value)
                    {
                        obj.MDFullName = Convert.ToString(row["MDFullName"]);
                    }
                    if (row["APPFullName"] != null && row["APPFullName"] != DBNull.Value)
                    {
                        obj.APPFullName = Convert.ToString(row["APPFullName"]);
                    }
                    if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                    {
                        obj.DepartmentName = Convert.ToString(row["DepartmentName"]);
                    }
                    // FK_OrganizationID is the last mapped column. A column added to the view is
                    // copied only if a matching block is added here and in the two other
                    // hand-written mappings, GetListObject with a condition and GetObject, which
                    // use the same sequence.
                    if (row["FK_OrganizationID"] != null && row["FK_OrganizationID"] != DBNull.Value)
                    {
                        obj.FK_OrganizationID = ((System.Guid)row["FK_OrganizationID"]);
                    }
                    // The object is added only after every block has run, so an exception in any
                    // conversion abandons the whole list rather than returning part of it.
                    resultValue.Add(obj);
                }
                // One entry per DataRow, so the list's Count equals the number of rows the query
                // returned.
                return resultValue;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same mapping as the unfiltered overload, but selects A.* with the view aliased
        /// as A, so condition may qualify columns as A.Name. Condition may also begin with JOIN
        /// clauses before its WHERE, because only the view's own columns are selected. A join that
        /// matches several rows per view row yields duplicate objects. Columns from joined tables
        /// never reach the mapping.
        /// </summary>
        public List<view_HRPayroll> GetListObject(string schema, String condition, params object[] parameters)
        {
            try
            {
                // Parameters are passed through untouched. Because of the params keyword, a caller
                // that supplies no values sends an empty array rather than null.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRPayroll] A " + condition, parameters);
                List<view_HRPayroll> resultValue = new List<view_HRPayroll>();
                // The selected column set is fixed at A.*, so a condition cannot narrow it; every
                // column named in the blocks below must stay in the view or the indexer throws for
                // each call.
                foreach (DataRow row in dataTable.Rows)
                {
                    view_HRPayroll obj = new view_HRPayroll();
                    // These checks repeat the unfiltered overload's sequence column for column, so
                    // the same database row produces the same object from either overload.
                    if (row["PayrollID"] != null && row["PayrollID"] != DBNull.Value)
                    {
                        obj.PayrollID = ((System.Guid)row["PayrollID"]);
                    }
                    if (row["FK_PayrollPeriodID"] != null && row["FK_PayrollPeriodID"] != DBNull.Value)
                    {
                        obj.FK_PayrollPeriodID = ((System.Guid)row["FK_PayrollPeriodID"]);
                    }
                    if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
                    {
                        obj.FK_EmployeeID = ((System.Guid)row["FK_EmployeeID"]);
                    }
                    if (row["IsApproved"] != null && row["IsApproved"] != DBNull.Value)
                    {
                        obj.IsApproved = Convert.ToBoolean(row["IsApproved"]);
                    }
                    if (row["FK_ApprovedByID"] != null && row["FK_ApprovedByID"] != DBNull.Value)
                    {
                        obj.FK_ApprovedByID = Convert.ToString(row["FK_ApprovedByID"]);
                    }
                    if (row["ApprovalDate"] != null && row["ApprovalDate"] != DBNull.Value)
                    {
                        // The two approval columns are checked independently: nothing ties
                        // ApprovalDate to IsApproved, so either may be set on the object without
                        // the other.
                        obj.ApprovalDate = Convert.ToDateTime(row["ApprovalDate"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        obj.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                    {
                        obj.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                    }
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                    {
                        obj.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        obj.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                    {
                        obj.RowVersion = ((System.Byte[])row["RowVersion"]);
                    }
                    if (row["LuongCanBan"] != null && row["LuongCanBan"] != DBNull.Value)
                    {
                        obj.LuongCanBan = Convert.ToDecimal(row["LuongCanBan"]);
                    }
                    if (row["PhuCap"] != null && row["PhuCap"] != DBNull.Value)
                    {
                        obj.PhuCap = Convert.ToDecimal(row["PhuCap"]);
                    }
                    if (row["TrachNhiem"] != null && row["TrachNhiem"] != DBNull.Value)
                    {
                        obj.TrachNhiem = Convert.ToDecimal(row["TrachNhiem"]);
                    }
                    if (row["TroCap"] != null && row["TroCap"] != DBNull.Value)
                    {
                        obj.TroCap = Convert.ToDecimal(row["TroCap"]);
                    }
                    if (row["TongLuong"] != null && row["TongLuong"] != DBNull.Value)
                    {
                        obj.TongLuong = Convert.ToDecimal(row["TongLuong"]);
                    }
                    // Decimal columns keep their fractional part exactly, e.g. a value stored as
                    // 0.5 in a decimal column reads back as exactly 0.5.
                    if (row["NgayCongThucTe"] != null && row["NgayCongThucTe"] != DBNull.Value)
                    {
                        obj.NgayCongThucTe = Convert.ToDecimal(row["NgayCongThucTe"]);
                    }
                    if (row["PhepNamLeTet"] != null && row["PhepNamLeTet"] != DBNull.Value)
                    {
                        obj.PhepNamLeTet = Convert.ToDecimal(row["PhepNamLeTet"]);
                    }
                    if (row["TongCongThucTe"] != null && row["TongCongThucTe"] != DBNull.Value)
                    {
                        obj.TongCongThucTe = Convert.ToDecimal(row["TongCongThucTe"]);
                    }
                    if (row["LuongCanBanTheoNgayCong"] != null && row["LuongCanBanTheoNgayCong"] != DBNull.Value)
                    {
                        obj.LuongCanBanTheoNgayCong = Convert.ToDecimal(row["LuongCanBanTheoNgayCong"]);
                    }
                    if (row["ChuyenCan"] != null && row["ChuyenCan"] != DBNull.Value)
                    {
                        obj.ChuyenCan = Convert.ToDecimal(row["ChuyenCan"]);
                    }
                    if (row["KhoanKhacTheoNgayCong"] != null && row["KhoanKhacTheoNgayCong"] != DBNull.Value)
                    {
                        obj.KhoanKhacTheoNgayCong = Convert.ToDecimal(row["KhoanKhacTheoNgayCong"]);
                    }
                    if (row["TrachNhiemTheoNgayCong"] != null && row["TrachNhiemTheoNgayCong"] != DBNull.Value)
                    {
                        obj.TrachNhiemTheoNgayCong = Convert.ToDecimal(row["TrachNhiemTheoNgayCong"]);
                    }
                    if (row["PhuCapKhac"] != null && row["PhuCapKhac"] != DBNull.Value)
                    {
                        obj.PhuCapKhac = Convert.ToDecimal(row["PhuCapKhac"]);
                    }
                    if (row["TongTienTangCa"] != null && row["TongTienTangCa"] != DBNull.Value)
                    {
                        obj.TongTienTangCa = Convert.ToDecimal(row["TongTienTangCa"]);
                    }
                    if (row["GioTangCa150"] != null && row["GioTangCa150"] != DBNull.Value)
                    {
                        obj.GioTangCa150 = Convert.ToDecimal(row["GioTangCa150"]);
                    }
                    if (row["TienTangCa150"] != null && row["TienTangCa150"] != DBNull.Value)
                    {
                        obj.TienTangCa150 = Convert.ToDecimal(row["TienTangCa150"]);
                    }
                    if (row["GioTangCa200"] != null && row["GioTangCa200"] != DBNull.Value)
                    {
                        obj.GioTangCa200 = Convert.ToDecimal(row["GioTangCa200"]);
                    }
                    if (row["TienTangCa200"] != null && row["TienTangCa200"] != DBNull.Value)
                    {
                        obj.TienTangCa200 = Convert.ToDecimal(row["TienTangCa200"]);
                    }
                    if (row["GioTangCa300"] != null && row["GioTangCa300"] != DBNull.Value)
                    {
                        obj.GioTangCa300 = Convert.ToDecimal(row["GioTangCa300"]);
                    }
                    if (row["TienTangCa300"] != null && row["TienTangCa300"] != DBNull.Value)
                    {
                        obj.TienTangCa300 = Convert.ToDecimal(row["TienTangCa300"]);
                    }
                    if (row["GioPhuCapDem"] != null && row["GioPhuCapDem"] != DBNull.Value)
                    {
                        obj.GioPhuCapDem = Convert.ToDecimal(row["GioPhuCapDem"]);
                    }
                    if (row["TienPhuCapDem"] != null && row["TienPhuCapDem"] != DBNull.Value)
                    {
                        obj.TienPhuCapDem = Convert.ToDecimal(row["TienPhuCapDem"]);
                    }
                    if (row["NgayPhuCapAnDem"] != null && row["NgayPhuCapAnDem"] != DBNull.Value)
                    {
                        obj.NgayPhuCapAnDem = Convert.ToDecimal(row["NgayPhuCapAnDem"]);
                    }
                    if (row["TienPhuCapAnDem"] != null && row["TienPhuCapAnDem"] != DBNull.Value)
                    {
                        obj.TienPhuCapAnDem = Convert.ToDecimal(row["TienPhuCapAnDem"]);
                    }
                    if (row["CongKhac"] != null && row["CongKhac"] != DBNull.Value)
                    {
                        obj.CongKhac = Convert.ToDecimal(row["CongKhac"]);
                    }
                    if (row["TongThuNhap"] != null && row["TongThuNhap"] != DBNull.Value)
                    {
                        obj.TongThuNhap = Convert.ToDecimal(row["TongThuNhap"]);
                    }
                    if (row["LuongDongBHXH"] != null && row["LuongDongBHXH"] != DBNull.Value)
                    {
                        obj.LuongDongBHXH = Convert.ToDecimal(row["LuongDongBHXH"]);
                    }
                    if (row["TruBHXH"] != null && row["TruBHXH"] != DBNull.Value)
                    {
                        obj.TruBHXH = Convert.ToDecimal(row["TruBHXH"]);
                    }
                    if (row["TruBHYT"] != null && row["TruBHYT"] != DBNull.Value)
                    {
                        obj.TruBHYT = Convert.ToDecimal(row["TruBHYT"]);
                    }
                    if (row["TruBHTN"] != null && row["TruBHTN"] != DBNull.Value)
                    {
                        obj.TruBHTN = Convert.ToDecimal(row["TruBHTN"]);
                    }
                    if (row["ChiTraLan1"] != null && row["ChiTraLan1"] != DBNull.Value)
                    {
                        obj.ChiTraLan1 = Convert.ToDecimal(row["ChiTraLan1"]);
                    }
                    if (row["ThueTNCN"] != null && row["ThueTNCN"] != DBNull.Value)
                    {
                        obj.ThueTNCN = Convert.ToDecimal(row["ThueTNCN"]);
                    }
                    if (row["TruKhac"] != null && row["TruKhac"] != DBNull.Value)
                    {
                        obj.TruKhac = Convert.ToDecimal(row["TruKhac"]);
                    }
                    if (row["TongTru"] != null && row["TongTru"] != DBNull.Value)
                    {
                        obj.TongTru = Convert.ToDecimal(row["TongTru"]);
                    }
                    if (row["LuongT13"] != null && row["LuongT13"] != DBNull.Value)
                    {
                        obj.LuongT13 = Convert.ToDecimal(row["LuongT13"]);
                    }
                    if (row["LuongT13_30"] != null && row["LuongT13_30"] != DBNull.Value)
                    {
                        obj.LuongT13_30 = Convert.ToDecimal(row["LuongT13_30"]);
                    }
                    if (row["ThucLanh"] != null && row["ThucLanh"] != DBNull.Value)
                    {
                        obj.ThucLanh = Convert.ToDecimal(row["ThucLanh"]);
                    }
                    if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
                    {
                        obj.EmployeeName = Convert.ToString(row["EmployeeName"]);
                    }
                    if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
                    {
                        obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                    }
                    if (row["CCCode"] != null && row["CCCode"] != DBNull.Value)
                    {
                        obj.CCCode = Convert.ToInt32(row["CCCode"]);
                    }
                    if (row["BHXHCode"] != null && row["BHXHCode"] != DBNull.Value)
                    {
                        obj.BHXHCode = Convert.ToString(row["BHXHCode"]);
                    }
                    if (row["TNCNCode"] != null && row["TNCNCode"] != DBNull.Value)
                    {
                        obj.TNCNCode = Convert.ToString(row["TNCNCode"]);
                    }
                    if (row["BankAccountNumber"] != null && row["BankAccountNumber"] != DBNull.Value)
                    {
                        obj.BankAccountNumber = Convert.ToString(row["BankAccountNumber"]);
                    }
                    if (row["DependentCount"] != null && row["DependentCount"] != DBNull.Value)
                    {
                        obj.DependentCount = Convert.ToInt32(row["DependentCount"]);
                    }
                    if (row["IsUnionMember"] != null && row["IsUnionMember"] != DBNull.Value)
                    {
                        // As with IsApproved and Inactive, the mapping never writes false for a
                        // NULL; it only skips the assignment, so the property keeps its initial
                        // value.
                        obj.IsUnionMember = Convert.ToBoolean(row["IsUnionMember"]);
                    }
                    if (row["UnionJoinDate"] != null && row["UnionJoinDate"] != DBNull.Value)
                    {
                        obj.UnionJoinDate = Convert.ToDateTime(row["UnionJoinDate"]);
                    }
                    if (row["HireDate"] != null && row["HireDate"] != DBNull.Value)
                    {
                        obj.HireDate = Convert.ToDateTime(row["HireDate"]);
                    }
                    if (row["PaymentTypeName"] != null && row["PaymentTypeName"] != DBNull.Value)
                    {
                        obj.PaymentTypeName = Convert.ToString(row["PaymentTypeName"]);
                    }
                    if (row["EmployeeTypeName"] != null && row["EmployeeTypeName"] != DBNull.Value)
                    {
                        obj.EmployeeTypeName = Convert.ToString(row["EmployeeTypeName"]);
                    }
                    if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
                    {
                        obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                    }
                    if (row["YearMonth"] != null && row["YearMonth"] != DBNull.Value)
                    {
                        obj.YearMonth = Convert.ToString(row["YearMonth"]);
                    }
                    if (row["StartDate"] != null && row["StartDate"] != DBNull.Value)
                    {
                        obj.StartDate = Convert.ToDateTime(row["StartDate"]);
                    }
                    if (row["EndDate"] != null && row["EndDate"] != DBNull.Value)
                    {
                        obj.EndDate = Convert.ToDateTime(row["EndDate"]);
                    }
                    if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
                    {
                        obj.OrganizationName = Convert.ToString(row["OrganizationName"]);
                    }
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                    {
                        obj.ShortName = Convert.ToString(row["ShortName"]);
                    }
                    if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
                    {
                        obj.CRFullName = Convert.ToString(row["CRFullName"]);
                    }
                    if (row["MDFullName"] != null && row["MDFullName"] != DBNull.Value)
                    {
                        obj.MDFullName = Convert.ToString(row["MDFullName"]);
                    }
                    if (row["APPFullName"] != null && row["APPFullName"] != DBNull.Value)
                    {
                        obj.APPFullName = Convert.ToString(row["APPFullName"]);
                    }
                    if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                    {
                        obj.DepartmentName = Convert.ToString(row["DepartmentName"]);
                    }
                    if (row["FK_OrganizationID"] != null && row["FK_OrganizationID"] != DBNull.Value)
                    {
                        obj.FK_OrganizationID = ((System.Guid)row["FK_OrganizationID"]);
                    }
                    // The object is added after all its columns are copied, so the list never
                    // contains a half-filled entry.
                    resultValue.Add(obj);
                }
                return resultValue;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lets the caller choose the column list and, if wanted, a page of rows. columns is placed
        /// between SELECT and FROM exactly as given and may use the A alias, e.g. "A.PayrollID,
        /// A.EmployeeName". This method reads no column by name itself. Conversion is left to the
        /// ToList&lt;view_HRPayroll&gt; extension on DataTable, so the hand-written rule that every
        /// column must be present is not enforced here.
        /// </summary>
        public List<view_HRPayroll> GetListObjectLimit(string schema, string columns, String condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Any take of zero or below goes to the unpaged branch whatever skip is: take 0
                // with skip 10, or take -5, still returns every matching row.
                if ( take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRPayroll] A " + condition, parameters);
                   
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order, e.g. take 20 and skip 40 are passed as (sql, 40, 20,
                    // parameters). How the page is cut, and whether condition needs an ORDER BY
                    // for stable pages, is decided inside GetDataRows.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRPayroll] A " + condition, skip, take, parameters);
                }
                // Both branches end in the same extension call, so paged and unpaged results are
                // converted the same way. Edits to the per-column blocks elsewhere in the class do
                // not change what this method returns.
                return dataTable.ToList<view_HRPayroll>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the aliased query and builds at most one object. An empty result gives null rather
        /// than an empty object, so callers must check for null. When several rows match, only the
        /// first in the table's order is used, so a condition without ORDER BY leaves that choice
        /// to the database.
        /// </summary>
        public view_HRPayroll GetObject(string schema, String condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRPayroll] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    view_HRPayroll resultValue = new view_HRPayroll();
                    foreach (DataRow row in dataTable.Rows)
                    {
                        // The blocks repeat the list mapping, but they all write into the single
                        // resultValue created before the loop.
                        if (row["PayrollID"] != null && row["PayrollID"] != DBNull.Value)
                        {
                            resultValue.PayrollID = ((System.Guid)row["PayrollID"]);
                        }
                        if (row["FK_PayrollPeriodID"] != null && row["FK_PayrollPeriodID"] != DBNull.Value)
                        {
                            resultValue.FK_PayrollPeriodID = ((System.Guid)row["FK_PayrollPeriodID"]);
                        }
                        if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
                        {
                            resultValue.FK_EmployeeID = ((System.Guid)row["FK_EmployeeID"]);
                        }
                        if (row["IsApproved"] != null && row["IsApproved"] != DBNull.Value)
                        {
                            resultValue.IsApproved = Convert.ToBoolean(row["IsApproved"]);
                        }
                        if (row["FK_ApprovedByID"] != null && row["FK_ApprovedByID"] != DBNull.Value)
                        {
                            resultValue.FK_ApprovedByID = Convert.ToString(row["FK_ApprovedByID"]);
                        }
                        if (row["ApprovalDate"] != null && row["ApprovalDate"] != DBNull.Value)
                        {
                            resultValue.ApprovalDate = Convert.ToDateTime(row["ApprovalDate"]);
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            resultValue.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            resultValue.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                        {
                            resultValue.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                        }
                        if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                        {
                            resultValue.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            resultValue.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        {
                            resultValue.RowVersion = ((System.Byte[])row["RowVersion"]);
                        }
                        if (row["LuongCanBan"] != null && row["LuongCanBan"] != DBNull.Value)
                        {
                            resultValue.LuongCanBan = Convert.ToDecimal(row["LuongCanBan"]);
                        }
                        if (row["PhuCap"] != null && row["PhuCap"] != DBNull.Value)
                        {
                            resultValue.PhuCap = Convert.ToDecimal(row["PhuCap"]);
                        }
                        if (row["TrachNhiem"] != null && row["TrachNhiem"] != DBNull.Value)
                        {
                            resultValue.TrachNhiem = Convert.ToDecimal(row["TrachNhiem"]);
                        }
                        if (row["TroCap"] != null && row["TroCap"] != DBNull.Value)
                        {
                            resultValue.TroCap = Convert.ToDecimal(row["TroCap"]);
                        }
                        if (row["TongLuong"] != null && row["TongLuong"] != DBNull.Value)
                        {
                            resultValue.TongLuong = Convert.ToDecimal(row["TongLuong"]);
                        }
                        if (row["NgayCongThucTe"] != null && row["NgayCongThucTe"] != DBNull.Value)
                        {
                            resultValue.NgayCongThucTe = Convert.ToDecimal(row["NgayCongThucTe"]);
                        }
                        if (row["PhepNamLeTet"] != null && row["PhepNamLeTet"] != DBNull.Value)
                        {
                            resultValue.PhepNamLeTet = Convert.ToDecimal(row["PhepNamLeTet"]);
                        }
                        if (row["TongCongThucTe"] != null && row["TongCongThucTe"] != DBNull.Value)
                        {
                            resultValue.TongCongThucTe = Convert.ToDecimal(row["TongCongThucTe"]);
                        }
                        if (row["LuongCanBanTheoNgayCong"] != null && row["LuongCanBanTheoNgayCong"] != DBNull.Value)
                        {
                            resultValue.LuongCanBanTheoNgayCong = Convert.ToDecimal(row["LuongCanBanTheoNgayCong"]);
                        }
                        if (row["ChuyenCan"] != null && row["ChuyenCan"] != DBNull.Value)
                        {
                            resultValue.ChuyenCan = Convert.ToDecimal(row["ChuyenCan"]);
                        }
                        if (row["KhoanKhacTheoNgayCong"] != null && row["KhoanKhacTheoNgayCong"] != DBNull.Value)
                        {
                            resultValue.KhoanKhacTheoNgayCong = Convert.ToDecimal(row["KhoanKhacTheoNgayCong"]);
                        }
                        if (row["TrachNhiemTheoNgayCong"] != null && row["TrachNhiemTheoNgayCong"] != DBNull.Value)
                        {
                            resultValue.TrachNhiemTheoNgayCong = Convert.ToDecimal(row["TrachNhiemTheoNgayCong"]);
                        }
                        if (row["PhuCapKhac"] != null && row["PhuCapKhac"] != DBNull.Value)
                        {
                            resultValue.PhuCapKhac = Convert.ToDecimal(row["PhuCapKhac"]);
                        }
                        if (row["TongTienTangCa"] != null && row["TongTienTangCa"] != DBNull.Value)
                        {
                            resultValue.TongTienTangCa = Convert.ToDecimal(row["TongTienTangCa"]);
                        }
                        if (row["GioTangCa150"] != null && row["GioTangCa150"] != DBNull.Value)
                        {
                            resultValue.GioTangCa150 = Convert.ToDecimal(row["GioTangCa150"]);
                        }
                        if (row["TienTangCa150"] != null && row["TienTangCa150"] != DBNull.Value)
                        {
                            resultValue.TienTangCa150 = Convert.ToDecimal(row["TienTangCa150"]);
                        }
                        if (row["GioTangCa200"] != null && row["GioTangCa200"] != DBNull.Value)
                        {
                            resultValue.GioTangCa200 = Convert.ToDecimal(row["GioTangCa200"]);
                        }
                        if (row["TienTangCa200"] != null && row["TienTangCa200"] != DBNull.Value)
                        {
                            resultValue.TienTangCa200 = Convert.ToDecimal(row["TienTangCa200"]);
                        }
                        if (row["GioTangCa300"] != null && row["GioTangCa300"] != DBNull.Value)
                        {
                            resultValue.GioTangCa300 = Convert.ToDecimal(row["GioTangCa300"]);
                        }
                        if (row["TienTangCa300"] != null && row["TienTangCa300"] != DBNull.Value)
                        {
                            resultValue.TienTangCa300 = Convert.ToDecimal(row["TienTangCa300"]);
                        }
                        if (row["GioPhuCapDem"] != null && row["GioPhuCapDem"] != DBNull.Value)
                        {
                            resultValue.GioPhuCapDem = Convert.ToDecimal(row["GioPhuCapDem"]);
                        }
                        if (row["TienPhuCapDem"] != null && row["TienPhuCapDem"] != DBNull.Value)
                        {
                            resultValue.TienPhuCapDem = Convert.ToDecimal(row["TienPhuCapDem"]);
                        }
                        if (row["NgayPhuCapAnDem"] != null && row["NgayPhuCapAnDem"] != DBNull.Value)
                        {
                            resultValue.NgayPhuCapAnDem = Convert.ToDecimal(row["NgayPhuCapAnDem"]);
                        }
                        if (row["TienPhuCapAnDem"] != null && row["TienPhuCapAnDem"] != DBNull.Value)
                        {
                            resultValue.TienPhuCapAnDem = Convert.ToDecimal(row["TienPhuCapAnDem"]);
                        }
                        if (row["CongKhac"] != null && row["CongKhac"] != DBNull.Value)
                        {
                            resultValue.CongKhac = Convert.ToDecimal(row["CongKhac"]);
                        }
                        if (row["TongThuNhap"] != null && row["TongThuNhap"] != DBNull.Value)
                        {
                            resultValue.TongThuNhap = Convert.ToDecimal(row["TongThuNhap"]);
                        }
                        if (row["LuongDongBHXH"] != null && row["LuongDongBHXH"] != DBNull.Value)
                        {
                            resultValue.LuongDongBHXH = Convert.ToDecimal(row["LuongDongBHXH"]);
                        }
                        if (row["TruBHXH"] != null && row["TruBHXH"] != DBNull.Value)
                        {
                            resultValue.TruBHXH = Convert.ToDecimal(row["TruBHXH"]);
                        }
                        if (row["TruBHYT"] != null && row["TruBHYT"] != DBNull.Value)
                        {
                            resultValue.TruBHYT = Convert.ToDecimal(row["TruBHYT"]);
                        }
                        if (row["TruBHTN"] != null && row["TruBHTN"] != DBNull.Value)
                        {
                            resultValue.TruBHTN = Convert.ToDecimal(row["TruBHTN"]);
                        }
                        if (row["ChiTraLan1"] != null && row["ChiTraLan1"] != DBNull.Value)
                        {
                            resultValue.ChiTraLan1 = Convert.ToDecimal(row["ChiTraLan1"]);
                        }
                        if (row["ThueTNCN"] != null && row["ThueTNCN"] != DBNull.Value)
                        {
                            resultValue.ThueTNCN = Convert.ToDecimal(row["ThueTNCN"]);
                        }
                        if (row["TruKhac"] != null && row["TruKhac"] != DBNull.Value)
                        {
                            resultValue.TruKhac = Convert.ToDecimal(row["TruKhac"]);
                        }
                        if (row["TongTru"] != null && row["TongTru"] != DBNull.Value)
                        {
                            resultValue.TongTru = Convert.ToDecimal(row["TongTru"]);
                        }
                        if (row["LuongT13"] != null && row["LuongT13"] != DBNull.Value)
                        {
                            resultValue.LuongT13 = Convert.ToDecimal(row["LuongT13"]);
                        }
                        if (row["LuongT13_30"] != null && row["LuongT13_30"] != DBNull.Value)
                        {
                            resultValue.LuongT13_30 = Convert.ToDecimal(row["LuongT13_30"]);
                        }
                        if (row["ThucLanh"] != null && row["ThucLanh"] != DBNull.Value)
                        {
                            resultValue.ThucLanh = Convert.ToDecimal(row["ThucLanh"]);
                        }
                        if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
                        {
                            resultValue.EmployeeName = Convert.ToString(row["EmployeeName"]);
                        }
                        if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
                        {
                            resultValue.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                        }
                        if (row["CCCode"] != null && row["CCCode"] != DBNull.Value)
                        {
                            resultValue.CCCode = Convert.ToInt32(row["CCCode"]);
                        }
                        if (row["BHXHCode"] != null && row["BHXHCode"] != DBNull.Value)
                        {
                            resultValue.BHXHCode = Convert.ToString(row["BHXHCode"]);
                        }
                        if (row["TNCNCode"] != null && row["TNCNCode"] != DBNull.Value)
                        {
                            resultValue.TNCNCode = Convert.ToString(row["TNCNCode"]);
                        }
                        if (row["BankAccountNumber"] != null && row["BankAccountNumber"] != DBNull.Value)
                        {
                            resultValue.BankAccountNumber = Convert.ToString(row["BankAccountNumber"]);
                        }
                        if (row["DependentCount"] != null && row["DependentCount"] != DBNull.Value)
                        {
                            resultValue.DependentCount = Convert.ToInt32(row["DependentCount"]);
                        }
                        if (row["IsUnionMember"] != null && row["IsUnionMember"] != DBNull.Value)
                        {
                            resultValue.IsUnionMember = Convert.ToBoolean(row["IsUnionMember"]);
                        }
                        if (row["UnionJoinDate"] != null && row["UnionJoinDate"] != DBNull.Value)
                        {
                            resultValue.UnionJoinDate = Convert.ToDateTime(row["UnionJoinDate"]);
                        }
                        if (row["HireDate"] != null && row["HireDate"] != DBNull.Value)
                        {
                            resultValue.HireDate = Convert.ToDateTime(row["HireDate"]);
                        }
                        if (row["PaymentTypeName"] != null && row["PaymentTypeName"] != DBNull.Value)
                        {
                            resultValue.PaymentTypeName = Convert.ToString(row["PaymentTypeName"]);
                        }
                        if (row["EmployeeTypeName"] != null && row["EmployeeTypeName"] != DBNull.Value)
                        {
                            resultValue.EmployeeTypeName = Convert.ToString(row["EmployeeTypeName"]);
                        }
                        if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
                        {
                            resultValue.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                        }
                        if (row["YearMonth"] != null && row["YearMonth"] != DBNull.Value)
                        {
                            resultValue.YearMonth = Convert.ToString(row["YearMonth"]);
                        }
                        if (row["StartDate"] != null && row["StartDate"] != DBNull.Value)
                        {
                            resultValue.StartDate = Convert.ToDateTime(row["StartDate"]);
                        }
                        if (row["EndDate"] != null && row["EndDate"] != DBNull.Value)
                        {
                            resultValue.EndDate = Convert.ToDateTime(row["EndDate"]);
                        }
                        if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
                        {
                            resultValue.OrganizationName = Convert.ToString(row["OrganizationName"]);
                        }
                        if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                        {
                            resultValue.ShortName = Convert.ToString(row["ShortName"]);
                        }
                        if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
                        {
                            resultValue.CRFullName = Convert.ToString(row["CRFullName"]);
                        }
                        if (row["MDFullName"] != null && row["MDFullName"] != DBNull.Value)
                        {
                            resultValue.MDFullName = Convert.ToString(row["MDFullName"]);
                        }
                        if (row["APPFullName"] != null && row["APPFullName"] != DBNull.Value)
                        {
                            resultValue.APPFullName = Convert.ToString(row["APPFullName"]);
                        }
                        if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                        {
                            resultValue.DepartmentName = Convert.ToString(row["DepartmentName"]);
                        }
                        if (row["FK_OrganizationID"] != null && row["FK_OrganizationID"] != DBNull.Value)
                        {
                            resultValue.FK_OrganizationID = ((System.Guid)row["FK_OrganizationID"]);
                        }
                        // Returning here ends the method on the first row, so later rows are never
                        // read; with three matching rows, only the first one's values appear in
                        // the result.
                        return resultValue;
                    }
                }
                // Reached only when the query returned no rows, since a non-empty table always
                // returns from inside the loop.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-row counterpart of GetListObjectLimit: the caller's column list replaces A.*, and
        /// the row-count check keeps GetObject's null-on-empty rule. ToObject&lt;view_HRPayroll&gt;
        /// is therefore called only when at least one row exists. Which row it reads when there are
        /// several is decided by that extension, not here.
        /// </summary>
        public view_HRPayroll GetObjectLimit(string schema, string columns, String condition, params object[] parameters)
        {
            try
            {
                // There is no paging branch here, so the full result of the condition is fetched
                // even though only one object is returned; a narrow condition keeps the transfer
                // small.
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRPayroll] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<view_HRPayroll>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion  
    }
}
