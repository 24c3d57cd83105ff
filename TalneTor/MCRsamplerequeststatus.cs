/*
 * Reads and writes rows of the CRSampleRequestStatus table, keyed by a decimal Id with StatusName
 * and TextColor, in a schema the caller chooses. Queries and commands are built as text from the
 * schema, the bracketed table name and any caller condition or column list, then run through the
 * injected IDataContext with parameters. List-based methods call the single-row methods in order,
 * and exceptions pass through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// CRSampleRequestStatusManager File
	/// </summary>
	public class MCRsamplerequeststatus : ICRsamplerequeststatus
	{
		//-----------< Constructor >-------------------
		
		private IDataContext _dataContext;
        /// <summary>
        /// Every method works through this one context, which is not checked for null.
        /// </summary>
        public MCRsamplerequeststatus (IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
	
		//--------< SELECT DataTable From Database >--------
	
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestStatus]");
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
				// The condition follows the table name as written, so it must include WHERE if it
				// filters.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
	
		//--------< SELECT List<Object> From Database >--------
	
		public List<CRSampleRequestStatus> GetListObject(string schema)
		{
			try
			{
			    string strSql = "SELECT A.* FROM " + schema + ".[CRSampleRequestStatus] A";
                return _dataContext.Query<CRSampleRequestStatus>(strSql, null).ToList();
			}
			catch
			{
				throw;
			}
		}
	
		public List<CRSampleRequestStatus> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
			    // The alias A lets the condition refer to A.StatusName and similar columns.
			    string strSql = "SELECT A.* FROM " + schema + ".[CRSampleRequestStatus] A " + condition;
                // The parameters reach Query only after SqlParamBuilder.Build. GetDataTable hands
                // the raw array to GetData.
                return _dataContext.Query<CRSampleRequestStatus>(strSql, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		
		public List<CRSampleRequestStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
			    DataTable table = null;
                // A take of zero or less loads all matching rows and ignores skip. With take=5 and
                // skip=0, GetDataRows receives skip 0 and take 5.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestStatus] A " + condition, parameters);
                }
                else
                {
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestStatus] A " + condition, skip, take, parameters);
                }
                return table.ToList<CRSampleRequestStatus>();
			}
			catch
			{
				throw;
			}
		}
	
		//--------< SELECT Object From Database >--------
	
		public CRSampleRequestStatus GetObject(string schema, decimal Id)
		{
			try
			{
				string strSql = "SELECT A.* FROM " + schema + ".[CRSampleRequestStatus] A WHERE Id=@Id ";
				// The key is a decimal and is bound as @Id through an anonymous object.
				return _dataContext.QuerySingle<CRSampleRequestStatus>(strSql, new { Id});
			}
			catch
			{
				throw;
			}
		}
	
		public CRSampleRequestStatus GetObject(string schema, string condition, params Object[] parameters)
		{
			try
			{
				string strSql = "SELECT A.* FROM " + schema + ".[CRSampleRequestStatus] A " + condition;
				return _dataContext.QuerySingle<CRSampleRequestStatus>(strSql, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		
		public CRSampleRequestStatus GetObjectLimit(string schema, string columns, string condition, params Object[] parameters)
		{
			try
			{
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestStatus] A " + condition, parameters);
                // An empty table yields null, so callers must test for it.
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<CRSampleRequestStatus>();
                }
                else
                {
                    return null;
                }
			}
			catch
			{
				throw;
			}
		}
	
		//--------< INSERT Object To Database >--------
		
		public Boolean InsertOnSubmit(string schema, CRSampleRequestStatus _CRSampleRequestStatus)
		{
			try
			{
				// Three columns, three placeholders and three name/value pairs, kept in the same
				// order. Id comes from the object.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRSampleRequestStatus](" +
					"Id" + ", " +
					"StatusName" + ", " +
					"TextColor" + ") VALUES(" +
					"@Id" + ", " +
					"@StatusName" + ", " +
					"@TextColor" + ")", 
					new object[]
					{ 
						"@Id", _CRSampleRequestStatus.Id, 
						"@StatusName", _CRSampleRequestStatus.StatusName, 
						"@TextColor", _CRSampleRequestStatus.TextColor
					});
				// The affected-row count is dropped, and only true or an exception comes back.
				return true;
			}
			catch
			{
				throw;
			}
		}
	
	    public void InsertAllSubmit(string schema, List<CRSampleRequestStatus> _CRSampleRequestStatuss)
		{
			// Items are inserted in order. The first failure ends the loop, and earlier inserts
			// remain.
			foreach (CRSampleRequestStatus item in _CRSampleRequestStatuss)
			{
				InsertOnSubmit(schema, item);
			}
		}
	
		//--------< UPDATE Object To Database >--------
		
		public int Update(string schema, CRSampleRequestStatus _CRSampleRequestStatus)
		{
			try
			{
				// Id is kept out of SET and used as the WHERE key, so only StatusName and
				// TextColor change.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleRequestStatus] SET " + 
					"StatusName=@StatusName, " + 
					"TextColor=@TextColor" + " WHERE " + 
					"Id=@Id",
					new object[]
					{ 
						"@StatusName", _CRSampleRequestStatus.StatusName, 
						"@TextColor", _CRSampleRequestStatus.TextColor, 
						"@Id", _CRSampleRequestStatus.Id
					 });
			}
			catch
			{
				throw;
			}
		}
	
	    public void UpdateAllSubmit(string schema, List<CRSampleRequestStatus> _CRSampleRequestStatuss)
		{
			foreach (CRSampleRequestStatus item in _CRSampleRequestStatuss)
			{
				// The per-item counts are discarded, so an item with an unmatched Id changes
				// nothing and reports nothing.
				Update(schema, item);
			}
		}
		
	    public int Update(string schema, CRSampleRequestStatus _CRSampleRequestStatus, string condition)
		{
			try
			{
				// This form also writes Id and relies on condition to pick rows. An empty
				// condition updates every row with this object's values.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleRequestStatus] SET " + 
					"Id=@Id, " + 
					"StatusName=@StatusName, " + 
					"TextColor=@TextColor " + condition,
					new object[]
					{ 
						"@Id", _CRSampleRequestStatus.Id, 
						"@StatusName", _CRSampleRequestStatus.StatusName, 
						"@TextColor", _CRSampleRequestStatus.TextColor
					});
			}
			catch
			{
				throw;
			}
		}
		
		//--------< DELETE Object To Database >--------
		
		public int DeleteOnSubmit(string schema, decimal Id)
		{
			try
			{
				// Removes the row whose decimal Id equals the argument and returns the reported
				// count.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestStatus] WHERE Id=@Id", new object[] { "@Id", Id });
			}
			catch
			{
				throw;
			}
		}
	
		public int DeleteOnSubmit(string schema, CRSampleRequestStatus _CRSampleRequestStatus)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestStatus] WHERE Id=@Id", 
					new object[] { "@Id", _CRSampleRequestStatus.Id });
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
				// An empty condition removes every row in the table.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		public void DeleteAllSubmit(string schema, List<CRSampleRequestStatus> _CRSampleRequestStatuss)
		{
			foreach (CRSampleRequestStatus item in _CRSampleRequestStatuss)
			{
				// Each item is deleted through the object overload by its Id. A failure stops the
				// remaining deletions.
				DeleteOnSubmit(schema, item);
			}
		}
	}
}
