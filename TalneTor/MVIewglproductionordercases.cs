/*
 * Gives read-only access to the view_GLProductionOrderCases view in a caller-named schema. Callers
 * choose between DataTable results, full view_GLProductionOrderCases objects from Query, a paged
 * or column-limited list, and single-object lookups. Every method depends only on the IDataContext
 * injected at construction, so calls can happen in any order and none changes state held by the
 * class.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace TalneTor
{
	public class  MVIewglproductionordercases: IVIewglproductionordercases
	{
		/// <summary>
		/// The only state in the class, assigned once in the constructor.
		/// </summary>
		private IDataContext _dataContext;

		public MVIewglproductionordercases(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLProductionOrderCases]");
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
				// Conditions here cannot use the A. prefix because this SELECT * has no alias.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLProductionOrderCases] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLProductionOrderCases> GetListObject(string schema)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderCases] A";

				return this._dataContext.Query<view_GLProductionOrderCases>(sq1).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLProductionOrderCases> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderCases] A " + condition;
				// This uses the same alias A as GetListObjectLimit and GetObjectLimit, so one
				// condition string works across these methods.
				return this._dataContext.Query<view_GLProductionOrderCases>(sq1, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLProductionOrderCases> GetListObjectLimit(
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
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLProductionOrderCases] A " + condition, parameters);
				}
				else
				{
					// Paged read: take 25, skip 50 is passed to GetDataRows as skip 50, take 25.
					dt = _dataContext.GetDataRows("SELECT "+columns+" FROM " + schema + ".[view_GLProductionOrderCases] A " + condition, skip,take, parameters);
				}
				return dt.ToList<view_GLProductionOrderCases>();
			}
			catch
			{
				throw;
			}
		}

		public view_GLProductionOrderCases GetObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderCases] A " + condition;
				return this._dataContext.QuerySingle<view_GLProductionOrderCases>(sq1, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}

		public view_GLProductionOrderCases GetObjectLimit(string schema, string columns, string condition,  params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[view_GLProductionOrderCases] A " + condition, parameters);
				if (dt.Rows.Count > 0) {
					// ToObject is only called on a non-empty table; zero rows returns null.
					return dt.ToObject<view_GLProductionOrderCases>();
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
