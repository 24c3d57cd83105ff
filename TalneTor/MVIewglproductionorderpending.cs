/*
 * Reads view_GLProductionOrderPending from a caller-supplied schema and returns DataTables or
 * view_GLProductionOrderPending objects. Each call builds its SELECT by joining the schema, the
 * bracketed view name and any columns or condition text, then passes it to the IDataContext given
 * to the constructor. Typed results come either from Query and QuerySingle or from converting a
 * DataTable with ToList and ToObject.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace TalneTor
{
	public class  MVIewglproductionorderpending: IVIewglproductionorderpending
	{
		private IDataContext _dataContext;

		public MVIewglproductionorderpending(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
			try
			{
				// For schema "dbo" this runs SELECT * FROM dbo.[view_GLProductionOrderPending].
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLProductionOrderPending]");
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
				// Without an alias, conditions for this overload use bare column names.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLProductionOrderPending] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLProductionOrderPending> GetListObject(string schema)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderPending] A";

				return this._dataContext.Query<view_GLProductionOrderPending>(sq1).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLProductionOrderPending> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderPending] A " + condition;
				// The trailing space before the condition keeps a condition that starts with WHERE
				// separate from the alias A.
				return this._dataContext.Query<view_GLProductionOrderPending>(sq1, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLProductionOrderPending> GetListObjectLimit(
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
				// Paging happens only when take is positive: take 20, skip 40 goes to GetDataRows,
				// while take 0, skip 40 returns all rows from GetData.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLProductionOrderPending] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT "+columns+" FROM " + schema + ".[view_GLProductionOrderPending] A " + condition, skip,take, parameters);
				}
				return dt.ToList<view_GLProductionOrderPending>();
			}
			catch
			{
				throw;
			}
		}

		public view_GLProductionOrderPending GetObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLProductionOrderPending] A " + condition;
				return this._dataContext.QuerySingle<view_GLProductionOrderPending>(sq1, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}

		public view_GLProductionOrderPending GetObjectLimit(string schema, string columns, string condition,  params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[view_GLProductionOrderPending] A " + condition, parameters);
				// An empty result returns null, so the caller can tell a missing row from a mapped
				// one.
				if (dt.Rows.Count > 0) {
					return dt.ToObject<view_GLProductionOrderPending>();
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
