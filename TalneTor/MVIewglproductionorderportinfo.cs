/*
 * Reads the view_GLProductionOrderPortInfo view in a caller-named schema and returns DataTables,
 * lists or single view_GLProductionOrderPortInfo objects. One IDataContext, injected through the
 * constructor, carries out every query, and the class holds nothing else. Methods that take a
 * columns argument read through a DataTable and convert afterwards, while the others map rows
 * directly with Query or QuerySingle.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace TalneTor
{
	public class  MVIewglproductionorderportinfo: IVIewglproductionorderportinfo
	{
		/// <summary>
		/// Assigned only in the constructor; every method reads it.
		/// </summary>
		private IDataContext _dataContext;

		public MVIewglproductionorderportinfo(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLProductionOrderPortInfo]");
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
				// The condition follows the view name directly, with no alias A to refer to.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLProductionOrderPortInfo] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLProductionOrderPortInfo> GetListObject(string schema)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderPortInfo] A";

				return this._dataContext.Query<view_GLProductionOrderPortInfo>(sq1).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLProductionOrderPortInfo> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderPortInfo] A " + condition;
				// Conditions here can use the A. prefix because the view is aliased A.
				return this._dataContext.Query<view_GLProductionOrderPortInfo>(sq1, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLProductionOrderPortInfo> GetListObjectLimit(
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
				// A take of zero or less reads everything and skip is not passed on; a positive
				// take sends skip and take, in that order, to GetDataRows.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLProductionOrderPortInfo] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT "+columns+" FROM " + schema + ".[view_GLProductionOrderPortInfo] A " + condition, skip,take, parameters);
				}
				return dt.ToList<view_GLProductionOrderPortInfo>();
			}
			catch
			{
				throw;
			}
		}

		public view_GLProductionOrderPortInfo GetObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderPortInfo] A " + condition;
				// No row-count check happens here; GetObjectLimit is the method that returns null
				// for an empty result.
				return this._dataContext.QuerySingle<view_GLProductionOrderPortInfo>(sq1, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}

		public view_GLProductionOrderPortInfo GetObjectLimit(string schema, string columns, string condition,  params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[view_GLProductionOrderPortInfo] A " + condition, parameters);
				// Only a non-empty table is converted; otherwise null comes back.
				if (dt.Rows.Count > 0) {
					return dt.ToObject<view_GLProductionOrderPortInfo>();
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
