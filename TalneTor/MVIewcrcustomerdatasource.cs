/*
 * Reads rows from the view_CRCustomerDataSource view in a schema the caller names, through an
 * injected IDataContext, and returns them as raw DataTables or as view_CRCustomerDataSource
 * objects. Each query joins the schema text, the bracketed view name and an optional SQL tail from
 * the caller, and passes any parameters through to the data context. The list and single-object
 * methods copy each column by hand and skip DBNull values. The Limit methods let the caller choose
 * the selected columns and leave the mapping to the ToList and ToObject extensions.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewcrcustomerdatasource. The only state is the data context, so one instance
    /// can serve any number of schemas.
    /// </summary>
    public class MVIewcrcustomerdatasource : IVIewcrcustomerdatasource
    {
        /// <summary>
        /// Set once in the constructor and used by every query method.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored without a null check, so a null context fails only when the first
        /// query runs.
        /// </summary>
        public MVIewcrcustomerdatasource(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole view without a filter, and the schema goes in as written, so "dbo"
        /// yields SELECT * FROM dbo.[view_CRCustomerDataSource].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext
                    .GetData("SELECT * FROM " + schema + ".[view_CRCustomerDataSource]");
            }
            catch
            {
                // The bare throw passes the data context's exception up unchanged, with its
                // original stack.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after a space. The view is not aliased in this overload, so
        /// the condition must name columns directly, as in "WHERE Inactive = 0", and not through A.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext
                    .GetData("SELECT * FROM " + schema + ".[view_CRCustomerDataSource] " + condition, parameters);
            }
            catch
            {
                // The original exception is rethrown unchanged.
                throw;
            }
        }

        /// <summary>
        /// Builds one object per row in row order. A view with no rows gives an empty list, not
        /// null.
        /// </summary>
        public List<view_CRCustomerDataSource> GetListObject(string schema)
        {
            try
            {
                // SELECT * guarantees that every column read below is in the result; the row
                // indexer throws ArgumentException for a column the table lacks.
                var lstdata = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRCustomerDataSource]");
                List<view_CRCustomerDataSource> listobject = new List<view_CRCustomerDataSource>();
                // Each row gets a fresh object, and a column whose value is DBNull is skipped, so
                // that property keeps the value the new object started with.
                foreach (DataRow drow in lstdata.Rows)
                {
                    view_CRCustomerDataSource data = new view_CRCustomerDataSource();
                    if (drow["DataSourceId"] != null && drow["DataSourceId"] != DBNull.Value) //check null
                    {
                        // A direct cast, not Convert, so the column must already hold a Guid; any
                        // other stored type throws InvalidCastException.
                        data.DataSourceId = (Guid)drow["DataSourceId"];
                    }
                    if (drow["MasterSourceName"] != null && drow["MasterSourceName"] != DBNull.Value) //check null
                    {
                        data.MasterSourceName = Convert.ToString(drow["MasterSourceName"]);
                    }
                    if (drow["GroupSourceName"] != null && drow["GroupSourceName"] != DBNull.Value) //check null
                    {
                        data.GroupSourceName = Convert.ToString(drow["GroupSourceName"]);
                    }
                    if (drow["DataSourceName"] != null && drow["DataSourceName"] != DBNull.Value) //check null
                    {
                        data.DataSourceName = Convert.ToString(drow["DataSourceName"]);
                    }
                    if (drow["Link"] != null && drow["Link"] != DBNull.Value) //check null
                    {
                        data.Link = Convert.ToString(drow["Link"]);
                    }
                    if (drow["FK_GroupSourceID"] != null && drow["FK_GroupSourceID"] != DBNull.Value) //check null
                    {
                        // A cast like DataSourceId, so the foreign key column must also come back
                        // typed as Guid.
                        data.FK_GroupSourceID = (Guid)drow["FK_GroupSourceID"];
                    }
                    if (drow["ShortCode"] != null && drow["ShortCode"] != DBNull.Value) //check null
                    {
                        data.ShortCode = Convert.ToString(drow["ShortCode"]);
                    }
                    if (drow["FK_ContryId"] != null && drow["FK_ContryId"] != DBNull.Value) //check null
                    {
                        // Convert.ToInt32 accepts any convertible numeric or string value, but
                        // throws OverflowException outside the int range, for example on the long
                        // value 3000000000.
                        data.FK_ContryId = Convert.ToInt32(drow["FK_ContryId"]);
                    }
                    if (drow["StartDate"] != null && drow["StartDate"] != DBNull.Value) //check null
                    {
                        // Convert.ToDateTime takes a stored DateTime as is and parses a string
                        // with the current culture.
                        data.StartDate = Convert.ToDateTime(drow["StartDate"]);
                    }
                    if (drow["EndDate"] != null && drow["EndDate"] != DBNull.Value) //check null
                    {
                        data.EndDate = Convert.ToDateTime(drow["EndDate"]);
                    }
                    if (drow["NotityDate"] != null && drow["NotityDate"] != DBNull.Value) //check null
                    {
                        data.NotityDate = Convert.ToDateTime(drow["NotityDate"]);
                    }
                    if (drow["Website"] != null && drow["Website"] != DBNull.Value) //check null
                    {
                        data.Website = Convert.ToString(drow["Website"]);
                    }
                    if (drow["Phone"] != null && drow["Phone"] != DBNull.Value) //check null
                    {
                        data.Phone = Convert.ToString(drow["Phone"]);
                    }
                    if (drow["CRFullName"] != null && drow["CRFullName"] != DBNull.Value) //check null
                    {
                        data.CRFullName = Convert.ToString(drow["CRFullName"]);
                    }
                    if (drow["MDFullName"] != null && drow["MDFullName"] != DBNull.Value) //check null
                    {
                        data.MDFullName = Convert.ToString(drow["MDFullName"]);
                    }
                    if (drow["CreateUser"] != null && drow["CreateUser"] != DBNull.Value) //check null
                    {
                        data.CreateUser = Convert.ToString(drow["CreateUser"]);
                    }
                    if (drow["CreateDate"] != null && drow["CreateDate"] != DBNull.Value) //check null
                    {
                        data.CreateDate = Convert.ToDateTime(drow["CreateDate"]);
                    }
                    if (drow["ModifyUser"] != null && drow["ModifyUser"] != DBNull.Value) //check null
                    {
                        data.ModifyUser = Convert.ToString(drow["ModifyUser"]);
                    }
                    if (drow["ModifyDate"] != null && drow["ModifyDate"] != DBNull.Value) //check null
                    {
                        data.ModifyDate = Convert.ToDateTime(drow["ModifyDate"]);
                    }
                    if (drow["Inactive"] != null && drow["Inactive"] != DBNull.Value) //check null
                    {
                        // Convert.ToBoolean maps a bit value of 1 to true and also accepts the
                        // strings "True" and "False".
                        data.Inactive = Convert.ToBoolean(drow["Inactive"]);
                    }
                    if (drow["SortIndex"] != null && drow["SortIndex"] != DBNull.Value) //check null
                    {
                        data.SortIndex = Convert.ToInt32(drow["SortIndex"]);
                    }
                    if (drow["FK_MasterSource"] != null && drow["FK_MasterSource"] != DBNull.Value) //check null
                    {
                        data.FK_MasterSource = Convert.ToInt32(drow["FK_MasterSource"]);
                    }
                    if (drow["Note"] != null && drow["Note"] != DBNull.Value) //check null
                    {
                        data.Note = Convert.ToString(drow["Note"]);
                    }
                    // The object is added only after all 23 columns have been copied, so a failing
                    // conversion on any column aborts the whole call through the rethrow below.
                    listobject.Add(data);
                }
                return listobject;
            }
            catch
            {
                // Any cast or conversion error from the loop is rethrown unchanged along with
                // database errors.
                throw;
            }
        }

        /// <summary>
        /// A filtered variant of the hand mapping above. The view is aliased A here, so a condition
        /// such as "WHERE A.Inactive = 0 ORDER BY A.SortIndex" works, and an empty condition
        /// returns every row.
        /// </summary>
        public List<view_CRCustomerDataSource> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
				
                // A.* keeps every view column in the result, which the column-by-column reads
                // below depend on.
                var lstdata = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRCustomerDataSource] A " + condition, parameters);
                List<view_CRCustomerDataSource> listobject = new List<view_CRCustomerDataSource>();
                // The mapping is the same as in the unfiltered GetListObject, so a column change
                // has to be made in both places and in GetObject.
                foreach (DataRow drow in lstdata.Rows)
                {
                    view_CRCustomerDataSource data = new view_CRCustomerDataSource();
                    if (drow["DataSourceId"] != null && drow["DataSourceId"] != DBNull.Value) //check null
                    {
                        data.DataSourceId = (Guid)drow["DataSourceId"];
                    }
                    if (drow["MasterSourceName"] != null && drow["MasterSourceName"] != DBNull.Value) //check null
                    {
                        data.MasterSourceName = Convert.ToString(drow["MasterSourceName"]);
                    }
                    if (drow["GroupSourceName"] != null && drow["GroupSourceName"] != DBNull.Value) //check null
                    {
                        data.GroupSourceName = Convert.ToString(drow["GroupSourceName"]);
                    }
                    if (drow["DataSourceName"] != null && drow["DataSourceName"] != DBNull.Value) //check null
                    {
                        data.DataSourceName = Convert.ToString(drow["DataSourceName"]);
                    }
                    if (drow["Link"] != null && drow["Link"] != DBNull.Value) //check null
                    {
                        data.Link = Convert.ToString(drow["Link"]);
                    }
                    if (drow["FK_GroupSourceID"] != null && drow["FK_GroupSourceID"] != DBNull.Value) //check null
                    {
                        data.FK_GroupSourceID = (Guid)drow["FK_GroupSourceID"];
                    }
                    if (drow["ShortCode"] != null && drow["ShortCode"] != DBNull.Value) //check null
                    {
                        data.ShortCode = Convert.ToString(drow["ShortCode"]);
                    }
                    if (drow["FK_ContryId"] != null && drow["FK_ContryId"] != DBNull.Value) //check null
                    {
                        data.FK_ContryId = Convert.ToInt32(drow["FK_ContryId"]);
                    }
                    if (drow["StartDate"] != null && drow["StartDate"] != DBNull.Value) //check null
                    {
                        data.StartDate = Convert.ToDateTime(drow["StartDate"]);
                    }
                    if (drow["EndDate"] != null && drow["EndDate"] != DBNull.Value) //check null
                    {
                        data.EndDate = Convert.ToDateTime(drow["EndDate"]);
                    }
                    if (drow["NotityDate"] != null && drow["NotityDate"] != DBNull.Value) //check null
                    {
                        data.NotityDate = Convert.ToDateTime(drow["NotityDate"]);
                    }
                    if (drow["Website"] != null && drow["Website"] != DBNull.Value) //check null
                    {
                        data.Website = Convert.ToString(drow["Website"]);
                    }
                    if (drow["Phone"] != null && drow["Phone"] != DBNull.Value) //check null
                    {
                        data.Phone = Convert.ToString(drow["Phone"]);
                    }
                    if (drow["CRFullName"] != null && drow["CRFullName"] != DBNull.Value) //check null
                    {
                        data.CRFullName = Convert.ToString(drow["CRFullName"]);
                    }
                    if (drow["MDFullName"] != null && drow["MDFullName"] != DBNull.Value) //check null
                    {
                        data.MDFullName = Convert.ToString(drow["MDFullName"]);
                    }
                    if (drow["CreateUser"] != null && drow["CreateUser"] != DBNull.Value) //check null
                    {
                        data.CreateUser = Convert.ToString(drow["CreateUser"]);
                    }
                    if (drow["CreateDate"] != null && drow["CreateDate"] != DBNull.Value) //check null
                    {
                        data.CreateDate = Convert.ToDateTime(drow["CreateDate"]);
                    }
                    if (drow["ModifyUser"] != null && drow["ModifyUser"] != DBNull.Value) //check null
                    {
                        data.ModifyUser = Convert.ToString(drow["ModifyUser"]);
                    }
                    if (drow["ModifyDate"] != null && drow["ModifyDate"] != DBNull.Value) //check null
                    {
                        data.ModifyDate = Convert.ToDateTime(drow["ModifyDate"]);
                    }
                    if (drow["Inactive"] != null && drow["Inactive"] != DBNull.Value) //check null
                    {
                        data.Inactive = Convert.ToBoolean(drow["Inactive"]);
                    }
                    if (drow["SortIndex"] != null && drow["SortIndex"] != DBNull.Value) //check null
                    {
                        data.SortIndex = Convert.ToInt32(drow["SortIndex"]);
                    }
                    if (drow["FK_MasterSource"] != null && drow["FK_MasterSource"] != DBNull.Value) //check null
                    {
                        data.FK_MasterSource = Convert.ToInt32(drow["FK_MasterSource"]);
                    }
                    if (drow["Note"] != null && drow["Note"] != DBNull.Value) //check null
                    {
                        data.Note = Convert.ToString(drow["Note"]);
                    }
                    listobject.Add(data);
                }
                return listobject;
            }
            catch
            {
                throw;
            }
        }



        /// <summary>
        /// Lets the caller choose the select list, for example "A.DataSourceId, A.DataSourceName",
        /// and hands mapping to the ToList extension instead of the hand-written column copies.
        /// </summary>
        public List<view_CRCustomerDataSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // If take is zero or negative, every matching row is fetched and skip is ignored.
                // With take=0 and skip=20, or take=-5, the GetData branch runs; with take=10 and
                // skip=20, GetDataRows runs.
                if (take <= 0 || (take == 0 && skip == 0))
                {
					
                    // The same select list, view alias A and condition are used in both branches,
                    // so only the row selection differs.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataSource] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, which is the reverse of this method's
                    // parameter order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataSource] A " + condition, skip, take, parameters);
                }

                // The select list may name only some columns, and how ToList handles the absent
                // ones is decided by that extension.
                return dt.ToList<view_CRCustomerDataSource>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns only the first row that the condition yields, mapped field by field, or null
        /// when nothing matches. Add an ORDER BY to the condition if the choice of row matters.
        /// </summary>
        public view_CRCustomerDataSource GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
			
                var lstdata = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRCustomerDataSource] A " + condition, parameters);
                // Checking the row count first means an empty result returns null, not an empty
                // object.
                if(lstdata.Rows.Count > 0)
                {
                    view_CRCustomerDataSource data = new view_CRCustomerDataSource();
                    // The loop body runs only once, because of the break at its end, so it reads
                    // just the first row.
                    foreach (DataRow drow in lstdata.Rows)
                    {
                        if (drow["DataSourceId"] != null && drow["DataSourceId"] != DBNull.Value) //check null
                        {
                            data.DataSourceId = (Guid)drow["DataSourceId"];
                        }
                        if (drow["MasterSourceName"] != null && drow["MasterSourceName"] != DBNull.Value) //check null
                        {
                            data.MasterSourceName = Convert.ToString(drow["MasterSourceName"]);
                        }
                        if (drow["GroupSourceName"] != null && drow["GroupSourceName"] != DBNull.Value) //check null
                        {
                            data.GroupSourceName = Convert.ToString(drow["GroupSourceName"]);
                        }
                        if (drow["DataSourceName"] != null && drow["DataSourceName"] != DBNull.Value) //check null
                        {
                            data.DataSourceName = Convert.ToString(drow["DataSourceName"]);
                        }
                        if (drow["Link"] != null && drow["Link"] != DBNull.Value) //check null
                        {
                            data.Link = Convert.ToString(drow["Link"]);
                        }
                        if (drow["FK_GroupSourceID"] != null && drow["FK_GroupSourceID"] != DBNull.Value) //check null
                        {
                            data.FK_GroupSourceID = (Guid)drow["FK_GroupSourceID"];
                        }
                        if (drow["ShortCode"] != null && drow["ShortCode"] != DBNull.Value) //check null
                        {
                            data.ShortCode = Convert.ToString(drow["ShortCode"]);
                        }
                        if (drow["FK_ContryId"] != null && drow["FK_ContryId"] != DBNull.Value) //check null
                        {
                            data.FK_ContryId = Convert.ToInt32(drow["FK_ContryId"]);
                        }
                        if (drow["StartDate"] != null && drow["StartDate"] != DBNull.Value) //check null
                        {
                            data.StartDate = Convert.ToDateTime(drow["StartDate"]);
                        }
                        if (drow["EndDate"] != null && drow["EndDate"] != DBNull.Value) //check null
                        {
                            data.EndDate = Convert.ToDateTime(drow["EndDate"]);
                        }
                        if (drow["NotityDate"] != null && drow["NotityDate"] != DBNull.Value) //check null
                        {
                            data.NotityDate = Convert.ToDateTime(drow["NotityDate"]);
                        }
                        if (drow["Website"] != null && drow["Website"] != DBNull.Value) //check null
                        {
                            data.Website = Convert.ToString(drow["Website"]);
                        }
                        if (drow["Phone"] != null && drow["Phone"] != DBNull.Value) //check null
                        {
                            data.Phone = Convert.ToString(drow["Phone"]);
                        }
                        if (drow["CRFullName"] != null && drow["CRFullName"] != DBNull.Value) //check null
                        {
                            data.CRFullName = Convert.ToString(drow["CRFullName"]);
                        }
                        if (drow["MDFullName"] != null && drow["MDFullName"] != DBNull.Value) //check null
                        {
                            data.MDFullName = Convert.ToString(drow["MDFullName"]);
                        }
                        if (drow["CreateUser"] != null && drow["CreateUser"] != DBNull.Value) //check null
                        {
                            data.CreateUser = Convert.ToString(drow["CreateUser"]);
                        }
                        if (drow["CreateDate"] != null && drow["CreateDate"] != DBNull.Value) //check null
                        {
                            data.CreateDate = Convert.ToDateTime(drow["CreateDate"]);
                        }
                        if (drow["ModifyUser"] != null && drow["ModifyUser"] != DBNull.Value) //check null
                        {
                            data.ModifyUser = Convert.ToString(drow["ModifyUser"]);
                        }
                        if (drow["ModifyDate"] != null && drow["ModifyDate"] != DBNull.Value) //check null
                        {
                            data.ModifyDate = Convert.ToDateTime(drow["ModifyDate"]);
                        }
                        if (drow["Inactive"] != null && drow["Inactive"] != DBNull.Value) //check null
                        {
                            data.Inactive = Convert.ToBoolean(drow["Inactive"]);
                        }
                        if (drow["SortIndex"] != null && drow["SortIndex"] != DBNull.Value) //check null
                        {
                            data.SortIndex = Convert.ToInt32(drow["SortIndex"]);
                        }
                        if (drow["FK_MasterSource"] != null && drow["FK_MasterSource"] != DBNull.Value) //check null
                        {
                            data.FK_MasterSource = Convert.ToInt32(drow["FK_MasterSource"]);
                        }
                        if (drow["Note"] != null && drow["Note"] != DBNull.Value) //check null
                        {
                            data.Note = Convert.ToString(drow["Note"]);
                        }
                        // Stops after the first row, so later rows are never read or converted.
                        break;
                    }
                    return data;
                }
                // Callers must handle null when no row matches.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Chooses the columns like GetListObjectLimit but returns a single object. An empty result
        /// returns null, and ToObject is called only when at least one row exists.
        /// </summary>
        public view_CRCustomerDataSource GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataSource] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_CRCustomerDataSource>();
                }
                return null;
            }
            catch
            {
                // Errors from the query or from ToObject are rethrown unchanged.
                throw;
            }
        }
    }
}
