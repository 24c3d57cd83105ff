/*
 * Reads rows of the view_HRPayrollPeriod view from a caller-chosen schema through an IDataContext
 * and returns them as a DataTable, a list of view_HRPayrollPeriod objects, or a single object.
 * Every query is built as one string from the select list, the schema name, the view name and a
 * condition string supplied by the caller, and the parameters are passed on to the data context
 * unchanged. The full-row methods copy each column into a property one by one, and the Limit
 * variants hand the table to the ToList and ToObject extensions instead. The only shared state is
 * the data context from the constructor, and the methods need no particular call order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
		/// <summary>
		/// Implements IVIewhrpayrollperiod over a single view; it only reads, and no method here
		/// writes to the database.
		/// </summary>
		public class MVIewhrpayrollperiod: IVIewhrpayrollperiod
		{
				/// <summary>
				/// Set once in the constructor and used by every query method, so all reads go
				/// through the same context the caller supplied.
				/// </summary>
				IDataContext _dataContext;
				public MVIewhrpayrollperiod(IDataContext dataContext)
				{
					_dataContext = dataContext;
				}			
				
				/// <summary>
				/// Returns every row and column of the view in the given schema; the schema string
				/// is placed directly before the bracketed view name, so a value such as dbo yields
				/// dbo.[view_HRPayrollPeriod].
				/// </summary>
				public DataTable GetDataTable(string schema)
				{
					try
					{					
						return _dataContext.GetData("SELECT * FROM " +  schema + ".[view_HRPayrollPeriod]" );
					}
					catch
					{
						// The bare throw rethrows with the original stack trace, so errors from
						// the data context reach the caller exactly as raised.
						throw;
					}					
				}
				
				/// <summary>
				/// The condition is appended after the view name with no table alias, so unlike the
				/// other conditional methods it cannot refer to columns as A.Column.
				/// </summary>
				public DataTable GetDataTable(string schema, string condition, params object[] parameters)
				{
					try
					{					
						return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPayrollPeriod] " + condition, parameters);
					}catch{
						throw;
					}
				}

				/// <summary>
				/// Loads the whole view and builds one object per row; a view with no rows gives an
				/// empty list, not null.
				/// </summary>
				public List<view_HRPayrollPeriod> GetListObject(string schema)
				{
					try
					{
						DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPayrollPeriod]" );
						List<view_HRPayrollPeriod> lst = new List<view_HRPayrollPeriod>();
						// The DataRow indexer throws if a column name is absent, so the view must
						// expose every column read below, even when its value is null.
						foreach(DataRow r in dt.Rows)
						{
							view_HRPayrollPeriod vIewHRpayrollperiod = new view_HRPayrollPeriod();
							// A DBNull column leaves the property at its default value, so a
							// missing date stays at its default and is not read as an error.
							if(r["PayrollPeriodID"] != null && r["PayrollPeriodID"] != DBNull.Value)
							{
								// A direct cast rather than Convert, so the column must already
								// hold a Guid; a string or other type raises InvalidCastException.
								vIewHRpayrollperiod.PayrollPeriodID = (System.Guid)r["PayrollPeriodID"];							
							}
							if(r["FK_OrganizationID"] != null && r["FK_OrganizationID"] != DBNull.Value)
							{
								vIewHRpayrollperiod.FK_OrganizationID = (System.Guid)r["FK_OrganizationID"];							
							}
							if(r["ShortCode"] != null && r["ShortCode"] != DBNull.Value)
							{
								vIewHRpayrollperiod.ShortCode = Convert.ToString(r["ShortCode"]);							
							}
							if(r["YearMonth"] != null && r["YearMonth"] != DBNull.Value)
							{
								vIewHRpayrollperiod.YearMonth = Convert.ToString(r["YearMonth"]);							
							}
							if(r["StartDate"] != null && r["StartDate"] != DBNull.Value)
							{
								vIewHRpayrollperiod.StartDate = Convert.ToDateTime(r["StartDate"]);							
							}
							if(r["EndDate"] != null && r["EndDate"] != DBNull.Value)
							{
								vIewHRpayrollperiod.EndDate = Convert.ToDateTime(r["EndDate"]);							
							}
							// Convert.ToBoolean also accepts numeric values, treating zero as
							// false and any other number as true.
							if(r["IsLocked"] != null && r["IsLocked"] != DBNull.Value)
							{
								vIewHRpayrollperiod.IsLocked = Convert.ToBoolean(r["IsLocked"]);							
							}
							if(r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
							{
								vIewHRpayrollperiod.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);							
							}
							if(r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
							{
								vIewHRpayrollperiod.CreateUser = Convert.ToString(r["CreateUser"]);							
							}
							if(r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value)
							{
								vIewHRpayrollperiod.LastModifyDate = Convert.ToDateTime(r["LastModifyDate"]);							
							}
							if(r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value)
							{
								vIewHRpayrollperiod.LastModifyUser = Convert.ToString(r["LastModifyUser"]);							
							}
							if(r["Inactive"] != null && r["Inactive"] != DBNull.Value)
							{
								vIewHRpayrollperiod.Inactive = Convert.ToBoolean(r["Inactive"]);							
							}
							if(r["RowVersion"] != null && r["RowVersion"] != DBNull.Value)
							{
								// Cast directly, so the array object from the row is assigned as
								// is rather than converted.
								vIewHRpayrollperiod.RowVersion = (System.Byte[])r["RowVersion"];							
							}
							if(r["SoLaoDong"] != null && r["SoLaoDong"] != DBNull.Value)
							{
								// Convert.ToInt32 throws OverflowException when the stored number
								// is outside the Int32 range.
								vIewHRpayrollperiod.SoLaoDong = Convert.ToInt32(r["SoLaoDong"]);							
							}
							if(r["NgayCong"] != null && r["NgayCong"] != DBNull.Value)
							{
								vIewHRpayrollperiod.NgayCong = Convert.ToDecimal(r["NgayCong"]);							
							}
							if(r["GioTangCa"] != null && r["GioTangCa"] != DBNull.Value)
							{
								vIewHRpayrollperiod.GioTangCa = Convert.ToDecimal(r["GioTangCa"]);							
							}
							if(r["TongThuNhap"] != null && r["TongThuNhap"] != DBNull.Value)
							{
								vIewHRpayrollperiod.TongThuNhap = Convert.ToDecimal(r["TongThuNhap"]);							
							}
							if(r["CRFullName"] != null && r["CRFullName"] != DBNull.Value)
							{
								vIewHRpayrollperiod.CRFullName = Convert.ToString(r["CRFullName"]);							
							}
							if(r["ShortName"] != null && r["ShortName"] != DBNull.Value)
							{
								vIewHRpayrollperiod.ShortName = Convert.ToString(r["ShortName"]);							
							}
							if(r["OrganizationName"] != null && r["OrganizationName"] != DBNull.Value)
							{
								vIewHRpayrollperiod.OrganizationName = Convert.ToString(r["OrganizationName"]);							
							}
							if(r["UPUFullName"] != null && r["UPUFullName"] != DBNull.Value)
							{
								vIewHRpayrollperiod.UPUFullName = Convert.ToString(r["UPUFullName"]);							
							}
							if(r["ShowName"] != null && r["ShowName"] != DBNull.Value)
							{
								vIewHRpayrollperiod.ShowName = Convert.ToString(r["ShowName"]);							
							}
							// Added after all columns are read, so a conversion failure partway
							// through a row aborts the whole call and returns no partial list.
							lst.Add(vIewHRpayrollperiod);
						}
						return lst;
					}catch{
						throw;
					}
					
				}
				
				/// <summary>
				/// Same mapping as the unfiltered overload, but the view is aliased A, so the
				/// condition can use A.Column, as in a WHERE or ORDER BY clause.
				/// </summary>
				public List<view_HRPayrollPeriod> GetListObject(string schema, string condition, params object[] parameters)
				{
					try
					{
						// Only A.* is selected, so every mapped column comes from the view itself.
						DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRPayrollPeriod] A " +  condition, parameters);
						List<view_HRPayrollPeriod> lst = new List<view_HRPayrollPeriod>();
						foreach(DataRow r in dt.Rows)
						{
							view_HRPayrollPeriod vIewHRpayrollperiod = new view_HRPayrollPeriod();
							if(r["PayrollPeriodID"] != null && r["PayrollPeriodID"] != DBNull.Value)
							{
								vIewHRpayrollperiod.PayrollPeriodID = (System.Guid)r["PayrollPeriodID"];							
							}
							if(r["FK_OrganizationID"] != null && r["FK_OrganizationID"] != DBNull.Value)
							{
								vIewHRpayrollperiod.FK_OrganizationID = (System.Guid)r["FK_OrganizationID"];							
							}
							if(r["ShortCode"] != null && r["ShortCode"] != DBNull.Value)
							{
								vIewHRpayrollperiod.ShortCode = Convert.ToString(r["ShortCode"]);							
							}
							if(r["YearMonth"] != null && r["YearMonth"] != DBNull.Value)
							{
								vIewHRpayrollperiod.YearMonth = Convert.ToString(r["YearMonth"]);							
							}
							if(r["StartDate"] != null && r["StartDate"] != DBNull.Value)
							{
								vIewHRpayrollperiod.StartDate = Convert.ToDateTime(r["StartDate"]);							
							}
							if(r["EndDate"] != null && r["EndDate"] != DBNull.Value)
							{
								vIewHRpayrollperiod.EndDate = Convert.ToDateTime(r["EndDate"]);							
							}
							if(r["IsLocked"] != null && r["IsLocked"] != DBNull.Value)
							{
								vIewHRpayrollperiod.IsLocked = Convert.ToBoolean(r["IsLocked"]);							
							}
							if(r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
							{
								vIewHRpayrollperiod.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);							
							}
							if(r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
							{
								vIewHRpayrollperiod.CreateUser = Convert.ToString(r["CreateUser"]);							
							}
							if(r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value)
							{
								vIewHRpayrollperiod.LastModifyDate = Convert.ToDateTime(r["LastModifyDate"]);							
							}
							if(r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value)
							{
								vIewHRpayrollperiod.LastModifyUser = Convert.ToString(r["LastModifyUser"]);							
							}
							if(r["Inactive"] != null && r["Inactive"] != DBNull.Value)
							{
								vIewHRpayrollperiod.Inactive = Convert.ToBoolean(r["Inactive"]);							
							}
							if(r["RowVersion"] != null && r["RowVersion"] != DBNull.Value)
							{
								vIewHRpayrollperiod.RowVersion = (System.Byte[])r["RowVersion"];							
							}
							if(r["SoLaoDong"] != null && r["SoLaoDong"] != DBNull.Value)
							{
								vIewHRpayrollperiod.SoLaoDong = Convert.ToInt32(r["SoLaoDong"]);							
							}
							if(r["NgayCong"] != null && r["NgayCong"] != DBNull.Value)
							{
								vIewHRpayrollperiod.NgayCong = Convert.ToDecimal(r["NgayCong"]);							
							}
							if(r["GioTangCa"] != null && r["GioTangCa"] != DBNull.Value)
							{
								vIewHRpayrollperiod.GioTangCa = Convert.ToDecimal(r["GioTangCa"]);							
							}
							if(r["TongThuNhap"] != null && r["TongThuNhap"] != DBNull.Value)
							{
								vIewHRpayrollperiod.TongThuNhap = Convert.ToDecimal(r["TongThuNhap"]);							
							}
							if(r["CRFullName"] != null && r["CRFullName"] != DBNull.Value)
							{
								vIewHRpayrollperiod.CRFullName = Convert.ToString(r["CRFullName"]);							
							}
							if(r["ShortName"] != null && r["ShortName"] != DBNull.Value)
							{
								vIewHRpayrollperiod.ShortName = Convert.ToString(r["ShortName"]);							
							}
							if(r["OrganizationName"] != null && r["OrganizationName"] != DBNull.Value)
							{
								vIewHRpayrollperiod.OrganizationName = Convert.ToString(r["OrganizationName"]);							
							}
							if(r["UPUFullName"] != null && r["UPUFullName"] != DBNull.Value)
							{
								vIewHRpayrollperiod.UPUFullName = Convert.ToString(r["UPUFullName"]);							
							}
							if(r["ShowName"] != null && r["ShowName"] != DBNull.Value)
							{
								vIewHRpayrollperiod.ShowName = Convert.ToString(r["ShowName"]);							
							}
							lst.Add(vIewHRpayrollperiod);
						}
						return lst;
					}
					catch
					{
						throw;
					}
				}

				/// <summary>
				/// Returns only the requested columns, optionally paged; columns is placed verbatim
				/// after SELECT, so anything it omits cannot be filled on the returned objects.
				/// </summary>
				public List<view_HRPayrollPeriod> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
				{
					try
					{
						DataTable dt;
						// Any take of zero or less loads the whole result and ignores skip; for
						// example take 0 with skip 40 returns every row, while take 20 with skip
						// 40 goes to GetDataRows.
						if(take <= 0 || (take == 0 && skip == 0))
							dt = _dataContext.GetData("SELECT " +columns+ " FROM " + schema + ".[view_HRPayrollPeriod] A " +  condition, parameters);
						else
							dt = _dataContext.GetDataRows("SELECT " +columns+ " FROM " + schema + ".[view_HRPayrollPeriod] A " +  condition, skip, take, parameters);
						// Row-to-object mapping is left to the ToList extension, so its rules for
						// absent or null columns apply here instead of the checks above.
						return dt.ToList<view_HRPayrollPeriod>();
					}catch{
						throw;
					}
				}

				/// <summary>
				/// Returns one object built from the first matching row, or null when nothing
				/// matches; with no ORDER BY in the condition, which row comes first is up to the
				/// database.
				/// </summary>
				public view_HRPayrollPeriod GetObject(string schema, string condition, params object[] parameters)
				{
					try
					{
						DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRPayrollPeriod] A " +  condition, parameters);
						// The zero-row case is handled here, so the loop below always has at least
						// one row to read.
						if(dt.Rows.Count > 0)
						{
							view_HRPayrollPeriod vIewHRpayrollperiod = new view_HRPayrollPeriod();
							// The loop only runs once because of the break at its end, so extra
							// matching rows are fetched but ignored.
							foreach(DataRow r in dt.Rows)
							{
								if(r["PayrollPeriodID"] != null && r["PayrollPeriodID"] != DBNull.Value)
								{
									vIewHRpayrollperiod.PayrollPeriodID = (System.Guid)r["PayrollPeriodID"];								
								}
								if(r["FK_OrganizationID"] != null && r["FK_OrganizationID"] != DBNull.Value)
								{
									vIewHRpayrollperiod.FK_OrganizationID = (System.Guid)r["FK_OrganizationID"];								
								}
								if(r["ShortCode"] != null && r["ShortCode"] != DBNull.Value)
								{
									vIewHRpayrollperiod.ShortCode = Convert.ToString(r["ShortCode"]);								
								}
								if(r["YearMonth"] != null && r["YearMonth"] != DBNull.Value)
								{
									vIewHRpayrollperiod.YearMonth = Convert.ToString(r["YearMonth"]);								
								}
								if(r["StartDate"] != null && r["StartDate"] != DBNull.Value)
								{
									vIewHRpayrollperiod.StartDate = Convert.ToDateTime(r["StartDate"]);								
								}
								if(r["EndDate"] != null && r["EndDate"] != DBNull.Value)
								{
									vIewHRpayrollperiod.EndDate = Convert.ToDateTime(r["EndDate"]);								
								}
								if(r["IsLocked"] != null && r["IsLocked"] != DBNull.Value)
								{
									vIewHRpayrollperiod.IsLocked = Convert.ToBoolean(r["IsLocked"]);								
								}
								if(r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
								{
									vIewHRpayrollperiod.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);								
								}
								if(r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
								{
									vIewHRpayrollperiod.CreateUser = Convert.ToString(r["CreateUser"]);								
								}
								if(r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value)
								{
									vIewHRpayrollperiod.LastModifyDate = Convert.ToDateTime(r["LastModifyDate"]);								
								}
								if(r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value)
								{
									vIewHRpayrollperiod.LastModifyUser = Convert.ToString(r["LastModifyUser"]);								
								}
								if(r["Inactive"] != null && r["Inactive"] != DBNull.Value)
								{
									vIewHRpayrollperiod.Inactive = Convert.ToBoolean(r["Inactive"]);								
								}
								if(r["RowVersion"] != null && r["RowVersion"] != DBNull.Value)
								{
									vIewHRpayrollperiod.RowVersion = (System.Byte[])r["RowVersion"];								
								}
								if(r["SoLaoDong"] != null && r["SoLaoDong"] != DBNull.Value)
								{
									vIewHRpayrollperiod.SoLaoDong = Convert.ToInt32(r["SoLaoDong"]);								
								}
								if(r["NgayCong"] != null && r["NgayCong"] != DBNull.Value)
								{
									vIewHRpayrollperiod.NgayCong = Convert.ToDecimal(r["NgayCong"]);								
								}
								if(r["GioTangCa"] != null && r["GioTangCa"] != DBNull.Value)
								{
									vIewHRpayrollperiod.GioTangCa = Convert.ToDecimal(r["GioTangCa"]);								
								}
								if(r["TongThuNhap"] != null && r["TongThuNhap"] != DBNull.Value)
								{
									vIewHRpayrollperiod.TongThuNhap = Convert.ToDecimal(r["TongThuNhap"]);								
								}
								if(r["CRFullName"] != null && r["CRFullName"] != DBNull.Value)
								{
									vIewHRpayrollperiod.CRFullName = Convert.ToString(r["CRFullName"]);								
								}
								if(r["ShortName"] != null && r["ShortName"] != DBNull.Value)
								{
									vIewHRpayrollperiod.ShortName = Convert.ToString(r["ShortName"]);								
								}
								if(r["OrganizationName"] != null && r["OrganizationName"] != DBNull.Value)
								{
									vIewHRpayrollperiod.OrganizationName = Convert.ToString(r["OrganizationName"]);								
								}
								if(r["UPUFullName"] != null && r["UPUFullName"] != DBNull.Value)
								{
									vIewHRpayrollperiod.UPUFullName = Convert.ToString(r["UPUFullName"]);								
								}
								if(r["ShowName"] != null && r["ShowName"] != DBNull.Value)
								{
									vIewHRpayrollperiod.ShowName = Convert.ToString(r["ShowName"]);								
								}
								// Stops after the first row so later rows cannot overwrite the
								// properties just set.
								break;
							}
							return vIewHRpayrollperiod;
						}else{
							// Callers must check for null here, unlike the list methods, which
							// return an empty list.
							return null;
						}
					}catch{
						throw;
					}
				}

				/// <summary>
				/// Like GetObject, but only the named columns are selected and the object is built
				/// by the ToObject extension.
				/// </summary>
				public view_HRPayrollPeriod GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
				{
					try
					{
						DataTable dt = _dataContext.GetData("SELECT " +columns+ " FROM " + schema + ".[view_HRPayrollPeriod] A " +  condition, parameters);
						// Checking the row count first means ToObject is only called on a table
						// that has at least one row.
						if(dt.Rows.Count > 0)
						{
							return dt.ToObject<view_HRPayrollPeriod>();
						}else{
							// No matching rows gives null rather than an empty object, the same
							// contract as GetObject.
							return  null;
						}
					}catch{
						throw;
					}
				}

		}
}
