/*
 * Serves read-only queries against the view_IVInventoryGroup view in a schema the caller names.
 * Results come back as a DataTable, a list, or one view_IVInventoryGroup built from the rows. The
 * injected IDataContext runs every statement: each method builds one SELECT from the schema, the
 * bracketed view name and an optional condition, then converts what comes back. The list and
 * GetObject methods copy the group id, name, inactive flag and audit columns field by field, while
 * the Limit methods leave conversion to the ToList and ToObject extensions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewivinventorygroup; each member of this class is a read, and none of them
    /// changes data.
    /// </summary>
    public class MVIewivinventorygroup : IVIewivinventorygroup
    {
        /// <summary>
        /// Set only by the constructor and used by every query, so one instance always queries
        /// through the same data context.
        /// </summary>
        private IDataContext _dataContext;
		
		/// <summary>
		/// Keeps the given context without validation; passing null fails only when a query method
		/// first calls GetData.
		/// </summary>
		public MVIewivinventorygroup(IDataContext dataContext)
        { 
			_dataContext = dataContext;
        }
		#region get data-
		/// <summary>
		/// Returns the whole view unfiltered and in no guaranteed order, because the SQL carries no
		/// WHERE or ORDER BY.
		/// </summary>
		public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventoryGroup]");
                return dt;
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact;
                // nothing is logged or wrapped, here or in the methods below.
                throw;
            }
        }
		
        /// <summary>
        /// Appends condition after the view name with no alias, so its text must name columns
        /// without a prefix, for example WHERE Inactive = 0. The parameters go to GetData as they
        /// are.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventoryGroup] " + condition, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one view_IVInventoryGroup per row, in table order; zero rows give an empty list
        /// rather than null.
        /// </summary>
        public List<view_IVInventoryGroup> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventoryGroup]");
                List<view_IVInventoryGroup> obj = new List<view_IVInventoryGroup>();
                foreach (DataRow row in dt.Rows)
                {
                    view_IVInventoryGroup p = new view_IVInventoryGroup();

                    // The group id is unboxed directly, so a column that does not hold a Guid
                    // throws InvalidCastException and aborts the whole list.
                    if (row["InventoryItemGroupId"] != null && row["InventoryItemGroupId"] != DBNull.Value)
                    {
                        p.InventoryItemGroupId = (Guid)row["InventoryItemGroupId"];
                    }
                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                    {
                        p.GroupName = Convert.ToString(row["GroupName"]);
                    }
                    // Convert.ToBoolean turns a bit column into a bool directly and turns a number
                    // into true when it is nonzero, so 1 gives true and 0 gives false. A string
                    // must read True or False, or it throws FormatException.
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        p.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        p.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        p.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        p.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    // A NULL ModifyDate leaves the property at the default it had when the object
                    // was created, because Convert.ToDateTime runs only for values that are not
                    // DBNull.
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        p.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    // Each name is looked up in the row, so a result set without the
                    // CreateFullName or ModifyFullName column makes the DataRow indexer throw
                    // ArgumentException.
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                    {
                        p.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    }
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                    {
                        p.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                    }

                    obj.Add(p);
                }
                return obj;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects A.* from the view aliased as A, so the condition may use A.column or join other
        /// tables while only the view's own columns reach the mapping below.
        /// </summary>
        public List<view_IVInventoryGroup> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVInventoryGroup] A " + condition, parameters);
                List<view_IVInventoryGroup> obj = new List<view_IVInventoryGroup>();
                foreach (DataRow row in dt.Rows)
                {
                    view_IVInventoryGroup p = new view_IVInventoryGroup();

                    if (row["InventoryItemGroupId"] != null && row["InventoryItemGroupId"] != DBNull.Value)
                    {
                        p.InventoryItemGroupId = (Guid)row["InventoryItemGroupId"];
                    }
                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                    {
                        p.GroupName = Convert.ToString(row["GroupName"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        p.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        p.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        p.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        p.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        p.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                    {
                        p.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    }
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                    {
                        p.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                    }

                    obj.Add(p);
                }
                return obj;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Pages only when take is positive: take 10 with skip 30 calls GetDataRows with 30 then
        /// 10, while a take of 0 or any negative take runs a plain GetData and skip has no effect.
        /// </summary>
        public List<view_IVInventoryGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns string is inserted verbatim between SELECT and FROM, and the
                    // rows are converted by ToList rather than by the per-column code of
                    // GetListObject.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVInventoryGroup] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_IVInventoryGroup] A " + condition, skip, take, parameters);
                }
                return dt.ToList<view_IVInventoryGroup>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Yields null for an empty result. Otherwise it fills a single object from the first row
        /// only, so callers needing a specific row among several matches must order them in the
        /// condition.
        /// </summary>
        public view_IVInventoryGroup GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVInventoryGroup] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_IVInventoryGroup p = new view_IVInventoryGroup();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["InventoryItemGroupId"] != null && row["InventoryItemGroupId"] != DBNull.Value)
                        {
                            p.InventoryItemGroupId = (Guid)row["InventoryItemGroupId"];
                        }
                        if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                        {
                            p.GroupName = Convert.ToString(row["GroupName"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            p.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            p.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            p.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            p.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            p.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                        {
                            p.CreateFullName = Convert.ToString(row["CreateFullName"]);
                        }
                        if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                        {
                            p.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                        }

                        // Exits after the first row is mapped; any further rows in dt are ignored.
                        break;
                    }

                    return p;
                }



                return null;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when the query returns no rows, and otherwise hands the table to ToObject.
        /// Whether a partial column list fills every property depends on that extension, not on
        /// this method.
        /// </summary>
        public view_IVInventoryGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVInventoryGroup] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_IVInventoryGroup>();
                }
                return null;

            }
            catch
            {
                throw;
            }
        }
		
		#endregion get data
    }
}
