/*
 * Reads rows of the database view view_DSDesignGroup, inside a schema the caller names, through an
 * injected IDataContext. It returns them as a raw DataTable, lists of view_DSDesignGroup objects,
 * a paged list or one object. Each method builds its SQL text from the schema, the bracketed view
 * name and an optional caller-written tail, and passes the parameter values through unchanged.
 * Group identity, name, active flag and audit columns are copied by hand in the list and
 * single-object methods. The Limit methods leave mapping to the ToList and ToObject extensions so
 * a column subset can be chosen.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    /// <summary>
    /// Implements IVIewdsdesigngroup with read-only queries over the view.
    /// </summary>
    public class MVIewdsdesigngroup : IVIewdsdesigngroup
    {
        /// <summary>
        /// The only state; it is assigned in the constructor and shared by every query.
        /// </summary>
        private IDataContext _dataContext;       
        public MVIewdsdesigngroup(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }		
		            
        /// <summary>
        /// Returns the whole view unchanged, for example SELECT * FROM dbo.[view_DSDesignGroup]
        /// when the schema is "dbo".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignGroup]");
                return dt;
            }
            catch
            {
                // Rethrows the original exception with its stack trace kept.
                throw;
            }
        }
       
        /// <summary>
        /// The condition follows one space and no alias, so filters must name columns without the
        /// A. prefix.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignGroup] " + condition, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one object per row of the whole view and returns an empty list when the view is
        /// empty.
        /// </summary>
        public List<view_DSDesignGroup> GetListObject(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignGroup]");
                List<view_DSDesignGroup> lstOut = new List<view_DSDesignGroup>();                    
                foreach (DataRow dr in dt.Rows)
                {
                    view_DSDesignGroup vIewdsdesigngroup = new view_DSDesignGroup();
                    // Any column missing from the view makes the DataRow indexer throw, while a
                    // NULL value just leaves the property at its default.
                    if (dr["GroupId"] != null && dr["GroupId"] != DBNull.Value)
                    {
                        // GroupId must already be a Guid in the table; the unboxing cast throws
                        // InvalidCastException for any other type.
                        vIewdsdesigngroup.GroupId = (Guid)dr["GroupId"];
                    }
                    if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.GroupName = Convert.ToString(dr["GroupName"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a DateTime through as is; a string column
                        // would be parsed with the current culture.
                        vIewdsdesigngroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }
                    if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                    }                  
                    // Added even when every column was NULL, so the list has exactly one item per
                    // returned row.
                    lstOut.Add(vIewdsdesigngroup);
                }
                return lstOut;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Filtered form of the list method; the mapping matches the schema-only overload.
        /// </summary>
        public List<view_DSDesignGroup> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The A alias lets the condition use names such as A.GroupName.
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_DSDesignGroup] A " + condition, parameters);
                List<view_DSDesignGroup> lstOut = new List<view_DSDesignGroup>();                    
                foreach (DataRow dr in dt.Rows)
                {
                    view_DSDesignGroup vIewdsdesigngroup = new view_DSDesignGroup();
                    if (dr["GroupId"] != null && dr["GroupId"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.GroupId = (Guid)dr["GroupId"];
                    }
                    if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.GroupName = Convert.ToString(dr["GroupName"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }
                    if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
                    {
                        vIewdsdesigngroup.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                    }                  
                    lstOut.Add(vIewdsdesigngroup);
                }
                return lstOut;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The paged list with a caller-chosen column list, mapped by the ToList extension.
        /// </summary>
        public List<view_DSDesignGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less returns every matching row and ignores skip; only a
                // positive take leads to paging.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_DSDesignGroup] A " + condition, parameters);
                }
                else
                {
                    // Skip is passed before take, so take 25 with skip 50 is sent as 50, 25.
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_DSDesignGroup] A " + condition, skip, take, parameters);
                }
                return dt.ToList<view_DSDesignGroup>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first matching row as an object, or null when there is none.
        /// </summary>
        public view_DSDesignGroup GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_DSDesignGroup] A " + condition, parameters);
                if(dt.Rows.Count > 0)
                {
                    view_DSDesignGroup vIewdsdesigngroup = new view_DSDesignGroup();
                    // Because of the break below, only the first row is ever mapped.
                    foreach(DataRow dr in dt.Rows)
                    {
                        if (dr["GroupId"] != null && dr["GroupId"] != DBNull.Value)
                        {
                            vIewdsdesigngroup.GroupId = (Guid)dr["GroupId"];
                        }
                        if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
                        {
                            vIewdsdesigngroup.GroupName = Convert.ToString(dr["GroupName"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            vIewdsdesigngroup.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            vIewdsdesigngroup.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            vIewdsdesigngroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            vIewdsdesigngroup.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            vIewdsdesigngroup.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                        {
                            vIewdsdesigngroup.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                        }
                        if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
                        {
                            vIewdsdesigngroup.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                        }                    
                        // Leaving after one row means later matches never overwrite the object.
                        break;
                    }
                    return vIewdsdesigngroup;
                }
                // Null marks an empty result, not a failed query; failures throw instead.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-object form with a chosen column list; all matching rows are fetched and the
        /// ToObject extension maps the result.
        /// </summary>
        public view_DSDesignGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_DSDesignGroup] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // Reached only when at least one row exists, so ToObject never sees an empty
                    // table.
                    return dt.ToObject<view_DSDesignGroup>();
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
