/*
 * Reads allowance-type rows from the view_HRPayrollAllowanceType view, in a schema the caller
 * chooses on each call, through the injected IDataContext. Results come back as raw DataTables or
 * as view_HRPayrollAllowanceType objects. Every query is built by concatenating the schema, an
 * optional select list and a caller-written condition suffix, and any positional parameters are
 * passed on to GetData or GetDataRows. GetListObject and GetObject map the nine columns by hand,
 * while the Limit methods hand the table to the ToList/ToObject extensions. The class keeps no
 * state besides the data context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Data;

namespace TalneTor
{
	public class MVIewhrpayrollallowancetype : IVIewhrpayrollallowancetype
	{
		/// <summary>
		/// Set once by the constructor, and every query runs through it, so nothing else carries
		/// over between calls.
		/// </summary>
		private IDataContext _dataContext;

        public MVIewhrpayrollallowancetype(IDataContext dataContext)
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
                // The schema is spliced in as raw text before the bracketed view name: schema "hr"
                // gives SELECT * FROM hr.[view_HRPayrollAllowanceType]. No parameters are passed.
                return _dataContext.GetData("SELECT * FROM "+ schema + ".[view_HRPayrollAllowanceType]");
            }
            catch
            {
                // A bare rethrow keeps the original stack trace, so the caller gets exactly the
                // exception GetData raised; every method below ends the same way.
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
                // Unlike the other conditional queries, this one gives the view no alias. A
                // condition such as WHERE A.Inactive = 0 therefore fails here and must use bare
                // column names. The condition is appended after the FROM clause, so it has to
                // begin with its own keyword, such as WHERE or ORDER BY.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPayrollAllowanceType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }


		/// <summary>
        /// Lấy danh sách object tất cả
        /// </summary>
        public List<view_HRPayrollAllowanceType> GetListObject(string schema)
        {
            try
            {
                // Loads the whole view and maps each row in the loop below; an empty view yields
                // an empty list, not null.
                DataTable tbl = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPayrollAllowanceType]");
                List<view_HRPayrollAllowanceType> lstObj = new List<view_HRPayrollAllowanceType>();
                view_HRPayrollAllowanceType obj;
                foreach (DataRow dr in tbl.Rows)
                {
                    obj = new view_HRPayrollAllowanceType();

			        // Each cell is checked against DBNull before it is converted, so a NULL leaves
			        // the property at the new object's default. The DataRow indexer throws if a
			        // column is absent, so the result must contain all nine names read here.
			        if (dr["AllowanceTypeID"] != null && dr["AllowanceTypeID"] != DBNull.Value)
				    {
					    obj.AllowanceTypeID = Convert.ToString(dr["AllowanceTypeID"]);
				    }
			        if (dr["AllowanceName"] != null && dr["AllowanceName"] != DBNull.Value)
				    {
					    obj.AllowanceName = Convert.ToString(dr["AllowanceName"]);
				    }
			        if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
				    {
					    // Convert.ToInt32 rounds fractional values to even (2.5 becomes 2, 3.5
					    // becomes 4) and throws OverflowException outside the Int32 range.
					    obj.SortIndex = Convert.ToInt32(dr["SortIndex"]);
				    }
			        if (dr["Description"] != null && dr["Description"] != DBNull.Value)
				    {
					    obj.Description = Convert.ToString(dr["Description"]);
				    }
			        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
				    {
					    obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
				    }
			        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
				    {
					    obj.CreateUser = Convert.ToString(dr["CreateUser"]);
				    }
			        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
				    {
					    // Convert.ToBoolean turns any non-zero number into true and accepts the
					    // strings "True"/"False"; any other string throws FormatException.
					    obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
				    }
			        if (dr["IsPerDay"] != null && dr["IsPerDay"] != DBNull.Value)
				    {
					    obj.IsPerDay = Convert.ToBoolean(dr["IsPerDay"]);
				    }
			        if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
				    {
					    obj.CRFullName = Convert.ToString(dr["CRFullName"]);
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
		public List<view_HRPayrollAllowanceType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The mapping is the same as in the unconditioned overload, but the view is
                // aliased A, so the condition can use A.column. A column change has to be made in
                // this loop, the one above and GetObject alike.
                DataTable tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRPayrollAllowanceType] A " + condition, parameters);
                List<view_HRPayrollAllowanceType> lstObj = new List<view_HRPayrollAllowanceType>();
                view_HRPayrollAllowanceType obj;
                foreach (DataRow dr in tbl.Rows)
                {
                    obj = new view_HRPayrollAllowanceType();

			        if (dr["AllowanceTypeID"] != null && dr["AllowanceTypeID"] != DBNull.Value)
				    {
					    obj.AllowanceTypeID = Convert.ToString(dr["AllowanceTypeID"]);
				    }
			        if (dr["AllowanceName"] != null && dr["AllowanceName"] != DBNull.Value)
				    {
					    obj.AllowanceName = Convert.ToString(dr["AllowanceName"]);
				    }
			        if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
				    {
					    obj.SortIndex = Convert.ToInt32(dr["SortIndex"]);
				    }
			        if (dr["Description"] != null && dr["Description"] != DBNull.Value)
				    {
					    obj.Description = Convert.ToString(dr["Description"]);
				    }
			        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
				    {
					    obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
				    }
			        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
				    {
					    obj.CreateUser = Convert.ToString(dr["CreateUser"]);
				    }
			        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
				    {
					    obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
				    }
			        if (dr["IsPerDay"] != null && dr["IsPerDay"] != DBNull.Value)
				    {
					    obj.IsPerDay = Convert.ToBoolean(dr["IsPerDay"]);
				    }
			        if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
				    {
					    obj.CRFullName = Convert.ToString(dr["CRFullName"]);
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
		public List<view_HRPayrollAllowanceType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tbl;
                // A take of zero or below turns paging off: the full result of the condition is
                // fetched and skip is ignored, so take 0, skip 20 still returns every row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRPayrollAllowanceType] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's
                    // signature: take 10, skip 20 becomes (sql, 20, 10, parameters).
                    tbl = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRPayrollAllowanceType] A " + condition, skip, take, parameters);
                }
                // Mapping goes through the ToList extension. The caller's columns may select only
                // part of the view, and the hand-written loop indexes all nine names.
                return tbl.ToList<view_HRPayrollAllowanceType>();
            }
            catch
            {
                throw;
            }
        }


		/// <summary>
        /// Lấy object theo điều kiện
        /// </summary>
        public view_HRPayrollAllowanceType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRPayrollAllowanceType] A " + condition, parameters);
                // An empty result gives null rather than an empty object, so callers must test for
                // null.
                if (tbl.Rows.Count > 0)
                {
				    view_HRPayrollAllowanceType obj = new view_HRPayrollAllowanceType();
                    // Because of the break below, the body runs at most once: only the first row
                    // is mapped and later matches are dropped. Any ORDER BY in the condition
                    // therefore decides which row is returned.
                    foreach (DataRow dr in tbl.Rows)
                    {
					    if (dr["AllowanceTypeID"] != null && dr["AllowanceTypeID"] != DBNull.Value)
					    {
						    obj.AllowanceTypeID = Convert.ToString(dr["AllowanceTypeID"]);
					    }
					    if (dr["AllowanceName"] != null && dr["AllowanceName"] != DBNull.Value)
					    {
						    obj.AllowanceName = Convert.ToString(dr["AllowanceName"]);
					    }
					    if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
					    {
						    obj.SortIndex = Convert.ToInt32(dr["SortIndex"]);
					    }
					    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
					    {
						    obj.Description = Convert.ToString(dr["Description"]);
					    }
					    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
					    {
						    obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
					    }
					    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					    {
						    obj.CreateUser = Convert.ToString(dr["CreateUser"]);
					    }
					    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					    {
						    obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
					    }
					    if (dr["IsPerDay"] != null && dr["IsPerDay"] != DBNull.Value)
					    {
						    obj.IsPerDay = Convert.ToBoolean(dr["IsPerDay"]);
					    }
					    if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
					    {
						    obj.CRFullName = Convert.ToString(dr["CRFullName"]);
					    }
                        break;
                    }
                    return obj;
                }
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
        public view_HRPayrollAllowanceType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns argument replaces A.*, so it must be a valid select list, e.g.
                // "A.AllowanceTypeID, A.AllowanceName".
                DataTable tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRPayrollAllowanceType] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    // ToObject builds the single result from the table; which row it reads is
                    // decided inside that extension.
                    return tbl.ToObject<view_HRPayrollAllowanceType>();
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
