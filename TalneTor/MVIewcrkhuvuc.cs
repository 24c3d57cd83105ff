/*
 * Reads rows from the view_CRKhuVuc view in a schema the caller names, through the injected data
 * context, and returns them as a raw DataTable, a list of view_CRKhuVuc objects or a single
 * object. Every query is built by joining the schema, the bracketed view name and an optional
 * caller-supplied SQL tail, and any parameters are passed on to the data context. The
 * GetListObject and GetObject methods copy nine named columns into properties one by one and skip
 * nulls. The Limit variants let the caller pick the columns and leave mapping to the ToList and
 * ToObject extensions on DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using MongoDB.Driver;
namespace TalneTor
{
	public class MVIewcrkhuvuc : IVIewcrkhuvuc
	{	
		/// <summary>
		/// Set once by the constructor and used by every query method below, so all reads share one
		/// data context.
		/// </summary>
		private IDataContext _dataContext;
		#region Constructor
		public MVIewcrkhuvuc(IDataContext dataContext)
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
				// The schema is placed directly before the view name, so passing "dbo" runs SELECT
				// * FROM dbo.[view_CRKhuVuc].
				var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRKhuVuc]");
				return data;

			}
			catch
			{
				// A bare throw rethrows the caught exception with its stack unchanged, so callers
				// see the data context's own failure.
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
				// The condition is appended after a space with no table alias, so it must be a
				// full SQL tail such as a WHERE or ORDER BY clause that names columns without a
				// prefix.
				var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRKhuVuc] " + condition, parameters);
				return data;
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region GetListObject
		public List<ElleDor.view_CRKhuVuc> GetListObject(string schema)
		{
			try
			{
				var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRKhuVuc]");
				var lst = new List<ElleDor.view_CRKhuVuc>();
				// Each row yields one new object, so an empty result gives an empty list rather
				// than null.
				foreach (DataRow row in data.Rows)
				{
					var item = new ElleDor.view_CRKhuVuc();
					// A null or DBNull value leaves the property at its default. Reading a column
					// the view does not return makes the DataRow indexer throw, so the view must
					// expose every column named here.
					if (row["KhuVucId"] != null && row["KhuVucId"] != DBNull.Value)
					{
						// Convert.ToInt32 throws if the stored value cannot be read as an integer,
						// and the exception reaches the caller through the catch below.
						item.KhuVucId = Convert.ToInt32(row["KhuVucId"]);
					}//End if
					if (row["TenKhuVuc"] != null && row["TenKhuVuc"] != DBNull.Value)
					{
						item.TenKhuVuc = Convert.ToString(row["TenKhuVuc"]);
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
					if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
					{
						item.CreateFullName = Convert.ToString(row["CreateFullName"]);
					}//End if
					if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
					{
						item.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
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
		public List<ElleDor.view_CRKhuVuc> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The alias A lets the condition qualify columns, for example "WHERE A.KhuVucId =
				// @0". The GetDataTable overload above has no alias, so a condition written for
				// one does not always work in the other.
				var data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRKhuVuc] A " + condition, parameters);
				var lst = new List<ElleDor.view_CRKhuVuc>();
				foreach (DataRow row in data.Rows)
				{
					var item = new ElleDor.view_CRKhuVuc();
					if (row["KhuVucId"] != null && row["KhuVucId"] != DBNull.Value)
					{
						item.KhuVucId = Convert.ToInt32(row["KhuVucId"]);
					}//End if
					if (row["TenKhuVuc"] != null && row["TenKhuVuc"] != DBNull.Value)
					{
						item.TenKhuVuc = Convert.ToString(row["TenKhuVuc"]);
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
					if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
					{
						item.CreateFullName = Convert.ToString(row["CreateFullName"]);
					}//End if
					if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
					{
						item.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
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
		public List<ElleDor.view_CRKhuVuc> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable data;
				// Any take of zero or less runs the unpaged query and ignores skip. With take 0
				// and skip 20, every matching row comes back. With take 10 and skip 20, the call
				// goes to GetDataRows with skip 20 and take 10. Note that skip comes before take
				// in that call.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					// The columns text is inserted as written, so a list such as "A.KhuVucId,
					// A.TenKhuVuc" relies on the alias A declared in the same string.
					data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRKhuVuc] A " + condition, parameters);
				}
				else
				{
					data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRKhuVuc] A " + condition, skip, take, parameters);
				}//End if
				// Mapping goes through the ToList extension, not through the column checks used
				// above, so only the selected columns are handled as that extension decides.
				return data.ToList<ElleDor.view_CRKhuVuc>();
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region GetObject
		public ElleDor.view_CRKhuVuc GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRKhuVuc] A " + condition, parameters);
				// If no rows match, the method returns null rather than an empty object.
				if (data.Rows.Count > 0)
				{
					ElleDor.view_CRKhuVuc item = new ElleDor.view_CRKhuVuc();
					// The break after the first pass means only the first row is mapped. When
					// several rows match, the order set in the condition decides which one is
					// returned.
					foreach (DataRow row in data.Rows)
					{
						if (row["KhuVucId"] != null && row["KhuVucId"] != DBNull.Value)
						{
							item.KhuVucId = Convert.ToInt32(row["KhuVucId"]);
						}//End if
						if (row["TenKhuVuc"] != null && row["TenKhuVuc"] != DBNull.Value)
						{
							item.TenKhuVuc = Convert.ToString(row["TenKhuVuc"]);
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
						if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
						{
							item.CreateFullName = Convert.ToString(row["CreateFullName"]);
						}//End if
						if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
						{
							item.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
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
		public ElleDor.view_CRKhuVuc GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRKhuVuc] A " + condition, parameters);
				if (data.Rows.Count > 0)
				{
					// The row count check above ensures ToObject is only called when the table has
					// at least one row. An empty table returns null instead.
					return data.ToObject<ElleDor.view_CRKhuVuc>();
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
