/*
 * Reads view_GLOrderProcess in a caller-chosen schema and returns the result as a DataTable or as
 * view_GLOrderProcess objects. Each method composes a SELECT from the schema, the bracketed view
 * name and optional caller text, then runs it on the IDataContext supplied to the constructor. The
 * mapping path differs by method: Query gives whole objects, while the column-limited reads use
 * GetData or GetDataRows followed by ToList or ToObject.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace TalneTor
{
	public class  MVIewglorderprocess: IVIewglorderprocess
	{
		private IDataContext _dataContext;

		public MVIewglorderprocess(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLOrderProcess]");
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
				// The condition is appended after a single space with no alias, so an empty string
				// leaves a valid SELECT * over the whole view.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLOrderProcess] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLOrderProcess> GetListObject(string schema)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLOrderProcess] A";

				return this._dataContext.Query<view_GLOrderProcess>(sq1).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLOrderProcess> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The alias A lets the condition refer to columns as A.name.
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLOrderProcess] A " + condition;
				return this._dataContext.Query<view_GLOrderProcess>(sq1, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLOrderProcess> GetListObjectLimit(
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
				// Take 10, skip 0 goes to the paged branch; take -1, skip 5 reads everything
				// through GetData.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLOrderProcess] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT "+columns+" FROM " + schema + ".[view_GLOrderProcess] A " + condition, skip,take, parameters);
				}
				return dt.ToList<view_GLOrderProcess>();
			}
			catch
			{
				throw;
			}
		}

		public view_GLOrderProcess GetObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLOrderProcess] A " + condition;
				return this._dataContext.QuerySingle<view_GLOrderProcess>(sq1, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}

		public view_GLOrderProcess GetObjectLimit(string schema, string columns, string condition,  params object[] parameters)
		{
			try
			{
				// columns is inserted verbatim after SELECT, so it must be a valid select list
				// such as A.*.
				DataTable dt = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[view_GLOrderProcess] A " + condition, parameters);
				if (dt.Rows.Count > 0) {
					return dt.ToObject<view_GLOrderProcess>();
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
