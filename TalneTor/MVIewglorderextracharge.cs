/*
 * Reads rows from the view_GLOrderExtraCharge view in the schema the caller passes. Results come
 * back as a DataTable, a list of view_GLOrderExtraCharge objects or one object. Each method
 * concatenates the schema, the bracketed view name and any caller column list or condition into
 * SQL. It then passes that SQL to the IDataContext supplied at construction. Methods share only
 * that context and need no call order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
	public class MVIewglorderextracharge : IVIewglorderextracharge
    {
		/// <summary>
		/// Set by the constructor and used by every method; nothing reassigns it.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewglorderextracharge(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
		public DataTable GetDataTable(string schema)
		{
			try
			{
				var query = @"SELECT * FROM " + schema + ".[view_GLOrderExtraCharge]";            
				return _dataContext.GetData(query);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Appended verbatim after the view name, the condition must supply its own clause keyword.
		/// It cannot use the A alias, which appears only in the other queries.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				var query = @"SELECT * FROM " + schema + ".[view_GLOrderExtraCharge] " + condition;            
				return _dataContext.GetData(query, parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<view_GLOrderExtraCharge> GetListObject(string schema)
		{
			try
			{
				var query = @"SELECT A.* FROM " + schema + ".[view_GLOrderExtraCharge] A";
                var lstResult = _dataContext.Query<view_GLOrderExtraCharge>(query).ToList();
				return lstResult;
			}
			catch
			{
				throw;
			}
		}

		public List<view_GLOrderExtraCharge> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var query = @"SELECT A.* FROM " + schema + ".[view_GLOrderExtraCharge] A " + condition;            
				// Parameters are built with SqlParamBuilder.Build for Query, while GetData
				// receives the raw params array.
				var listObject = _dataContext.Query<view_GLOrderExtraCharge>(query, SqlParamBuilder.Build(parameters));
				return listObject.ToList();
			}
			catch
			{
				throw;
			}
		}


		public List<view_GLOrderExtraCharge> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				
				DataTable result;
				// With take of zero or less, GetData returns all rows and skip does nothing. With
				// take 8 and skip 16, the else branch calls GetDataRows(query, 16, 8, parameters).
				if (take <= 0 || (take == 0 && skip == 0))
                {
					var query = @"SELECT " + columns + " FROM " + schema + ".[view_GLOrderExtraCharge] A " + condition;            
					result =  _dataContext.GetData(query, parameters);
				}
				else
                {
					var query = @"SELECT " + columns + " FROM " + schema + ".[view_GLOrderExtraCharge] A " + condition;            
					result =  _dataContext.GetDataRows(query, skip, take, parameters);
				}
                // Either branch's DataTable is converted to view_GLOrderExtraCharge objects.
                return result.ToList<view_GLOrderExtraCharge>();
			}
			catch
			{
				throw;
			}
		}
		public view_GLOrderExtraCharge GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var query = @"SELECT A.* FROM " + schema + ".[view_GLOrderExtraCharge] A " + condition;            
				var listObject = _dataContext.QuerySingle<view_GLOrderExtraCharge>(query, SqlParamBuilder.Build(parameters));
                return listObject;
			}
			catch
			{
				throw;
			}
		}

		public view_GLOrderExtraCharge GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var query = @"SELECT " + columns + " FROM " + schema + ".[view_GLOrderExtraCharge] A " + condition;
				var listObject = _dataContext.GetData(query, parameters);
				// An empty result returns null instead of converting the table.
				if (listObject.Rows.Count > 0)
                {
                  return (listObject.ToObject<view_GLOrderExtraCharge>());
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
