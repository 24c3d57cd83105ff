/*
 * Reads and writes the GLProductionOrderPackaging table in whatever schema the caller passes, with
 * every statement run through the IDataContext stored in _dataContext. Table, schema, column-list
 * and condition text are concatenated into the SQL string, while values go as parameters. GetData,
 * GetDataRows and the condition delete get raw params arrays, Query and QuerySingle get
 * SqlParamBuilder.Build results, and ExecuteNonQuery gets name/value pairs. PackagingId keys the
 * single-row read, update and delete, and the list methods repeat those calls one entity at a
 * time. The catch blocks only rethrow, so callers see the data context's exceptions as they are.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
	public class MGLproductionorderpackaging : IGLproductionorderpackaging
	{
		/// <summary>
		/// Injected once through the constructor and used by every method. No other state is kept,
		/// so an instance holds no per-call data between calls.
		/// </summary>
		private IDataContext _dataContext;
		
		public MGLproductionorderpackaging(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
			try
			{				
				// An unfiltered read of all columns and rows, returned as the DataTable that
				// GetData produces.
				return _dataContext.GetData("SELECT * FROM "+ schema + ".[GLProductionOrderPackaging]");
			}
			catch
			{
				throw;
			}
		}
		
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{				
				// The condition text comes right after the table name without the A alias used
				// elsewhere. It must therefore start with its own WHERE or ORDER BY and refer to
				// bare column names.
				return _dataContext.GetData("SELECT * FROM "+ schema + ".[GLProductionOrderPackaging] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		public List<GLProductionOrderPackaging> GetListObject(string schema)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLProductionOrderPackaging] A";
				// Null is passed as the parameter object because this statement has no
				// placeholders.
				return _dataContext.Query<GLProductionOrderPackaging>(sql, null).ToList();
			}
			catch
			{
				throw;
			}
		}
		
		public List<GLProductionOrderPackaging> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLProductionOrderPackaging] A " + condition;
				// SqlParamBuilder.Build turns the params array into a parameter object before
				// Query runs, and the condition may refer to alias A.
				return _dataContext.Query<GLProductionOrderPackaging>(sql, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		
		public List<GLProductionOrderPackaging> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable oData;
				// Paging applies only when take is positive. Take 10 with skip 0 calls
				// GetDataRows, while take -1 or 0 runs the plain query and ignores skip entirely.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					oData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderPackaging] A " + condition, parameters);
				}
				else
				{
					// GetDataRows takes skip before take, the reverse of this method's own
					// parameter order.
					oData = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderPackaging] A " + condition, skip, take, parameters);
				}

				return oData.ToList<GLProductionOrderPackaging>();
			}
			catch
			{
				throw;
			}
		}
		
		public GLProductionOrderPackaging GetObject(string schema, int PackagingId)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLProductionOrderPackaging] A WHERE PackagingId=@PackagingId ";
				// The anonymous object's member is PackagingId, since the @ is only C# identifier
				// escaping, and it matches the @PackagingId placeholder in the SQL.
				return _dataContext.QuerySingle<GLProductionOrderPackaging>(sql, new
					{
						@PackagingId = PackagingId
					});
			}
			catch
			{
				throw;
			}
		}
		
		public GLProductionOrderPackaging GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLProductionOrderPackaging] A " + condition;
				return _dataContext.QuerySingle<GLProductionOrderPackaging>(sql, SqlParamBuilder.Build(parameters));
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
		/// <returns>GLProductionOrderPackaging</returns>
		public GLProductionOrderPackaging GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable oData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderPackaging] A " + condition, parameters);
				// Checking the row count first lets the method return null for no match instead of
				// passing an empty table to ToObject.
				if(oData.Rows.Count > 0)
				{
					return oData.ToObject<GLProductionOrderPackaging>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public bool InsertOnSubmit(string schema, GLProductionOrderPackaging _GLProductionOrderPackaging)
		{
			try
			{
				// PackagingId is inserted from the entity, so callers must assign it before
				// inserting. CreateDate passes through ConvertDateString, and the other values are
				// bound as they stand.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLProductionOrderPackaging](PackagingId, PackagingName, Inactive, CreateUser, CreateDate, PackagingNameEN) VALUES(@PackagingId, @PackagingName, @Inactive, @CreateUser, @CreateDate, @PackagingNameEN)"
					, "@PackagingId", _GLProductionOrderPackaging.PackagingId
					, "@PackagingName", _GLProductionOrderPackaging.PackagingName
					, "@Inactive", _GLProductionOrderPackaging.Inactive
					, "@CreateUser", _GLProductionOrderPackaging.CreateUser
					, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderPackaging.CreateDate)
					, "@PackagingNameEN", _GLProductionOrderPackaging.PackagingNameEN
					);
				
				// True is returned for any completed call; a failed insert surfaces as an
				// exception, never as false.
				return true;
			}
			catch
			{
				throw;
			}
		}

		public void InsertAllSubmit(string schema, List<GLProductionOrderPackaging> _GLProductionOrderPackagings)
		{
			// Inserts run one after another, each as its own ExecuteNonQuery. The first exception
			// ends the loop and the rest of the list is not attempted.
			foreach(var _GLProductionOrderPackaging in _GLProductionOrderPackagings)
			{				
				
				(this as IGLproductionorderpackaging).InsertOnSubmit(schema, _GLProductionOrderPackaging);
			}
		}

		public int Update(string schema, GLProductionOrderPackaging _GLProductionOrderPackaging)
		{
			try
			{
				// All non-key columns are overwritten from the entity. PackagingId, bound last,
				// selects the row through the WHERE clause.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderPackaging] SET PackagingName=@PackagingName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, PackagingNameEN=@PackagingNameEN WHERE PackagingId=@PackagingId"
					, "@PackagingName", _GLProductionOrderPackaging.PackagingName
					, "@Inactive", _GLProductionOrderPackaging.Inactive
					, "@CreateUser", _GLProductionOrderPackaging.CreateUser
					, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderPackaging.CreateDate)
					, "@PackagingNameEN", _GLProductionOrderPackaging.PackagingNameEN
					, "@PackagingId", _GLProductionOrderPackaging.PackagingId
					);
				
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<GLProductionOrderPackaging> _GLProductionOrderPackagings)
		{
			// The per-entity results from Update are dropped, and a null list throws before any
			// statement runs.
			foreach(var _GLProductionOrderPackaging in _GLProductionOrderPackagings)
			{
				(this as IGLproductionorderpackaging).Update(schema, _GLProductionOrderPackaging);
			}
		}

		
		public int Update(string schema, GLProductionOrderPackaging _GLProductionOrderPackaging, string condition)
		{
			try
			{
				// This overload also writes PackagingId and lets the caller's condition pick the
				// rows. Because no extra parameters are accepted, the condition can use only
				// literals or these six bound names, and an empty condition updates the whole
				// table.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderPackaging] SET PackagingId=@PackagingId, PackagingName=@PackagingName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, PackagingNameEN=@PackagingNameEN " + condition
					, "@PackagingId", _GLProductionOrderPackaging.PackagingId
					, "@PackagingName", _GLProductionOrderPackaging.PackagingName
					, "@Inactive", _GLProductionOrderPackaging.Inactive
					, "@CreateUser", _GLProductionOrderPackaging.CreateUser
					, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderPackaging.CreateDate)
					, "@PackagingNameEN", _GLProductionOrderPackaging.PackagingNameEN
					);
				
			}
			catch
			{
				throw;
			}
		}
		
		
		public int DeleteOnSubmit(string schema, int PackagingId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderPackaging] WHERE PackagingId=@PackagingId"
					, "@PackagingId", PackagingId
					);
				
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, GLProductionOrderPackaging _GLProductionOrderPackaging)
		{
			try
			{
				// Only PackagingId is read from the entity; its other properties play no part in
				// the delete.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderPackaging] WHERE PackagingId=@PackagingId"
					, "@PackagingId", _GLProductionOrderPackaging.PackagingId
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
				// The caller's condition is appended without an alias and its params go to
				// ExecuteNonQuery unchanged. An empty condition deletes every row.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderPackaging] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public void DeleteAllSubmit(string schema, List<GLProductionOrderPackaging> _GLProductionOrderPackagings)
		{
			// Each entity is deleted by its PackagingId, in list order, through the entity
			// overload above.
			foreach(var _GLProductionOrderPackaging in _GLProductionOrderPackagings)
			{
				(this as IGLproductionorderpackaging).DeleteOnSubmit(schema, _GLProductionOrderPackaging);
			}
		}
	}
	
}
