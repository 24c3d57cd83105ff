/*
 * Reads platform-type rows from the view_MDPlatformType view in a caller-named schema, and returns
 * them as a DataTable, a list of view_MDPlatformType objects or a single object. Every call builds
 * its SQL by joining the schema, the view name and optional caller text, and sends it through the
 * IDataContext supplied to the constructor. The two GetListObject overloads and GetObject copy
 * nine columns by hand, skipping DBNull values. The Limit methods accept a column list and hand
 * mapping to the ToList and ToObject extensions. The class keeps only the data context between
 * calls and rethrows any error.
 */
using System;
using System.Collections.Generic;
using ElleDor; using System.Linq; using System.Data; using System.Collections;using MongoDB.Bson;
using MongoDB.Driver;
namespace TalneTor
{
     public class MVIewmdplatformtype: IVIewmdplatformtype
    {
    /// <summary>
    /// Holds the context that runs every query. It is assigned once in the constructor, and a null
    /// value is not caught until the first query dereferences it.
    /// </summary>
    private IDataContext _dataContext;

    public MVIewmdplatformtype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
 /// <summary>
 /// Returns all rows and columns of the view in a DataTable, with no filtering and no mapping.
 /// </summary>
 public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is joined in without brackets, so schema "app" yields SELECT * FROM
                // app.[view_MDPlatformType].
                var result = _dataContext.GetData("SELECT * FROM "+schema+".[view_MDPlatformType]");
                return result;
            }
            catch
            {
                // Rethrows the caught exception unchanged, keeping its stack trace.
                throw;
            }
        }
    /// <summary>
    /// Adds caller text after the view name and passes the parameters to GetData next to the SQL.
    /// </summary>
    public DataTable GetDataTable(string schema,string condition,params object[] parameters)
        {
            try
            {
                // No alias A is declared in this query, so a condition written as WHERE A.Inactive
                // = 0 for the other methods does not fit here. The condition is joined after one
                // space and has to bring its own keyword.
                var result = _dataContext.GetData("SELECT * FROM "+schema+".[view_MDPlatformType] " + condition, parameters);
                return result;
            }
            catch
            {
                throw;
            }
        }
    /// <summary>
    /// Copies every row of the view into a new view_MDPlatformType, in table order; an empty view
    /// returns an empty list.
    /// </summary>
    public List<view_MDPlatformType> GetListObject(string schema)
        {
            try
            {
            var dt= _dataContext.GetData("SELECT * FROM "+schema+".[view_MDPlatformType]");
                    List<view_MDPlatformType> result= new List<view_MDPlatformType>();
            foreach  (DataRow row in dt.Rows)
			   {
                   view_MDPlatformType obj= new view_MDPlatformType();
                    // Values that are DBNull are not copied, so the property keeps the
                    // view_MDPlatformType constructor's default. A column name missing from the
                    // table makes the indexer throw ArgumentException, so the view must supply all
                    // nine names.
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                                                                                      // An Id outside the Int32 range throws
                                                                                      // OverflowException. A fractional Id is rounded half
                                                                                      // to even, so 4.5 becomes 4.
                                                                                      obj.Id = Convert.ToInt32(row["Id"]);
                                                }                        
                                                                                                    if (row["PlatformTypeName"] != null && row["PlatformTypeName"] != DBNull.Value)
                    {
                                                                                      obj.PlatformTypeName = Convert.ToString(row["PlatformTypeName"]);
                                                }                        
                                                                                                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                                                                                      // Convert.ToBoolean turns a non-zero numeric value
                                                                                      // into true and zero into false; a string value must
                                                                                      // be True or False, ignoring case.
                                                                                      obj.Inactive = Convert.ToBoolean(row["Inactive"]);
                                                }                        
                                                                                                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                                                                                      obj.CreateUser = Convert.ToString(row["CreateUser"]);
                                                }                        
                                                                                                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                                                                                      // A DateTime value is returned as it is; a string
                                                                                      // would be parsed by the current culture's rules.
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
    /// Filtered version of GetListObject: the view is aliased A and the condition is appended, then
    /// each row is mapped exactly as in the unfiltered overload.
    /// </summary>
    public List<view_MDPlatformType> GetListObject(string schema,string condition,params object[] parameters)
        {
            try
            {
                // With schema "dbo" and condition "WHERE A.Inactive = 0 ORDER BY
                // A.PlatformTypeName", the query is SELECT A.* FROM dbo.[view_MDPlatformType] A
                // WHERE A.Inactive = 0 ORDER BY A.PlatformTypeName. The list follows that name
                // order.
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDPlatformType] A " + condition, parameters);
                List<view_MDPlatformType> result = new List<view_MDPlatformType>();
                foreach (DataRow row in dt.Rows)
			   {
                   view_MDPlatformType obj = new view_MDPlatformType();
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                                                                                      obj.Id = Convert.ToInt32(row["Id"]);
                                                }                        
                                                                                                    if (row["PlatformTypeName"] != null && row["PlatformTypeName"] != DBNull.Value)
                    {
                                                                                      obj.PlatformTypeName = Convert.ToString(row["PlatformTypeName"]);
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
    /// Reads only the given columns, paged or whole. The nine-field manual copy would throw
    /// ArgumentException for a column missing from that list, so ToList maps the table instead.
    /// </summary>
    public List<view_MDPlatformType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip , params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Only take matters, since the second clause implies the first. Take 0 with skip
                // 10 returns every row unpaged; take 15 with skip 30 calls GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT "+ columns + " FROM "+schema+".[view_MDPlatformType] A " + condition, parameters);
                }
                else
                {
                    // Sends skip before take, between the SQL and the parameters; GetDataRows
                    // decides how the paging is applied.
                    dt = _dataContext.GetDataRows("SELECT "+columns+" FROM "+schema+".[view_MDPlatformType] A " + condition, skip, take, parameters);
                }
                // Both branches end in the same ToList conversion.
                return dt.ToList<view_MDPlatformType>();
            }
            catch
            {
                throw;
            }
        }
    /// <summary>
    /// Returns the first row that matches as a view_MDPlatformType, or null when nothing matches.
    /// </summary>
    public view_MDPlatformType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT A.* FROM "+schema+".[view_MDPlatformType] A " + condition, parameters);
                // A query that returns no rows gives null, not an empty object, so callers must
                // check for null before they read fields.
                if (dt.Rows.Count > 0)
                {
                    view_MDPlatformType result = new view_MDPlatformType();
                    // Iterates once at most: the break stops after the first row, and any further
                    // matches are ignored. An ORDER BY in the condition decides which row comes
                    // first.
                    foreach (DataRow row in dt.Rows)
                    {
                                                                                                  if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                                                      result.Id = Convert.ToInt32(row["Id"]);
                                    }
                                                                                  if (row["PlatformTypeName"] != null && row["PlatformTypeName"] != DBNull.Value)
                    {
                                                      result.PlatformTypeName = Convert.ToString(row["PlatformTypeName"]);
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
                                            // Ends the loop after Rows[0] has been copied.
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
     /// Single-object counterpart of GetListObjectLimit: it takes a caller-chosen column list,
     /// returns null for an empty result, and otherwise lets ToObject build the object.
     /// </summary>
     public view_MDPlatformType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT "+ columns + " FROM "+schema+".[view_MDPlatformType] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // Runs only when a row exists; the full table goes to ToObject, which picks
                    // the row it maps.
                    return dt.ToObject<view_MDPlatformType>();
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
