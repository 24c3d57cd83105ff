using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Logic View View_GLProformaInvoiceItem
	/// </summary>
	public class MVIewglproformainvoiceitem : IVIewglproformainvoiceitem
	{
		/// <summary>
		/// This context is set once by the constructor and used by every query.
		/// </summary>
		private IDataContext _dataContext;

		/// <summary>
		/// A null context is not rejected here and only fails when a query first runs.
		/// </summary>
		public MVIewglproformainvoiceitem(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}

		#region [Get All]
		
		/// <summary>
		/// Returns a DataTable object containing all records from the View View_GLProformaInvoiceItem
		/// </summary>
		/// <returns>Returns a DataTable object containing all records from the View View_GLProformaInvoiceItem</returns>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				// The schema is concatenated unbracketed, so any required quoting must already be
				// in the string.
				var sql = "SELECT * FROM " + schema + ".[view_GLProformaInvoiceItem]";
				return _dataContext.GetData(sql);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Overloaded. Returns a DataTable object containing all records from the View View_GLProformaInvoiceItem passing a where parameters
		/// </summary>
		/// <returns>Returns a DataTable object containing all records from the View View_GLProformaInvoiceItem</returns>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition must supply its own WHERE keyword. This statement declares no
				// alias A, so A.-qualified conditions from GetListObject fail here.
				var sql = "SELECT * FROM " + schema + ".[view_GLProformaInvoiceItem] " + condition;
				return _dataContext.GetData(sql, parameters);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns a list of ViewGLProformaInvoiceItem class.
		/// </summary>
		/// <param name="schema">Table's schema</param>
		/// <returns></returns>
        public List<view_GLProformaInvoiceItem> GetListObject(string schema)
        {
			try
			{
				var sql = "SELECT A.* FROM " + schema + ".[view_GLProformaInvoiceItem] A";
				var list = _dataContext.Query<view_GLProformaInvoiceItem>(sql).ToList();
				return list;
			}
			catch (Exception)
			{
				throw;
			}
        }

		/// <summary>
		/// Returns a list of view_GLProformaInvoiceItem class.
		/// </summary>
		/// <param name="schema">Table's schema</param>
		/// <param name="condition">: where condition</param>
		/// <param name="parameters">Parameters of WHERE clause. Ex: ("id_people = ?", id_people)</param>
		/// <returns></returns>
        public List<view_GLProformaInvoiceItem> GetListObject(string schema, string condition, params object[] parameters)
        {
			try
			{
				var sql = "SELECT A.* FROM " + schema + ".[view_GLProformaInvoiceItem] A " + condition;

				// SqlParamBuilder shapes parameters only for Query and QuerySingle. GetData and
				// GetDataRows get the raw array.
				var p = SqlParamBuilder.Build(parameters);
				var list = _dataContext.Query<view_GLProformaInvoiceItem>(sql, p).ToList();
				return list;
			}
			catch (Exception)
			{
				throw;
			}
        }

		public List<view_GLProformaInvoiceItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Non-positive take means no paging: all matching rows return and skip is ignored.
				// For example, take 0 with skip 40 returns everything. GetDataRows receives skip
				// before take.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					var sql = "SELECT " + columns + " FROM " + schema + ".[view_GLProformaInvoiceItem] A " + condition;
					dt = _dataContext.GetData(sql, parameters);
				}
				else dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_GLProformaInvoiceItem] A " + condition, skip, take, parameters);
				return dt.ToList<view_GLProformaInvoiceItem>();
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		#endregion
		
		#region -------------GetObject----------------
		
		public view_GLProformaInvoiceItem GetObject(string schema, string condition, params object[] parameters) {
			try
			{
				var sql = "SELECT A.* FROM " + schema + ".[view_GLProformaInvoiceItem] A " + condition;

				var p = SqlParamBuilder.Build(parameters);
				// Zero rows are not turned into null here. The result is whatever QuerySingle
				// gives.
				var obj = _dataContext.QuerySingle<view_GLProformaInvoiceItem>(sql, p);
				return obj;
			}
			catch (Exception)
			{
				throw;
			}

		}

		#endregion	
		
		#region -------------GetObject2----------------
		
		public view_GLProformaInvoiceItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var sql = "SELECT " + columns + " FROM " + schema + ".[view_GLProformaInvoiceItem] A " + condition;
				var dt = _dataContext.GetData(sql, parameters);
				// An empty table returns null, so ToObject is called only when a row exists.
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<view_GLProformaInvoiceItem>(); 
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
