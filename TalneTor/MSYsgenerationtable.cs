/*
 * Reads and writes rows of the SysGenerationTable table, which has the columns Id, KeyConfig and
 * JsonConfig, by building SQL text and passing it to the injected IDataContext. Every statement
 * puts the caller's schema in front of the table name. Overloads that take a condition append that
 * string unchanged, and their parameters go straight to the data context. Read methods return one
 * of three things: the raw DataTable, objects filled by a hand-written per-row copy, or the result
 * of the ToList/ToObject extensions. List methods repeat the single-row insert, update or delete
 * calls one item at a time, and every catch block only rethrows, so exceptions reach the caller
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using MongoDB.Driver;
using ElleDor;
using TalneTor;

namespace TalneTor
{
    /// <summary>
    /// Implements ISYsgenerationtable for one table; its only field is the data context, so each
    /// call builds and runs its own statement with no state carried between calls.
    /// </summary>
    public class MSYsgenerationtable : ISYsgenerationtable
    {
        #region Init
        //
        // Use this class to execute direct SQL statements
        // The Insert/Update/Delete methods basically do what their names suggest
        // 
        private IDataContext _dataContext;
        /// <summary>
        /// The context given here runs every query and command; it is stored without a null check,
        /// so a null argument fails only on the first call that uses it.
        /// </summary>
        public MSYsgenerationtable(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #endregion

        #region SynthesisClass

        
        /// <summary>
        /// Returns every column of every row; no parameters are sent because the statement has
        /// none.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql = @"SELECT * FROM " + schema + ".[SysGenerationTable]";
                return _dataContext.GetData(sql);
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
                string sql = @"SELECT * FROM " + schema + ".[SysGenerationTable] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        

        
        /// <summary>
        /// Copies each row by hand into a new SysGenerationTable, in the order GetData returns the
        /// rows.
        /// </summary>
        public List<SysGenerationTable> GetListObject(string schema)
        {
            try
            {
                string sql = @"SELECT * FROM " + schema + ".[SysGenerationTable]";
                DataTable tbl = _dataContext.GetData(sql);
                List<SysGenerationTable> lst = new List<SysGenerationTable>();
                foreach (DataRow row in tbl.Rows)
                {
                    SysGenerationTable item = new SysGenerationTable();
                    
                    // A column is copied only when it is neither null nor DBNull, so a NULL
                    // KeyConfig leaves the property at its default; the Guid cast throws if Id
                    // holds another type, and a result without any of the three columns makes the
                    // row indexer throw ArgumentException.
                    if (row["Id"] != null && row["Id"] != DBNull.Value) item.Id = (Guid)row["Id"];
                    if (row["KeyConfig"] != null && row["KeyConfig"] != DBNull.Value) item.KeyConfig = Convert.ToString(row["KeyConfig"]);
                    if (row["JsonConfig"] != null && row["JsonConfig"] != DBNull.Value) item.JsonConfig = Convert.ToString(row["JsonConfig"]);
                    
                    lst.Add(item);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }

        
        public List<SysGenerationTable> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = @"SELECT A.* FROM " + schema + ".[SysGenerationTable] A " + condition;
                DataTable tbl = _dataContext.GetData(sql, parameters);
                List<SysGenerationTable> lst = new List<SysGenerationTable>();
                foreach (DataRow row in tbl.Rows)
                {
                    SysGenerationTable item = new SysGenerationTable();
                    
                    if (row["Id"] != null && row["Id"] != DBNull.Value) item.Id = (Guid)row["Id"];
                    if (row["KeyConfig"] != null && row["KeyConfig"] != DBNull.Value) item.KeyConfig = Convert.ToString(row["KeyConfig"]);
                    if (row["JsonConfig"] != null && row["JsonConfig"] != DBNull.Value) item.JsonConfig = Convert.ToString(row["JsonConfig"]);
                    
                    lst.Add(item);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        

        
        /// <summary>
        /// columns is inserted unchanged as the select list, so it may name a subset such as "A.Id,
        /// A.KeyConfig", using the A alias declared after the table name.
        /// </summary>
        public List<SysGenerationTable> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tbl;
                // Any take of zero or less reads the whole result whatever skip is: take=0,
                // skip=20 returns every matching row, while take=10, skip=20 goes to the paged
                // branch.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string sql = @"SELECT " + columns + " FROM " + schema + ".[SysGenerationTable] A " + condition;
                    tbl = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql = @"SELECT " + columns + " FROM " + schema + ".[SysGenerationTable] A " + condition;
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order.
                    tbl = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                // The ToList extension does the mapping here instead of the hand-written copy,
                // because the select list may leave out columns that the copy would index.
                return tbl.ToList<SysGenerationTable>();
            }
            catch
            {
                throw;
            }
        }
        

        
        public SysGenerationTable GetObject(string schema, Guid Id)
        {
            try
            {
                string sql = @"SELECT * FROM " + schema + ".[SysGenerationTable] where Id=@Id";
                DataTable tbl = _dataContext.GetData(sql, "@Id", Id);
                // No matching row gives null, so callers must check the result before use.
                if (tbl.Rows.Count > 0)
                {
                    SysGenerationTable item = new SysGenerationTable();
                    foreach (DataRow row in tbl.Rows)
                    {
                        
                        if (row["Id"] != null && row["Id"] != DBNull.Value) item.Id = (Guid)row["Id"];
                        if (row["KeyConfig"] != null && row["KeyConfig"] != DBNull.Value) item.KeyConfig = Convert.ToString(row["KeyConfig"]);
                        if (row["JsonConfig"] != null && row["JsonConfig"] != DBNull.Value) item.JsonConfig = Convert.ToString(row["JsonConfig"]);
                        
                        // Only the first row is mapped; the break ends the loop even if several
                        // rows came back.
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        
        /// <summary>
        /// Returns the first row the caller's condition selects (table aliased A), or null; with
        /// several matches, which row comes first depends on any ORDER BY the condition contains.
        /// </summary>
        public SysGenerationTable GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = @"SELECT A.* FROM " + schema + ".[SysGenerationTable] A " + condition;
                DataTable tbl = _dataContext.GetData(sql, parameters);
                if (tbl.Rows.Count > 0)
                {
                    SysGenerationTable item = new SysGenerationTable();
                    foreach (DataRow row in tbl.Rows)
                    {
                        
                        if (row["Id"] != null && row["Id"] != DBNull.Value) item.Id = (Guid)row["Id"];
                        if (row["KeyConfig"] != null && row["KeyConfig"] != DBNull.Value) item.KeyConfig = Convert.ToString(row["KeyConfig"]);
                        if (row["JsonConfig"] != null && row["JsonConfig"] != DBNull.Value) item.JsonConfig = Convert.ToString(row["JsonConfig"]);
                        
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        

        
        /// <summary>
        /// Selects only the given columns and lets ToObject build the result; an empty table
        /// returns null without calling ToObject.
        /// </summary>
        public SysGenerationTable GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = @"SELECT " + columns + " FROM " + schema + ".[SysGenerationTable] A " + condition;
                DataTable tbl = _dataContext.GetData(sql, parameters);
                if (tbl.Rows.Count > 0)
                {
                    SysGenerationTable item = tbl.ToObject<SysGenerationTable>();
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        

        
        /// <summary>
        /// Writes all three columns, with Id taken from the object rather than generated here; the
        /// parameters are given as name/value pairs in column order.
        /// </summary>
        public bool InsertOnSubmit(string schema, SysGenerationTable _SysGenerationTable)
        {
            try
            {
                string sql = @"INSERT INTO " + schema + ".[SysGenerationTable](Id, KeyConfig, JsonConfig) VALUES(@Id, @KeyConfig, @JsonConfig)";
                _dataContext.ExecuteNonQuery(sql, "@Id", _SysGenerationTable.Id, "@KeyConfig", _SysGenerationTable.KeyConfig, "@JsonConfig", _SysGenerationTable.JsonConfig);
                // true is returned whenever ExecuteNonQuery does not throw; its row count is
                // discarded, so failures surface only as exceptions.
                return true;
            }
            catch
            {
                throw;
            }
        }

        
        /// <summary>
        /// Runs one insert per item in list order; an exception on any item propagates and ends the
        /// loop, so later items are not attempted, an empty list does nothing and a null list
        /// throws NullReferenceException.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SysGenerationTable> _SysGenerationTables)
        {
            foreach (SysGenerationTable item in _SysGenerationTables)
            {
                InsertOnSubmit(schema, item);
            }
        }
        

        
        /// <summary>
        /// Changes KeyConfig and JsonConfig on the row whose Id equals the object's Id and returns
        /// the value ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, SysGenerationTable _SysGenerationTable)
        {
            try
            {
                string sql = @"UPDATE " + schema + ".[SysGenerationTable] SET KeyConfig=@KeyConfig, JsonConfig=@JsonConfig WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@KeyConfig", _SysGenerationTable.KeyConfig, "@JsonConfig", _SysGenerationTable.JsonConfig, "@Id", _SysGenerationTable.Id);
            }
            catch
            {
                throw;
            }
        }

        
        /// <summary>
        /// The result of each single update is discarded, so items whose Id matches no row go
        /// unreported.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SysGenerationTable> _SysGenerationTables)
        {
            foreach (SysGenerationTable item in _SysGenerationTables)
            {
                Update(schema, item);
            }
        }
        

        
        public int Update(string schema, SysGenerationTable _SysGenerationTable, string condition)
        {
            try
            {
                string sql = @"UPDATE " + schema + ".[SysGenerationTable] SET Id=@Id, KeyConfig=@KeyConfig, JsonConfig=@JsonConfig " + condition;
                return _dataContext.ExecuteNonQuery(sql, "@Id", _SysGenerationTable.Id, "@KeyConfig", _SysGenerationTable.KeyConfig, "@JsonConfig", _SysGenerationTable.JsonConfig);
            }
            catch
            {
                throw;
            }
        }
        

        
        /// <summary>
        /// Deletes by key value alone.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                string sql = @"DELETE FROM " + schema + ".[SysGenerationTable] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        

        
        /// <summary>
        /// Only the object's Id chooses the row; its other properties play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, SysGenerationTable _SysGenerationTable)
        {
            try
            {
                string sql = @"DELETE FROM " + schema + ".[SysGenerationTable] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@Id", _SysGenerationTable.Id);
            }
            catch
            {
                throw;
            }
        }
        

        
        /// <summary>
        /// The condition follows the table name with no alias; an empty condition removes every row
        /// in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = @"DELETE FROM " + schema + ".[SysGenerationTable] " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        
        /// <summary>
        /// Deletes item by item through the object overload; an exception stops the loop after the
        /// earlier deletions have already run.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SysGenerationTable> _SysGenerationTables)
        {
            foreach (SysGenerationTable item in _SysGenerationTables)
            {
                DeleteOnSubmit(schema, item);
            }
        }
        #endregion
    }
}
