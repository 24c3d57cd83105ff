/*
 * Gives typed read, insert, update and delete access to the NotifyAction table of a caller-named
 * schema, with every call going through the injected IDataContext. Each method builds its SQL by
 * concatenating the schema, and optionally a caller-written condition and column list, around a
 * fixed table name. Values travel as parameters in three ways: flat name/value arrays for GetData
 * and ExecuteNonQuery, SqlParamBuilder.Build for Query/QuerySingle, and anonymous objects for the
 * keyed lookup. The list methods simply loop over the single-row methods, and NotifyType acts as
 * the row key.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Holds no state besides the data context, so each call stands alone and the order of calls
	/// does not matter.
	/// </summary>
	public class MNOtifyaction : INOtifyaction
	{
		/// <summary>
		/// Set once by the constructor and used for every query and command.
		/// </summary>
		private IDataContext _dataContext;
		
		public MNOtifyaction(IDataContext dataContext)
    	{
    		this._dataContext = dataContext;
    	}
		
		public DataTable GetDataTable(string schema)
		{
			try
			{
				var sql = "SELECT * FROM " + schema + ".[NotifyAction]";
				return _dataContext.GetData(sql);
			}
			catch
			{
				throw;
			}		
		}

		/// <summary>
		/// The table carries no A alias here, so the condition must name columns without an A.
		/// prefix.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sql = "SELECT * FROM " + schema + ".[NotifyAction] " + condition;
				return _dataContext.GetData(sql, parameters);
			}
			catch
			{
				throw;
			}		
		}
		
		public List<ElleDor.NotifyAction> GetListObject(string schema)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[NotifyAction] A";
				return _dataContext.Query<ElleDor.NotifyAction>(sql).ToList();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition follows the A alias, so it may use A.-qualified columns; parameters go
		/// through SqlParamBuilder.Build rather than as a raw array.
		/// </summary>
		public List<ElleDor.NotifyAction> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[NotifyAction] A " + condition;
				return _dataContext.Query<ElleDor.NotifyAction>(sql, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<ElleDor.NotifyAction> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dataTable;
				// Any take of zero or below returns the full result and ignores skip, e.g. take=0,
				// skip=20 reads every matching row. Take=10, skip=20 instead asks GetDataRows for
				// the 10 rows after the first 20.
				if(take <= 0 || (take == 0 && skip == 0))
				{
					var sqlOrigin = "SELECT " + columns + " FROM " + schema + ".[NotifyAction] A " + condition;
					dataTable = _dataContext.GetData(sqlOrigin, parameters);
				}
				else
				{
					var sql = "SELECT " + columns + " FROM " + schema + ".[NotifyAction] A " + condition;
					dataTable = _dataContext.GetDataRows(sql, skip, take, parameters);
				}			
				// Both branches give a DataTable, which is mapped to NotifyAction objects, so
				// columns narrowed by the columns argument only fill the matching properties.
				return dataTable.ToList<ElleDor.NotifyAction>();
			}
			catch
			{
				throw;
			}
		}

		public ElleDor.NotifyAction GetObject(string schema, string NotifyType)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[NotifyAction] A WHERE NotifyType=@NotifyType ";
				// NotifyType is bound as a named parameter through an anonymous object, not
				// concatenated.
				return _dataContext.QuerySingle<ElleDor.NotifyAction>(sql, new { @NotifyType = NotifyType });
			}
			catch
			{
				throw;
			}
		}

		public ElleDor.NotifyAction GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[NotifyAction] A " + condition;
				return _dataContext.QuerySingle<ElleDor.NotifyAction>(sql, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}					
		}

		public ElleDor.NotifyAction GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var sql = "SELECT " + columns + " FROM " + schema + ".[NotifyAction] A " + condition;
				var dataTable = _dataContext.GetData(sql, parameters);
				// An empty result yields null rather than an exception, so callers must check for
				// null.
				if(dataTable.Rows.Count > 0)
				{
					return dataTable.ToObject<ElleDor.NotifyAction>();
				}
				return null;
			}
			catch
			{
				throw;
			}				
		}
		
		public bool InsertOnSubmit(string schema, ElleDor.NotifyAction _NotifyAction)
		{
			try
			{
				var sql = "INSERT INTO " + schema + ".[NotifyAction](NotifyType, Title, TargetForm, TargetFormParam, FormShowType, IsActive) VALUES(@NotifyType, @Title, @TargetForm, @TargetFormParam, @FormShowType, @IsActive)";
				// The array alternates parameter names and values, each name directly followed by
				// its value.
				_dataContext.ExecuteNonQuery(sql, new object[] {"@NotifyType", _NotifyAction.NotifyType, "@Title", _NotifyAction.Title, "@TargetForm", _NotifyAction.TargetForm, "@TargetFormParam", _NotifyAction.TargetFormParam, "@FormShowType", _NotifyAction.FormShowType, "@IsActive", _NotifyAction.IsActive});
				// Returns true whenever ExecuteNonQuery completes; any failure is rethrown instead
				// of returning false.
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Each item is inserted by its own call; an exception on one item ends the loop, so later
		/// items are not tried and rows already sent are not undone here.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.NotifyAction> _NotifyActions)
		{
			foreach (ElleDor.NotifyAction _NotifyAction in _NotifyActions)
			{
				InsertOnSubmit(schema, _NotifyAction);
			}
		}

		public int Update(string schema, ElleDor.NotifyAction _NotifyAction)
		{
			try
			{
				// NotifyType is the WHERE key and is not in the SET list, so this overload cannot
				// change an action's NotifyType.
				var sql = "UPDATE " + schema + ".[NotifyAction] SET Title=@Title, TargetForm=@TargetForm, TargetFormParam=@TargetFormParam, FormShowType=@FormShowType, IsActive=@IsActive WHERE NotifyType=@NotifyType";
				return _dataContext.ExecuteNonQuery(sql, new object[] {"@Title", _NotifyAction.Title, "@TargetForm", _NotifyAction.TargetForm, "@TargetFormParam", _NotifyAction.TargetFormParam, "@FormShowType", _NotifyAction.FormShowType, "@IsActive", _NotifyAction.IsActive, "@NotifyType", _NotifyAction.NotifyType});
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<ElleDor.NotifyAction> _NotifyActions)
		{
			foreach (ElleDor.NotifyAction _NotifyAction in _NotifyActions)
			{
				Update(schema, _NotifyAction);
			}
		}

		/// <summary>
		/// Unlike the keyed Update, this one also sets NotifyType and touches every row the
		/// condition matches; a condition without a WHERE clause updates all rows.
		/// </summary>
		public int Update(string schema, ElleDor.NotifyAction _NotifyAction, string condition)
		{
			try
			{
				var sql = "UPDATE " + schema + ".[NotifyAction] SET NotifyType=@NotifyType, Title=@Title, TargetForm=@TargetForm, TargetFormParam=@TargetFormParam, FormShowType=@FormShowType, IsActive=@IsActive " + condition;
				return _dataContext.ExecuteNonQuery(sql, new object[] {"@NotifyType", _NotifyAction.NotifyType, "@Title", _NotifyAction.Title, "@TargetForm", _NotifyAction.TargetForm, "@TargetFormParam", _NotifyAction.TargetFormParam, "@FormShowType", _NotifyAction.FormShowType, "@IsActive", _NotifyAction.IsActive});				
			}
			catch
			{
				throw;
			}		
		}

		public int DeleteOnSubmit(string schema, string NotifyType)
		{
			try
			{
				var sql = "DELETE FROM " + schema + ".[NotifyAction] WHERE NotifyType=@NotifyType";
				// Returns the affected row count, so 0 means no row had that NotifyType.
				return _dataContext.ExecuteNonQuery(sql, new object[] {"@NotifyType", NotifyType});
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, ElleDor.NotifyAction _NotifyAction)
		{
			try
			{
				var sql = "DELETE FROM " + schema + ".[NotifyAction] WHERE NotifyType=@NotifyType";
				return _dataContext.ExecuteNonQuery(sql, new object[] {"@NotifyType", _NotifyAction.NotifyType});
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
				// Without an alias, and with no WHERE in the condition, every row in the table is
				// deleted.
				var sql = "DELETE FROM " + schema + ".[NotifyAction] " + condition;
				return _dataContext.ExecuteNonQuery(sql, parameters);				
			}
			catch
			{
				throw;
			}				
		}
		
		/// <summary>
		/// Deletes by each item's NotifyType only, one call per item, stopping at the first
		/// exception.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.NotifyAction> _NotifyActions)
		{
			foreach (ElleDor.NotifyAction _NotifyAction in _NotifyActions)
			{
				DeleteOnSubmit(schema, _NotifyAction);
			}
		}
	}
}
