using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Logic View View_GLProformaInvoice
	/// </summary>
	public class MVIewglproformainvoice : IVIewglproformainvoice
	{
		/// <summary>
		/// This context is set in the constructor and used by every query in the class.
		/// </summary>
		private IDataContext _dataContext;

		/// <summary>
		/// There is no null guard, so a missing context shows up at the first call, not here.
		/// </summary>
		public MVIewglproformainvoice(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}

		#region [Get All]
		
		/// <summary>
		/// Returns a DataTable object containing all records from the View View_GLProformaInvoice
		/// </summary>
		/// <returns>Returns a DataTable object containing all records from the View View_GLProformaInvoice</returns>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				// schema is placed before the bracketed view name as written. Bracketing it, if
				// needed, is up to the caller.
				var sql = "SELECT * FROM " + schema + ".[view_GLProformaInvoice]";
				return _dataContext.GetData(sql);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Overloaded. Returns a DataTable object containing all records from the View View_GLProformaInvoice passing a where parameters
		/// </summary>
		/// <returns>Returns a DataTable object containing all records from the View View_GLProformaInvoice</returns>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// This overload has no alias A, unlike the list and object queries, so the
				// condition must use bare column names. It also needs its own WHERE.
				var sql = "SELECT * FROM " + schema + ".[view_GLProformaInvoice] " + condition;
				return _dataContext.GetData(sql, parameters);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns a list of ViewGLProformaInvoice class.
		/// </summary>
		/// <param name="schema">Table's schema</param>
		/// <returns></returns>
        public List<view_GLProformaInvoice> GetListObject(string schema)
        {
			try
			{
				var sql = "SELECT A.* FROM " + schema + ".[view_GLProformaInvoice] A";
				var list = _dataContext.Query<view_GLProformaInvoice>(sql).ToList();
				return list;
			}
			catch (Exception)
			{
				throw;
			}
        }

		/// <summary>
		/// Returns a list of view_GLProformaInvoice class.
		/// </summary>
		/// <param name="schema">Table's schema</param>
		/// <param name="condition">: where condition</param>
		/// <param name="parameters">Parameters of WHERE clause. Ex: ("id_people = ?", id_people)</param>
		/// <returns></returns>
        public List<view_GLProformaInvoice> GetListObject(string schema, string condition, params object[] parameters)
        {
			try
			{
				var sql = "SELECT A.* FROM " + schema + ".[view_GLProformaInvoice] A " + condition;

				// Only this Query path and QuerySingle convert parameters with SqlParamBuilder.
				// GetData receives the array as passed.
				var p = SqlParamBuilder.Build(parameters);
				var list = _dataContext.Query<view_GLProformaInvoice>(sql, p).ToList();
				return list;
			}
			catch (Exception)
			{
				throw;
			}
        }

		public List<view_GLProformaInvoice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Zero or negative take disables paging and skip is dropped. For example, take -1
				// with skip 10 returns all rows. A positive take goes to GetDataRows with skip
				// before take.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					var sql = "SELECT " + columns + " FROM " + schema + ".[view_GLProformaInvoice] A " + condition;
					dt = _dataContext.GetData(sql, parameters);
				}
				else dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_GLProformaInvoice] A " + condition, skip, take, parameters);
				return dt.ToList<view_GLProformaInvoice>();
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		#endregion
		
		#region -------------GetObject----------------
		
		public view_GLProformaInvoice GetObject(string schema, string condition, params object[] parameters) {
			try
			{
				var sql = "SELECT A.* FROM " + schema + ".[view_GLProformaInvoice] A " + condition;

				var p = SqlParamBuilder.Build(parameters);
				// No empty-result handling here. Whatever QuerySingle does with zero rows reaches
				// the caller.
				var obj = _dataContext.QuerySingle<view_GLProformaInvoice>(sql, p);
				return obj;
			}
			catch (Exception)
			{
				throw;
			}

		}

		#endregion	
		
		#region -------------GetObject2----------------
		
		public view_GLProformaInvoice GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var sql = "SELECT " + columns + " FROM " + schema + ".[view_GLProformaInvoice] A " + condition;
				var dt = _dataContext.GetData(sql, parameters);
				// A row count of zero returns null, so ToObject only ever sees a non-empty table.
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<view_GLProformaInvoice>(); 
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
