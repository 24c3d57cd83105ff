/*
 * Reads per-employee allowance rows from view_HRPayrollAllowance, in a schema chosen on each call,
 * through the injected IDataContext. Results come back as DataTables, lists or single
 * view_HRPayrollAllowance objects. Queries are built by concatenating the schema, an optional
 * select list and a caller-written condition, and positional parameters are forwarded for binding.
 * The hand-mapped methods copy sixteen columns: the two Guid columns and RowVersion are cast
 * directly and the rest are converted. The Limit methods leave mapping to the ToList/ToObject
 * extensions, so a narrower select list can be used. The only state is the data context given to
 * the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Data;

namespace TalneTor
{
	public class MVIewhrpayrollallowance : IVIewhrpayrollallowance
	{
		/// <summary>
		/// The only field. It is assigned in the constructor and shared by every query method, and
		/// nothing else persists between calls.
		/// </summary>
		private IDataContext _dataContext;

        public MVIewhrpayrollallowance(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }


		/// <summary>
        /// Lấy datatable tất cả
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // No filter and no parameters: the schema text alone picks which copy of the view
                // is read, e.g. schema "hr" reads hr.[view_HRPayrollAllowance].
                return _dataContext.GetData("SELECT * FROM "+ schema + ".[view_HRPayrollAllowance]");
            }
            catch
            {
                // The rethrow keeps the original stack trace, so data-access errors reach the
                // caller unchanged; each method here ends this way.
                throw;
            }
        }


		/// <summary>
        /// Lấy datatable theo điều kiện
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view gets no alias in this overload, so a condition must name columns
                // without an A. prefix. The condition follows the FROM clause directly and must
                // supply its own WHERE or ORDER BY keyword.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPayrollAllowance] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }


		/// <summary>
        /// Lấy danh sách object tất cả
        /// </summary>
        public List<view_HRPayrollAllowance> GetListObject(string schema)
        {
            try
            {
                // Reads the entire view, then builds one object per row in order; no rows gives an
                // empty list, never null.
                DataTable tbl = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPayrollAllowance]");
                List<view_HRPayrollAllowance> lstObj = new List<view_HRPayrollAllowance>();
                view_HRPayrollAllowance obj;
                foreach (DataRow dr in tbl.Rows)
                {
                    obj = new view_HRPayrollAllowance();

			        // Every column is checked against DBNull first, so a NULL cell leaves that
			        // property at the new object's default. The indexer throws ArgumentException
			        // if the column is missing, so the result set must contain all sixteen names
			        // read below.
			        if (dr["AllowanceID"] != null && dr["AllowanceID"] != DBNull.Value)
				    {
					    // The (Guid) cast is an unboxing cast, not a conversion. The cell must
					    // already hold a Guid, and a string containing a GUID throws
					    // InvalidCastException.
					    obj.AllowanceID = (Guid)dr["AllowanceID"];
				    }
			        if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value)
				    {
					    obj.FK_EmployeeId = (Guid)dr["FK_EmployeeId"];
				    }
			        if (dr["FK_AllowanceTypeID"] != null && dr["FK_AllowanceTypeID"] != DBNull.Value)
				    {
					    // Read as text, the same way MVIewhrpayrollallowancetype reads
					    // AllowanceTypeID.
					    obj.FK_AllowanceTypeID = Convert.ToString(dr["FK_AllowanceTypeID"]);
				    }
			        if (dr["Amount"] != null && dr["Amount"] != DBNull.Value)
				    {
					    // Convert.ToDecimal accepts any numeric cell: an integer 1500 becomes
					    // 1500m, and a NULL Amount leaves the default.
					    obj.Amount = Convert.ToDecimal(dr["Amount"]);
				    }
			        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
				    {
					    obj.Note = Convert.ToString(dr["Note"]);
				    }
			        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
				    {
					    obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
				    }
			        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
				    {
					    obj.CreateUser = Convert.ToString(dr["CreateUser"]);
				    }
			        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
				    {
					    obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
				    }
			        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
				    {
					    obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
				    }
			        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
				    {
					    obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
				    }
			        if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
				    {
					    // Cast directly to byte[], so the cell must hold a binary value; any other
					    // type throws InvalidCastException.
					    obj.RowVersion = (byte[])dr["RowVersion"];
				    }
			        if (dr["ValidDate"] != null && dr["ValidDate"] != DBNull.Value)
				    {
					    // A DateTime cell passes straight through. A string cell is parsed with
					    // the current culture, so the accepted formats depend on the thread's
					    // culture.
					    obj.ValidDate = Convert.ToDateTime(dr["ValidDate"]);
				    }
			        if (dr["IsPerDay"] != null && dr["IsPerDay"] != DBNull.Value)
				    {
					    obj.IsPerDay = Convert.ToBoolean(dr["IsPerDay"]);
				    }
			        if (dr["AllowanceName"] != null && dr["AllowanceName"] != DBNull.Value)
				    {
					    obj.AllowanceName = Convert.ToString(dr["AllowanceName"]);
				    }
			        if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
				    {
					    obj.CRFullName = Convert.ToString(dr["CRFullName"]);
				    }
			        if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
				    {
					    obj.MDFullName = Convert.ToString(dr["MDFullName"]);
				    }
                    lstObj.Add(obj);
                }
                return lstObj;
            }
            catch
            {
                throw;
            }
        }


		/// <summary>
        /// Lấy danh sách object theo điều kiện
        /// </summary>
        /// <param name="schema">Schema</param>
        /// <param name="condition">Điều kiện</param>
        /// <param name="parameters">Tham số</param>
        /// <returns>Danh sách dữ liệu</returns>
		public List<view_HRPayrollAllowance> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Same sixteen-column mapping as the overload above, but with the view aliased A
                // so the condition can use A.column. Changes to this mapping have to be copied
                // into the other loop and into GetObject.
                DataTable tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRPayrollAllowance] A " + condition, parameters);
                List<view_HRPayrollAllowance> lstObj = new List<view_HRPayrollAllowance>();
                view_HRPayrollAllowance obj;
                foreach (DataRow dr in tbl.Rows)
                {
                    obj = new view_HRPayrollAllowance();

			        if (dr["AllowanceID"] != null && dr["AllowanceID"] != DBNull.Value)
				    {
					    obj.AllowanceID = (Guid)dr["AllowanceID"];
				    }
			        if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value)
				    {
					    obj.FK_EmployeeId = (Guid)dr["FK_EmployeeId"];
				    }
			        if (dr["FK_AllowanceTypeID"] != null && dr["FK_AllowanceTypeID"] != DBNull.Value)
				    {
					    obj.FK_AllowanceTypeID = Convert.ToString(dr["FK_AllowanceTypeID"]);
				    }
			        if (dr["Amount"] != null && dr["Amount"] != DBNull.Value)
				    {
					    obj.Amount = Convert.ToDecimal(dr["Amount"]);
				    }
			        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
				    {
					    obj.Note = Convert.ToString(dr["Note"]);
				    }
			        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
				    {
					    obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
				    }
			        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
				    {
					    obj.CreateUser = Convert.ToString(dr["CreateUser"]);
				    }
			        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
				    {
					    obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
				    }
			        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
				    {
					    obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
				    }
			        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
				    {
					    obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
				    }
			        if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
				    {
					    obj.RowVersion = (byte[])dr["RowVersion"];
				    }
			        if (dr["ValidDate"] != null && dr["ValidDate"] != DBNull.Value)
				    {
					    obj.ValidDate = Convert.ToDateTime(dr["ValidDate"]);
				    }
			        if (dr["IsPerDay"] != null && dr["IsPerDay"] != DBNull.Value)
				    {
					    obj.IsPerDay = Convert.ToBoolean(dr["IsPerDay"]);
				    }
			        if (dr["AllowanceName"] != null && dr["AllowanceName"] != DBNull.Value)
				    {
					    obj.AllowanceName = Convert.ToString(dr["AllowanceName"]);
				    }
			        if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
				    {
					    obj.CRFullName = Convert.ToString(dr["CRFullName"]);
				    }
			        if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
				    {
					    obj.MDFullName = Convert.ToString(dr["MDFullName"]);
				    }
                    lstObj.Add(obj);
                }
                return lstObj;
            }
            catch
            {
                throw;
            }
        }


		/// <summary>
        /// Lấy danh sách giới hạn dòng (phân trang) - tất cả theo điều kiện
        /// </summary>
        /// <param name="condition">Điều kiện</param>
        /// <param name="take">Số dòng tối đa</param>
        /// <param name="skip">Bắt đầu</param>
        /// <param name="parameters">Tham số</param>
        /// <returns>Danh sách dữ liệu</returns>
		public List<view_HRPayrollAllowance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tbl;
                // A take of zero or below turns paging off: every row matching the condition is
                // returned and skip has no effect, e.g. take 0, skip 50 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRPayrollAllowance] A " + condition, parameters);
                }
                else
                {
                    // Note the argument order: GetDataRows is given skip then take, so take 25,
                    // skip 50 becomes (sql, 50, 25, parameters).
                    tbl = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRPayrollAllowance] A " + condition, skip, take, parameters);
                }
                // The ToList extension maps the table. The hand loop could not, because columns
                // may leave out fields that it indexes by name.
                return tbl.ToList<view_HRPayrollAllowance>();
            }
            catch
            {
                throw;
            }
        }


		/// <summary>
        /// Lấy object theo điều kiện
        /// </summary>
        public view_HRPayrollAllowance GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRPayrollAllowance] A " + condition, parameters);
                // Zero rows gives null, so callers must check before they use the result.
                if (tbl.Rows.Count > 0)
                {
				    view_HRPayrollAllowance obj = new view_HRPayrollAllowance();
                    // The break at the end means only the first row is mapped. When the condition
                    // matches several rows, its ORDER BY (if any) decides which one is returned.
                    foreach (DataRow dr in tbl.Rows)
                    {
					    if (dr["AllowanceID"] != null && dr["AllowanceID"] != DBNull.Value)
					    {
						    obj.AllowanceID = (Guid)dr["AllowanceID"];
					    }
					    if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value)
					    {
						    obj.FK_EmployeeId = (Guid)dr["FK_EmployeeId"];
					    }
					    if (dr["FK_AllowanceTypeID"] != null && dr["FK_AllowanceTypeID"] != DBNull.Value)
					    {
						    obj.FK_AllowanceTypeID = Convert.ToString(dr["FK_AllowanceTypeID"]);
					    }
					    if (dr["Amount"] != null && dr["Amount"] != DBNull.Value)
					    {
						    obj.Amount = Convert.ToDecimal(dr["Amount"]);
					    }
					    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
					    {
						    obj.Note = Convert.ToString(dr["Note"]);
					    }
					    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
					    {
						    obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
					    }
					    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					    {
						    obj.CreateUser = Convert.ToString(dr["CreateUser"]);
					    }
					    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
					    {
						    obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
					    }
					    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
					    {
						    obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
					    }
					    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					    {
						    obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
					    }
					    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
					    {
						    obj.RowVersion = (byte[])dr["RowVersion"];
					    }
					    if (dr["ValidDate"] != null && dr["ValidDate"] != DBNull.Value)
					    {
						    obj.ValidDate = Convert.ToDateTime(dr["ValidDate"]);
					    }
					    if (dr["IsPerDay"] != null && dr["IsPerDay"] != DBNull.Value)
					    {
						    obj.IsPerDay = Convert.ToBoolean(dr["IsPerDay"]);
					    }
					    if (dr["AllowanceName"] != null && dr["AllowanceName"] != DBNull.Value)
					    {
						    obj.AllowanceName = Convert.ToString(dr["AllowanceName"]);
					    }
					    if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
					    {
						    obj.CRFullName = Convert.ToString(dr["CRFullName"]);
					    }
					    if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
					    {
						    obj.MDFullName = Convert.ToString(dr["MDFullName"]);
					    }
                        break;
                    }
                    return obj;
                }
                // Reached only when the query returned no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }




		/// <summary>
        /// Lấy object giới hạn cột hiển thị
        /// </summary>
        public view_HRPayrollAllowance GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns argument stands in for A.*, e.g. "A.AllowanceID, A.Amount", and must
                // match the names the A alias exposes.
                DataTable tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRPayrollAllowance] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    // The single object is built by the ToObject extension, which decides which
                    // row it reads.
                    return tbl.ToObject<view_HRPayrollAllowance>();
                }
                // As in GetObject, an empty result gives null rather than an unfilled object.
                return null;
            }
            catch
            {
                throw;
            }
        }
	}
}
