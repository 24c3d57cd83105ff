/*
 * Reads device-group rows from the view_MDDeviceGroup view in a schema the caller names, and
 * returns them as a DataTable, a list of view_MDDeviceGroup objects or a single object. Each
 * method builds its SQL by joining the schema, the view name and any caller text, then runs it
 * through the one IDataContext given to the constructor. The list and single-object methods copy
 * nine known columns field by field. The Limit variants let the caller pick the columns and leave
 * mapping to the ToList and ToObject extensions. Only the data context is kept between calls, and
 * exceptions reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using ElleDor; using System.Linq; using System.Data; using System.Collections;using MongoDB.Bson;
using MongoDB.Driver;
namespace TalneTor
{
     public class MVIewmddevicegroup: IVIewmddevicegroup
    {
    /// <summary>
    /// Set once in the constructor and used by every query. Nothing checks it for null, so a null
    /// context shows up as a NullReferenceException on the first query, not at construction.
    /// </summary>
    private IDataContext _dataContext;

    public MVIewmddevicegroup(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
 /// <summary>
 /// Returns the whole view, unfiltered and with every column it exposes, as a raw DataTable.
 /// </summary>
 public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema goes in verbatim before the bracketed view name, so schema "dbo"
                // gives SELECT * FROM dbo.[view_MDDeviceGroup].
                var result = _dataContext.GetData("SELECT * FROM "+schema+".[view_MDDeviceGroup]");
                return result;
            }
            catch
            {
                // A bare throw rethrows the caught exception as it is, with its original stack
                // trace, so callers see the data context's own error.
                throw;
            }
        }
    /// <summary>
    /// Runs the same full-row query with caller text appended after the view name; the parameters
    /// go to GetData together with the SQL.
    /// </summary>
    public DataTable GetDataTable(string schema,string condition,params object[] parameters)
        {
            try
            {
                // Unlike the list and object methods, this query gives the view no alias A, so a
                // condition that names columns as A.Id suits those methods but not this one. Only
                // one space is added before the condition, so the condition must start with its
                // own keyword, e.g. WHERE Inactive = 0.
                var result = _dataContext.GetData("SELECT * FROM "+schema+".[view_MDDeviceGroup] " + condition, parameters);
                return result;
            }
            catch
            {
                throw;
            }
        }
    /// <summary>
    /// Loads every row of the view and copies each one into a new view_MDDeviceGroup; the list
    /// keeps the table's row order, and an empty table gives an empty list, not null.
    /// </summary>
    public List<view_MDDeviceGroup> GetListObject(string schema)
        {
            try
            {
            var dt= _dataContext.GetData("SELECT * FROM "+schema+".[view_MDDeviceGroup]");
                    List<view_MDDeviceGroup> result= new List<view_MDDeviceGroup>();
            foreach  (DataRow row in dt.Rows)
			   {
                   view_MDDeviceGroup obj= new view_MDDeviceGroup();
                    // A DBNull value is skipped, so the property keeps whatever the
                    // view_MDDeviceGroup constructor set. Reading by name throws ArgumentException
                    // if the table lacks the column, so all nine column names must exist in the
                    // view.
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                                                                                      // Convert.ToInt32 accepts any numeric type. A value
                                                                                      // outside the Int32 range raises OverflowException,
                                                                                      // and a fraction is rounded to the nearest even
                                                                                      // integer, so 2.5 becomes 2.
                                                                                      obj.Id = Convert.ToInt32(row["Id"]);
                                                }                        
                                                                                                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                    {
                                                                                      obj.GroupName = Convert.ToString(row["GroupName"]);
                                                }                        
                                                                                                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                                                                                      // For a bit or integer column, Convert.ToBoolean
                                                                                      // gives true for any non-zero value and false for
                                                                                      // zero; a string value must read True or False,
                                                                                      // ignoring case.
                                                                                      obj.Inactive = Convert.ToBoolean(row["Inactive"]);
                                                }                        
                                                                                                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                                                                                      obj.CreateUser = Convert.ToString(row["CreateUser"]);
                                                }                        
                                                                                                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                                                                                      // A DateTime column passes through unchanged; a
                                                                                      // string column would be parsed using the current
                                                                                      // culture.
                                                                                      obj.CreateDate =Convert.ToDateTime(row["CreateDate"]);
                                                }                        
                                                                                                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                                                                                      obj.ModifyUser = Convert.ToString(row["ModifyUser"]);
                                                }                        
                                                                                                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                                                                                      obj.ModifyDate =Convert.ToDateTime(row["ModifyDate"]);
                                                }                        
                                                                                                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                    {
                                                                                      obj.CreateFullName = Convert.ToString(row["CreateFullName"]);
                                                }                        
                                                                                                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                    {
                                                                                      obj.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                                                }                        
                                                			    result.Add(obj);
			   }
            return result;
            }
            catch
            {
                throw;
            }
        }
    /// <summary>
    /// Filtered form of GetListObject: it selects A.* from the view aliased as A, appends the
    /// condition, then maps rows the same way as the unfiltered overload.
    /// </summary>
    public List<view_MDDeviceGroup> GetListObject(string schema,string condition,params object[] parameters)
        {
            try
            {
                // With schema "dbo" and condition "WHERE A.Inactive = 0 ORDER BY A.GroupName", the
                // SQL is SELECT A.* FROM dbo.[view_MDDeviceGroup] A WHERE A.Inactive = 0 ORDER BY
                // A.GroupName, and that ORDER BY sets the list order.
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDDeviceGroup] A " + condition, parameters);
                List<view_MDDeviceGroup> result = new List<view_MDDeviceGroup>();
                foreach (DataRow row in dt.Rows)
			   {
                   view_MDDeviceGroup obj = new view_MDDeviceGroup();
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                                                                                      obj.Id = Convert.ToInt32(row["Id"]);
                                                }                        
                                                                                                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                    {
                                                                                      obj.GroupName = Convert.ToString(row["GroupName"]);
                                                }                        
                                                                                                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                                                                                      obj.Inactive = Convert.ToBoolean(row["Inactive"]);
                                                }                        
                                                                                                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                                                                                      obj.CreateUser = Convert.ToString(row["CreateUser"]);
                                                }                        
                                                                                                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                                                                                      obj.CreateDate =Convert.ToDateTime(row["CreateDate"]);
                                                }                        
                                                                                                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                                                                                      obj.ModifyUser = Convert.ToString(row["ModifyUser"]);
                                                }                        
                                                                                                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                                                                                      obj.ModifyDate =Convert.ToDateTime(row["ModifyDate"]);
                                                }                        
                                                                                                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                    {
                                                                                      obj.CreateFullName = Convert.ToString(row["CreateFullName"]);
                                                }                        
                                                                                                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                    {
                                                                                      obj.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                                                }                        
                         result.Add(obj);
			   }
                return result;
            }
            catch
            {
                throw;
            }
        }
    /// <summary>
    /// Selects only the caller's column list and can page the result. The field-by-field copy used
    /// elsewhere reads all nine columns by name and needs every one of them, so here the mapping is
    /// left to ToList.
    /// </summary>
    public List<view_MDDeviceGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip , params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less runs the query unpaged and ignores skip, so take 0 with
                // skip 5 returns every row. Take 10 with skip 20 goes to GetDataRows instead. The
                // second clause can hold only when the first already does, so take alone chooses
                // the branch.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT "+ columns + " FROM "+schema+".[view_MDDeviceGroup] A " + condition, parameters);
                }
                else
                {
                    // Passes skip and then take to GetDataRows, after the SQL and before the
                    // parameters; the data context decides how that window is applied.
                    dt = _dataContext.GetDataRows("SELECT "+columns+" FROM "+schema+".[view_MDDeviceGroup] A " + condition, skip, take, parameters);
                }
                // Whether or not the table is paged, the ToList extension turns it into objects.
                return dt.ToList<view_MDDeviceGroup>();
            }
            catch
            {
                throw;
            }
        }
    /// <summary>
    /// Returns the first row that matches the condition as a view_MDDeviceGroup, or null when no
    /// row matches.
    /// </summary>
    public view_MDDeviceGroup GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT A.* FROM "+schema+".[view_MDDeviceGroup] A " + condition, parameters);
                // Zero rows ends in null rather than an empty object, so callers must check for
                // null before they read fields.
                if (dt.Rows.Count > 0)
                {
                    view_MDDeviceGroup result = new view_MDDeviceGroup();
                    // Only the first row is copied and later matches are dropped. If a condition
                    // can match several rows, it should end in an ORDER BY that decides which row
                    // is used.
                    foreach (DataRow row in dt.Rows)
                    {
                                                                                                  if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                                                      result.Id = Convert.ToInt32(row["Id"]);
                                    }
                                                                                  if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                    {
                                                      result.GroupName = Convert.ToString(row["GroupName"]);
                                    }
                                                                                  if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                                                      result.Inactive = Convert.ToBoolean(row["Inactive"]);
                                    }
                                                                                  if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                                                      result.CreateUser = Convert.ToString(row["CreateUser"]);
                                    }
                                                                                  if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                                                      result.CreateDate =Convert.ToDateTime(row["CreateDate"]);
                                    }
                                                                                  if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                                                      result.ModifyUser = Convert.ToString(row["ModifyUser"]);
                                    }
                                                                                  if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                                                      result.ModifyDate =Convert.ToDateTime(row["ModifyDate"]);
                                    }
                                                                                  if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                    {
                                                      result.CreateFullName = Convert.ToString(row["CreateFullName"]);
                                    }
                                                                                  if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                    {
                                                      result.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                                    }
                                            // Leaves the loop after one pass, so this foreach
                                            // reads only Rows[0].
                                            break;
                    }
                    return result;
                }
                
                return null;
            }
            catch
            {
                throw;
            }
        }
     /// <summary>
     /// Works like GetObject with a caller-chosen column list, but hands mapping to the ToObject
     /// extension instead of copying fields by hand.
     /// </summary>
     public view_MDDeviceGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT "+ columns + " FROM "+schema+".[view_MDDeviceGroup] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // Runs only when at least one row came back; the whole table goes to ToObject,
                    // and the extension decides which row becomes the result.
                    return dt.ToObject<view_MDDeviceGroup>();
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
