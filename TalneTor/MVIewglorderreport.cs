/*
 * Fetches view_GLOrderReport rows from the schema the caller names, as DataTables or as
 * view_GLOrderReport objects. All SQL is assembled by joining the schema, the bracketed view name,
 * the column list and the condition into one string, and it runs through the single IDataContext
 * held in _dataContext. Failures are caught and rethrown unchanged, which keeps the original stack
 * trace.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace TalneTor
{
	public class  MVIewglorderreport: IVIewglorderreport
	{
		private IDataContext _dataContext;

		public MVIewglorderreport(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
			try
			{
				// The view name is bracketed but the schema is not, so a schema such as "sales"
				// yields sales.[view_GLOrderReport].
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLOrderReport]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLOrderReport] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLOrderReport> GetListObject(string schema)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLOrderReport] A";

				// ToList loads the whole view into memory in one call.
				return this._dataContext.Query<view_GLOrderReport>(sq1).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLOrderReport> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLOrderReport] A " + condition;
				return this._dataContext.Query<view_GLOrderReport>(sq1, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLOrderReport> GetListObjectLimit(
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
				// A take of zero or less means no paging: the full filtered result comes from
				// GetData and skip is never used.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLOrderReport] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT "+columns+" FROM " + schema + ".[view_GLOrderReport] A " + condition, skip,take, parameters);
				}
				return dt.ToList<view_GLOrderReport>();
			}
			catch
			{
				throw;
			}
		}

		public view_GLOrderReport GetObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLOrderReport] A " + condition;
				return this._dataContext.QuerySingle<view_GLOrderReport>(sq1, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}

		public view_GLOrderReport GetObjectLimit(string schema, string columns, string condition,  params object[] parameters)
		{
			try
			{
				// Unlike GetObject, this path goes through GetData, so parameters are passed as
				// the raw array rather than through SqlParamBuilder.
				DataTable dt = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[view_GLOrderReport] A " + condition, parameters);
				if (dt.Rows.Count > 0) {
					return dt.ToObject<view_GLOrderReport>();
				}
				// Reached when the query matched no rows.
				return null;
			}
			catch
			{
				throw;
			}
		}
		 
	}
}
