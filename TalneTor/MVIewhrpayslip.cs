/*
 * Reads payroll rows from the view_HRPaySlip view in a caller-chosen schema and returns them
 * either as a raw DataTable or as view_HRPaySlip objects. Every method builds a SELECT string,
 * passes it with its parameters to the injected IDataContext, and then either returns the table,
 * maps its rows by hand, or hands the table to the ToList/ToObject extensions. The data context is
 * the only shared state, and the methods can be called in any order. Any exception from the query
 * or the mapping is rethrown to the caller.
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
	public class MVIewhrpayslip : IVIewhrpayslip
	{
			 /// <summary>
			 /// Set once by the constructor and used by every query below; the constructor does not
			 /// check it, so a null context only fails when the first method runs.
			 /// </summary>
			 private IDataContext _dataContext;
			   public MVIewhrpayslip(IDataContext dataContext)
            {
                _dataContext = dataContext;
            }
            
			
			
			/// <summary>
			/// Returns every column and row of the view, with no filter and an empty parameter
			/// array.
			/// </summary>
			public DataTable GetDataTable(string schema)
			{
            	try
            	{
					// The schema name is joined to the bracketed view name exactly as given, so it
					// must already be a valid schema identifier such as dbo.
					return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPaySlip]",Array.Empty<object>());
            	} 
				catch
				{
					// A bare throw rethrows the original exception with its stack trace, so
					// callers see the data context's failure unchanged.
					throw;
				}
			}
			
			/// <summary>
			/// The condition text is appended after the view name as it stands. No alias is
			/// declared in this query, so the condition must name columns without the A prefix that
			/// the other overloads allow.
			/// </summary>
			public DataTable GetDataTable(string schema, string condition, params object[] parameters)
			{
            	try
            	{
					return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPaySlip] " + condition, parameters);
            	} 
				catch
				{
					throw;
				}
			}
			
			/// <summary>
			/// Maps each row of the whole view into a new view_HRPaySlip by hand, so an empty view
			/// gives an empty list, not null.
			/// </summary>
			public List<view_HRPaySlip> GetListObject(string schema)
			{
            	try
            	{
					DataTable dtb = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPaySlip]",Array.Empty<object>());
					List<view_HRPaySlip> lst = new List<view_HRPaySlip>();
					view_HRPaySlip obj;
					foreach(DataRow r in dtb.Rows)
					{	
						obj = new view_HRPaySlip();
						// Each column is read only when it holds a value; a database NULL leaves
						// that property at its default. Every column named here must exist in the
						// result, because the DataRow indexer throws for an unknown column name.
						if(r["FK_EmployeeID"] != null && r["FK_EmployeeID"] != DBNull.Value)
						{
							// A direct unboxing cast, so the column must come back as a Guid; any
							// other type throws InvalidCastException.
							obj.FK_EmployeeID = (Guid)r["FK_EmployeeID"];
						}
						if(r["EmployeeName"] != null && r["EmployeeName"] != DBNull.Value)
						{
							obj.EmployeeName = Convert.ToString(r["EmployeeName"]);
						}
						if(r["LuongCoBan"] != null && r["LuongCoBan"] != DBNull.Value)
						{
							obj.LuongCoBan = Convert.ToDecimal(r["LuongCoBan"]);
						}
						if(r["PhuCap"] != null && r["PhuCap"] != DBNull.Value)
						{
							obj.PhuCap = Convert.ToDecimal(r["PhuCap"]);
						}
						if(r["LCBPC"] != null && r["LCBPC"] != DBNull.Value)
						{
							obj.LCBPC = Convert.ToDecimal(r["LCBPC"]);
						}
						if(r["TrachNhiem"] != null && r["TrachNhiem"] != DBNull.Value)
						{
							obj.TrachNhiem = Convert.ToDecimal(r["TrachNhiem"]);
						}
						if(r["TroCap"] != null && r["TroCap"] != DBNull.Value)
						{
							obj.TroCap = Convert.ToDecimal(r["TroCap"]);
						}
						if(r["TongLuong"] != null && r["TongLuong"] != DBNull.Value)
						{
							obj.TongLuong = Convert.ToDecimal(r["TongLuong"]);
						}
						if(r["NgayCongThucTe"] != null && r["NgayCongThucTe"] != DBNull.Value)
						{
							obj.NgayCongThucTe = Convert.ToDecimal(r["NgayCongThucTe"]);
						}
						if(r["PhepNamVaNghiLe"] != null && r["PhepNamVaNghiLe"] != DBNull.Value)
						{
							obj.PhepNamVaNghiLe = Convert.ToDecimal(r["PhepNamVaNghiLe"]);
						}
						// This column is read as text through Convert.ToString, unlike the decimal
						// amounts around it.
						if(r["LCBTheoNgayCong"] != null && r["LCBTheoNgayCong"] != DBNull.Value)
						{
							obj.LCBTheoNgayCong = Convert.ToString(r["LCBTheoNgayCong"]);
						}
						if(r["TrachNhiemTheoNgayCong"] != null && r["TrachNhiemTheoNgayCong"] != DBNull.Value)
						{
							obj.TrachNhiemTheoNgayCong = Convert.ToDecimal(r["TrachNhiemTheoNgayCong"]);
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
			
			public List<view_HRPaySlip> GetListObject(string schema, string condition, params object[] parameters)
			{
            	try
            	{
					// The view is aliased A, so a condition such as "WHERE A.FK_EmployeeID = ..."
					// can use the prefix. The row mapping below is the same as in the overload
					// above.
					DataTable dtb = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRPaySlip] A " + condition, parameters);
					List<view_HRPaySlip> lst = new List<view_HRPaySlip>();
					view_HRPaySlip obj;
					foreach(DataRow r in dtb.Rows)
					{	
						obj = new view_HRPaySlip();
						if(r["FK_EmployeeID"] != null && r["FK_EmployeeID"] != DBNull.Value)
						{
							obj.FK_EmployeeID = (Guid)r["FK_EmployeeID"];
						}
						if(r["EmployeeName"] != null && r["EmployeeName"] != DBNull.Value)
						{
							obj.EmployeeName = Convert.ToString(r["EmployeeName"]);
						}
						if(r["LuongCoBan"] != null && r["LuongCoBan"] != DBNull.Value)
						{
							obj.LuongCoBan = Convert.ToDecimal(r["LuongCoBan"]);
						}
						if(r["PhuCap"] != null && r["PhuCap"] != DBNull.Value)
						{
							obj.PhuCap = Convert.ToDecimal(r["PhuCap"]);
						}
						if(r["LCBPC"] != null && r["LCBPC"] != DBNull.Value)
						{
							obj.LCBPC = Convert.ToDecimal(r["LCBPC"]);
						}
						if(r["TrachNhiem"] != null && r["TrachNhiem"] != DBNull.Value)
						{
							obj.TrachNhiem = Convert.ToDecimal(r["TrachNhiem"]);
						}
						if(r["TroCap"] != null && r["TroCap"] != DBNull.Value)
						{
							obj.TroCap = Convert.ToDecimal(r["TroCap"]);
						}
						if(r["TongLuong"] != null && r["TongLuong"] != DBNull.Value)
						{
							obj.TongLuong = Convert.ToDecimal(r["TongLuong"]);
						}
						if(r["NgayCongThucTe"] != null && r["NgayCongThucTe"] != DBNull.Value)
						{
							obj.NgayCongThucTe = Convert.ToDecimal(r["NgayCongThucTe"]);
						}
						if(r["PhepNamVaNghiLe"] != null && r["PhepNamVaNghiLe"] != DBNull.Value)
						{
							obj.PhepNamVaNghiLe = Convert.ToDecimal(r["PhepNamVaNghiLe"]);
						}
						if(r["LCBTheoNgayCong"] != null && r["LCBTheoNgayCong"] != DBNull.Value)
						{
							obj.LCBTheoNgayCong = Convert.ToString(r["LCBTheoNgayCong"]);
						}
						if(r["TrachNhiemTheoNgayCong"] != null && r["TrachNhiemTheoNgayCong"] != DBNull.Value)
						{
							obj.TrachNhiemTheoNgayCong = Convert.ToDecimal(r["TrachNhiemTheoNgayCong"]);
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
			/// Returns mapped rows for a caller-chosen column list, paged when take is positive.
			/// The columns text may use the A alias.
			/// </summary>
			public List<view_HRPaySlip> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters)
			{
            	try
            	{
					DataTable dtb ;
					// A take of zero or less returns every matching row; this branch also covers
					// take and skip both being zero.
					if (take <= 0 || (take==0 && skip==0))
					{
						dtb = _dataContext.GetData("SELECT " + columns +" FROM " + schema + ".[view_HRPaySlip] A " + condition, parameters);
					}
					else
					{
						// Skip comes before take in this call. For example, take 20 and skip 40
						// passes 40 then 20, asking the context for the third page of 20 rows.
						dtb = _dataContext.GetDataRows("SELECT "+ columns+" FROM " + schema + ".[view_HRPaySlip] A " + condition,skip,take, parameters);
					}
					// The ToList extension does the mapping here, so the hand-written column
					// checks used above do not apply to this result.
					return dtb.ToList<view_HRPaySlip>();
            	} 
				catch
				{
					throw;
				}
			}
			
			/// <summary>
			/// Returns only the first matching row as an object, or null when nothing matches.
			/// </summary>
			public view_HRPaySlip GetObject(string schema, string condition, params object[] parameters)
			{
            	try
            	{
					DataTable dtb = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRPaySlip] A " + condition, parameters);
					// With no rows the method returns null, so callers must check for null before
					// reading properties.
					if(dtb.Rows.Count > 0)	
					{	
						view_HRPaySlip obj = new view_HRPaySlip();
						foreach(DataRow r in dtb.Rows)
						{	
							if(r["FK_EmployeeID"] != null && r["FK_EmployeeID"] != DBNull.Value)
							{
								obj.FK_EmployeeID = (Guid)r["FK_EmployeeID"];
							}
							if(r["EmployeeName"] != null && r["EmployeeName"] != DBNull.Value)
							{
								obj.EmployeeName = Convert.ToString(r["EmployeeName"]);
							}
							if(r["LuongCoBan"] != null && r["LuongCoBan"] != DBNull.Value)
							{
								obj.LuongCoBan = Convert.ToDecimal(r["LuongCoBan"]);
							}
							if(r["PhuCap"] != null && r["PhuCap"] != DBNull.Value)
							{
								obj.PhuCap = Convert.ToDecimal(r["PhuCap"]);
							}
							if(r["LCBPC"] != null && r["LCBPC"] != DBNull.Value)
							{
								obj.LCBPC = Convert.ToDecimal(r["LCBPC"]);
							}
							if(r["TrachNhiem"] != null && r["TrachNhiem"] != DBNull.Value)
							{
								obj.TrachNhiem = Convert.ToDecimal(r["TrachNhiem"]);
							}
							if(r["TroCap"] != null && r["TroCap"] != DBNull.Value)
							{
								obj.TroCap = Convert.ToDecimal(r["TroCap"]);
							}
							if(r["TongLuong"] != null && r["TongLuong"] != DBNull.Value)
							{
								obj.TongLuong = Convert.ToDecimal(r["TongLuong"]);
							}
							if(r["NgayCongThucTe"] != null && r["NgayCongThucTe"] != DBNull.Value)
							{
								obj.NgayCongThucTe = Convert.ToDecimal(r["NgayCongThucTe"]);
							}
							if(r["PhepNamVaNghiLe"] != null && r["PhepNamVaNghiLe"] != DBNull.Value)
							{
								obj.PhepNamVaNghiLe = Convert.ToDecimal(r["PhepNamVaNghiLe"]);
							}
							if(r["LCBTheoNgayCong"] != null && r["LCBTheoNgayCong"] != DBNull.Value)
							{
								obj.LCBTheoNgayCong = Convert.ToString(r["LCBTheoNgayCong"]);
							}
							if(r["TrachNhiemTheoNgayCong"] != null && r["TrachNhiemTheoNgayCong"] != DBNull.Value)
							{
								obj.TrachNhiemTheoNgayCong = Convert.ToDecimal(r["TrachNhiemTheoNgayCong"]);
							}
							// Leaving the loop after the first row means any later rows are
							// ignored, so the order set in the condition decides which row is
							// returned.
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
			/// Like GetObject, but for a caller-chosen column list. The row is converted by the
			/// ToObject extension instead of the hand-written mapping.
			/// </summary>
			public view_HRPaySlip GetObjectLimit(string schema, string columns,string condition, params object[] parameters)
			{
            	try
            	{
					DataTable dtb = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[view_HRPaySlip] A "  + condition, parameters);
					if(dtb.Rows.Count > 0)	
					{	
						return dtb.ToObject<view_HRPaySlip>();
					}
					else
					{
						// Null is returned for an empty result, the same as GetObject.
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
