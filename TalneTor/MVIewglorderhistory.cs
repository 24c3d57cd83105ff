/*
 * Queries the view_GLOrderHistory view under a schema name given on each call and returns the rows
 * as a DataTable, a list of view_GLOrderHistory objects or one object, all through the
 * IDataContext passed to the constructor. Command text is built by joining the schema, a dot, the
 * bracketed view name and the caller's condition, and the parameters array is passed on to the
 * data context with it. The full-row methods read eleven named columns into properties and skip
 * DBNull values. The Limit methods select the columns the caller lists and rely on the ToList and
 * ToObject extensions for mapping.
 */
using System.Data;
using System.Linq;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
	public class MVIewglorderhistory : IVIewglorderhistory
	{
		/// <summary>
		/// The only field; every method reads through it and nothing is cached between calls.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewglorderhistory(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		/// <summary>
		/// With schema "dbo" this runs SELECT * FROM dbo.[view_GLOrderHistory] with no filter.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return this._dataContext.GetData("SELECT * FROM " + schema+".[view_GLOrderHistory]");
			}
			catch
			{
				// Rethrowing with a bare throw keeps the original exception and stack trace, as in
				// each method of this class.
				throw;
			}
		}
		
		/// <summary>
		/// No alias is declared in this query, so column references in the condition must be
		/// unqualified; an empty condition matches the overload above.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return this._dataContext.GetData("SELECT * FROM " + schema+".[view_GLOrderHistory] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Creates a fresh object for each row in the order returned; an empty view yields an empty
		/// list, never null.
		/// </summary>
		public List<view_GLOrderHistory> GetListObject(string schema)
		{
			try
			{
				DataTable rows = this._dataContext.GetData("SELECT * FROM " + schema+".[view_GLOrderHistory]");
				List<view_GLOrderHistory> lstResult = new List<view_GLOrderHistory>();
				foreach (DataRow r in rows.Rows)
				{
					var obj = new view_GLOrderHistory();
					// Indexing a DataRow by a name missing from the result throws
					// ArgumentException, so the view must expose each of these eleven columns;
					// DBNull leaves the property at its default.
					if (r["Id"] != null && r["Id"] != System.DBNull.Value)
					{
						obj.Id = (System.Guid)r["Id"];
					}
					if (r["FK_OrderId"] != null && r["FK_OrderId"] != System.DBNull.Value)
					{
						// FK_OrderId is unboxed with a cast, which throws InvalidCastException
						// unless the stored value is a Guid.
						obj.FK_OrderId = (System.Guid)r["FK_OrderId"];
					}
					if (r["CreateDate"] != null && r["CreateDate"] != System.DBNull.Value)
					{
						obj.CreateDate = System.Convert.ToDateTime(r["CreateDate"]);
					}
					if (r["CreateUser"] != null && r["CreateUser"] != System.DBNull.Value)
					{
						obj.CreateUser = System.Convert.ToString(r["CreateUser"]);
					}
					if (r["ComputerInfo"] != null && r["ComputerInfo"] != System.DBNull.Value)
					{
						obj.ComputerInfo = System.Convert.ToString(r["ComputerInfo"]);
					}
					if (r["BeforeUpdate"] != null && r["BeforeUpdate"] != System.DBNull.Value)
					{
						obj.BeforeUpdate = System.Convert.ToString(r["BeforeUpdate"]);
					}
					if (r["AfterUpdate"] != null && r["AfterUpdate"] != System.DBNull.Value)
					{
						obj.AfterUpdate = System.Convert.ToString(r["AfterUpdate"]);
					}
					if (r["CreateUserFullname"] != null && r["CreateUserFullname"] != System.DBNull.Value)
					{
						obj.CreateUserFullname = System.Convert.ToString(r["CreateUserFullname"]);
					}
					if (r["NgayOrder"] != null && r["NgayOrder"] != System.DBNull.Value)
					{
						obj.NgayOrder = System.Convert.ToDateTime(r["NgayOrder"]);
					}
					if (r["NgayHenGiaoHang"] != null && r["NgayHenGiaoHang"] != System.DBNull.Value)
					{
						// ToDateTime parses a string value with the current culture and passes a
						// DateTime value through.
						obj.NgayHenGiaoHang = System.Convert.ToDateTime(r["NgayHenGiaoHang"]);
					}
					if (r["LastUpdate"] != null && r["LastUpdate"] != System.DBNull.Value)
					{
						obj.LastUpdate = System.Convert.ToDateTime(r["LastUpdate"]);
					}
					lstResult.Add(obj);
				}
				return lstResult;
			}
			catch
			{
				throw;
			}
		}
		
		public List<view_GLOrderHistory> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Aliasing the view as A lets the condition qualify columns, for example
				// A.FK_OrderId, or join other tables against A.
				DataTable rows = this._dataContext.GetData("SELECT A.* FROM " + schema+".[view_GLOrderHistory] A " + condition, parameters);
				List<view_GLOrderHistory> lstResult = new List<view_GLOrderHistory>();
				foreach (DataRow r in rows.Rows)
				{
					var obj = new view_GLOrderHistory();
					if (r["Id"] != null && r["Id"] != System.DBNull.Value)
					{
						obj.Id = (System.Guid)r["Id"];
					}
					if (r["FK_OrderId"] != null && r["FK_OrderId"] != System.DBNull.Value)
					{
						obj.FK_OrderId = (System.Guid)r["FK_OrderId"];
					}
					if (r["CreateDate"] != null && r["CreateDate"] != System.DBNull.Value)
					{
						obj.CreateDate = System.Convert.ToDateTime(r["CreateDate"]);
					}
					if (r["CreateUser"] != null && r["CreateUser"] != System.DBNull.Value)
					{
						obj.CreateUser = System.Convert.ToString(r["CreateUser"]);
					}
					if (r["ComputerInfo"] != null && r["ComputerInfo"] != System.DBNull.Value)
					{
						obj.ComputerInfo = System.Convert.ToString(r["ComputerInfo"]);
					}
					if (r["BeforeUpdate"] != null && r["BeforeUpdate"] != System.DBNull.Value)
					{
						obj.BeforeUpdate = System.Convert.ToString(r["BeforeUpdate"]);
					}
					if (r["AfterUpdate"] != null && r["AfterUpdate"] != System.DBNull.Value)
					{
						obj.AfterUpdate = System.Convert.ToString(r["AfterUpdate"]);
					}
					if (r["CreateUserFullname"] != null && r["CreateUserFullname"] != System.DBNull.Value)
					{
						obj.CreateUserFullname = System.Convert.ToString(r["CreateUserFullname"]);
					}
					if (r["NgayOrder"] != null && r["NgayOrder"] != System.DBNull.Value)
					{
						obj.NgayOrder = System.Convert.ToDateTime(r["NgayOrder"]);
					}
					if (r["NgayHenGiaoHang"] != null && r["NgayHenGiaoHang"] != System.DBNull.Value)
					{
						obj.NgayHenGiaoHang = System.Convert.ToDateTime(r["NgayHenGiaoHang"]);
					}
					if (r["LastUpdate"] != null && r["LastUpdate"] != System.DBNull.Value)
					{
						obj.LastUpdate = System.Convert.ToDateTime(r["LastUpdate"]);
					}
					lstResult.Add(obj);
				}
				return lstResult;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns only the listed columns, mapped by ToList instead of the per-column checks used
		/// in GetListObject.
		/// </summary>
		public List<view_GLOrderHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable rows;
				// Worked cases: take -5 or take 0 runs the unpaged GetData and ignores skip; take
				// 25 with skip 50 calls GetDataRows with skip first and take second.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					rows = this._dataContext.GetData("SELECT " + columns + " FROM " + schema+".[view_GLOrderHistory] A " + condition, parameters);
				}
				else
				{
					rows = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema+".[view_GLOrderHistory] A " + condition, skip, take, parameters);
				}
				return rows.ToList<view_GLOrderHistory>();
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Maps only the first row of the result and returns null when there is none.
		/// </summary>
		public view_GLOrderHistory GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable rows = this._dataContext.GetData("SELECT A.* FROM " + schema+".[view_GLOrderHistory] A " + condition, parameters);
				if (rows.Rows.Count > 0)
				{
					var obj = new view_GLOrderHistory();
					foreach (DataRow r in rows.Rows)
					{
						if (r["Id"] != null && r["Id"] != System.DBNull.Value)
						{
							obj.Id = (System.Guid)r["Id"];
						}
						if (r["FK_OrderId"] != null && r["FK_OrderId"] != System.DBNull.Value)
						{
							obj.FK_OrderId = (System.Guid)r["FK_OrderId"];
						}
						if (r["CreateDate"] != null && r["CreateDate"] != System.DBNull.Value)
						{
							obj.CreateDate = System.Convert.ToDateTime(r["CreateDate"]);
						}
						if (r["CreateUser"] != null && r["CreateUser"] != System.DBNull.Value)
						{
							obj.CreateUser = System.Convert.ToString(r["CreateUser"]);
						}
						if (r["ComputerInfo"] != null && r["ComputerInfo"] != System.DBNull.Value)
						{
							obj.ComputerInfo = System.Convert.ToString(r["ComputerInfo"]);
						}
						if (r["BeforeUpdate"] != null && r["BeforeUpdate"] != System.DBNull.Value)
						{
							obj.BeforeUpdate = System.Convert.ToString(r["BeforeUpdate"]);
						}
						if (r["AfterUpdate"] != null && r["AfterUpdate"] != System.DBNull.Value)
						{
							obj.AfterUpdate = System.Convert.ToString(r["AfterUpdate"]);
						}
						if (r["CreateUserFullname"] != null && r["CreateUserFullname"] != System.DBNull.Value)
						{
							obj.CreateUserFullname = System.Convert.ToString(r["CreateUserFullname"]);
						}
						if (r["NgayOrder"] != null && r["NgayOrder"] != System.DBNull.Value)
						{
							obj.NgayOrder = System.Convert.ToDateTime(r["NgayOrder"]);
						}
						if (r["NgayHenGiaoHang"] != null && r["NgayHenGiaoHang"] != System.DBNull.Value)
						{
							obj.NgayHenGiaoHang = System.Convert.ToDateTime(r["NgayHenGiaoHang"]);
						}
						if (r["LastUpdate"] != null && r["LastUpdate"] != System.DBNull.Value)
						{
							obj.LastUpdate = System.Convert.ToDateTime(r["LastUpdate"]);
						}
						// Leaving after the first row means further matches are dropped; an ORDER
						// BY in the condition decides which row that is.
						break;
					}
					return obj;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Checks the row count first so that an empty result returns null rather than reaching
		/// ToObject.
		/// </summary>
		public view_GLOrderHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable rows = this._dataContext.GetData("SELECT " + columns + " FROM " + schema+".[view_GLOrderHistory] A " + condition, parameters);
				if (rows.Rows.Count > 0)
				{
					return rows.ToObject<view_GLOrderHistory>();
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
