/*
 * Reads and writes rows of the MDCommandStatus table in a caller-named schema, through an
 * IDataContext given to the constructor, converting rows to and from MDCommandStatus objects with
 * an int Id, StatusName and StatusColor. Schema, condition and column-list strings are pasted into
 * the SQL text, and values travel as name-then-value pairs. Reads return a raw DataTable, a
 * hand-built list or single object, or the result of the ToList and ToObject extensions. The
 * *AllSubmit methods repeat the single-row calls in a loop.
 */
using System.Data.SqlClient;
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
    /// <summary>
    /// Implements IMDcommandstatus. Every method rethrows what it catches, so context and
    /// conversion errors reach the caller as they are.
    /// </summary>
    public class MMDcommandstatus:IMDcommandstatus
    {
        /// <summary>
        /// Set once in the constructor and used by every method on the instance.
        /// </summary>
        IDataContext _dataContext;
        public MMDcommandstatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole table unmapped. The schema is pasted in as it is, so "dbo" gives
        /// SELECT * FROM dbo.[MDCommandStatus].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM "+schema+".[MDCommandStatus]");
            }
			catch
			{
				throw;
			}
        }
        public DataTable GetDataTable(string schema, string condition , params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM "+schema+".[MDCommandStatus] " + condition, parameters);
            }
			catch
			{
				throw;
			}
        }
		/// <summary>
		/// Builds one MDCommandStatus per row. An empty table gives an empty list, not null.
		/// </summary>
		public List<MDCommandStatus> GetListObject(string schema)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[MDCommandStatus]");
                List<MDCommandStatus> _MDCommandStatuss = new List<MDCommandStatus>();
                MDCommandStatus _MDCommandStatus;
                foreach (DataRow rowIndex in dataTable.Rows)
                {
                    _MDCommandStatus = new MDCommandStatus();
                    // NULL columns are skipped, leaving the property at its starting value. A
                    // column missing from the result makes the indexer throw, so SELECT * is
                    // required.
                    if (rowIndex["Id"] != null && rowIndex["Id"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric column type, so a smallint 4 becomes
                        // 4. Values outside the int range throw OverflowException.
                        _MDCommandStatus.Id = Convert.ToInt32(rowIndex["Id"]);
                    }

                    if (rowIndex["StatusName"] != null && rowIndex["StatusName"] != DBNull.Value)
                    {
                        _MDCommandStatus.StatusName = Convert.ToString(rowIndex["StatusName"]);
                    }

                    if (rowIndex["StatusColor"] != null && rowIndex["StatusColor"] != DBNull.Value)
                    {
                        _MDCommandStatus.StatusColor = Convert.ToString(rowIndex["StatusColor"]);
                    }

                    // Every row adds an entry, even one whose three columns are all NULL.
                    _MDCommandStatuss.Add(_MDCommandStatus);
                }
                return _MDCommandStatuss;
            }
			catch
			{
				throw;
			}
        }
        public List<MDCommandStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A.* keeps the result to this table's three columns even when the condition adds
                // a JOIN.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM "+schema+".[MDCommandStatus] A " + condition, parameters);
                List<MDCommandStatus> _MDCommandStatuss = new List<MDCommandStatus>();
                MDCommandStatus _MDCommandStatus;
                foreach (DataRow rowIndex in dataTable.Rows)
                {
                    _MDCommandStatus = new MDCommandStatus();
                    if (rowIndex["Id"] != null && rowIndex["Id"] != DBNull.Value)
                    {
                        _MDCommandStatus.Id = Convert.ToInt32(rowIndex["Id"]);
                    }

                    if (rowIndex["StatusName"] != null && rowIndex["StatusName"] != DBNull.Value)
                    {
                        _MDCommandStatus.StatusName = Convert.ToString(rowIndex["StatusName"]);
                    }

                    if (rowIndex["StatusColor"] != null && rowIndex["StatusColor"] != DBNull.Value)
                    {
                        _MDCommandStatus.StatusColor = Convert.ToString(rowIndex["StatusColor"]);
                    }

                    _MDCommandStatuss.Add(_MDCommandStatus);
                }
                return _MDCommandStatuss;
            }
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Paged variant with caller-chosen columns that may use alias A. The ToList extension does
        /// the mapping.
        /// </summary>
        public List<MDCommandStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            List<MDCommandStatus> _MDCommandStatuss = new List<MDCommandStatus>();
            try
            {
                DataTable dataTable;
                // A take of zero or less returns every row and ignores skip. For example, take=-1
                // with skip=10 returns all rows, while take=5 with skip=10 pages.
                if (take <= 0 || (take == 0 && skip == 0))//view all
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[MDCommandStatus] A " + condition, parameters);
                }
                else
                {
                    // The context receives skip before take, which is the reverse of this method's
                    // parameter order.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM "+schema+".[MDCommandStatus] A " + condition, skip, take, parameters);
                }
                _MDCommandStatuss = dataTable.ToList<MDCommandStatus>();
            }
			catch
			{
				throw;
			}
            return _MDCommandStatuss;
        }
        /// <summary>
        /// Takes an int Id here, not a Guid. It returns null when no row matches and otherwise maps
        /// the first row.
        /// </summary>
        public MDCommandStatus GetObject(string schema , int Id)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM "+schema+".[MDCommandStatus] where Id=@Id", "@Id", Id);
                if(dataTable.Rows.Count > 0)
                {
                    MDCommandStatus _MDCommandStatus = new MDCommandStatus();
                    // The break below stops the loop after the first row.
                    foreach (DataRow rowIndex in dataTable.Rows)
                    {
                        if (rowIndex["Id"] != null && rowIndex["Id"] != DBNull.Value)
                        {
                            _MDCommandStatus.Id = Convert.ToInt32(rowIndex["Id"]);
                        }

                        if (rowIndex["StatusName"] != null && rowIndex["StatusName"] != DBNull.Value)
                        {
                            _MDCommandStatus.StatusName = Convert.ToString(rowIndex["StatusName"]);
                        }

                        if (rowIndex["StatusColor"] != null && rowIndex["StatusColor"] != DBNull.Value)
                        {
                            _MDCommandStatus.StatusColor = Convert.ToString(rowIndex["StatusColor"]);
                        }

                        break;
                    }
                    return _MDCommandStatus;
                }
                // No match gives null, so callers must check the result.
                return null;
            }
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Takes a caller condition after alias A. When several rows match, only the first in
        /// result order is mapped, so add ORDER BY when the choice matters.
        /// </summary>
        public MDCommandStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM "+schema+".[MDCommandStatus] A " + condition, parameters);
                if(dataTable.Rows.Count > 0)
                {
                    MDCommandStatus _MDCommandStatus = new MDCommandStatus();
                    foreach (DataRow rowIndex in dataTable.Rows)
                    {
                        if (rowIndex["Id"] != null && rowIndex["Id"] != DBNull.Value)
                        {
                            _MDCommandStatus.Id = Convert.ToInt32(rowIndex["Id"]);
                        }

                        if (rowIndex["StatusName"] != null && rowIndex["StatusName"] != DBNull.Value)
                        {
                            _MDCommandStatus.StatusName = Convert.ToString(rowIndex["StatusName"]);
                        }

                        if (rowIndex["StatusColor"] != null && rowIndex["StatusColor"] != DBNull.Value)
                        {
                            _MDCommandStatus.StatusColor = Convert.ToString(rowIndex["StatusColor"]);
                        }

                        break;
                    }
                    return _MDCommandStatus;
                }
                return null;
            }
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// An empty result returns null without calling ToObject. Otherwise the ToObject extension
        /// builds the object from the caller-chosen columns.
        /// </summary>
        public MDCommandStatus GetObjectLimit(string schema, string columns, string condition,params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[MDCommandStatus] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<MDCommandStatus>();
                }
                return null;
            }
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Inserts Id as well, so the caller supplies the Id value. It returns true whenever
        /// ExecuteNonQuery returns, because the row count is discarded.
        /// </summary>
        public bool InsertOnSubmit(string schema, MDCommandStatus _MDCommandStatus)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[MDCommandStatus] (Id,StatusName,StatusColor)VALUES(@Id,@StatusName,@StatusColor) ", "@Id", _MDCommandStatus.Id
                                                                                    , "@StatusName", _MDCommandStatus.StatusName
                                                                                    , "@StatusColor", _MDCommandStatus.StatusColor
                                                                                    );
                return true;
            }
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Inserts one item per statement. The first exception stops the loop, and this method does
        /// not undo rows already sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<MDCommandStatus> _MDCommandStatuss)
        {
            foreach (MDCommandStatus iMDCommandStatus in _MDCommandStatuss)
            {
                this.InsertOnSubmit(schema, iMDCommandStatus);
            }
        }
        
        /// <summary>
        /// Matches on Id in the WHERE clause only, so Id is not changed. It returns the rows
        /// affected, which is 0 when no row has that Id.
        /// </summary>
        public int Update(string schema, MDCommandStatus _MDCommandStatus)
        {
            try
            {
                int iRowAffected = _dataContext.ExecuteNonQuery("UPDATE "+schema+".[MDCommandStatus] SET StatusName=@StatusName,StatusColor=@StatusColor WHERE Id=@Id ","@StatusName", _MDCommandStatus.StatusName
                                                                                                    ,"@StatusColor", _MDCommandStatus.StatusColor
                                                                                                    ,"@Id",_MDCommandStatus.Id
                                                                                                    );
                return iRowAffected;
            }
			catch
			{
				throw;
			}
        }

       
        /// <summary>
        /// Row counts are ignored, so items that match no row are passed over without notice. An
        /// exception ends the loop early.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<MDCommandStatus> _MDCommandStatuss)
        {
            foreach (MDCommandStatus iMDCommandStatus in _MDCommandStatuss)
            {
                this.Update(schema, iMDCommandStatus);
            }
        }

        public int Update(string schema, MDCommandStatus _MDCommandStatus, string condition)
        {
            try
            {
                int iRowAffected = _dataContext.ExecuteNonQuery("UPDATE "+schema+".[MDCommandStatus] SET Id=@Id,StatusName=@StatusName,StatusColor=@StatusColor "+ condition, "@Id", _MDCommandStatus.Id 
                                                                                                    , "@StatusName", _MDCommandStatus.StatusName
                                                                                                    , "@StatusColor", _MDCommandStatus.StatusColor
                                                                                                    );
                return iRowAffected;
            }
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Deletes by a bound int Id and returns the rows affected, which is 0 when none matched.
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                int iRowAffected = _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[MDCommandStatus] WHERE Id=@Id ", "@Id", Id);
                return iRowAffected;
            }
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Only the object's Id decides which row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, MDCommandStatus _MDCommandStatus)
        {
            try
            {
                int iRowAffected = _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[MDCommandStatus] WHERE Id=@Id ", "@Id", _MDCommandStatus.Id);
                return iRowAffected;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition has no alias and is appended as it is. An empty condition leaves no WHERE
        /// clause, so every row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                int iRowAffected = _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[MDCommandStatus] " + condition, parameters);
                return iRowAffected;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the items one by one by Id. Counts are ignored, and the first exception stops
        /// the remaining deletes.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<MDCommandStatus> _MDCommandStatuss)
        {
            foreach (MDCommandStatus iMDCommandStatus in _MDCommandStatuss)
            {
                this.DeleteOnSubmit(schema,iMDCommandStatus);
            }
        }
     }
}
