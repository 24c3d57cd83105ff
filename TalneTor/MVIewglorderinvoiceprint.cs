/*
 * Reads the view_GLOrderInvoicePrint view from a schema the caller names, and returns the rows
 * either as a DataTable or mapped to view_GLOrderInvoicePrint objects. Each method builds one
 * SELECT string from the schema, the bracketed view name and any caller text for columns or
 * condition, then hands it to the injected IDataContext. The catch blocks rethrow unchanged, so
 * callers see the original exception.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace TalneTor
{
	public class  MVIewglorderinvoiceprint: IVIewglorderinvoiceprint
	{
		private IDataContext _dataContext;

		public MVIewglorderinvoiceprint(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
			try
			{
				// With schema "dbo" the text becomes SELECT * FROM dbo.[view_GLOrderInvoicePrint];
				// the schema is inserted unbracketed, exactly as passed.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLOrderInvoicePrint]");
			}
			catch
			{
				throw;
			}
		}

		public DataTable GetDataTable(string schema,string condition, params object[] parameters)
		{
		   try
			{
				// This query has no alias A, so a condition passed to this overload must name
				// columns without an A. prefix.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLOrderInvoicePrint] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLOrderInvoicePrint> GetListObject(string schema)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLOrderInvoicePrint] A";

				return this._dataContext.Query<view_GLOrderInvoicePrint>(sq1).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLOrderInvoicePrint> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLOrderInvoicePrint] A " + condition;
				return this._dataContext.Query<view_GLOrderInvoicePrint>(sq1, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLOrderInvoicePrint> GetListObjectLimit(
			string schema,
			string columns,
			string condition,
			int take,
			int skip,
			params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or less reads the whole result and ignores skip; for example
				// take 0, skip 20 still returns every matching row.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLOrderInvoicePrint] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT "+columns+" FROM " + schema + ".[view_GLOrderInvoicePrint] A " + condition, skip,take, parameters);
				}
				return dt.ToList<view_GLOrderInvoicePrint>();
			}
			catch
			{
				throw;
			}
		}

		public view_GLOrderInvoicePrint GetObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLOrderInvoicePrint] A " + condition;
				return this._dataContext.QuerySingle<view_GLOrderInvoicePrint>(sq1, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}

		public view_GLOrderInvoicePrint GetObjectLimit(string schema, string columns, string condition,  params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[view_GLOrderInvoicePrint] A " + condition, parameters);
				// An empty table gives null rather than a call to ToObject, so callers must check
				// for null.
				if (dt.Rows.Count > 0) {
					return dt.ToObject<view_GLOrderInvoicePrint>();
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
