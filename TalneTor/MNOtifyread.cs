/*
 * Records which user has read which notification, in the NotifyRead table of a caller-named
 * schema, reached through the injected IDataContext. A row is keyed by the pair NotifyId and
 * UserId, and every keyed lookup, update and delete matches on both. Condition-based overloads
 * append caller-written SQL after the table name, and array-based parameters alternate names and
 * values. ReadAt is passed through the data context's ConvertDateString before it is bound on
 * insert and on both updates. The list methods loop over the single-row methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Keeps only the data context, so calls are independent of one another.
	/// </summary>
	public class MNOtifyread : INOtifyread
	{
		private IDataContext _dataContext;
		
		public MNOtifyread(IDataContext dataContext)
    	{
    		this._dataContext = dataContext;
    	}
		
		public DataTable GetDataTable(string schema)
		{
			try
			{
				var sql = "SELECT * FROM " + schema + ".[NotifyRead]";
				return _dataContext.GetData(sql);
			}
			catch
			{
				throw;
			}		
		}

		/// <summary>
		/// No A alias is declared here, so the condition must use unqualified column names.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sql = "SELECT * FROM " + schema + ".[NotifyRead] " + condition;
				return _dataContext.GetData(sql, parameters);
			}
			catch
			{
				throw;
			}		
		}
		
		public List<ElleDor.NotifyRead> GetListObject(string schema)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[NotifyRead] A";
				return _dataContext.Query<ElleDor.NotifyRead>(sql).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<ElleDor.NotifyRead> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[NotifyRead] A " + condition;
				return _dataContext.Query<ElleDor.NotifyRead>(sql, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<ElleDor.NotifyRead> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dataTable;
				// With take at zero or below, the whole matching set is returned whatever skip is;
				// a positive take pages through GetDataRows.
				if(take <= 0 || (take == 0 && skip == 0))
				{
					var sqlOrigin = "SELECT " + columns + " FROM " + schema + ".[NotifyRead] A " + condition;
					dataTable = _dataContext.GetData(sqlOrigin, parameters);
				}
				else
				{
					var sql = "SELECT " + columns + " FROM " + schema + ".[NotifyRead] A " + condition;
					dataTable = _dataContext.GetDataRows(sql, skip, take, parameters);
				}			
				return dataTable.ToList<ElleDor.NotifyRead>();
			}
			catch
			{
				throw;
			}
		}

		public ElleDor.NotifyRead GetObject(string schema, Guid NotifyId, string UserId)
		{
			try
			{
				// Both key parts are required: a matching NotifyId with a different UserId finds
				// nothing.
				string sql = "SELECT A.* FROM " + schema + ".[NotifyRead] A WHERE NotifyId=@NotifyId and UserId=@UserId ";
				return _dataContext.QuerySingle<ElleDor.NotifyRead>(sql, new { @NotifyId = NotifyId, @UserId = UserId });
			}
			catch
			{
				throw;
			}
		}

		public ElleDor.NotifyRead GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[NotifyRead] A " + condition;
				return _dataContext.QuerySingle<ElleDor.NotifyRead>(sql, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}					
		}

		public ElleDor.NotifyRead GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var sql = "SELECT " + columns + " FROM " + schema + ".[NotifyRead] A " + condition;
				var dataTable = _dataContext.GetData(sql, parameters);
				// Returns null when no row matches, instead of throwing.
				if(dataTable.Rows.Count > 0)
				{
					return dataTable.ToObject<ElleDor.NotifyRead>();
				}
				return null;
			}
			catch
			{
				throw;
			}				
		}
		
		public bool InsertOnSubmit(string schema, ElleDor.NotifyRead _NotifyRead)
		{
			try
			{
				var sql = "INSERT INTO " + schema + ".[NotifyRead](NotifyId, UserId, ReadAt) VALUES(@NotifyId, @UserId, @ReadAt)";
				// ReadAt is converted by ConvertDateString before binding, so the stored value
				// comes from that conversion rather than from the raw property.
				_dataContext.ExecuteNonQuery(sql, new object[] {"@NotifyId", _NotifyRead.NotifyId, "@UserId", _NotifyRead.UserId, "@ReadAt", _dataContext.ConvertDateString(_NotifyRead.ReadAt)});
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// One insert per item with no surrounding transaction here; the first exception halts the
		/// loop.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.NotifyRead> _NotifyReads)
		{
			foreach (ElleDor.NotifyRead _NotifyRead in _NotifyReads)
			{
				InsertOnSubmit(schema, _NotifyRead);
			}
		}

		public int Update(string schema, ElleDor.NotifyRead _NotifyRead)
		{
			try
			{
				// Only ReadAt changes; the composite key identifies the row and stays fixed.
				var sql = "UPDATE " + schema + ".[NotifyRead] SET ReadAt=@ReadAt WHERE NotifyId=@NotifyId and UserId=@UserId";
				return _dataContext.ExecuteNonQuery(sql, new object[] {"@ReadAt", _dataContext.ConvertDateString(_NotifyRead.ReadAt), "@NotifyId", _NotifyRead.NotifyId, "@UserId", _NotifyRead.UserId});
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<ElleDor.NotifyRead> _NotifyReads)
		{
			foreach (ElleDor.NotifyRead _NotifyRead in _NotifyReads)
			{
				Update(schema, _NotifyRead);
			}
		}

		public int Update(string schema, ElleDor.NotifyRead _NotifyRead, string condition)
		{
			try
			{
				// Can rewrite NotifyId and UserId too, on every row the condition matches; several
				// matched rows would all receive the same key pair.
				var sql = "UPDATE " + schema + ".[NotifyRead] SET NotifyId=@NotifyId, UserId=@UserId, ReadAt=@ReadAt " + condition;
				return _dataContext.ExecuteNonQuery(sql, new object[] {"@NotifyId", _NotifyRead.NotifyId, "@UserId", _NotifyRead.UserId, "@ReadAt", _dataContext.ConvertDateString(_NotifyRead.ReadAt)});				
			}
			catch
			{
				throw;
			}		
		}

		public int DeleteOnSubmit(string schema, Guid NotifyId, string UserId)
		{
			try
			{
				var sql = "DELETE FROM " + schema + ".[NotifyRead] WHERE NotifyId=@NotifyId and UserId=@UserId";
				// Removes at most the rows for this notification and user pair, and returns the
				// affected count.
				return _dataContext.ExecuteNonQuery(sql, new object[] {"@NotifyId", NotifyId, "@UserId", UserId});
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, ElleDor.NotifyRead _NotifyRead)
		{
			try
			{
				var sql = "DELETE FROM " + schema + ".[NotifyRead] WHERE NotifyId=@NotifyId and UserId=@UserId";
				return _dataContext.ExecuteNonQuery(sql, new object[] {"@NotifyId", _NotifyRead.NotifyId, "@UserId", _NotifyRead.UserId});
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The table has no alias, and a condition with no WHERE clause clears the whole
				// table.
				var sql = "DELETE FROM " + schema + ".[NotifyRead] " + condition;
				return _dataContext.ExecuteNonQuery(sql, parameters);				
			}
			catch
			{
				throw;
			}				
		}
		
		/// <summary>
		/// Each item is deleted by its own key pair in order, and an exception stops the remaining
		/// deletes.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.NotifyRead> _NotifyReads)
		{
			foreach (ElleDor.NotifyRead _NotifyRead in _NotifyReads)
			{
				DeleteOnSubmit(schema, _NotifyRead);
			}
		}
	}
}
