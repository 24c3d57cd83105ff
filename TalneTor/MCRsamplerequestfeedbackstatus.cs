/*
 * Reads and writes rows of the CRSampleRequestFeedbackStatus table through one IDataContext
 * supplied at construction. The table is keyed by an int Id and also holds StatusName and
 * TextColor. Every method builds its SQL text by placing the caller's schema in front of the
 * bracketed table name. Many methods also append a caller-written condition after it, so both
 * strings become part of the statement as given. Read methods return a DataTable, a mapped list or
 * a single object. Write methods pass values as name/value pairs to ExecuteNonQuery, the list
 * methods loop over the single-row ones, and each catch rethrows the exception unchanged to the
 * caller.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MCRsamplerequestfeedbackstatus : ICRsamplerequestfeedbackstatus
	{
		/// <summary>
		/// The only state, shared by every call on this instance and assigned only in the
		/// constructor.
		/// </summary>
		private IDataContext _dataContext;
		
		public MCRsamplerequestfeedbackstatus(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestFeedbackStatus]");
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// The condition is appended after the table name with one space, so it must be complete
		/// SQL text such as a WHERE or ORDER BY clause. The parameters go to GetData as given,
		/// whereas the list and object condition overloads convert theirs with
		/// SqlParamBuilder.Build first.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters) 
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestFeedbackStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		public List<CRSampleRequestFeedbackStatus> GetListObject(string schema)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestFeedbackStatus] A";
				// Null is passed as the parameter object because this query text has no
				// placeholders.
				return _dataContext.Query<CRSampleRequestFeedbackStatus>(sql, null).ToList();
			}
			catch
			{
				throw;
			}
		}
		
		public List<CRSampleRequestFeedbackStatus> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestFeedbackStatus] A " + condition;
				return _dataContext.Query<CRSampleRequestFeedbackStatus>(sql, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Pages only when take is positive. For example, take 20 and skip 40 call GetDataRows with
		/// skip 40 and take 20. Any take of zero or below loads every matching row with GetData and
		/// ignores skip, so take 0 with skip 10 returns the full result. Both columns and condition
		/// may refer to the alias A.
		/// </summary>
		public List<CRSampleRequestFeedbackStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable _DataTable;
				if (take <=0 || (skip == 0 && take == 0))
				{
					_DataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestFeedbackStatus] A " + condition, parameters);
				}
				else
				{
					_DataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestFeedbackStatus] A " + condition, skip, take, parameters);
				}
				return _DataTable.ToList<CRSampleRequestFeedbackStatus>();
			}
			catch
			{
				throw;
			}
		}
		
		public CRSampleRequestFeedbackStatus GetObject(string schema, int Id)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestFeedbackStatus] A WHERE Id=@Id ";
				// The anonymous object's Id property supplies the value for @Id in the query text.
				return _dataContext.QuerySingle<CRSampleRequestFeedbackStatus>(sql, new { Id });
			}
			catch
			{
				throw;
			}
		}
		
		public CRSampleRequestFeedbackStatus GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestFeedbackStatus] A " + condition;
				return _dataContext.QuerySingle<CRSampleRequestFeedbackStatus>(sql, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns null when the query yields no rows; a non-empty table is mapped by ToObject.
		/// </summary>
		public CRSampleRequestFeedbackStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestFeedbackStatus] A " + condition, parameters);
				if (data.Rows.Count > 0)
				{
					return data.ToObject<CRSampleRequestFeedbackStatus>();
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
		
		/// <summary>
		/// Id is written explicitly, so the caller must supply the key. The method returns true
		/// whenever ExecuteNonQuery does not throw, whatever it reports.
		/// </summary>
		public bool InsertOnSubmit(string schema, CRSampleRequestFeedbackStatus _CRSampleRequestFeedbackStatus)
		{
			try
			{
				_dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[CRSampleRequestFeedbackStatus](Id, StatusName, TextColor) VALUES(@Id, @StatusName, @TextColor)",
					"@Id", _CRSampleRequestFeedbackStatus.Id,
					"@StatusName", _CRSampleRequestFeedbackStatus.StatusName,
					"@TextColor", _CRSampleRequestFeedbackStatus.TextColor
				);
				return true;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Issues one INSERT per item in list order. If one throws, the loop stops, the remaining
		/// items are skipped, and the earlier inserts have already been executed.
		/// </summary>
		public void InsertAllSubmit(string schema, List<CRSampleRequestFeedbackStatus> _CRSampleRequestFeedbackStatuss)
		{
			foreach (CRSampleRequestFeedbackStatus _CRSampleRequestFeedbackStatus in _CRSampleRequestFeedbackStatuss)
			{
				InsertOnSubmit(schema, _CRSampleRequestFeedbackStatus);
			}
		}
		
		public int Update(string schema, CRSampleRequestFeedbackStatus _CRSampleRequestFeedbackStatus)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleRequestFeedbackStatus] SET StatusName=@StatusName, TextColor=@TextColor WHERE Id=@Id",
					"@StatusName", _CRSampleRequestFeedbackStatus.StatusName,
					"@TextColor", _CRSampleRequestFeedbackStatus.TextColor,
					"@Id", _CRSampleRequestFeedbackStatus.Id);
			}
			catch
			{
				throw;
			}
		}
		
		public void UpdateAllSubmit(string schema, List<CRSampleRequestFeedbackStatus> _CRSampleRequestFeedbackStatuss)
		{
			foreach (CRSampleRequestFeedbackStatus _CRSampleRequestFeedbackStatus in _CRSampleRequestFeedbackStatuss)
			{
				Update(schema, _CRSampleRequestFeedbackStatus);
			}
		}
		
		/// <summary>
		/// Unlike the Id-based overload, this one also sets Id, so every row the condition matches
		/// receives the object's Id, StatusName and TextColor. The condition follows the SET list
		/// directly, so it must begin with its own keyword, such as WHERE.
		/// </summary>
		public int Update(string schema, CRSampleRequestFeedbackStatus _CRSampleRequestFeedbackStatus, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[CRSampleRequestFeedbackStatus] SET Id=@Id, StatusName=@StatusName, TextColor=@TextColor "+ condition,
					"@Id", _CRSampleRequestFeedbackStatus.Id,
					"@StatusName", _CRSampleRequestFeedbackStatus.StatusName,
					"@TextColor", _CRSampleRequestFeedbackStatus.TextColor);
			}
			catch
			{
				throw;
			}
		}
		
		public int DeleteOnSubmit(string schema, int Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestFeedbackStatus] WHERE Id=@Id","@Id", Id);
			}
			catch
			{
				throw;
			}
		}
		
		public int DeleteOnSubmit(string schema, CRSampleRequestFeedbackStatus _CRSampleRequestFeedbackStatus)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestFeedbackStatus] WHERE Id=@Id","@Id", _CRSampleRequestFeedbackStatus.Id);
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
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestFeedbackStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Only each item's Id is used, through the entity overload of DeleteOnSubmit, and the
		/// per-item results are discarded.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<CRSampleRequestFeedbackStatus> _CRSampleRequestFeedbackStatuss)
		{
			foreach (CRSampleRequestFeedbackStatus _CRSampleRequestFeedbackStatus in _CRSampleRequestFeedbackStatuss)
			{
				DeleteOnSubmit(schema, _CRSampleRequestFeedbackStatus);
			}
		}
	}
}
