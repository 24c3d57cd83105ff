/*
 * Reads leave-type rows from the view_HRLeaveType view in a caller-chosen schema and returns them
 * as raw DataTables or as view_HRLeaveType objects. Each method builds a SELECT by joining the
 * schema, the bracketed view name and any caller-supplied column list or condition text, then
 * passes it with the parameter array to the IDataContext given to the constructor. The list and
 * single-object methods copy thirteen columns one by one onto new objects and leave a property at
 * its default when the column holds DBNull. The Limit variants hand the mapping to ToList or
 * ToObject for whatever columns were selected. The only state is the shared data context, so the
 * methods need no particular call order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Implements IVIewhrleavetype over one view. Every query text ends with the caller's condition
	/// string, so that string must be valid SQL for the position after FROM, such as a WHERE or
	/// ORDER BY clause.
	/// </summary>
	public class MVIewhrleavetype : IVIewhrleavetype
	{
		// datacontext
		private IDataContext _dataContext;

		/// <summary>
		/// Stores the context as given; no null check is made here, so a null context only fails
		/// when the first query runs.
		/// </summary>
		public MVIewhrleavetype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

		/// <summary>
		/// Returns every row and column of the view with no filter, straight from the data context.
		/// </summary>
		public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is placed before the bracketed view name, so schema "hr" gives
                // "SELECT * FROM hr.[view_HRLeaveType]".
                DataTable rs = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveType]");
                return rs;
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see data-context errors exactly as raised.
                throw;
            }
        }
		
		/// <summary>
		/// Unlike the object methods, this overload gives the view no alias, so the condition text
		/// must refer to columns by name or by the view name rather than by A.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition,params object[] parameters)
        {
            try
            {
                // A space is added before the condition, so an empty condition still yields a
                // valid unfiltered query; the parameters are forwarded unchanged for the context
                // to bind.
                DataTable rs = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveType] " + condition,parameters);
                return rs;
            }
            catch
            {
                throw;
            }
        }
		
		
        /// <summary>
        /// Maps every row of the unfiltered view to a new object, in the order the DataTable holds
        /// them; an empty view gives an empty list, not null.
        /// </summary>
        public List<view_HRLeaveType> GetListObject(string schema)
        {
            try
            {
                DataTable rs = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveType]");
                List<view_HRLeaveType> list = new List<view_HRLeaveType>();
                // One object is created per row, so duplicate rows in the view give duplicate
                // objects in the list.
                foreach (DataRow row in rs.Rows)
                {
                    var view_HRLeaveTypeObj = new view_HRLeaveType();
                    // Reading a column name the result set lacks throws, so this mapping requires
                    // all thirteen columns to be present; a DBNull value just skips the assignment
                    // and leaves the property's default.
                    if (row["LeaveTypeID"] != null && row["LeaveTypeID"] != DBNull.Value)
                    {
                        // A direct cast, not Convert, so the column must already hold a Guid value
                        // or an InvalidCastException is raised and rethrown below.
                        view_HRLeaveTypeObj.LeaveTypeID =  (Guid)row["LeaveTypeID"];
                    }
                    if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.ShortCode = Convert.ToString(row["ShortCode"]);
                    }
                    if (row["LeaveTypeName"] != null && row["LeaveTypeName"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.LeaveTypeName = Convert.ToString(row["LeaveTypeName"]);
                    }
                    if (row["IsPaid"] != null && row["IsPaid"] != DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bool or a numeric value, where any nonzero
                        // number becomes true.
                        view_HRLeaveTypeObj.IsPaid =  Convert.ToBoolean(row["IsPaid"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.CreatedDate =  Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.LastModifyDate =  Convert.ToDateTime(row["LastModifyDate"]);
                    }
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.Inactive =  Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                    {
                        // Another direct cast, so the column must arrive as a byte array.
                        view_HRLeaveTypeObj.RowVersion = (Byte[])row["RowVersion"];
                    }
                    if (row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
                    }
                    if (row["LastModifyUserFullName"] != null && row["LastModifyUserFullName"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.LastModifyUserFullName = Convert.ToString(row["LastModifyUserFullName"]);
                    }
                    if (row["ProcessType"] != null && row["ProcessType"] != DBNull.Value)
                    {
                        // Convert.ToInt32 also accepts smaller integer types and numeric strings,
                        // but throws OverflowException for values outside the Int32 range.
                        view_HRLeaveTypeObj.ProcessType =  Convert.ToInt32(row["ProcessType"]);
                    }
                    list.Add(view_HRLeaveTypeObj);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the unfiltered overload, but the view is aliased A, so the condition can
        /// refer to it, for example "WHERE A.Inactive = 0".
        /// </summary>
        public List<view_HRLeaveType> GetListObject(string schema, string condition,params object[] parameters)
        {
            try
            {
                // Selecting A.* keeps every view column, which the column-by-column mapping below
                // requires.
                DataTable rs = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRLeaveType] A " + condition,parameters);
                List<view_HRLeaveType> list = new List<view_HRLeaveType>();
                foreach (DataRow row in rs.Rows)
                {
                    var view_HRLeaveTypeObj = new view_HRLeaveType();
                    if (row["LeaveTypeID"] != null && row["LeaveTypeID"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.LeaveTypeID =  (Guid)row["LeaveTypeID"];
                    }
                    if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.ShortCode = Convert.ToString(row["ShortCode"]);
                    }
                    if (row["LeaveTypeName"] != null && row["LeaveTypeName"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.LeaveTypeName = Convert.ToString(row["LeaveTypeName"]);
                    }
                    if (row["IsPaid"] != null && row["IsPaid"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.IsPaid =  Convert.ToBoolean(row["IsPaid"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.CreatedDate =  Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.LastModifyDate =  Convert.ToDateTime(row["LastModifyDate"]);
                    }
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.Inactive =  Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.RowVersion = (Byte[])row["RowVersion"];
                    }
                    if (row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
                    }
                    if (row["LastModifyUserFullName"] != null && row["LastModifyUserFullName"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.LastModifyUserFullName = Convert.ToString(row["LastModifyUserFullName"]);
                    }
                    if (row["ProcessType"] != null && row["ProcessType"] != DBNull.Value)
                    {
                        view_HRLeaveTypeObj.ProcessType =  Convert.ToInt32(row["ProcessType"]);
                    }
                    list.Add(view_HRLeaveTypeObj);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// Returns a list for a caller-chosen column list, optionally paged; columns may be
		/// narrower than A.* because ToList does the mapping here.
		/// </summary>
		public List<view_HRLeaveType> GetListObjectLimit(string schema, string columns, string condition, Int32 take, Int32 skip, params object[] parameters)
        {
            try
            {
				DataTable rs;
                // Any take of zero or less loads the whole result and ignores skip: take 0 with
                // skip 20 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // Unpaged path: the full query goes to GetData with the parameters.
                    rs = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveType] A " + condition,parameters);
                }
                else
                {
                    // Paged path: for take 10 and skip 20 the context gets the same query text
                    // with skip 20 and take 10; how the rows are limited is up to GetDataRows.
                    rs = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveType] A " + condition, skip, take,parameters);
                }
                // Mapping from DataTable to objects is delegated to the ToList extension, so
                // unselected properties depend on how it treats missing columns.
                return rs.ToList<view_HRLeaveType>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row matching the condition as one object, or null when nothing
        /// matches.
        /// </summary>
        public view_HRLeaveType GetObject(string schema, string condition,params object[] parameters)
        {
            try
            {
                // Runs the same aliased full-column query as the filtered list overload, so the
                // condition may refer to A.
                DataTable rs = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRLeaveType] A " + condition,parameters);

                // Zero rows skip the mapping and fall through to the null return, so callers must
                // check for null.
                if (rs.Rows.Count > 0)
                {
                    var view_HRLeaveTypeObj = new view_HRLeaveType();
                    // Only the first row is mapped; if the condition matches several rows, the
                    // rest are ignored, and which comes first depends on the query's ordering.
                    foreach (DataRow row in rs.Rows)
                    {
                        if (row["LeaveTypeID"] != null && row["LeaveTypeID"] != DBNull.Value)
                        {
                            view_HRLeaveTypeObj.LeaveTypeID =  (Guid)row["LeaveTypeID"];
                        }
                        if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
                        {
                            view_HRLeaveTypeObj.ShortCode = Convert.ToString(row["ShortCode"]);
                        }
                        if (row["LeaveTypeName"] != null && row["LeaveTypeName"] != DBNull.Value)
                        {
                            view_HRLeaveTypeObj.LeaveTypeName = Convert.ToString(row["LeaveTypeName"]);
                        }
                        if (row["IsPaid"] != null && row["IsPaid"] != DBNull.Value)
                        {
                            view_HRLeaveTypeObj.IsPaid =  Convert.ToBoolean(row["IsPaid"]);
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            view_HRLeaveTypeObj.CreatedDate =  Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            view_HRLeaveTypeObj.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                        {
                            view_HRLeaveTypeObj.LastModifyDate =  Convert.ToDateTime(row["LastModifyDate"]);
                        }
                        if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                        {
                            view_HRLeaveTypeObj.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            view_HRLeaveTypeObj.Inactive =  Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        {
                            view_HRLeaveTypeObj.RowVersion = (Byte[])row["RowVersion"];
                        }
                        if (row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value)
                        {
                            view_HRLeaveTypeObj.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
                        }
                        if (row["LastModifyUserFullName"] != null && row["LastModifyUserFullName"] != DBNull.Value)
                        {
                            view_HRLeaveTypeObj.LastModifyUserFullName = Convert.ToString(row["LastModifyUserFullName"]);
                        }
                        if (row["ProcessType"] != null && row["ProcessType"] != DBNull.Value)
                        {
                            view_HRLeaveTypeObj.ProcessType =  Convert.ToInt32(row["ProcessType"]);
                        }
                        // Leaves the loop after the first row so later rows cannot overwrite its
                        // values.
                        break;
                    }
                    return view_HRLeaveTypeObj;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object counterpart of GetObjectLimit's list form: takes a column list, never
        /// pages, and maps with ToObject.
        /// </summary>
        public view_HRLeaveType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Column list and condition are placed as given, with the view aliased A as in the
                // other filtered queries.
                DataTable rs = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveType] A " + condition, parameters);
                if (rs.Rows.Count > 0)
                {
                    // The whole table is handed to ToObject; which row it maps when several match
                    // is set by that extension.
                    return rs.ToObject<view_HRLeaveType>();
                }

                // Returned when the query gives no rows, matching GetObject's behaviour for an
                // empty result.
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
