/*
 * Fetches rows of the view_IVInventoryGroupDetail view from a schema the caller supplies. It
 * returns them as a DataTable, a list of view_IVInventoryGroupDetail, or a single such object.
 * Every call goes through the IDataContext passed to the constructor: a method composes a SELECT
 * from the schema, the bracketed view name and any condition, runs it once and converts the
 * result. The list and GetObject methods copy twelve columns by hand, including the detail's
 * FK_InventoryGroupId, PrefixCode and GroupName, while the Limit methods take a column list and
 * defer conversion to ToList or ToObject.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewivinventorygroupdetail with methods that only read the view.
    /// </summary>
    public class MVIewivinventorygroupdetail : IVIewivinventorygroupdetail
    {
        /// <summary>
        /// The single field, written once by the constructor; every query method reads through it,
        /// so one instance always uses the same data context.
        /// </summary>
        private IDataContext _dataContext;
		
		/// <summary>
		/// Accepts the context as is; null is not checked and would only fail when a query runs.
		/// </summary>
		public MVIewivinventorygroupdetail(IDataContext dataContext)
        { 
			_dataContext = dataContext;
        }
		#region get data-
		/// <summary>
		/// Reads the entire view with no filter; the row order is whatever the database returns,
		/// since no ORDER BY is added.
		/// </summary>
		public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventoryGroupDetail]");
                return dt;
            }
            catch
            {
                // Rethrows the same exception object with its stack trace kept, so callers see the
                // data context's error directly; every method here does the same.
                throw;
            }
        }
		
        /// <summary>
        /// Here the view has no alias, so the condition must use plain column names, such as WHERE
        /// FK_InventoryGroupId = followed by a parameter in whatever form GetData accepts. An empty
        /// condition reads the whole view.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventoryGroupDetail] " + condition, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Converts each row into a new view_IVInventoryGroupDetail in table order. With no rows
        /// the loop body never runs and an empty list is returned.
        /// </summary>
        public List<view_IVInventoryGroupDetail> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventoryGroupDetail]");
                List<view_IVInventoryGroupDetail> obj = new List<view_IVInventoryGroupDetail>();
                foreach (DataRow row in dt.Rows)
                {
                    view_IVInventoryGroupDetail p = new view_IVInventoryGroupDetail();

                    // All twelve column names are looked up in each row, so the query must return
                    // every one of them, or the DataRow indexer throws ArgumentException before
                    // any object is added.
                    if (row["GroupDetailId"] != null && row["GroupDetailId"] != DBNull.Value)
                    {
                        p.GroupDetailId = (Guid)row["GroupDetailId"];
                    }
                    if (row["GroupDetailName"] != null && row["GroupDetailName"] != DBNull.Value)
                    {
                        p.GroupDetailName = Convert.ToString(row["GroupDetailName"]);
                    }
                    // FK_InventoryGroupId is unboxed like the detail id; a DBNull value leaves it
                    // at the default from the constructor, and a value that is not a Guid throws
                    // InvalidCastException.
                    if (row["FK_InventoryGroupId"] != null && row["FK_InventoryGroupId"] != DBNull.Value)
                    {
                        p.FK_InventoryGroupId = (Guid)row["FK_InventoryGroupId"];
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
                    // Convert.ToBoolean maps a bit value straight to bool and a number to true
                    // when it is nonzero, so a stored 1 gives true.
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        p.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    // PrefixCode and GroupName are plain strings from the same row, so each detail
                    // object carries its group name without a second query.
                    if (row["PrefixCode"] != null && row["PrefixCode"] != DBNull.Value)
                    {
                        p.PrefixCode = Convert.ToString(row["PrefixCode"]);
                    }
                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                    {
                        p.GroupName = Convert.ToString(row["GroupName"]);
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
        /// Selects A.* with the view aliased as A, so conditions can use A.GroupDetailName or join
        /// other tables while only the view's columns reach the mapping.
        /// </summary>
        public List<view_IVInventoryGroupDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVInventoryGroupDetail] A " + condition, parameters);
                List<view_IVInventoryGroupDetail> obj = new List<view_IVInventoryGroupDetail>();
                foreach (DataRow row in dt.Rows)
                {
                    view_IVInventoryGroupDetail p = new view_IVInventoryGroupDetail();

                    if (row["GroupDetailId"] != null && row["GroupDetailId"] != DBNull.Value)
                    {
                        p.GroupDetailId = (Guid)row["GroupDetailId"];
                    }
                    if (row["GroupDetailName"] != null && row["GroupDetailName"] != DBNull.Value)
                    {
                        p.GroupDetailName = Convert.ToString(row["GroupDetailName"]);
                    }
                    if (row["FK_InventoryGroupId"] != null && row["FK_InventoryGroupId"] != DBNull.Value)
                    {
                        p.FK_InventoryGroupId = (Guid)row["FK_InventoryGroupId"];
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
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        p.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["PrefixCode"] != null && row["PrefixCode"] != DBNull.Value)
                    {
                        p.PrefixCode = Convert.ToString(row["PrefixCode"]);
                    }
                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                    {
                        p.GroupName = Convert.ToString(row["GroupName"]);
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
        /// Returns all matching rows through GetData whenever take is zero or negative, ignoring
        /// skip. A positive take calls GetDataRows with skip first and take second, so take 25 with
        /// skip 50 passes 50 and 25.
        /// </summary>
        public List<view_IVInventoryGroupDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // Columns are inserted verbatim between SELECT and FROM, so the caller
                    // controls exactly which fields come back, for example A.GroupDetailId,
                    // A.PrefixCode.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVInventoryGroupDetail] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_IVInventoryGroupDetail] A " + condition, skip, take, parameters);
                }
                // Unlike the GetListObject overloads, conversion here goes through the ToList
                // extension, which is what allows a custom column list to be used.
                return dt.ToList<view_IVInventoryGroupDetail>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gives null when nothing matches; otherwise it maps the first row only and returns that
        /// object, so a condition matching several details should carry an ORDER BY to make the
        /// choice predictable.
        /// </summary>
        public view_IVInventoryGroupDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVInventoryGroupDetail] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_IVInventoryGroupDetail p = new view_IVInventoryGroupDetail();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["GroupDetailId"] != null && row["GroupDetailId"] != DBNull.Value)
                        {
                            p.GroupDetailId = (Guid)row["GroupDetailId"];
                        }
                        if (row["GroupDetailName"] != null && row["GroupDetailName"] != DBNull.Value)
                        {
                            p.GroupDetailName = Convert.ToString(row["GroupDetailName"]);
                        }
                        if (row["FK_InventoryGroupId"] != null && row["FK_InventoryGroupId"] != DBNull.Value)
                        {
                            p.FK_InventoryGroupId = (Guid)row["FK_InventoryGroupId"];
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
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            p.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["PrefixCode"] != null && row["PrefixCode"] != DBNull.Value)
                        {
                            p.PrefixCode = Convert.ToString(row["PrefixCode"]);
                        }
                        if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                        {
                            p.GroupName = Convert.ToString(row["GroupName"]);
                        }
                        if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                        {
                            p.CreateFullName = Convert.ToString(row["CreateFullName"]);
                        }
                        if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                        {
                            p.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                        }

                        // Ends the loop after the first row, so only dt.Rows[0] is ever mapped.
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
        /// Returns null for an empty result; otherwise ToObject builds the object from the table,
        /// and the count check keeps that call from ever seeing zero rows.
        /// </summary>
        public view_IVInventoryGroupDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVInventoryGroupDetail] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_IVInventoryGroupDetail>();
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
