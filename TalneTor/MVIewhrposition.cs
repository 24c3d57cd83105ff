/*
 * Reads position records from the view_HRPosition view in a caller-chosen schema and returns them
 * either as a raw DataTable or as view_HRPosition objects. Each method builds a SELECT string from
 * the schema, an optional condition or column list, and the view name, then runs it with its
 * parameters through the injected IDataContext. Results are returned as the table, mapped field by
 * field, or converted by the ToList/ToObject extensions. The data context is the only shared
 * state, and there is no required call order. Failures are rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Guid = System.Guid;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
	public class MVIewhrposition : IVIewhrposition
	{
			 /// <summary>
			 /// Assigned once in the constructor and read by every query; it is not checked for
			 /// null.
			 /// </summary>
			 private IDataContext _dataContext;
			   public MVIewhrposition(IDataContext dataContext)
            {
                _dataContext = dataContext;
            }
            
			
			
			/// <summary>
			/// Returns the whole view with no filter, passing an empty parameter array.
			/// </summary>
			public DataTable GetDataTable(string schema)
			{
            	try
            	{
					return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPosition]",Array.Empty<object>());
            	} 
				catch
				{
					// A bare throw keeps the original exception and stack trace, so the caller
					// sees the data context's error as it was raised.
					throw;
				}
			}
			
			/// <summary>
			/// The condition is appended to the view name with no alias, so column references in it
			/// must not use the A prefix.
			/// </summary>
			public DataTable GetDataTable(string schema, string condition, params object[] parameters)
			{
            	try
            	{
					return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPosition] " + condition, parameters);
            	} 
				catch
				{
					throw;
				}
			}
			
			/// <summary>
			/// Builds one view_HRPosition per row of the whole view. An empty view yields an empty
			/// list.
			/// </summary>
			public List<view_HRPosition> GetListObject(string schema)
			{
            	try
            	{
					DataTable dtb = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPosition]",Array.Empty<object>());
					List<view_HRPosition> lst = new List<view_HRPosition>();
					view_HRPosition obj;
					foreach(DataRow r in dtb.Rows)
					{	
						obj = new view_HRPosition();
						// A column is copied only when it is neither null nor DBNull, so NULLs
						// keep the property default. All these column names must be present in the
						// result, because the DataRow indexer throws for a missing name.
						if(r["PositionID"] != null && r["PositionID"] != DBNull.Value)
						{
							// Unboxing requires the value to be a Guid at run time; any other
							// stored type throws InvalidCastException.
							obj.PositionID = (Guid)r["PositionID"];
						}
						if(r["ShortCode"] != null && r["ShortCode"] != DBNull.Value)
						{
							obj.ShortCode = Convert.ToString(r["ShortCode"]);
						}
						if(r["PositionName"] != null && r["PositionName"] != DBNull.Value)
						{
							obj.PositionName = Convert.ToString(r["PositionName"]);
						}
						if(r["Level"] != null && r["Level"] != DBNull.Value)
						{
							// Convert.ToInt32 accepts any numeric or numeric-string value but
							// throws OverflowException outside the Int32 range.
							obj.Level = Convert.ToInt32(r["Level"]);
						}
						if(r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
						{
							obj.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);
						}
						if(r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
						{
							obj.CreateUser = Convert.ToString(r["CreateUser"]);
						}
						if(r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value)
						{
							obj.LastModifyDate = Convert.ToDateTime(r["LastModifyDate"]);
						}
						if(r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value)
						{
							obj.LastModifyUser = Convert.ToString(r["LastModifyUser"]);
						}
						if(r["Inactive"] != null && r["Inactive"] != DBNull.Value)
						{
							// Convert.ToBoolean also accepts numbers, so a bit value of 1 maps to
							// true and 0 to false.
							obj.Inactive = Convert.ToBoolean(r["Inactive"]);
						}
						if(r["RowVersion"] != null && r["RowVersion"] != DBNull.Value)
						{
							// The RowVersion bytes are taken by a direct cast, so the column must
							// come back as a byte array.
							obj.RowVersion = (byte[])r["RowVersion"];
						}
						if(r["CreateUserFullName"] != null && r["CreateUserFullName"] != DBNull.Value)
						{
							obj.CreateUserFullName = Convert.ToString(r["CreateUserFullName"]);
						}
						if(r["LastModifyUserFullName"] != null && r["LastModifyUserFullName"] != DBNull.Value)
						{
							obj.LastModifyUserFullName = Convert.ToString(r["LastModifyUserFullName"]);
						}
						if(r["LevelName"] != null && r["LevelName"] != DBNull.Value)
						{
							obj.LevelName = Convert.ToString(r["LevelName"]);
						}
						lst.Add(obj);
					}
					return lst;
            	} 
				catch
				{
					throw;
				}
			}
			
			public List<view_HRPosition> GetListObject(string schema, string condition, params object[] parameters)
			{
            	try
            	{
					// Aliasing the view as A lets the condition use prefixed columns, for example
					// "WHERE A.Inactive = 0". The mapping below is the same as in the overload
					// above.
					DataTable dtb = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRPosition] A " + condition, parameters);
					List<view_HRPosition> lst = new List<view_HRPosition>();
					view_HRPosition obj;
					foreach(DataRow r in dtb.Rows)
					{	
						obj = new view_HRPosition();
						if(r["PositionID"] != null && r["PositionID"] != DBNull.Value)
						{
							obj.PositionID = (Guid)r["PositionID"];
						}
						if(r["ShortCode"] != null && r["ShortCode"] != DBNull.Value)
						{
							obj.ShortCode = Convert.ToString(r["ShortCode"]);
						}
						if(r["PositionName"] != null && r["PositionName"] != DBNull.Value)
						{
							obj.PositionName = Convert.ToString(r["PositionName"]);
						}
						if(r["Level"] != null && r["Level"] != DBNull.Value)
						{
							obj.Level = Convert.ToInt32(r["Level"]);
						}
						if(r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
						{
							obj.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);
						}
						if(r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
						{
							obj.CreateUser = Convert.ToString(r["CreateUser"]);
						}
						if(r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value)
						{
							obj.LastModifyDate = Convert.ToDateTime(r["LastModifyDate"]);
						}
						if(r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value)
						{
							obj.LastModifyUser = Convert.ToString(r["LastModifyUser"]);
						}
						if(r["Inactive"] != null && r["Inactive"] != DBNull.Value)
						{
							obj.Inactive = Convert.ToBoolean(r["Inactive"]);
						}
						if(r["RowVersion"] != null && r["RowVersion"] != DBNull.Value)
						{
							obj.RowVersion = (byte[])r["RowVersion"];
						}
						if(r["CreateUserFullName"] != null && r["CreateUserFullName"] != DBNull.Value)
						{
							obj.CreateUserFullName = Convert.ToString(r["CreateUserFullName"]);
						}
						if(r["LastModifyUserFullName"] != null && r["LastModifyUserFullName"] != DBNull.Value)
						{
							obj.LastModifyUserFullName = Convert.ToString(r["LastModifyUserFullName"]);
						}
						if(r["LevelName"] != null && r["LevelName"] != DBNull.Value)
						{
							obj.LevelName = Convert.ToString(r["LevelName"]);
						}
						lst.Add(obj);
					}
					return lst;
            	} 
				catch
				{
					throw;
				}
			}
			
			/// <summary>
			/// Fetches a chosen column list, which may refer to alias A, and maps it with the
			/// ToList extension. Paging applies only when take is positive.
			/// </summary>
			public List<view_HRPosition> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters)
			{
            	try
            	{
					DataTable dtb ;
					// Any take of zero or less reads every matching row; the added check for both
					// values being zero falls inside that case.
					if (take <= 0 || (take==0 && skip==0))
					{
						dtb = _dataContext.GetData("SELECT " + columns +" FROM " + schema + ".[view_HRPosition] A " + condition, parameters);
					}
					else
					{
						// The context receives skip first, then take. For example, take 10 and
						// skip 30 passes 30 then 10, which is rows 31 to 40 in the condition's
						// order.
						dtb = _dataContext.GetDataRows("SELECT "+ columns+" FROM " + schema + ".[view_HRPosition] A " + condition,skip,take, parameters);
					}
					return dtb.ToList<view_HRPosition>();
            	} 
				catch
				{
					throw;
				}
			}
			
			/// <summary>
			/// Returns the first matching row as an object, or null when the query returns no rows.
			/// </summary>
			public view_HRPosition GetObject(string schema, string condition, params object[] parameters)
			{
            	try
            	{
					DataTable dtb = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRPosition] A " + condition, parameters);
					// An empty result returns null rather than an empty object, so callers must
					// test for null.
					if(dtb.Rows.Count > 0)	
					{	
						view_HRPosition obj = new view_HRPosition();
						foreach(DataRow r in dtb.Rows)
						{	
							if(r["PositionID"] != null && r["PositionID"] != DBNull.Value)
							{
								obj.PositionID = (Guid)r["PositionID"];
							}
							if(r["ShortCode"] != null && r["ShortCode"] != DBNull.Value)
							{
								obj.ShortCode = Convert.ToString(r["ShortCode"]);
							}
							if(r["PositionName"] != null && r["PositionName"] != DBNull.Value)
							{
								obj.PositionName = Convert.ToString(r["PositionName"]);
							}
							if(r["Level"] != null && r["Level"] != DBNull.Value)
							{
								obj.Level = Convert.ToInt32(r["Level"]);
							}
							if(r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
							{
								obj.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);
							}
							if(r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
							{
								obj.CreateUser = Convert.ToString(r["CreateUser"]);
							}
							if(r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value)
							{
								obj.LastModifyDate = Convert.ToDateTime(r["LastModifyDate"]);
							}
							if(r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value)
							{
								obj.LastModifyUser = Convert.ToString(r["LastModifyUser"]);
							}
							if(r["Inactive"] != null && r["Inactive"] != DBNull.Value)
							{
								obj.Inactive = Convert.ToBoolean(r["Inactive"]);
							}
							if(r["RowVersion"] != null && r["RowVersion"] != DBNull.Value)
							{
								obj.RowVersion = (byte[])r["RowVersion"];
							}
							if(r["CreateUserFullName"] != null && r["CreateUserFullName"] != DBNull.Value)
							{
								obj.CreateUserFullName = Convert.ToString(r["CreateUserFullName"]);
							}
							if(r["LastModifyUserFullName"] != null && r["LastModifyUserFullName"] != DBNull.Value)
							{
								obj.LastModifyUserFullName = Convert.ToString(r["LastModifyUserFullName"]);
							}
							if(r["LevelName"] != null && r["LevelName"] != DBNull.Value)
							{
								obj.LevelName = Convert.ToString(r["LevelName"]);
							}
							// The break stops after one row, so with several matches only the
							// first is mapped and the condition's ORDER BY decides which one.
							break;
						}
						return obj;
					}
					else
					{
						return null;
					}
            	}
				catch
				{
					throw;
				}
			}
			
			/// <summary>
			/// Single-row counterpart of GetListObjectLimit for a caller-chosen column list. The
			/// row is converted by the ToObject extension.
			/// </summary>
			public view_HRPosition GetObjectLimit(string schema, string columns,string condition, params object[] parameters)
			{
            	try
            	{
					DataTable dtb = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[view_HRPosition] A "  + condition, parameters);
					if(dtb.Rows.Count > 0)	
					{	
						return dtb.ToObject<view_HRPosition>();
					}
					else
					{
						// Null signals no match, as in GetObject.
						return null;
					}
            	} 
				catch
				{
					throw;
				}
			}
	}
}
