/*
 * Reads the view_DSStatus view in a schema the caller picks, through the injected IDataContext,
 * and returns either a raw DataTable or view_DSStatus objects. Every method builds its SELECT by
 * putting the schema text into the query string, along with the column list and condition text
 * where those are given, and passes any parameters to the data context with it. The two
 * GetListObject overloads and GetObject copy twelve named columns onto the object one by one and
 * skip DBNull values. The Limit variants leave that mapping to the ToList and ToObject extensions.
 * The only state is the data context given at construction, so the methods can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// Every method queries the same view; they differ only in the column list, the filter, the
    /// paging and the shape of the result.
    /// </summary>
    public class MVIewdsstatus : IVIewdsstatus
    {
		/// <summary>
		/// This is set once by the constructor and used by every query. It is not checked, so a
		/// null context makes each method throw NullReferenceException when it first runs.
		/// </summary>
		private IDataContext _dataContext;
		
		public MVIewdsstatus(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
        /// <summary>
        /// Returns the whole view without a filter. With schema "dbo" the query text is "SELECT *
        /// FROM dbo.[view_DSStatus]". The schema is not bracketed, so it must already be a valid
        /// identifier as written.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData($"SELECT * FROM {schema}.[view_DSStatus]");
            }
            catch
            {
                // The bare throw rethrows the same exception with its stack intact, so errors from
                // GetData reach the caller unchanged. Every catch block below does the same.
                throw;
            }
        }
		
        /// <summary>
        /// The condition is appended after the table name with no alias, so it must be a full
        /// clause such as WHERE or ORDER BY. It cannot refer to the alias A that the other filtered
        /// methods use. An empty condition gives the same query as the one-argument overload.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData($"SELECT * FROM {schema}.[view_DSStatus] {condition}", parameters);
                return dt;                
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Loads the whole view and builds one view_DSStatus per row, in row order. An empty table
        /// gives an empty list, not null.
        /// </summary>
        public List<view_DSStatus> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData($"SELECT * FROM {schema}.[view_DSStatus]");
                List<view_DSStatus> list = new List<view_DSStatus>();
                // One variable is reused, but each pass assigns a fresh object, so no values carry
                // over from one row to the next.
                view_DSStatus Iview_DSStatus;
                foreach (DataRow dr in dt.Rows)
                {
                    Iview_DSStatus = new view_DSStatus();
                    // A column is copied only when it has a value. DataRow returns DBNull.Value
                    // for a SQL NULL, so a NULL leaves the property as a new view_DSStatus has it.
                    // A column missing from the result makes the indexer throw ArgumentException.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        // This is a direct unboxing, so the column must hold a Guid or an
                        // InvalidCastException is thrown. The Convert calls below accept any
                        // compatible type instead.
                        Iview_DSStatus.Id = (Guid)dr["Id"];
                    }
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                    {
                        Iview_DSStatus.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        Iview_DSStatus.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        Iview_DSStatus.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        Iview_DSStatus.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        Iview_DSStatus.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps a numeric 0 to false and any other number to
                        // true, so a bit value of 1 gives true.
                        Iview_DSStatus.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["CanChange"] != null && dr["CanChange"] != DBNull.Value)
                    {
                        Iview_DSStatus.CanChange = Convert.ToBoolean(dr["CanChange"]);
                    }
                    if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
                    {
                        // Convert.ToInt32 rounds a fractional value to the nearest even integer,
                        // so 2.5 becomes 2. It throws OverflowException for values outside the int
                        // range.
                        Iview_DSStatus.SortIndex = Convert.ToInt32(dr["SortIndex"]);
                    }
                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                    {
                        Iview_DSStatus.Color = Convert.ToString(dr["Color"]);
                    }
                    if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value)
                    {
                        Iview_DSStatus.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]);
                    }
                    if (dr["ModifyUserFullName"] != null && dr["ModifyUserFullName"] != DBNull.Value)
                    {
                        Iview_DSStatus.ModifyUserFullName = Convert.ToString(dr["ModifyUserFullName"]);
                    }
                    list.Add(Iview_DSStatus);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Maps rows the same way as GetListObject, but the view is aliased A, so the condition can
        /// name columns as A.Column, for example "WHERE A.Inactive = 0". Selecting A.* still
        /// returns every column of the view, and the mapping below needs all of them.
        /// </summary>
        public List<view_DSStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData($"SELECT A.* FROM {schema}.[view_DSStatus] A {condition}", parameters);
                List<view_DSStatus> list = new List<view_DSStatus>();
                view_DSStatus Iview_DSStatus;
                foreach (DataRow dr in dt.Rows)
                {
                    Iview_DSStatus = new view_DSStatus();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        Iview_DSStatus.Id = (Guid)dr["Id"];
                    }
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                    {
                        Iview_DSStatus.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        Iview_DSStatus.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        Iview_DSStatus.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        Iview_DSStatus.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        Iview_DSStatus.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        Iview_DSStatus.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["CanChange"] != null && dr["CanChange"] != DBNull.Value)
                    {
                        Iview_DSStatus.CanChange = Convert.ToBoolean(dr["CanChange"]);
                    }
                    if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
                    {
                        Iview_DSStatus.SortIndex = Convert.ToInt32(dr["SortIndex"]);
                    }
                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                    {
                        Iview_DSStatus.Color = Convert.ToString(dr["Color"]);
                    }
                    if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value)
                    {
                        Iview_DSStatus.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]);
                    }
                    if (dr["ModifyUserFullName"] != null && dr["ModifyUserFullName"] != DBNull.Value)
                    {
                        Iview_DSStatus.ModifyUserFullName = Convert.ToString(dr["ModifyUserFullName"]);
                    }
                    list.Add(Iview_DSStatus);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Returns only the requested columns and hands mapping to the ToList extension instead of
        /// copying fields one by one. The columns text must name columns of the view, either
        /// plainly or through the alias A, for example "A.Id, A.StatusName".
        /// </summary>
        public List<view_DSStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {

            try
            {
                DataTable dt;
                // When take is zero or negative, skip is ignored and all matching rows come back,
                // so take 0 with skip 20 still returns everything. Otherwise skip and take are
                // handed to GetDataRows along with the query.
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData($"SELECT {columns} FROM {schema}.[view_DSStatus] A {condition}", parameters);
                else
                    dt = _dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[view_DSStatus] A {condition}", skip, take, parameters);

                return dt.ToList<view_DSStatus>();
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Returns an object filled from the first row, or null when the query matches nothing.
        /// With several matches only the first row in result order is used, so the condition needs
        /// an ORDER BY if that choice matters.
        /// </summary>
        public view_DSStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData($"SELECT A.* FROM {schema}.[view_DSStatus] A {condition}", parameters);
                if (dt.Rows.Count > 0)
                {
                    view_DSStatus Iview_DSStatus = new view_DSStatus();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            Iview_DSStatus.Id = (Guid)dr["Id"];
                        }
                        if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                        {
                            Iview_DSStatus.StatusName = Convert.ToString(dr["StatusName"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            Iview_DSStatus.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            Iview_DSStatus.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            Iview_DSStatus.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            Iview_DSStatus.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            Iview_DSStatus.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["CanChange"] != null && dr["CanChange"] != DBNull.Value)
                        {
                            Iview_DSStatus.CanChange = Convert.ToBoolean(dr["CanChange"]);
                        }
                        if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
                        {
                            Iview_DSStatus.SortIndex = Convert.ToInt32(dr["SortIndex"]);
                        }
                        if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                        {
                            Iview_DSStatus.Color = Convert.ToString(dr["Color"]);
                        }
                        if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value)
                        {
                            Iview_DSStatus.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]);
                        }
                        if (dr["ModifyUserFullName"] != null && dr["ModifyUserFullName"] != DBNull.Value)
                        {
                            Iview_DSStatus.ModifyUserFullName = Convert.ToString(dr["ModifyUserFullName"]);
                        }
                        // Leaves the loop after the first row, so the foreach only serves to reach
                        // dt.Rows[0].
                        break;
                    }
                    return Iview_DSStatus;
                }
                // No match gives null rather than an empty object, so callers must check for it.
                return null;
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Single-row counterpart of GetListObjectLimit. It returns null when nothing matches and
        /// otherwise returns what ToObject builds from the whole table. The ToObject extension
        /// decides which row it uses.
        /// </summary>
        public view_DSStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData($"SELECT {columns} FROM {schema}.[view_DSStatus] A {condition}", parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_DSStatus>();                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
