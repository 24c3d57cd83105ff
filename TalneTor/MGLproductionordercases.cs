/*
 * Reads and writes rows of the GLProductionOrderCases table in a schema the caller names, with
 * every database call going through the IDataContext held in _dataContext. The schema name, column
 * list and condition text are joined straight into the SQL string, while values travel as
 * parameters in three shapes. GetData, GetDataRows and the condition delete take the raw params
 * array, Query and QuerySingle take the output of SqlParamBuilder.Build, and ExecuteNonQuery takes
 * alternating name/value pairs. CaseId is the key for the keyed read, update and delete, and the
 * list methods call the single-row methods one entity at a time. Every catch block only rethrows,
 * so the caller gets the data context's exceptions unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
	public class MGLproductionordercases : IGLproductionordercases
	{
		/// <summary>
		/// Set once by the constructor and shared by all methods. Nothing checks it for null, so a
		/// null context fails at the first call.
		/// </summary>
		private IDataContext _dataContext;
		
		public MGLproductionordercases(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
			try
			{				
				return _dataContext.GetData("SELECT * FROM "+ schema + ".[GLProductionOrderCases]");
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// The condition comes right after the table name with no alias, so it must name columns
		/// directly and supply its own WHERE keyword. An empty condition returns the whole table.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{				
				return _dataContext.GetData("SELECT * FROM "+ schema + ".[GLProductionOrderCases] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		public List<GLProductionOrderCases> GetListObject(string schema)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLProductionOrderCases] A";
				return _dataContext.Query<GLProductionOrderCases>(sql, null).ToList();
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Here the condition follows alias A, so it may use references such as A.CaseId.
		/// Parameters are converted by SqlParamBuilder.Build before they reach Query.
		/// </summary>
		public List<GLProductionOrderCases> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLProductionOrderCases] A " + condition;
				return _dataContext.Query<GLProductionOrderCases>(sql, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		
		public List<GLProductionOrderCases> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable oData;
				// A take of zero or below takes the unpaged branch and ignores skip: take 0 with
				// skip 40 returns every matching row. With take 20 and skip 40 the query goes to
				// GetDataRows, which receives skip before take.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					oData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderCases] A " + condition, parameters);
				}
				else
				{
					oData = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderCases] A " + condition, skip, take, parameters);
				}

				// Rows are mapped from the DataTable, so only the columns named in the columns
				// argument are present in the table being mapped.
				return oData.ToList<GLProductionOrderCases>();
			}
			catch
			{
				throw;
			}
		}
		
		public GLProductionOrderCases GetObject(string schema, int CaseId)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLProductionOrderCases] A WHERE CaseId=@CaseId ";
				// The @ on the anonymous member is C# verbatim-identifier syntax, so the property
				// is named CaseId and binds to the @CaseId placeholder.
				return _dataContext.QuerySingle<GLProductionOrderCases>(sql, new
					{
						@CaseId = CaseId
					});
			}
			catch
			{
				throw;
			}
		}
		
		public GLProductionOrderCases GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLProductionOrderCases] A " + condition;
				return _dataContext.QuerySingle<GLProductionOrderCases>(sql, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Lấy về LinQ object
		/// </summary>
		/// <param name="schema">Ví dụ: dbo</param>
		/// <param name="condition">WHERE...</param>
		/// <param name="parameters"></param>
		/// <returns>GLProductionOrderCases</returns>
		public GLProductionOrderCases GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable oData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderCases] A " + condition, parameters);
				// An empty result returns null rather than calling ToObject on a table with no
				// rows.
				if(oData.Rows.Count > 0)
				{
					return oData.ToObject<GLProductionOrderCases>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public bool InsertOnSubmit(string schema, GLProductionOrderCases _GLProductionOrderCases)
		{
			try
			{
				// Every column, including CaseId, comes from the caller, so the key must already
				// be set on the entity. CreateDate goes through ConvertDateString instead of being
				// bound as it stands.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLProductionOrderCases](CaseId, CaseName, Inactive, CreateUser, CreateDate, CaseNameEN) VALUES(@CaseId, @CaseName, @Inactive, @CreateUser, @CreateDate, @CaseNameEN)"
					, "@CaseId", _GLProductionOrderCases.CaseId
					, "@CaseName", _GLProductionOrderCases.CaseName
					, "@Inactive", _GLProductionOrderCases.Inactive
					, "@CreateUser", _GLProductionOrderCases.CreateUser
					, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderCases.CreateDate)
					, "@CaseNameEN", _GLProductionOrderCases.CaseNameEN
					);
				
				// The ExecuteNonQuery result is discarded, so true is returned whenever no
				// exception occurred.
				return true;
			}
			catch
			{
				throw;
			}
		}

		public void InsertAllSubmit(string schema, List<GLProductionOrderCases> _GLProductionOrderCasess)
		{
			// Each entity is inserted by its own statement. An exception on one ends the loop and
			// later entities are not attempted, and a null list throws before any insert.
			foreach(var _GLProductionOrderCases in _GLProductionOrderCasess)
			{				
				
				(this as IGLproductionordercases).InsertOnSubmit(schema, _GLProductionOrderCases);
			}
		}

		public int Update(string schema, GLProductionOrderCases _GLProductionOrderCases)
		{
			try
			{
				// CaseId is bound last to fill the WHERE clause, and every other column, including
				// CreateUser and CreateDate, is overwritten from the entity. The returned count
				// comes straight from ExecuteNonQuery.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderCases] SET CaseName=@CaseName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, CaseNameEN=@CaseNameEN WHERE CaseId=@CaseId"
					, "@CaseName", _GLProductionOrderCases.CaseName
					, "@Inactive", _GLProductionOrderCases.Inactive
					, "@CreateUser", _GLProductionOrderCases.CreateUser
					, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderCases.CreateDate)
					, "@CaseNameEN", _GLProductionOrderCases.CaseNameEN
					, "@CaseId", _GLProductionOrderCases.CaseId
					);
				
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<GLProductionOrderCases> _GLProductionOrderCasess)
		{
			// Whatever count each Update returns is discarded, so the loop continues regardless of
			// how many rows an entity touched.
			foreach(var _GLProductionOrderCases in _GLProductionOrderCasess)
			{
				(this as IGLproductionordercases).Update(schema, _GLProductionOrderCases);
			}
		}

		
		public int Update(string schema, GLProductionOrderCases _GLProductionOrderCases, string condition)
		{
			try
			{
				// Unlike the keyed Update, this overload also writes CaseId, and the condition
				// decides which rows change. Only the six entity values are bound, so the
				// condition cannot bring its own parameters, and an empty condition writes these
				// values to every row.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderCases] SET CaseId=@CaseId, CaseName=@CaseName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, CaseNameEN=@CaseNameEN " + condition
					, "@CaseId", _GLProductionOrderCases.CaseId
					, "@CaseName", _GLProductionOrderCases.CaseName
					, "@Inactive", _GLProductionOrderCases.Inactive
					, "@CreateUser", _GLProductionOrderCases.CreateUser
					, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderCases.CreateDate)
					, "@CaseNameEN", _GLProductionOrderCases.CaseNameEN
					);
				
			}
			catch
			{
				throw;
			}
		}
		
		
		public int DeleteOnSubmit(string schema, int CaseId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderCases] WHERE CaseId=@CaseId"
					, "@CaseId", CaseId
					);
				
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, GLProductionOrderCases _GLProductionOrderCases)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderCases] WHERE CaseId=@CaseId"
					, "@CaseId", _GLProductionOrderCases.CaseId
					);
				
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
				// The condition is appended without an alias, and an empty one removes every row
				// in the table. Parameters go to ExecuteNonQuery exactly as given.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderCases] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public void DeleteAllSubmit(string schema, List<GLProductionOrderCases> _GLProductionOrderCasess)
		{
			// Deletes go through the entity overload, so only each entity's CaseId is used.
			foreach(var _GLProductionOrderCases in _GLProductionOrderCasess)
			{
				(this as IGLproductionordercases).DeleteOnSubmit(schema, _GLProductionOrderCases);
			}
		}
	}
	
}
