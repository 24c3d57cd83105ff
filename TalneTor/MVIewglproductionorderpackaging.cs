/*
 * Loads data from the view_GLProductionOrderPackaging view in whatever schema the caller names,
 * and returns it either untyped as a DataTable or mapped to view_GLProductionOrderPackaging
 * instances. The object-returning methods use Query or QuerySingle on the injected IDataContext,
 * while the column-limited ones read a DataTable first and convert it afterwards. Every method
 * rethrows any failure unchanged.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace TalneTor
{
	public class  MVIewglproductionorderpackaging: IVIewglproductionorderpackaging
	{
		/// <summary>
		/// Shared by all methods and never reassigned after construction.
		/// </summary>
		private IDataContext _dataContext;

		public MVIewglproductionorderpackaging(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLProductionOrderPackaging]");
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
				// Parameters are passed to GetData as the raw array, without SqlParamBuilder.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLProductionOrderPackaging] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLProductionOrderPackaging> GetListObject(string schema)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderPackaging] A";

				return this._dataContext.Query<view_GLProductionOrderPackaging>(sq1).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLProductionOrderPackaging> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderPackaging] A " + condition;
				return this._dataContext.Query<view_GLProductionOrderPackaging>(sq1, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLProductionOrderPackaging> GetListObjectLimit(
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
				// For example, take 0 with skip 0 and take -5 with skip 10 both use the unpaged
				// branch; a take of 1 or more pages the result.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLProductionOrderPackaging] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT "+columns+" FROM " + schema + ".[view_GLProductionOrderPackaging] A " + condition, skip,take, parameters);
				}
				// Both branches end here, so the conversion to objects is the same whether or not
				// paging was applied.
				return dt.ToList<view_GLProductionOrderPackaging>();
			}
			catch
			{
				throw;
			}
		}

		public view_GLProductionOrderPackaging GetObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderPackaging] A " + condition;
				// QuerySingle's result is returned directly, with no null or count check in this
				// method.
				return this._dataContext.QuerySingle<view_GLProductionOrderPackaging>(sq1, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}

		public view_GLProductionOrderPackaging GetObjectLimit(string schema, string columns, string condition,  params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[view_GLProductionOrderPackaging] A " + condition, parameters);
				if (dt.Rows.Count > 0) {
					return dt.ToObject<view_GLProductionOrderPackaging>();
				}
				// Zero rows yields null; a non-empty table is passed whole to ToObject.
				return null;
			}
			catch
			{
				throw;
			}
		}
		 
	}
}
