/*
 * Reads rows of the view_ITAssetGroupMaster view, in a schema the caller names, and returns them
 * as a DataTable, a list of view_ITAssetGroupMaster objects or a single object. Every method
 * builds its SQL text by joining the schema, the bracketed view name and the caller's condition or
 * column list, then hands that text and any parameters to the injected IDataContext. The plain
 * GetListObject and GetObject methods copy eleven named columns into a new object one by one and
 * skip columns that hold DBNull. The Limit variants leave the row-to-object mapping to the ToList
 * and ToObject extensions. No state changes between calls, so the methods can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// Implements IVIewitassetgroupmaster over the data context given at construction; every member
    /// is a read and none writes back.
    /// </summary>
    public class MVIewitassetgroupmaster: IVIewitassetgroupmaster
    {
		/// <summary>
		/// Set once by the constructor and never reassigned; every query in the class goes through
		/// this one context.
		/// </summary>
		IDataContext _dataContext;
        /// <summary>
        /// Stores the context as given without a null check, so a null context only fails later,
        /// with a NullReferenceException on the first query.
        /// </summary>
        public MVIewitassetgroupmaster(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        
        
        /// <summary>
        /// Returns every row and column of the view with no filter, straight from GetData.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The catch rethrows with a bare throw, so callers receive the original exception from
            // GetData with its stack trace unchanged.
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAssetGroupMaster]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended directly after the view name with no alias, so it must be a
        /// complete clause such as a WHERE or ORDER BY; a condition written against alias A fails
        /// here but works in GetListObject and GetObject.
        /// </summary>
        public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAssetGroupMaster] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole view and maps each row by hand; an empty view gives an empty list, never
        /// null.
        /// </summary>
        public List<view_ITAssetGroupMaster> GetListObject(string schema)
        {
            try
            {
               DataTable dataTable= _dataContext.GetData("SELECT * FROM "+ schema + ".[view_ITAssetGroupMaster]");
                List<view_ITAssetGroupMaster> view_ITAssetGroupMasterList = new  List<view_ITAssetGroupMaster>();
                // Each row gets its own new object, so list order is the row order GetData
                // returned.
                foreach (DataRow dr in dataTable.Rows)
                {
                    view_ITAssetGroupMaster view_ITAssetGroupMaster = new view_ITAssetGroupMaster();
                    // Both checks are needed because the row indexer returns DBNull.Value for SQL
                    // NULL; when either holds, the property keeps whatever value a new object
                    // gives it. The indexer throws if the column is absent, which SELECT * avoids
                    // here.
                    if (dr["GroupMasterID"] != null && dr["GroupMasterID"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any convertible numeric value, so a smallint or
                        // bigint column also maps, though a value beyond the Int32 range throws
                        // OverflowException.
                        view_ITAssetGroupMaster.GroupMasterID = Convert.ToInt32(dr["GroupMasterID"]);
                    }
                    if (dr["MasterName"] != null && dr["MasterName"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.MasterName = Convert.ToString(dr["MasterName"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime requires a date value or a parseable string; anything
                        // else throws and the whole call fails, not just this row.
                        view_ITAssetGroupMaster.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.CRFullName = Convert.ToString(dr["CRFullName"]);
                    }
                    if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.MDFullName = Convert.ToString(dr["MDFullName"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps a bit column directly and any non-zero number to
                        // true, so 1 gives true and 0 gives false.
                        view_ITAssetGroupMaster.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.Color = Convert.ToString(dr["Color"]);
                    }
                    // Rows are added even when every column was NULL, so the list length always
                    // equals the row count.
                    view_ITAssetGroupMasterList.Add(view_ITAssetGroupMaster);
                }
                return view_ITAssetGroupMasterList;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the unfiltered overload, but the view is aliased A, so the condition may
        /// refer to columns as A.Name; because SELECT A.* is used, joined tables in the condition
        /// add no columns.
        /// </summary>
        public List<view_ITAssetGroupMaster> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
               // The parameters array is passed through unchanged, so any placeholders in the
               // condition must match what GetData expects.
               DataTable dataTable= _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_ITAssetGroupMaster] A " + condition, parameters);
                List<view_ITAssetGroupMaster> view_ITAssetGroupMasterList = new  List<view_ITAssetGroupMaster>();
                foreach (DataRow dr in dataTable.Rows)
                {
                    view_ITAssetGroupMaster view_ITAssetGroupMaster = new view_ITAssetGroupMaster();
                    if (dr["GroupMasterID"] != null && dr["GroupMasterID"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.GroupMasterID = Convert.ToInt32(dr["GroupMasterID"]);
                    }
                    if (dr["MasterName"] != null && dr["MasterName"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.MasterName = Convert.ToString(dr["MasterName"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.CRFullName = Convert.ToString(dr["CRFullName"]);
                    }
                    if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.MDFullName = Convert.ToString(dr["MDFullName"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                    {
                        view_ITAssetGroupMaster.Color = Convert.ToString(dr["Color"]);
                    }
                    view_ITAssetGroupMasterList.Add(view_ITAssetGroupMaster);
                }
                return view_ITAssetGroupMasterList;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lets the caller choose the columns and, optionally, one page of rows; columns must be a
        /// valid select list against alias A.
        /// </summary>
        public List<view_ITAssetGroupMaster> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Any take of zero or less ignores skip and returns every matching row; for
                // example take 0 with skip 40 still reads the full result.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                     dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ITAssetGroupMaster] A " + condition, parameters);
                }
                else
                {
                     // GetDataRows receives skip before take, so take 10 with skip 20 asks for the
                     // eleven through twentieth matching rows.
                     dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_ITAssetGroupMaster] A " + condition, skip, take, parameters);
                }
                // Mapping goes through the ToList extension, so properties for columns left out of
                // the select list are not filled by this method.
                return dataTable.ToList<view_ITAssetGroupMaster>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null when no row matches, otherwise an object built from the first row only.
        /// </summary>
        public view_ITAssetGroupMaster GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_ITAssetGroupMaster] A " + condition, parameters);
                // The null result on an empty table lets callers test for "not found" without
                // catching an exception.
                if (dataTable.Rows.Count > 0)
                {
                    view_ITAssetGroupMaster view_ITAssetGroupMaster = new view_ITAssetGroupMaster();
                    // The loop runs at most once because of the break below; with three matching
                    // rows only the first, in the order GetData returned them, is mapped.
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        if (dr["GroupMasterID"] != null && dr["GroupMasterID"] != DBNull.Value)
                        {
                            view_ITAssetGroupMaster.GroupMasterID = Convert.ToInt32(dr["GroupMasterID"]);
                        }
                        if (dr["MasterName"] != null && dr["MasterName"] != DBNull.Value)
                        {
                            view_ITAssetGroupMaster.MasterName = Convert.ToString(dr["MasterName"]);
                        }
                        if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                        {
                            view_ITAssetGroupMaster.Description = Convert.ToString(dr["Description"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            view_ITAssetGroupMaster.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            view_ITAssetGroupMaster.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            view_ITAssetGroupMaster.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            view_ITAssetGroupMaster.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
                        {
                            view_ITAssetGroupMaster.CRFullName = Convert.ToString(dr["CRFullName"]);
                        }
                        if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
                        {
                            view_ITAssetGroupMaster.MDFullName = Convert.ToString(dr["MDFullName"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            view_ITAssetGroupMaster.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                        {
                            view_ITAssetGroupMaster.Color = Convert.ToString(dr["Color"]);
                        }
                        // Stops after the first row, so any ordering that decides which row wins
                        // must be in the condition.
                        break;
                    }
                    return view_ITAssetGroupMaster;
                }
                // Reached only when the query matched no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-object form of GetListObjectLimit with a caller-chosen column list and no paging.
        /// </summary>
        public view_ITAssetGroupMaster GetObjectLimit(string schema,string columns,string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ITAssetGroupMaster] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                { 
                    // ToObject is called only once a row exists, so an empty result never reaches
                    // the extension.
                    return dataTable.ToObject<view_ITAssetGroupMaster>();
                    
                }
                // Empty result gives null, matching GetObject.
                return null;
            }
            catch
            {
                throw;
            }
        }

    }
}
