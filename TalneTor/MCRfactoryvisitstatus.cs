/*
 * Reads and writes rows of the CRFactoryVisitStatus table through an injected IDataContext, in a
 * schema the caller chooses, with rows keyed by the integer Id. Reads return raw DataTables or
 * CRFactoryVisitStatus objects. Objects are mapped column by column, or by the ToList and ToObject
 * extensions when the caller picks the columns. Writes build INSERT, UPDATE and DELETE text and
 * pass values as alternating name/value parameter pairs. The schema and condition strings go
 * straight into the SQL text, so a condition must supply its own WHERE clause, and the batch
 * methods just loop over the single-row methods.
 */
using System;
using System.Data;
using ElleDor;
using System.Collections.Generic;
using System.Data.SqlClient;


namespace TalneTor
{
    public class MCRfactoryvisitstatus : ICRfactoryvisitstatus
    {
        /// <summary>
        /// Assigned only in the constructor; every query and statement in the class goes through
        /// it.
        /// </summary>
        private IDataContext _dataContext;

        public MCRfactoryvisitstatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column unmapped; the schema goes in front of the bracketed table
        /// name, so a schema of dbo gives dbo.[CRFactoryVisitStatus].
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[CRFactoryVisitStatus]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name with no alias, so unlike the A-aliased queries
        /// below it cannot refer to A.column; parameters are passed to GetData unchanged.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[CRFactoryVisitStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one new object per row; a column holding DBNull leaves the matching property at
        /// its default. For example, a NULL StatusColor stays unset while Id and StatusName are
        /// filled.
        /// </summary>
        public List<CRFactoryVisitStatus> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[CRFactoryVisitStatus]");
                List<CRFactoryVisitStatus> listObjectCRFactoryVisitStatus = new List<CRFactoryVisitStatus>();
                CRFactoryVisitStatus _CRFactoryVisitStatus;
                foreach (DataRow row in dt.Rows)
                {
                    _CRFactoryVisitStatus = new CRFactoryVisitStatus();
                // Indexing the row by column name throws if the result lacks that column, so the
                // query must return Id, StatusName and StatusColor.
                if (row["Id"] != null && row["Id"] != DBNull.Value)
						_CRFactoryVisitStatus.Id = Convert.ToInt32(row["Id"]);
                if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
						_CRFactoryVisitStatus.StatusName = Convert.ToString(row["StatusName"]);
                if (row["StatusColor"] != null && row["StatusColor"] != DBNull.Value)
						_CRFactoryVisitStatus.StatusColor = Convert.ToString(row["StatusColor"]);
                    listObjectCRFactoryVisitStatus.Add(_CRFactoryVisitStatus);
                }
                return listObjectCRFactoryVisitStatus;
            }
            catch
            {
                throw;
            }
        }



       
        /// <summary>
        /// Maps rows the same way as the overload above, but the table is aliased A so the
        /// condition can name columns as A.StatusName; when nothing matches it returns an empty
        /// list, not null.
        /// </summary>
        public List<CRFactoryVisitStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[CRFactoryVisitStatus] A " + condition, parameters);
                List<CRFactoryVisitStatus> listObjectCRFactoryVisitStatus = new List<CRFactoryVisitStatus>();
                CRFactoryVisitStatus _CRFactoryVisitStatus;
                foreach (DataRow row in dt.Rows)
                {
                    _CRFactoryVisitStatus = new CRFactoryVisitStatus();
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
						_CRFactoryVisitStatus.Id = Convert.ToInt32(row["Id"]);
                    if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
						_CRFactoryVisitStatus.StatusName = Convert.ToString(row["StatusName"]);
                    if (row["StatusColor"] != null && row["StatusColor"] != DBNull.Value)
						_CRFactoryVisitStatus.StatusColor = Convert.ToString(row["StatusColor"]);
                    listObjectCRFactoryVisitStatus.Add(_CRFactoryVisitStatus);
                }
                return listObjectCRFactoryVisitStatus;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lets the caller choose the columns and page the result. A take of zero or below reads
        /// every matching row and ignores skip. A positive take passes skip, then take, to
        /// GetDataRows, so take 10 with skip 20 pages while take 0 with skip 20 does not.
        /// </summary>
        public List<CRFactoryVisitStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[CRFactoryVisitStatus] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRFactoryVisitStatus] A " + condition, skip, take, parameters);
                }
                // Mapping is left to the ToList extension instead of the fixed per-column checks,
                // which would throw whenever columns leaves out Id, StatusName or StatusColor.
                return dt.ToList<CRFactoryVisitStatus>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one status by Id; returns null when no row matches, otherwise maps only the
        /// first row returned.
        /// </summary>
        public CRFactoryVisitStatus GetObject(string schema, int Id)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + @".[CRFactoryVisitStatus]
							 where Id=@Id", "@Id", Id);
                if (dt.Rows.Count > 0)
                {
                    CRFactoryVisitStatus _CRFactoryVisitStatus = new CRFactoryVisitStatus();
                    foreach (DataRow row in dt.Rows)
                    {
                if (row["Id"] != null && row["Id"] != DBNull.Value)
					_CRFactoryVisitStatus.Id = Convert.ToInt32(row["Id"]);
                if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
					_CRFactoryVisitStatus.StatusName = Convert.ToString(row["StatusName"]);
                if (row["StatusColor"] != null && row["StatusColor"] != DBNull.Value)
					_CRFactoryVisitStatus.StatusColor = Convert.ToString(row["StatusColor"]);
                        // Leaves the loop after one pass, so any further rows returned are
                        // ignored.
                        break;
                    }
                    return _CRFactoryVisitStatus;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

       
        /// <summary>
        /// Returns the first row the condition selects, with the table aliased A, or null when
        /// nothing matches; with several matches only an ORDER BY inside the condition decides
        /// which row comes first.
        /// </summary>
        public  CRFactoryVisitStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + @".[CRFactoryVisitStatus] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    CRFactoryVisitStatus _CRFactoryVisitStatus = new CRFactoryVisitStatus();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                            _CRFactoryVisitStatus.Id = Convert.ToInt32(row["Id"]);
                        if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                            _CRFactoryVisitStatus.StatusName = Convert.ToString(row["StatusName"]);
                        if (row["StatusColor"] != null && row["StatusColor"] != DBNull.Value)
                            _CRFactoryVisitStatus.StatusColor = Convert.ToString(row["StatusColor"]);
                        break;
                    }
                    return _CRFactoryVisitStatus;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only the columns the caller names and returns null on an empty result; turning the
        /// table into one object is left to the ToObject extension.
        /// </summary>
        public CRFactoryVisitStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[CRFactoryVisitStatus] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRFactoryVisitStatus>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Inserts the object's Id along with its other fields, so the caller must supply the key.
		/// It returns true once ExecuteNonQuery returns, and a failure surfaces as an exception,
		/// never as false.
		/// </summary>
		public bool InsertOnSubmit(string schema, CRFactoryVisitStatus _CRFactoryVisitStatus)
        {
            try
            {
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[CRFactoryVisitStatus](Id, StatusName, StatusColor)
								VALUES(@Id, @StatusName, @StatusColor)", "@Id", _CRFactoryVisitStatus.Id,
"@StatusName", _CRFactoryVisitStatus.StatusName,
"@StatusColor", _CRFactoryVisitStatus.StatusColor);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts items one at a time in list order; an exception from any item ends the loop
        /// before later items, and a null list throws when enumerated.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.CRFactoryVisitStatus> _CRFactoryVisitStatuss)
        {
            foreach (CRFactoryVisitStatus _CRFactoryVisitStatus in _CRFactoryVisitStatuss)
            {
                InsertOnSubmit(schema, _CRFactoryVisitStatus);
            }
        }

        /// <summary>
        /// Rewrites StatusName and StatusColor on the row whose Id equals the object's Id; Id
        /// itself is only used to find the row. Returns ExecuteNonQuery's result unchanged.
        /// </summary>
        public int Update(string schema, CRFactoryVisitStatus _CRFactoryVisitStatus)
        {
			try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[CRFactoryVisitStatus] SET StatusName=@StatusName, StatusColor=@StatusColor WHERE Id=@Id",
"@StatusName", _CRFactoryVisitStatus.StatusName,
"@StatusColor", _CRFactoryVisitStatus.StatusColor,
"@Id", _CRFactoryVisitStatus.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates each item by its own Id in list order and discards each returned result.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.CRFactoryVisitStatus> _CRFactoryVisitStatuss)
        {
            foreach (CRFactoryVisitStatus _CRFactoryVisitStatus in _CRFactoryVisitStatuss)
            {
               Update(schema, _CRFactoryVisitStatus);
            }
        }

		/// <summary>
		/// Unlike the keyed overload, this one also writes Id and acts on whatever rows the
		/// appended condition selects. The condition must begin with WHERE, and every selected row
		/// receives the same three values.
		/// </summary>
		public int Update(string schema, CRFactoryVisitStatus _CRFactoryVisitStatus, string condition)
		{
			try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[CRFactoryVisitStatus] SET Id=@Id, StatusName=@StatusName, StatusColor=@StatusColor " + condition,
"@Id", _CRFactoryVisitStatus.Id,
"@StatusName", _CRFactoryVisitStatus.StatusName,
"@StatusColor", _CRFactoryVisitStatus.StatusColor);
            }
            catch
            {
                throw;
            }
		}

        /// <summary>
        /// Deletes by key and returns ExecuteNonQuery's result unchanged.
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
			try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[CRFactoryVisitStatus] 
								WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
		}

        /// <summary>
        /// Only the object's Id takes part in matching; its other fields are ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRFactoryVisitStatus _CRFactoryVisitStatus)
        {
			try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[CRFactoryVisitStatus] 
								WHERE Id=@Id", "@Id", _CRFactoryVisitStatus.Id);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// The condition follows the unaliased table name and must carry its own WHERE; parameters
		/// pass through untouched.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[CRFactoryVisitStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item through the object overload, and so by Id, in list order, stopping at
        /// the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.CRFactoryVisitStatus> _CRFactoryVisitStatuss)
        {
            foreach (CRFactoryVisitStatus _CRFactoryVisitStatus in _CRFactoryVisitStatuss)
            {
                DeleteOnSubmit(schema, _CRFactoryVisitStatus);
            }
        }
        
    }
}
