/*
 * Serves reads of view_GLProductionOrderPackingMaster for a schema given on each call, and returns
 * DataTables, lists, or a single view_GLProductionOrderPackingMaster. The class keeps no data of
 * its own beyond the IDataContext passed to its constructor, so one instance can serve any schema.
 * The SQL text is joined together from the arguments; only the parameters array travels separately
 * from the command text.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace TalneTor
{
	public class  MVIewglproductionorderpackingmaster: IVIewglproductionorderpackingmaster
	{
		private IDataContext _dataContext;

		public MVIewglproductionorderpackingmaster(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
			try
			{
				// Reads the whole view with no filter, so the table holds every row.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLProductionOrderPackingMaster]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLProductionOrderPackingMaster] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLProductionOrderPackingMaster> GetListObject(string schema)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderPackingMaster] A";

				// Unlike the condition overload, nothing goes through SqlParamBuilder, since there
				// are no parameters.
				return this._dataContext.Query<view_GLProductionOrderPackingMaster>(sq1).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLProductionOrderPackingMaster> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderPackingMaster] A " + condition;
				return this._dataContext.Query<view_GLProductionOrderPackingMaster>(sq1, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLProductionOrderPackingMaster> GetListObjectLimit(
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
				if (take <= 0 || (take == 0 && skip == 0))
				{
					// Here columns replaces the fixed A.* used elsewhere, so callers can limit
					// what is read; the alias A still applies.
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLProductionOrderPackingMaster] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT "+columns+" FROM " + schema + ".[view_GLProductionOrderPackingMaster] A " + condition, skip,take, parameters);
				}
				return dt.ToList<view_GLProductionOrderPackingMaster>();
			}
			catch
			{
				throw;
			}
		}

		public view_GLProductionOrderPackingMaster GetObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderPackingMaster] A " + condition;
				// Returns whatever QuerySingle yields; no fallback for an empty result is applied
				// here.
				return this._dataContext.QuerySingle<view_GLProductionOrderPackingMaster>(sq1, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}

		public view_GLProductionOrderPackingMaster GetObjectLimit(string schema, string columns, string condition,  params object[] parameters)
		{
			try
			{
				// This is the same query shape as the unpaged branch of GetListObjectLimit, but
				// the result is reduced to one object.
				DataTable dt = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[view_GLProductionOrderPackingMaster] A " + condition, parameters);
				if (dt.Rows.Count > 0) {
					return dt.ToObject<view_GLProductionOrderPackingMaster>();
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
