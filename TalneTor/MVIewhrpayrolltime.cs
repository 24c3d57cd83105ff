/*
 * Reads rows of the view_HRPayrollTime database view through an injected IDataContext and returns
 * them as raw DataTables, as lists of view_HRPayrollTime objects, or as a single object. Each
 * query is built by string interpolation from a caller-supplied schema name and, where a method
 * accepts them, a column list and a trailing condition. The params array is handed to the data
 * context next to the SQL text. The two GetListObject overloads and GetObject copy each column
 * into the object by hand and skip DBNull, while GetListObjectLimit and GetObjectLimit hand the
 * table to the ToList and ToObject extensions. The only state is the data context set in the
 * constructor, so the methods need no call order among themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewhrpayrolltime as a read-only layer over one view: every method issues a
    /// SELECT against view_HRPayrollTime and none writes data back.
    /// </summary>
    public class MVIewhrpayrolltime: IVIewhrpayrolltime
    {
        /// <summary>
        /// Set once in the constructor and used by every query method; all SQL execution, parameter
        /// binding and paging go through it.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the data context without checking it, so a null argument only shows up as a
        /// NullReferenceException when a query method first dereferences the field.
        /// </summary>
        public MVIewhrpayrolltime(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view in the given schema. The schema text is placed
        /// unquoted before the bracketed view name, so "dbo" yields SELECT * FROM
        /// dbo.[view_HRPayrollTime].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The bare throw in the catch passes any exception from the data context up unchanged,
            // with its original stack trace, so callers see the data layer's own exception type.
            try
            {
                return this._dataContext.GetData($"SELECT * FROM {schema}.[view_HRPayrollTime]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same query as the one-argument overload with condition appended after the view name,
        /// e.g. "WHERE Inactive = 0" gives SELECT * FROM dbo.[view_HRPayrollTime] WHERE Inactive =
        /// 0. The view is not aliased here, so a condition written against alias A, as the other
        /// methods accept, does not resolve. A null condition interpolates as an empty string and
        /// returns the whole view.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition,
             params object[] parameters)
        {
            try
            {
                // parameters go to GetData unchanged; how they bind to placeholders in condition
                // is decided by the data context.
                return this._dataContext.GetData($"SELECT * FROM {schema}.[view_HRPayrollTime] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole view and maps each DataRow into a new view_HRPayrollTime by column name,
        /// returning an empty list when the view has no rows. The DataRow name indexer throws
        /// ArgumentException for a column the table lacks, so every column read below must exist in
        /// the view.
        /// </summary>
        public List<view_HRPayrollTime> GetListObject(string schema)
        {
            try
            {
                DataTable table = this._dataContext.GetData($"SELECT * FROM {schema}.[view_HRPayrollTime]");
                // The list is filled in the row order of the result; with no ORDER BY in the
                // query, that order is whatever the database returns.
                List<ElleDor.view_HRPayrollTime> _List = new List<view_HRPayrollTime>();
                foreach (DataRow dr in table.Rows)
                {
                    ElleDor.view_HRPayrollTime _view_HRPayrollTime = new ElleDor.view_HRPayrollTime();
                    // Each column is copied only when it is not DBNull.Value, which is how a
                    // DataRow reports SQL NULL; a skipped property keeps whatever value a new
                    // view_HRPayrollTime already holds.
                    if (dr["PayrollTimeID"] != null && dr["PayrollTimeID"] != DBNull.Value)
                    {
                        // A direct cast unboxes, so the column must already hold a System.Guid; a
                        // Guid value passes, but a GUID stored as text would throw
                        // InvalidCastException instead of being parsed.
                        _view_HRPayrollTime.PayrollTimeID = (Guid)dr["PayrollTimeID"];
                    }
                    if (dr["FK_EmployeeID"] != null && dr["FK_EmployeeID"] != DBNull.Value)
                    {
                        // Casting a boxed Guid to Guid? is allowed and yields a non-null value;
                        // the null case never reaches here because DBNull is filtered out first.
                        _view_HRPayrollTime.FK_EmployeeID = (Guid?)dr["FK_EmployeeID"];
                    }
                    if (dr["FK_PayrollPeriodID"] != null && dr["FK_PayrollPeriodID"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.FK_PayrollPeriodID = (Guid?)dr["FK_PayrollPeriodID"];
                    }
                    if (dr["WorkDate"] != null && dr["WorkDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a DateTime through as is and parses a string
                        // with the current culture, so date text in the view can read differently
                        // under another culture setting.
                        _view_HRPayrollTime.WorkDate = Convert.ToDateTime(dr["WorkDate"]);
                    }
                    if (dr["WorkingDays"] != null && dr["WorkingDays"] != DBNull.Value)
                    {
                        // Convert.ToDecimal widens any numeric column type, e.g. an int 2 becomes
                        // 2m and a double 0.5 becomes 0.5m; a non-numeric string throws
                        // FormatException.
                        _view_HRPayrollTime.WorkingDays = Convert.ToDecimal(dr["WorkingDays"]);
                    }
                    if (dr["OvertimeHours"] != null && dr["OvertimeHours"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.OvertimeHours = Convert.ToDecimal(dr["OvertimeHours"]);
                    }
                    if (dr["AdditionalDays"] != null && dr["AdditionalDays"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.AdditionalDays = Convert.ToDecimal(dr["AdditionalDays"]);
                    }
                    // Convert.ToString returns a string column's text unchanged and formats any
                    // other type with the current culture.
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Note = Convert.ToString(dr["Note"]);
                    }
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    }
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean takes a bool directly and turns a number into true
                        // when it is nonzero, e.g. 1 gives true and 0 gives false; a string must
                        // read "True" or "False".
                        _view_HRPayrollTime.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                    {
                        // The reference cast hands over the same byte array the row holds; the
                        // column must contain a byte[] or the cast throws InvalidCastException.
                        _view_HRPayrollTime.RowVersion = (Byte[])dr["RowVersion"];
                    }
                    if (dr["InW1"] != null && dr["InW1"] != DBNull.Value)
                    {
                        // The three In/Out pairs are mapped independently, so a row with only InW1
                        // filled leaves the other five at their defaults.
                        _view_HRPayrollTime.InW1 = Convert.ToDateTime(dr["InW1"]);
                    }
                    if (dr["OutW1"] != null && dr["OutW1"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.OutW1 = Convert.ToDateTime(dr["OutW1"]);
                    }
                    if (dr["InW2"] != null && dr["InW2"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.InW2 = Convert.ToDateTime(dr["InW2"]);
                    }
                    if (dr["OutW2"] != null && dr["OutW2"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.OutW2 = Convert.ToDateTime(dr["OutW2"]);
                    }
                    if (dr["InW3"] != null && dr["InW3"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.InW3 = Convert.ToDateTime(dr["InW3"]);
                    }
                    if (dr["OutW3"] != null && dr["OutW3"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.OutW3 = Convert.ToDateTime(dr["OutW3"]);
                    }
                    // These hour columns are read as decimal, so fractional values such as 1.5 are
                    // kept as 1.5m rather than rounded.
                    if (dr["TangCa150Hour"] != null && dr["TangCa150Hour"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.TangCa150Hour = Convert.ToDecimal(dr["TangCa150Hour"]);
                    }
                    if (dr["CN200Hour"] != null && dr["CN200Hour"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.CN200Hour = Convert.ToDecimal(dr["CN200Hour"]);
                    }
                    if (dr["Holiday300Hour"] != null && dr["Holiday300Hour"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Holiday300Hour = Convert.ToDecimal(dr["Holiday300Hour"]);
                    }
                    if (dr["DuocPhepTangCa"] != null && dr["DuocPhepTangCa"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.DuocPhepTangCa = Convert.ToBoolean(dr["DuocPhepTangCa"]);
                    }
                    if (dr["Night30Hour"] != null && dr["Night30Hour"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Night30Hour = Convert.ToDecimal(dr["Night30Hour"]);
                    }
                    if (dr["Night50Hour"] != null && dr["Night50Hour"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Night50Hour = Convert.ToDecimal(dr["Night50Hour"]);
                    }
                    if (dr["BoSung"] != null && dr["BoSung"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.BoSung = Convert.ToDecimal(dr["BoSung"]);
                    }
                    if (dr["RowStatus"] != null && dr["RowStatus"] != DBNull.Value)
                    {
                        // Convert.ToInt32 rounds a fractional source to the nearest integer with
                        // ties to even, e.g. 2.5 gives 2 and 3.5 gives 4, and throws
                        // OverflowException for values outside the Int32 range.
                        _view_HRPayrollTime.RowStatus = Convert.ToInt32(dr["RowStatus"]);
                    }
                    if (dr["AOFullName"] != null && dr["AOFullName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.AOFullName = Convert.ToString(dr["AOFullName"]);
                    }
                    if (dr["UOFullName"] != null && dr["UOFullName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.UOFullName = Convert.ToString(dr["UOFullName"]);
                    }
                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }
                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
                    }
                    if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.EmployeeName = Convert.ToString(dr["EmployeeName"]);
                    }
                    if (dr["CCCode"] != null && dr["CCCode"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.CCCode = Convert.ToInt32(dr["CCCode"]);
                    }
                    if (dr["PositionName"] != null && dr["PositionName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.PositionName = Convert.ToString(dr["PositionName"]);
                    }
                    if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != DBNull.Value)
                    {
                        // Unlike the FK_ columns, this one is assigned as a plain Guid; the stored
                        // value again has to be a Guid for the unboxing cast to succeed.
                        _view_HRPayrollTime.SubDepartmentID = (Guid)dr["SubDepartmentID"];
                    }
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    }
                    if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.FK_OrganizationID = (Guid?)dr["FK_OrganizationID"];
                    }
                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.ShortName = Convert.ToString(dr["ShortName"]);
                    }
                    // BranchId is an integer key rather than a Guid like the department IDs, so it
                    // goes through Convert.ToInt32 instead of a cast.
                    if (dr["BranchId"] != null && dr["BranchId"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.BranchId = Convert.ToInt32(dr["BranchId"]);
                    }
                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.BranchName = Convert.ToString(dr["BranchName"]);
                    }
                    if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.DepartmentID = (Guid)dr["DepartmentID"];
                    }
                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                    }
                    if (dr["Som"] != null && dr["Som"] != DBNull.Value)
                    {
                        // Som and Tre are read as Int32 while TongGio is decimal, so a fractional
                        // Som or Tre source is rounded as described above for RowStatus.
                        _view_HRPayrollTime.Som = Convert.ToInt32(dr["Som"]);
                    }
                    if (dr["Tre"] != null && dr["Tre"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Tre = Convert.ToInt32(dr["Tre"]);
                    }
                    if (dr["TongGio"] != null && dr["TongGio"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.TongGio = Convert.ToDecimal(dr["TongGio"]);
                    }
                    if (dr["Ca"] != null && dr["Ca"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Ca = Convert.ToString(dr["Ca"]);
                    }
                    if (dr["HireDate"] != null && dr["HireDate"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.HireDate = Convert.ToDateTime(dr["HireDate"]);
                    }
                    if (dr["Level"] != null && dr["Level"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Level = Convert.ToInt32(dr["Level"]);
                    }
                    if (dr["Thu"] != null && dr["Thu"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Thu = Convert.ToString(dr["Thu"]);
                    }

                    // The object is added only after all columns are set, so a conversion
                    // exception on any column aborts the whole call and no partial list is
                    // returned.
                    _List.Add(_view_HRPayrollTime);
                }
                return _List;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Filtered form of GetListObject: the view is aliased A and condition follows the alias,
        /// so a condition such as "WHERE A.Inactive = 0" can qualify its columns. Selecting A.*
        /// keeps every view column in the table, which the by-name mapping below requires.
        /// </summary>
        public List<view_HRPayrollTime> GetListObject(string schema, string condition,
             params object[] parameters)
        {
            try
            {
                // parameters are passed to GetData next to the SQL text; binding them to
                // placeholders inside condition is left to the data context.
                DataTable table = this._dataContext.GetData($"SELECT A.* FROM {schema}.[view_HRPayrollTime] A {condition}", parameters);
                List<ElleDor.view_HRPayrollTime> _List = new List<view_HRPayrollTime>();
                foreach (DataRow dr in table.Rows)
                {
                    ElleDor.view_HRPayrollTime _view_HRPayrollTime = new ElleDor.view_HRPayrollTime();
                    // This is the same per-column mapping as in the unfiltered overload and in
                    // GetObject, so a change to the view's columns must be applied to all three
                    // copies.
                    if (dr["PayrollTimeID"] != null && dr["PayrollTimeID"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.PayrollTimeID = (Guid)dr["PayrollTimeID"];
                    }
                    if (dr["FK_EmployeeID"] != null && dr["FK_EmployeeID"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.FK_EmployeeID = (Guid?)dr["FK_EmployeeID"];
                    }
                    if (dr["FK_PayrollPeriodID"] != null && dr["FK_PayrollPeriodID"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.FK_PayrollPeriodID = (Guid?)dr["FK_PayrollPeriodID"];
                    }
                    if (dr["WorkDate"] != null && dr["WorkDate"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.WorkDate = Convert.ToDateTime(dr["WorkDate"]);
                    }
                    if (dr["WorkingDays"] != null && dr["WorkingDays"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.WorkingDays = Convert.ToDecimal(dr["WorkingDays"]);
                    }
                    if (dr["OvertimeHours"] != null && dr["OvertimeHours"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.OvertimeHours = Convert.ToDecimal(dr["OvertimeHours"]);
                    }
                    if (dr["AdditionalDays"] != null && dr["AdditionalDays"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.AdditionalDays = Convert.ToDecimal(dr["AdditionalDays"]);
                    }
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Note = Convert.ToString(dr["Note"]);
                    }
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    }
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.RowVersion = (Byte[])dr["RowVersion"];
                    }
                    if (dr["InW1"] != null && dr["InW1"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.InW1 = Convert.ToDateTime(dr["InW1"]);
                    }
                    if (dr["OutW1"] != null && dr["OutW1"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.OutW1 = Convert.ToDateTime(dr["OutW1"]);
                    }
                    if (dr["InW2"] != null && dr["InW2"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.InW2 = Convert.ToDateTime(dr["InW2"]);
                    }
                    if (dr["OutW2"] != null && dr["OutW2"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.OutW2 = Convert.ToDateTime(dr["OutW2"]);
                    }
                    if (dr["InW3"] != null && dr["InW3"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.InW3 = Convert.ToDateTime(dr["InW3"]);
                    }
                    if (dr["OutW3"] != null && dr["OutW3"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.OutW3 = Convert.ToDateTime(dr["OutW3"]);
                    }
                    if (dr["TangCa150Hour"] != null && dr["TangCa150Hour"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.TangCa150Hour = Convert.ToDecimal(dr["TangCa150Hour"]);
                    }
                    if (dr["CN200Hour"] != null && dr["CN200Hour"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.CN200Hour = Convert.ToDecimal(dr["CN200Hour"]);
                    }
                    if (dr["Holiday300Hour"] != null && dr["Holiday300Hour"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Holiday300Hour = Convert.ToDecimal(dr["Holiday300Hour"]);
                    }
                    if (dr["DuocPhepTangCa"] != null && dr["DuocPhepTangCa"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.DuocPhepTangCa = Convert.ToBoolean(dr["DuocPhepTangCa"]);
                    }
                    if (dr["Night30Hour"] != null && dr["Night30Hour"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Night30Hour = Convert.ToDecimal(dr["Night30Hour"]);
                    }
                    if (dr["Night50Hour"] != null && dr["Night50Hour"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Night50Hour = Convert.ToDecimal(dr["Night50Hour"]);
                    }
                    if (dr["BoSung"] != null && dr["BoSung"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.BoSung = Convert.ToDecimal(dr["BoSung"]);
                    }
                    if (dr["RowStatus"] != null && dr["RowStatus"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.RowStatus = Convert.ToInt32(dr["RowStatus"]);
                    }
                    if (dr["AOFullName"] != null && dr["AOFullName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.AOFullName = Convert.ToString(dr["AOFullName"]);
                    }
                    if (dr["UOFullName"] != null && dr["UOFullName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.UOFullName = Convert.ToString(dr["UOFullName"]);
                    }
                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }
                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
                    }
                    if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.EmployeeName = Convert.ToString(dr["EmployeeName"]);
                    }
                    if (dr["CCCode"] != null && dr["CCCode"] != DBNull.Value)
                    {
                        // CCCode goes through Convert.ToInt32 like BranchId and Level, so a
                        // numeric source such as 7.0 is accepted and becomes 7.
                        _view_HRPayrollTime.CCCode = Convert.ToInt32(dr["CCCode"]);
                    }
                    if (dr["PositionName"] != null && dr["PositionName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.PositionName = Convert.ToString(dr["PositionName"]);
                    }
                    if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.SubDepartmentID = (Guid)dr["SubDepartmentID"];
                    }
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    }
                    if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.FK_OrganizationID = (Guid?)dr["FK_OrganizationID"];
                    }
                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.ShortName = Convert.ToString(dr["ShortName"]);
                    }
                    if (dr["BranchId"] != null && dr["BranchId"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.BranchId = Convert.ToInt32(dr["BranchId"]);
                    }
                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.BranchName = Convert.ToString(dr["BranchName"]);
                    }
                    if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.DepartmentID = (Guid)dr["DepartmentID"];
                    }
                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                    }
                    if (dr["Som"] != null && dr["Som"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Som = Convert.ToInt32(dr["Som"]);
                    }
                    if (dr["Tre"] != null && dr["Tre"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Tre = Convert.ToInt32(dr["Tre"]);
                    }
                    if (dr["TongGio"] != null && dr["TongGio"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.TongGio = Convert.ToDecimal(dr["TongGio"]);
                    }
                    if (dr["Ca"] != null && dr["Ca"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Ca = Convert.ToString(dr["Ca"]);
                    }
                    if (dr["HireDate"] != null && dr["HireDate"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.HireDate = Convert.ToDateTime(dr["HireDate"]);
                    }
                    if (dr["Level"] != null && dr["Level"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Level = Convert.ToInt32(dr["Level"]);
                    }
                    if (dr["Thu"] != null && dr["Thu"] != DBNull.Value)
                    {
                        _view_HRPayrollTime.Thu = Convert.ToString(dr["Thu"]);
                    }

                    // A condition that matches nothing yields an empty list, never null.
                    _List.Add(_view_HRPayrollTime);
                }
                return _List;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Paged, column-limited query. When take is zero or negative, skip is ignored and all
        /// matching rows come back through GetData: take 0 with skip 20 returns everything. When
        /// take is positive, GetDataRows receives skip, then take, e.g. skip 20 and take 10, to
        /// fetch that window of rows.
        /// </summary>
        public List<view_HRPayrollTime> GetListObjectLimit(string schema, string columns, string condition,
                 int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // Only take decides the branch: any take at or below zero goes down the unpaged
                // path, whatever skip holds.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // condition is joined with +, so a null condition adds nothing; it comes after
                    // alias A and may reference it.
                    table = this._dataContext.GetData($"SELECT {columns} FROM {schema}.[view_HRPayrollTime] A " + condition, parameters);
                }
                else
                {
                    table = this._dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[view_HRPayrollTime] A " + condition, skip, take, parameters);
                }

                // columns may name only part of the view, so the table goes to the ToList
                // extension instead of the by-name mapping above, which reads every view column
                // and would throw on a missing one.
                return table.ToList<view_HRPayrollTime>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row matching condition as a view_HRPayrollTime, or null when nothing
        /// matches. Further matching rows are fetched but ignored, so a condition that does not
        /// identify one row yields whichever row comes first in the result.
        /// </summary>
        public view_HRPayrollTime GetObject(string schema, string condition,
             params object[] parameters)
        {
            try
            {
                DataTable table = this._dataContext.GetData($"SELECT A.* FROM {schema}.[view_HRPayrollTime] A {condition}", parameters);
                // This count check produces the null result for no match; without it the method
                // would hand back a fresh, unfilled object.
                if (table.Rows.Count > 0)
                {
                    ElleDor.view_HRPayrollTime _Object = new ElleDor.view_HRPayrollTime();
                    // The loop body runs at most once because of the break after the mapping, so
                    // it only serves to take the first row.
                    foreach (DataRow dr in table.Rows)
                    {
                        // Uses the same DBNull guards and conversions as GetListObject, applied to
                        // a single object; a conversion exception here propagates and nothing is
                        // returned.
                        if (dr["PayrollTimeID"] != null && dr["PayrollTimeID"] != DBNull.Value)
                        {
                            _Object.PayrollTimeID = (Guid)dr["PayrollTimeID"];
                        }
                        if (dr["FK_EmployeeID"] != null && dr["FK_EmployeeID"] != DBNull.Value)
                        {
                            _Object.FK_EmployeeID = (Guid?)dr["FK_EmployeeID"];
                        }
                        if (dr["FK_PayrollPeriodID"] != null && dr["FK_PayrollPeriodID"] != DBNull.Value)
                        {
                            _Object.FK_PayrollPeriodID = (Guid?)dr["FK_PayrollPeriodID"];
                        }
                        if (dr["WorkDate"] != null && dr["WorkDate"] != DBNull.Value)
                        {
                            _Object.WorkDate = Convert.ToDateTime(dr["WorkDate"]);
                        }
                        if (dr["WorkingDays"] != null && dr["WorkingDays"] != DBNull.Value)
                        {
                            _Object.WorkingDays = Convert.ToDecimal(dr["WorkingDays"]);
                        }
                        if (dr["OvertimeHours"] != null && dr["OvertimeHours"] != DBNull.Value)
                        {
                            _Object.OvertimeHours = Convert.ToDecimal(dr["OvertimeHours"]);
                        }
                        if (dr["AdditionalDays"] != null && dr["AdditionalDays"] != DBNull.Value)
                        {
                            _Object.AdditionalDays = Convert.ToDecimal(dr["AdditionalDays"]);
                        }
                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        {
                            _Object.Note = Convert.ToString(dr["Note"]);
                        }
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                        {
                            _Object.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _Object.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                        {
                            _Object.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                        }
                        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                        {
                            _Object.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _Object.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                        {
                            // RowVersion is read with a reference cast to byte[], so the column
                            // has to hold a byte array or InvalidCastException is thrown.
                            _Object.RowVersion = (Byte[])dr["RowVersion"];
                        }
                        if (dr["InW1"] != null && dr["InW1"] != DBNull.Value)
                        {
                            _Object.InW1 = Convert.ToDateTime(dr["InW1"]);
                        }
                        if (dr["OutW1"] != null && dr["OutW1"] != DBNull.Value)
                        {
                            _Object.OutW1 = Convert.ToDateTime(dr["OutW1"]);
                        }
                        if (dr["InW2"] != null && dr["InW2"] != DBNull.Value)
                        {
                            _Object.InW2 = Convert.ToDateTime(dr["InW2"]);
                        }
                        if (dr["OutW2"] != null && dr["OutW2"] != DBNull.Value)
                        {
                            _Object.OutW2 = Convert.ToDateTime(dr["OutW2"]);
                        }
                        if (dr["InW3"] != null && dr["InW3"] != DBNull.Value)
                        {
                            _Object.InW3 = Convert.ToDateTime(dr["InW3"]);
                        }
                        if (dr["OutW3"] != null && dr["OutW3"] != DBNull.Value)
                        {
                            _Object.OutW3 = Convert.ToDateTime(dr["OutW3"]);
                        }
                        if (dr["TangCa150Hour"] != null && dr["TangCa150Hour"] != DBNull.Value)
                        {
                            _Object.TangCa150Hour = Convert.ToDecimal(dr["TangCa150Hour"]);
                        }
                        if (dr["CN200Hour"] != null && dr["CN200Hour"] != DBNull.Value)
                        {
                            _Object.CN200Hour = Convert.ToDecimal(dr["CN200Hour"]);
                        }
                        if (dr["Holiday300Hour"] != null && dr["Holiday300Hour"] != DBNull.Value)
                        {
                            _Object.Holiday300Hour = Convert.ToDecimal(dr["Holiday300Hour"]);
                        }
                        if (dr["DuocPhepTangCa"] != null && dr["DuocPhepTangCa"] != DBNull.Value)
                        {
                            _Object.DuocPhepTangCa = Convert.ToBoolean(dr["DuocPhepTangCa"]);
                        }
                        if (dr["Night30Hour"] != null && dr["Night30Hour"] != DBNull.Value)
                        {
                            _Object.Night30Hour = Convert.ToDecimal(dr["Night30Hour"]);
                        }
                        if (dr["Night50Hour"] != null && dr["Night50Hour"] != DBNull.Value)
                        {
                            _Object.Night50Hour = Convert.ToDecimal(dr["Night50Hour"]);
                        }
                        if (dr["BoSung"] != null && dr["BoSung"] != DBNull.Value)
                        {
                            _Object.BoSung = Convert.ToDecimal(dr["BoSung"]);
                        }
                        if (dr["RowStatus"] != null && dr["RowStatus"] != DBNull.Value)
                        {
                            _Object.RowStatus = Convert.ToInt32(dr["RowStatus"]);
                        }
                        if (dr["AOFullName"] != null && dr["AOFullName"] != DBNull.Value)
                        {
                            _Object.AOFullName = Convert.ToString(dr["AOFullName"]);
                        }
                        if (dr["UOFullName"] != null && dr["UOFullName"] != DBNull.Value)
                        {
                            _Object.UOFullName = Convert.ToString(dr["UOFullName"]);
                        }
                        if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                        {
                            _Object.ShortCode = Convert.ToString(dr["ShortCode"]);
                        }
                        if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                        {
                            _Object.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
                        }
                        if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value)
                        {
                            _Object.EmployeeName = Convert.ToString(dr["EmployeeName"]);
                        }
                        if (dr["CCCode"] != null && dr["CCCode"] != DBNull.Value)
                        {
                            _Object.CCCode = Convert.ToInt32(dr["CCCode"]);
                        }
                        if (dr["PositionName"] != null && dr["PositionName"] != DBNull.Value)
                        {
                            _Object.PositionName = Convert.ToString(dr["PositionName"]);
                        }
                        if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != DBNull.Value)
                        {
                            _Object.SubDepartmentID = (Guid)dr["SubDepartmentID"];
                        }
                        if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                        {
                            _Object.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                        }
                        if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                        {
                            _Object.FK_OrganizationID = (Guid?)dr["FK_OrganizationID"];
                        }
                        if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                        {
                            _Object.ShortName = Convert.ToString(dr["ShortName"]);
                        }
                        if (dr["BranchId"] != null && dr["BranchId"] != DBNull.Value)
                        {
                            _Object.BranchId = Convert.ToInt32(dr["BranchId"]);
                        }
                        if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
                        {
                            _Object.BranchName = Convert.ToString(dr["BranchName"]);
                        }
                        if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value)
                        {
                            _Object.DepartmentID = (Guid)dr["DepartmentID"];
                        }
                        if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                        {
                            _Object.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                        }
                        if (dr["Som"] != null && dr["Som"] != DBNull.Value)
                        {
                            _Object.Som = Convert.ToInt32(dr["Som"]);
                        }
                        if (dr["Tre"] != null && dr["Tre"] != DBNull.Value)
                        {
                            _Object.Tre = Convert.ToInt32(dr["Tre"]);
                        }
                        if (dr["TongGio"] != null && dr["TongGio"] != DBNull.Value)
                        {
                            _Object.TongGio = Convert.ToDecimal(dr["TongGio"]);
                        }
                        if (dr["Ca"] != null && dr["Ca"] != DBNull.Value)
                        {
                            _Object.Ca = Convert.ToString(dr["Ca"]);
                        }
                        if (dr["HireDate"] != null && dr["HireDate"] != DBNull.Value)
                        {
                            _Object.HireDate = Convert.ToDateTime(dr["HireDate"]);
                        }
                        if (dr["Level"] != null && dr["Level"] != DBNull.Value)
                        {
                            _Object.Level = Convert.ToInt32(dr["Level"]);
                        }
                        if (dr["Thu"] != null && dr["Thu"] != DBNull.Value)
                        {
                            _Object.Thu = Convert.ToString(dr["Thu"]);
                        }

                        // Leaves the loop after the first row is mapped.
                        break;
                    }
                    // Reached only when at least one row exists, so a non-null result always comes
                    // from the first row.
                    return _Object;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object form of GetListObjectLimit: selects only the given columns, places
        /// condition after alias A, and returns null when no row matches. Turning the table into an
        /// object is left to the ToObject extension, which is called only when the table has at
        /// least one row.
        /// </summary>
        public view_HRPayrollTime GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // There is no paging here; every matching row is fetched even though one object is
                // returned.
                DataTable table = this._dataContext.GetData($"SELECT {columns} FROM {schema}.[view_HRPayrollTime] A {condition}", parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<view_HRPayrollTime>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
