/*
 * Moves rows of the HRAbsenceList table, in a schema the caller chooses, between the database and
 * HRAbsenceList objects, through an injected IDataContext that runs each SQL text. Each statement
 * is built by joining the SQL keyword, the schema prefix and, in the overloads that take one, a
 * caller-supplied condition string. Values travel as a flat array that alternates parameter names
 * and values. Reads return the raw DataTable, map the six known columns by hand, or hand the table
 * to the ToList/ToObject extensions when the caller picks the columns. The batch methods loop over
 * the single-row methods, making one database call per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public class MHRabsencelist : IHRabsencelist
    {
        /// <summary>
        /// This is the only state; every method runs its SQL through it, and the class opens no
        /// transaction of its own.
        /// </summary>
        private IDataContext _dataContext;
        public MHRabsencelist(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns all rows and columns unmapped; the schema goes before the bracketed table name,
        /// so "dbo" gives "SELECT * FROM dbo.[HRAbsenceList]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRAbsenceList]");
            }
            catch
            {
                // Each catch block only rethrows with "throw;", so exceptions reach the caller
                // unchanged, with their original stack trace.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after the table name with a space, so it should begin with
        /// WHERE or ORDER BY; no alias A is declared here, so a condition such as "WHERE
        /// A.Inactive=0" that suits the object overloads fails here.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRAbsenceList] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
		public List<HRAbsenceList> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRAbsenceList]");
				List<HRAbsenceList> _HRAbsenceLists = new List<HRAbsenceList>();
				// Each row yields a new object, and an empty result gives an empty list, not null.
				foreach (DataRow row in dt.Rows)
				{
					HRAbsenceList _HRAbsenceList = new HRAbsenceList();
					// A column is copied only when it holds a value other than null or DBNull; a
					// NULL leaves the property as the constructor set it. The indexer throws if
					// the result lacks any of the six columns, and the direct Guid cast needs a
					// Guid value in the column.
					if (row["Id"] != null && row["Id"] != DBNull.Value)
					{
						_HRAbsenceList.Id = (Guid)row["Id"];
					}
					if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value)
					{
						_HRAbsenceList.FK_EmployeeId = (Guid)row["FK_EmployeeId"];
					}
					if (row["Note"] != null && row["Note"] != DBNull.Value)
					{
						_HRAbsenceList.Note = Convert.ToString(row["Note"]);
					}
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						_HRAbsenceList.CreateUser = Convert.ToString(row["CreateUser"]);
					}
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						_HRAbsenceList.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						_HRAbsenceList.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
					_HRAbsenceLists.Add(_HRAbsenceList);
				}		
				return _HRAbsenceLists;
			}
			catch
			{
				throw;
			}
		}
		public List<HRAbsenceList> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The table is aliased A, so the condition may use A.column; SELECT A.* still
				// returns only this table's columns, which the mapping below needs.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRAbsenceList] A " + condition, parameters);
				List<HRAbsenceList> _HRAbsenceLists = new List<HRAbsenceList>();
				foreach (DataRow row in dt.Rows)
				{
					HRAbsenceList _HRAbsenceList = new HRAbsenceList();
					if (row["Id"] != null && row["Id"] != DBNull.Value)
					{
						_HRAbsenceList.Id = (Guid)row["Id"];
					}
					if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value)
					{
						_HRAbsenceList.FK_EmployeeId = (Guid)row["FK_EmployeeId"];
					}
					if (row["Note"] != null && row["Note"] != DBNull.Value)
					{
						_HRAbsenceList.Note = Convert.ToString(row["Note"]);
					}
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						_HRAbsenceList.CreateUser = Convert.ToString(row["CreateUser"]);
					}
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						_HRAbsenceList.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						_HRAbsenceList.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
					_HRAbsenceLists.Add(_HRAbsenceList);
				}		
				return _HRAbsenceLists;
			}
			catch
			{
				throw;
			}
		}
		public List<HRAbsenceList> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or below reads the whole result and ignores skip, so take=0
				// with skip=20 still returns every row; a positive take passes skip and take on to
				// GetDataRows.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					// The columns string is inserted verbatim and may use the alias, for example
					// "A.Id, A.Note".
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRAbsenceList] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRAbsenceList] A " + condition, skip, take, parameters);
				}			
				return dt.ToList<HRAbsenceList>();
			}
			catch
			{
				throw;
			}
		}
		public HRAbsenceList GetObject(string schema, Guid Id)
		{
			try
			{
				// The flat array pairs the name "@Id" with its value.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRAbsenceList] where Id=@Id", new object[] { "@Id", Id });
				// With no matching row the method returns null, not an empty object, so callers
				// must check for it.
				if (dt.Rows.Count > 0)
				{
					HRAbsenceList _HRAbsenceList = new HRAbsenceList();
					foreach (DataRow row in dt.Rows)
					{
						if (row["Id"] != null && row["Id"] != DBNull.Value)
						{
							_HRAbsenceList.Id = (Guid)row["Id"];
						}
						if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value)
						{
							_HRAbsenceList.FK_EmployeeId = (Guid)row["FK_EmployeeId"];
						}
						if (row["Note"] != null && row["Note"] != DBNull.Value)
						{
							_HRAbsenceList.Note = Convert.ToString(row["Note"]);
						}
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						{
							_HRAbsenceList.CreateUser = Convert.ToString(row["CreateUser"]);
						}
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							_HRAbsenceList.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						}
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							_HRAbsenceList.Inactive = Convert.ToBoolean(row["Inactive"]);
						}					
						// The break ends the loop after the first row, so only one row is mapped
						// even if several match.
						break;
					}				
					return _HRAbsenceList;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		public HRAbsenceList GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRAbsenceList] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					HRAbsenceList _HRAbsenceList = new HRAbsenceList();
					foreach (DataRow row in dt.Rows)
					{
						if (row["Id"] != null && row["Id"] != DBNull.Value)
						{
							_HRAbsenceList.Id = (Guid)row["Id"];
						}
						if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value)
						{
							_HRAbsenceList.FK_EmployeeId = (Guid)row["FK_EmployeeId"];
						}
						if (row["Note"] != null && row["Note"] != DBNull.Value)
						{
							_HRAbsenceList.Note = Convert.ToString(row["Note"]);
						}
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						{
							_HRAbsenceList.CreateUser = Convert.ToString(row["CreateUser"]);
						}
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							_HRAbsenceList.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						}
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							_HRAbsenceList.Inactive = Convert.ToBoolean(row["Inactive"]);
						}					
						// Only the first row is mapped; when the condition matches several rows,
						// any ORDER BY it contains decides which one comes back.
						break;
					}				
					return _HRAbsenceList;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		public HRAbsenceList GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRAbsenceList] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					// Returns null when nothing matches; otherwise the ToObject extension builds
					// the result from the table.
					return dt.ToObject<HRAbsenceList>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		public bool InsertOnSubmit(string schema, HRAbsenceList _HRAbsenceList)
		{
			try
			{
				// The Id is stored exactly as given, so the caller sets it before inserting.
				// CreateDate is sent through ConvertDateString rather than as the raw DateTime.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRAbsenceList](Id, FK_EmployeeId, Note, CreateUser, CreateDate, Inactive) VALUES(@Id, @FK_EmployeeId, @Note, @CreateUser, @CreateDate, @Inactive)", new object[] { 
							"@Id", _HRAbsenceList.Id, 
							"@FK_EmployeeId", _HRAbsenceList.FK_EmployeeId, 
							"@Note", _HRAbsenceList.Note, 
							"@CreateUser", _HRAbsenceList.CreateUser, 
							"@CreateDate", _dataContext.ConvertDateString(_HRAbsenceList.CreateDate), 
							"@Inactive", _HRAbsenceList.Inactive });
				// Returns true whenever ExecuteNonQuery does not throw, because its result is
				// ignored; a failure shows only as an exception.
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Items are inserted one at a time in list order. An exception stops the loop, and this
		/// method does not undo the rows it already inserted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRAbsenceList> _HRAbsenceLists)
		{
			foreach (HRAbsenceList _HRAbsenceList in _HRAbsenceLists)
			{
				InsertOnSubmit(schema, _HRAbsenceList);
			}
		}
		public int Update(string schema, HRAbsenceList _HRAbsenceList)
		{
			try
			{
				// Matches on Id and rewrites the other five columns from the object, so unset
				// properties overwrite stored values; Id itself is not changed.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRAbsenceList] SET FK_EmployeeId=@FK_EmployeeId, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive WHERE Id=@Id", new object[] { 
							"@FK_EmployeeId", _HRAbsenceList.FK_EmployeeId, 
							"@Note", _HRAbsenceList.Note, 
							"@CreateUser", _HRAbsenceList.CreateUser, 
							"@CreateDate", _dataContext.ConvertDateString(_HRAbsenceList.CreateDate), 
							"@Inactive", _HRAbsenceList.Inactive, 
							"@Id", _HRAbsenceList.Id });
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Updates run one by one in list order, their results are discarded, and an exception
		/// stops the loop partway.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRAbsenceList> _HRAbsenceLists)
		{
			foreach (HRAbsenceList _HRAbsenceList in _HRAbsenceLists)
			{
				Update(schema, _HRAbsenceList);
			}
		}
		public int Update(string schema, HRAbsenceList _HRAbsenceList, string condition)
		{
			try
			{
				// This overload also writes Id and targets whatever rows the condition selects, so
				// it should begin with WHERE. Only the six object parameters are passed, so the
				// condition can refer to no other @ parameter.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRAbsenceList] SET Id=@Id, FK_EmployeeId=@FK_EmployeeId, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive " + condition, new object[] { 
							"@Id", _HRAbsenceList.Id, 
							"@FK_EmployeeId", _HRAbsenceList.FK_EmployeeId, 
							"@Note", _HRAbsenceList.Note, 
							"@CreateUser", _HRAbsenceList.CreateUser, 
							"@CreateDate", _dataContext.ConvertDateString(_HRAbsenceList.CreateDate), 
							"@Inactive", _HRAbsenceList.Inactive });
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRAbsenceList] WHERE Id=@Id", new object[] { "@Id", Id });
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, HRAbsenceList _HRAbsenceList)
		{
			try
			{
				// Only the Id property of the object is read; the other fields play no part in
				// which row is deleted.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRAbsenceList] WHERE Id=@Id", new object[] { "@Id", _HRAbsenceList.Id });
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
				// No alias is declared, so the condition uses bare column names; an empty
				// condition leaves a DELETE with no WHERE clause, which removes every row of the
				// table.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRAbsenceList] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each item by its Id, one call per item, in list order, and stops at the first
		/// exception.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRAbsenceList> _HRAbsenceLists)
		{
			foreach (HRAbsenceList _HRAbsenceList in _HRAbsenceLists)
			{
				DeleteOnSubmit(schema, _HRAbsenceList);
			}
		}
	}
}
