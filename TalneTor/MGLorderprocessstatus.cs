/*
 * Reads and writes rows of the GLOrderProcessStatus table in whatever schema the caller names,
 * building each statement by joining the schema, the bracketed table name and, in the condition
 * overloads, a clause written by the caller. Every call goes through the one IDataContext given to
 * the constructor. DataTable reads use GetData or GetDataRows, object reads use Query or
 * QuerySingle, and writes use ExecuteNonQuery with alternating name and value entries. The list
 * methods loop over the single-row methods, and each try block rethrows, so exceptions reach the
 * caller unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace TalneTor
{
	public class MGLorderprocessstatus:IGLorderprocessstatus
	{		
		/// <summary>
		/// Shared by every method; it is assigned only in the constructor.
		/// </summary>
		private IDataContext _dataContext;
		public MGLorderprocessstatus(IDataContext dataContext)
        {
			_dataContext = dataContext;
        }
		public DataTable GetDataTable(string schema)
		{
			
			try
			{
				// The schema is spliced in as text, so passing dbo gives SELECT * FROM
				// dbo.[GLOrderProcessStatus].
				string sql = "SELECT * FROM " + schema + ".[GLOrderProcessStatus]";
				return _dataContext.GetData(sql, new object[] {}); ;
			}
			catch 
			{
				throw;
			}
		}
				
		public DataTable GetDataTable(string schema,string condition,params object[] parameters)
		{			
			try
			{
				// The condition is appended after a space exactly as written, so it carries its
				// own keyword, as in "WHERE StatusName=@StatusName". An empty string reads the
				// whole table.
				string sql = "SELECT * FROM " + schema + ".[GLOrderProcessStatus] "+condition;
				return _dataContext.GetData(sql, parameters); ;
			}
			catch 
			{
				throw;
			}
		}
		
		public List<GLOrderProcessStatus> GetListObject(string schema)
		{
			
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLOrderProcessStatus] A";
				// Null is passed as the parameter object because this statement has no
				// placeholders.
				return _dataContext.Query<GLOrderProcessStatus>(sql,null).ToList();
			}
			catch 
			{
				throw;
			}
		}
		
		public List<GLOrderProcessStatus> GetListObject(string schema, string condition, params object[] parameters)
		{
			
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLOrderProcessStatus] A "+condition;
				// Parameters are converted by SqlParamBuilder.Build before Query, while the
				// GetData and ExecuteNonQuery paths take the raw array.
				var parameters1= SqlParamBuilder.Build(parameters);
				return _dataContext.Query<GLOrderProcessStatus>(sql,parameters1).ToList();
			}
			catch 
			{
				throw;
			}
		}
		
		public List<GLOrderProcessStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			
			try
			{
				DataTable dt;
				// Any take of zero or less reads every matching row and ignores skip, so take=0,
				// skip=20 still returns all rows. Take=10, skip=20 hands skip 20 and take 10 to
				// GetDataRows.
				if ((take<=0) || ((take==0) && (skip==0)))
				{
					// The columns text becomes the select list as given, and the alias A lets both
					// columns and condition name fields as A.column.
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderProcessStatus] A "+condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderProcessStatus] A "+condition, skip,take, parameters);
				}
				// Rows are mapped by the DataTable ToList extension rather than by Query, so both
				// branches share one mapping.
				return dt.ToList<GLOrderProcessStatus>();
			}
			catch 
			{
				throw;
			}
		}
		
		public GLOrderProcessStatus GetObject(string schema, Decimal ProcessStatusId)
		{
			
			try
			{
				// The anonymous object's ProcessStatusId property supplies @ProcessStatusId.
				string sql = "SELECT A.* FROM " + schema + ".[GLOrderProcessStatus] A WHERE ProcessStatusId=@ProcessStatusId ";
				return _dataContext.QuerySingle<GLOrderProcessStatus>(sql, new { ProcessStatusId }); ;
			}
			catch 
			{
				throw;
			}
		}
		
		public GLOrderProcessStatus GetObject(string schema, string condition, params object[] parameters)
		{
			
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLOrderProcessStatus] A "+condition;
				var parameters1= SqlParamBuilder.Build(parameters);
				return _dataContext.QuerySingle<GLOrderProcessStatus>(sql,parameters1); ;
			}
			catch 
			{
				throw;
			}
		}
		
		public GLOrderProcessStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderProcessStatus] A "+condition, parameters);
				// An empty result gives null instead of calling ToObject on a table with no rows.
				if (dt.Rows.Count>0)
				{
					return dt.ToObject<GLOrderProcessStatus>();
				}
				return null;
			}
			catch 
			{
				throw;
			}
		}		
		
		public bool InsertOnSubmit(string schema, GLOrderProcessStatus _GLOrderProcessStatus)
		{			
			try
			{
				// The key is inserted from the object, so the caller sets ProcessStatusId before
				// inserting.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrderProcessStatus](ProcessStatusId, StatusName, TextColor) VALUES(@ProcessStatusId, @StatusName, @TextColor)", new object[]{"@ProcessStatusId", _GLOrderProcessStatus.ProcessStatusId, "@StatusName", _GLOrderProcessStatus.StatusName, "@TextColor", _GLOrderProcessStatus.TextColor});;
				// Returns true whenever the statement ran; a failure surfaces as an exception,
				// never as false.
				return true;
			}
			catch
			{
				throw;
			}
		}
		
		public void InsertAllSubmit(string schema, List<GLOrderProcessStatus> _GLOrderProcessStatuss)
		{
			// Each item is a separate statement. An exception stops the loop, and later items are
			// not attempted.
			foreach (GLOrderProcessStatus item in _GLOrderProcessStatuss)
			{
				InsertOnSubmit(schema,item);
			}
		}

		public int Update(string schema, GLOrderProcessStatus _GLOrderProcessStatus)
		{			
			try
			{
				// The key appears only in WHERE, so only StatusName and TextColor change on the
				// row whose ProcessStatusId matches. The result is whatever ExecuteNonQuery
				// returns.
				int i = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderProcessStatus] SET StatusName=@StatusName, TextColor=@TextColor WHERE ProcessStatusId=@ProcessStatusId", new object[]{"@StatusName", _GLOrderProcessStatus.StatusName, "@TextColor", _GLOrderProcessStatus.TextColor, "@ProcessStatusId", _GLOrderProcessStatus.ProcessStatusId});
				return i;
			}
			catch 
			{
				throw;
			}
		}

        public void UpdateAllSubmit(string schema, List<GLOrderProcessStatus> _GLOrderProcessStatuss)
        {
            // The per-item results from Update are discarded, so callers cannot tell which items
            // matched a row.
            foreach (GLOrderProcessStatus item in _GLOrderProcessStatuss)
            {
                Update(schema,item);
            }
        }

        public int Update(string schema, GLOrderProcessStatus _GLOrderProcessStatus, string condition)
		{			
			try
			{

				// This overload also sets ProcessStatusId, and every row the condition matches
				// receives the same three values. An empty condition applies them to the whole
				// table.
				int i = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderProcessStatus] SET ProcessStatusId=@ProcessStatusId, StatusName=@StatusName, TextColor=@TextColor "+condition, new object[]{"@ProcessStatusId", _GLOrderProcessStatus.ProcessStatusId, "@StatusName", _GLOrderProcessStatus.StatusName, "@TextColor", _GLOrderProcessStatus.TextColor});
				return i;
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, Decimal ProcessStatusId)
		{			
			try 
			{
				int i = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderProcessStatus] WHERE ProcessStatusId=@ProcessStatusId", new object[]{"@ProcessStatusId", ProcessStatusId});
				return i;
			}
			catch 
			{
				throw;
			}
		}
		
		public int DeleteOnSubmit(string schema, GLOrderProcessStatus _GLOrderProcessStatus)
		{			
			try 
			{
				// Only ProcessStatusId is read from the object; its other fields play no part.
				int i = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderProcessStatus] WHERE ProcessStatusId=@ProcessStatusId", new object[]{"@ProcessStatusId", _GLOrderProcessStatus.ProcessStatusId});
				return i;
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
				// With an empty condition the statement is DELETE FROM
				// schema.[GLOrderProcessStatus], which removes every row.
				int i = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderProcessStatus] "+condition, parameters);
				return i;
			}
			catch 
			{
				throw;
			}
		}
		
		public void DeleteAllSubmit(string schema, List<GLOrderProcessStatus> _GLOrderProcessStatuss)
		{						
			// This loop uses the object overload, so each item is deleted by its key alone.
			foreach (GLOrderProcessStatus item in _GLOrderProcessStatuss)
			{
				DeleteOnSubmit(schema,item);
			}
		}
	}
	
}
