/*
 * Queries the view_GLOrderMaterialRequirement view in whichever schema the caller passes, and
 * returns DataTables or lists and single instances of view_GLOrderMaterialRequirement. The
 * constructor stores one IDataContext that every method shares; there is no other state and no
 * required call order. Queries are plain strings: the schema, the bracketed view name, then any
 * column list or condition appended verbatim.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace TalneTor
{
	public class  MVIewglordermaterialrequirement: IVIewglordermaterialrequirement
	{
		/// <summary>
		/// Assigned only in the constructor; all seven query methods read it.
		/// </summary>
		private IDataContext _dataContext;

		public MVIewglordermaterialrequirement(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLOrderMaterialRequirement]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLOrderMaterialRequirement] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLOrderMaterialRequirement> GetListObject(string schema)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLOrderMaterialRequirement] A";

				// No condition is applied, so the list holds every row of the view.
				return this._dataContext.Query<view_GLOrderMaterialRequirement>(sq1).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLOrderMaterialRequirement> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLOrderMaterialRequirement] A " + condition;
				// Parameters go through SqlParamBuilder.Build before Query, whereas the DataTable
				// overloads pass the raw array straight to GetData.
				return this._dataContext.Query<view_GLOrderMaterialRequirement>(sq1, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLOrderMaterialRequirement> GetListObjectLimit(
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
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLOrderMaterialRequirement] A " + condition, parameters);
				}
				else
				{
					// Reached only when take is at least 1; the argument order is skip then take,
					// so take 50, skip 100 is passed as 100, 50.
					dt = _dataContext.GetDataRows("SELECT "+columns+" FROM " + schema + ".[view_GLOrderMaterialRequirement] A " + condition, skip,take, parameters);
				}
				return dt.ToList<view_GLOrderMaterialRequirement>();
			}
			catch
			{
				throw;
			}
		}

		public view_GLOrderMaterialRequirement GetObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				string sq1 = "SELECT A.* FROM " + schema + ".[view_GLOrderMaterialRequirement] A " + condition;
				// Unlike GetObjectLimit, this method does no empty-result check, so whatever
				// QuerySingle does with zero or several rows reaches the caller.
				return this._dataContext.QuerySingle<view_GLOrderMaterialRequirement>(sq1, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}

		public view_GLOrderMaterialRequirement GetObjectLimit(string schema, string columns, string condition,  params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[view_GLOrderMaterialRequirement] A " + condition, parameters);
				if (dt.Rows.Count > 0) {
					return dt.ToObject<view_GLOrderMaterialRequirement>();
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
