/*
 * Loads loading-port records from the view_CRLoadingPort view in a schema the caller supplies,
 * using the injected data context. Results come back as a DataTable, a list of view_CRLoadingPort
 * objects or one object. Each SQL string is built from the schema, the bracketed view name and an
 * optional condition, and the parameters are forwarded to GetData or GetDataRows. The full-row
 * methods copy nine columns by hand and skip null values. LoadingPortId is read as a string, not
 * as a number. The Limit methods let the caller choose the columns and rely on the ToList and
 * ToObject extensions for mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using MongoDB.Driver;
namespace TalneTor
{
	public class MVIewcrloadingport : IVIewcrloadingport
	{	
		/// <summary>
		/// Assigned only in the constructor and shared by every method, so each query uses the same
		/// data context.
		/// </summary>
		private IDataContext _dataContext;
		#region Constructor
		public MVIewcrloadingport(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		#endregion

		#region GetDataTable
		/// <summary>
		/// Lấy dữ liệu trả về dạng data table
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <returns>System.Data.DataTable</returns>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				// The schema string is placed in front of the bracketed view name. For schema
				// "dbo", the query is SELECT * FROM dbo.[view_CRLoadingPort].
				var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRLoadingPort]");
				return data;

			}
			catch
			{
				// Rethrowing with a bare throw keeps the original exception and stack trace, so
				// callers see exactly what the data context raised.
				throw;
			}
		}
		/// <summary>
		/// Lấy dữ liệu trả về dạng data table
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <returns>System.Data.DataTable</returns>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// No alias follows the view name here, so the condition must refer to columns
				// without a prefix. It is appended after a single space and must be complete SQL.
				var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRLoadingPort] " + condition, parameters);
				return data;
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region GetListObject
		public List<ElleDor.view_CRLoadingPort> GetListObject(string schema)
		{
			try
			{
				var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRLoadingPort]");
				var lst = new List<ElleDor.view_CRLoadingPort>();
				// One object is built per row, so an empty result yields an empty list, never
				// null.
				foreach (DataRow row in data.Rows)
				{
					var item = new ElleDor.view_CRLoadingPort();
					// LoadingPortId is read with Convert.ToString, so numeric and text keys both
					// become strings. A column missing from the view makes the DataRow indexer
					// throw.
					if (row["LoadingPortId"] != null && row["LoadingPortId"] != DBNull.Value)
					{
						item.LoadingPortId = Convert.ToString(row["LoadingPortId"]);
					}//End if
					if (row["LoadingPortName"] != null && row["LoadingPortName"] != DBNull.Value)
					{
						item.LoadingPortName = Convert.ToString(row["LoadingPortName"]);
					}//End if
					if (row["UnLoCode"] != null && row["UnLoCode"] != DBNull.Value)
					{
						item.UnLoCode = Convert.ToString(row["UnLoCode"]);
					}//End if
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						item.CreateUser = Convert.ToString(row["CreateUser"]);
					}//End if
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}//End if
					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
					{
						item.ModifyUser = Convert.ToString(row["ModifyUser"]);
					}//End if
					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
					{
						item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					}//End if
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						item.Inactive = Convert.ToBoolean(row["Inactive"]);
					}//End if
					// Convert.ToInt32 throws if PortType holds a value that cannot be converted. A
					// null or DBNull value leaves the property at its default instead.
					if (row["PortType"] != null && row["PortType"] != DBNull.Value)
					{
						item.PortType = Convert.ToInt32(row["PortType"]);
					}//End if
					lst.Add(item);
				}//End foreach
				return lst;
			}
			catch
			{
				throw;
			}
		}
		public List<ElleDor.view_CRLoadingPort> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Aliasing the view as A lets the condition use qualified names such as
				// A.LoadingPortId. The plain GetDataTable overload does not offer this alias.
				var data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRLoadingPort] A " + condition, parameters);
				var lst = new List<ElleDor.view_CRLoadingPort>();
				foreach (DataRow row in data.Rows)
				{
					var item = new ElleDor.view_CRLoadingPort();
					if (row["LoadingPortId"] != null && row["LoadingPortId"] != DBNull.Value)
					{
						item.LoadingPortId = Convert.ToString(row["LoadingPortId"]);
					}//End if
					if (row["LoadingPortName"] != null && row["LoadingPortName"] != DBNull.Value)
					{
						item.LoadingPortName = Convert.ToString(row["LoadingPortName"]);
					}//End if
					if (row["UnLoCode"] != null && row["UnLoCode"] != DBNull.Value)
					{
						item.UnLoCode = Convert.ToString(row["UnLoCode"]);
					}//End if
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						item.CreateUser = Convert.ToString(row["CreateUser"]);
					}//End if
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}//End if
					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
					{
						item.ModifyUser = Convert.ToString(row["ModifyUser"]);
					}//End if
					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
					{
						item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					}//End if
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						item.Inactive = Convert.ToBoolean(row["Inactive"]);
					}//End if
					if (row["PortType"] != null && row["PortType"] != DBNull.Value)
					{
						item.PortType = Convert.ToInt32(row["PortType"]);
					}//End if
					lst.Add(item);
				}//End foreach
				return lst;
			}
			catch
			{
				throw;
			}
		}
		public List<ElleDor.view_CRLoadingPort> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable data;
				// Any take at or below zero runs the full query and ignores skip. For example,
				// take 0 and skip 5 return all matching rows, while take 25 and skip 50 call
				// GetDataRows with skip 50 and take 25, in that order.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					// The column list is spliced in verbatim after SELECT. It may use the A alias,
					// because the same string declares it.
					data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRLoadingPort] A " + condition, parameters);
				}
				else
				{
					data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRLoadingPort] A " + condition, skip, take, parameters);
				}//End if
				// The ToList extension maps whatever columns were selected, not the explicit null
				// checks used by GetListObject.
				return data.ToList<ElleDor.view_CRLoadingPort>();
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region GetObject
		public ElleDor.view_CRLoadingPort GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRLoadingPort] A " + condition, parameters);
				// If no rows match, the method returns null, so callers must check for null before
				// using the result.
				if (data.Rows.Count > 0)
				{
					ElleDor.view_CRLoadingPort item = new ElleDor.view_CRLoadingPort();
					// The loop ends with break after the first row. Any further matching rows are
					// ignored, and ordering in the condition decides which row wins.
					foreach (DataRow row in data.Rows)
					{
						if (row["LoadingPortId"] != null && row["LoadingPortId"] != DBNull.Value)
						{
							item.LoadingPortId = Convert.ToString(row["LoadingPortId"]);
						}//End if
						if (row["LoadingPortName"] != null && row["LoadingPortName"] != DBNull.Value)
						{
							item.LoadingPortName = Convert.ToString(row["LoadingPortName"]);
						}//End if
						if (row["UnLoCode"] != null && row["UnLoCode"] != DBNull.Value)
						{
							item.UnLoCode = Convert.ToString(row["UnLoCode"]);
						}//End if
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						{
							item.CreateUser = Convert.ToString(row["CreateUser"]);
						}//End if
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						}//End if
						if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
						{
							item.ModifyUser = Convert.ToString(row["ModifyUser"]);
						}//End if
						if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
						{
							item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
						}//End if
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							item.Inactive = Convert.ToBoolean(row["Inactive"]);
						}//End if
						if (row["PortType"] != null && row["PortType"] != DBNull.Value)
						{
							item.PortType = Convert.ToInt32(row["PortType"]);
						}//End if
						break;
					}//End foreach
					return item;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		public ElleDor.view_CRLoadingPort GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRLoadingPort] A " + condition, parameters);
				// Checking the count first means ToObject never receives an empty table from this
				// method.
				if (data.Rows.Count > 0)
				{
					return data.ToObject<ElleDor.view_CRLoadingPort>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		#endregion
	}
}
