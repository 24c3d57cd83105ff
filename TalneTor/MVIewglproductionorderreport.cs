using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Logic View View_GLProductionOrderReport
	/// </summary>
	public class MVIewglproductionorderreport : IVIewglproductionorderreport
	{
		/// <summary>
		/// Every query in this class runs through this context, and only the constructor sets it.
		/// </summary>
		private IDataContext _dataContext;

		/// <summary>
		/// The context is not checked for null, so a null context fails only at the first query,
		/// with a NullReferenceException.
		/// </summary>
		public MVIewglproductionorderreport(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}

		#region [Get All]
		
		/// <summary>
		/// Returns a DataTable object containing all records from the View View_GLProductionOrderReport
		/// </summary>
		/// <returns>Returns a DataTable object containing all records from the View View_GLProductionOrderReport</returns>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				var sql = "SELECT * FROM " + schema + ".[view_GLProductionOrderReport]";
				return _dataContext.GetData(sql);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Overloaded. Returns a DataTable object containing all records from the View View_GLProductionOrderReport passing a where parameters
		/// </summary>
		/// <returns>Returns a DataTable object containing all records from the View View_GLProductionOrderReport</returns>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition is appended verbatim and must bring its own WHERE or ORDER BY
				// keyword. This query declares no alias A, so a condition written for the list
				// methods may fail here.
				var sql = "SELECT * FROM " + schema + ".[view_GLProductionOrderReport] " + condition;
				return _dataContext.GetData(sql, parameters);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns a list of ViewGLProductionOrderReport class.
		/// </summary>
		/// <param name="schema">Table's schema</param>
		/// <returns></returns>
        public List<view_GLProductionOrderReport> GetListObject(string schema)
        {
			try
			{
				var sql = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderReport] A";
				var list = _dataContext.Query<view_GLProductionOrderReport>(sql).ToList();
				return list;
			}
			catch (Exception)
			{
				throw;
			}
        }

		/// <summary>
		/// Returns a list of view_GLProductionOrderReport class.
		/// </summary>
		/// <param name="schema">Table's schema</param>
		/// <param name="condition">: where condition</param>
		/// <param name="parameters">Parameters of WHERE clause. Ex: ("id_people = ?", id_people)</param>
		/// <returns></returns>
        public List<view_GLProductionOrderReport> GetListObject(string schema, string condition, params object[] parameters)
        {
			try
			{
				var sql = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderReport] A " + condition;

				// Only the Query and QuerySingle calls get parameters through SqlParamBuilder.
				// GetData and GetDataRows receive the raw array.
				var p = SqlParamBuilder.Build(parameters);
				var list = _dataContext.Query<view_GLProductionOrderReport>(sql, p).ToList();
				return list;
			}
			catch (Exception)
			{
				throw;
			}
        }

		public List<view_GLProductionOrderReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or less returns every matching row and ignores skip. For
				// example, take 0 with skip 20 still returns all rows. When take is positive,
				// GetDataRows receives skip before take, the reverse of this method's parameter
				// order.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					var sql = "SELECT " + columns + " FROM " + schema + ".[view_GLProductionOrderReport] A " + condition;
					dt = _dataContext.GetData(sql, parameters);
				}
				else dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_GLProductionOrderReport] A " + condition, skip, take, parameters);
				return dt.ToList<view_GLProductionOrderReport>();
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		#endregion
		
		#region -------------GetObject----------------
		
		public view_GLProductionOrderReport GetObject(string schema, string condition, params object[] parameters) {
			try
			{
				var sql = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderReport] A " + condition;

				var p = SqlParamBuilder.Build(parameters);
				var obj = _dataContext.QuerySingle<view_GLProductionOrderReport>(sql, p);
				return obj;
			}
			catch (Exception)
			{
				throw;
			}

		}

		#endregion	
		
		#region -------------GetObject2----------------
		
		public view_GLProductionOrderReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var sql = "SELECT " + columns + " FROM " + schema + ".[view_GLProductionOrderReport] A " + condition;
				var dt = _dataContext.GetData(sql, parameters);
				// Zero rows yield null rather than an empty table being passed to ToObject.
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<view_GLProductionOrderReport>(); 
				}
				return null;
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		#endregion		
	}
}
