/*
 * Manages the NotifyRule table of a caller-named schema through the injected IDataContext, keyed
 * by the integer RuleID. RuleID is never written by the inserts and is only read back through
 * SCOPE_IDENTITY in InsertReturnAutonumber, so the database assigns it. Reads come as DataTables
 * or as mapped NotifyRule objects, with optional caller conditions, column lists and paging. Most
 * methods rethrow failures, but InsertReturnAutonumber turns any failure into -1. The batch
 * methods repeat the single-row insert, update or delete for each list item.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Stateless apart from the data context, so methods may be called in any order.
	/// </summary>
	public class MNOtifyrule : INOtifyrule
	{
		private IDataContext _dataContext;
		
		public MNOtifyrule(IDataContext dataContext)
    	{
    		this._dataContext = dataContext;
    	}
		
		public DataTable GetDataTable(string schema)
		{
			try
			{
				var sql = "SELECT * FROM " + schema + ".[NotifyRule]";
				return _dataContext.GetData(sql);
			}
			catch
			{
				throw;
			}		
		}

		/// <summary>
		/// The condition follows the bare table name, so A.-prefixed columns will not resolve here.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sql = "SELECT * FROM " + schema + ".[NotifyRule] " + condition;
				return _dataContext.GetData(sql, parameters);
			}
			catch
			{
				throw;
			}		
		}
		
		public List<ElleDor.NotifyRule> GetListObject(string schema)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[NotifyRule] A";
				return _dataContext.Query<ElleDor.NotifyRule>(sql).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<ElleDor.NotifyRule> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[NotifyRule] A " + condition;
				return _dataContext.Query<ElleDor.NotifyRule>(sql, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<ElleDor.NotifyRule> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dataTable;
				// Take at zero or below means no paging: e.g. take=0, skip=5 still returns every
				// match, while take=5, skip=5 returns rows 6 to 10 through GetDataRows.
				if(take <= 0 || (take == 0 && skip == 0))
				{
					var sqlOrigin = "SELECT " + columns + " FROM " + schema + ".[NotifyRule] A " + condition;
					dataTable = _dataContext.GetData(sqlOrigin, parameters);
				}
				else
				{
					var sql = "SELECT " + columns + " FROM " + schema + ".[NotifyRule] A " + condition;
					dataTable = _dataContext.GetDataRows(sql, skip, take, parameters);
				}			
				return dataTable.ToList<ElleDor.NotifyRule>();
			}
			catch
			{
				throw;
			}
		}

		public ElleDor.NotifyRule GetObject(string schema, int RuleID)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[NotifyRule] A WHERE RuleID=@RuleID ";
				// RuleID is bound through an anonymous object rather than the name/value array
				// used by the commands.
				return _dataContext.QuerySingle<ElleDor.NotifyRule>(sql, new { @RuleID = RuleID });
			}
			catch
			{
				throw;
			}
		}

		public ElleDor.NotifyRule GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[NotifyRule] A " + condition;
				return _dataContext.QuerySingle<ElleDor.NotifyRule>(sql, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}					
		}

		public ElleDor.NotifyRule GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var sql = "SELECT " + columns + " FROM " + schema + ".[NotifyRule] A " + condition;
				var dataTable = _dataContext.GetData(sql, parameters);
				// An empty table gives null, so a missing rule is not an error here.
				if(dataTable.Rows.Count > 0)
				{
					return dataTable.ToObject<ElleDor.NotifyRule>();
				}
				return null;
			}
			catch
			{
				throw;
			}				
		}
		
		public bool InsertOnSubmit(string schema, ElleDor.NotifyRule _NotifyRule)
		{
			try
			{
				// RuleID is left out of the column list, which lets the database generate it.
				var sql = "INSERT INTO " + schema + ".[NotifyRule](NotifyType, RecipientType, RecipientValue, IsActive, Description) VALUES(@NotifyType, @RecipientType, @RecipientValue, @IsActive, @Description)";
				_dataContext.ExecuteNonQuery(sql, new object[] {"@NotifyType", _NotifyRule.NotifyType, "@RecipientType", _NotifyRule.RecipientType, "@RecipientValue", _NotifyRule.RecipientValue, "@IsActive", _NotifyRule.IsActive, "@Description", _NotifyRule.Description});
				return true;
			}
			catch
			{
				throw;
			}
		}

		public void InsertAllSubmit(string schema, List<ElleDor.NotifyRule> _NotifyRules)
		{
			foreach (ElleDor.NotifyRule _NotifyRule in _NotifyRules)
			{
				InsertOnSubmit(schema, _NotifyRule);
			}
		}
		
		public int InsertReturnAutonumber(string schema, ElleDor.NotifyRule _NotifyRule)
		{
			try
			{
				// The insert and SCOPE_IDENTITY run in one batch, so the id read back is the one
				// created by this insert in this scope. CAST to INT makes the single result cell
				// an integer.
				var sql = "INSERT INTO " + schema + ".[NotifyRule](NotifyType, RecipientType, RecipientValue, IsActive, Description) VALUES(@NotifyType, @RecipientType, @RecipientValue, @IsActive, @Description); SELECT CAST(SCOPE_IDENTITY() AS INT)";
				DataTable dt = _dataContext.GetData(sql, new object[] {"@NotifyType", _NotifyRule.NotifyType, "@RecipientType", _NotifyRule.RecipientType, "@RecipientValue", _NotifyRule.RecipientValue, "@IsActive", _NotifyRule.IsActive, "@Description", _NotifyRule.Description});
				// Reads the first cell of the batch's result, e.g. a new rule given id 42 yields
				// "42" and so returns 42.
				return int.Parse(dt.Rows[0][0].ToString());
			}
			catch {
				return -1;
			}
		}
		
		public int Update(string schema, ElleDor.NotifyRule _NotifyRule)
		{
			try
			{
				// Every column except RuleID is overwritten from the object, so unset properties
				// overwrite stored values too.
				var sql = "UPDATE " + schema + ".[NotifyRule] SET NotifyType=@NotifyType, RecipientType=@RecipientType, RecipientValue=@RecipientValue, IsActive=@IsActive, Description=@Description WHERE RuleID=@RuleID";
				return _dataContext.ExecuteNonQuery(sql, new object[] {"@NotifyType", _NotifyRule.NotifyType, "@RecipientType", _NotifyRule.RecipientType, "@RecipientValue", _NotifyRule.RecipientValue, "@IsActive", _NotifyRule.IsActive, "@Description", _NotifyRule.Description, "@RuleID", _NotifyRule.RuleID});
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<ElleDor.NotifyRule> _NotifyRules)
		{
			foreach (ElleDor.NotifyRule _NotifyRule in _NotifyRules)
			{
				Update(schema, _NotifyRule);
			}
		}

		public int Update(string schema, ElleDor.NotifyRule _NotifyRule, string condition)
		{
			try
			{
				// Leaves RuleID untouched but applies the same values to each row the condition
				// matches.
				var sql = "UPDATE " + schema + ".[NotifyRule] SET NotifyType=@NotifyType, RecipientType=@RecipientType, RecipientValue=@RecipientValue, IsActive=@IsActive, Description=@Description " + condition;
				return _dataContext.ExecuteNonQuery(sql, new object[] {"@NotifyType", _NotifyRule.NotifyType, "@RecipientType", _NotifyRule.RecipientType, "@RecipientValue", _NotifyRule.RecipientValue, "@IsActive", _NotifyRule.IsActive, "@Description", _NotifyRule.Description});				
			}
			catch
			{
				throw;
			}		
		}

		public int DeleteOnSubmit(string schema, int RuleID)
		{
			try
			{
				var sql = "DELETE FROM " + schema + ".[NotifyRule] WHERE RuleID=@RuleID";
				// Returns the number of deleted rows; 0 means no rule had that id.
				return _dataContext.ExecuteNonQuery(sql, new object[] {"@RuleID", RuleID});
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, ElleDor.NotifyRule _NotifyRule)
		{
			try
			{
				var sql = "DELETE FROM " + schema + ".[NotifyRule] WHERE RuleID=@RuleID";
				return _dataContext.ExecuteNonQuery(sql, new object[] {"@RuleID", _NotifyRule.RuleID});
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
				// With no alias and no WHERE in the condition, every rule in the schema is
				// removed.
				var sql = "DELETE FROM " + schema + ".[NotifyRule] " + condition;
				return _dataContext.ExecuteNonQuery(sql, parameters);				
			}
			catch
			{
				throw;
			}				
		}
		
		/// <summary>
		/// Deletes each item by its RuleID in list order; an exception ends the loop with the
		/// earlier deletes already sent.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.NotifyRule> _NotifyRules)
		{
			foreach (ElleDor.NotifyRule _NotifyRule in _NotifyRules)
			{
				DeleteOnSubmit(schema, _NotifyRule);
			}
		}
	}
}
