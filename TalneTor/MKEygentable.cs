/*
 * Reads and writes rows of the KeyGenTable table in a caller-given schema; each row holds a string
 * Id, a RowVersion byte array, integer Value and Padding, and a GhiChu text. Every method joins
 * the schema, table name and any caller condition or column list into SQL, then hands it to the
 * injected IDataContext with values as alternating name/value pairs. Reads return the raw
 * DataTable, copy rows field by field into KeyGenTable objects, or use the ToList/ToObject
 * extensions for selected columns. Writes never send RowVersion, and the list methods loop over
 * the single-item ones.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public class MKEygentable : IKEygentable
    {
        /// <summary>
        /// Set by the constructor and shared by every method; the class keeps no other state.
        /// </summary>
        private IDataContext _dataContext;
        public MKEygentable(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns all rows and columns as is; the schema text goes straight into the SQL.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[KeyGenTable]"); 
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
                return _dataContext.GetData("SELECT * FROM " + schema + ".[KeyGenTable] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Copies the five known columns of each row into a new KeyGenTable; if a column is missing
        /// from the result, the DataRow indexer throws.
        /// </summary>
        public List<KeyGenTable> GetListObject(string schema)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[KeyGenTable]");
                List<KeyGenTable> _KeyGenTables = new List<KeyGenTable>();
                foreach (DataRow row in dataTable.Rows)
                {
                    KeyGenTable _KeyGenTable = new KeyGenTable();

                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                        _KeyGenTable.Id = Convert.ToString(row["Id"]);
                    // RowVersion is cast straight to byte[], so the column must come back as
                    // binary; Value and Padding go through Convert.ToInt32, which throws
                    // OverflowException for numbers outside the int range.
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        _KeyGenTable.RowVersion = (byte[])row["RowVersion"];
                    if (row["Value"] != null && row["Value"] != DBNull.Value)
                        _KeyGenTable.Value = Convert.ToInt32(row["Value"]);
                    if (row["Padding"] != null && row["Padding"] != DBNull.Value)
                        _KeyGenTable.Padding = Convert.ToInt32(row["Padding"]);
                    if (row["GhiChu"] != null && row["GhiChu"] != DBNull.Value)
                        _KeyGenTable.GhiChu = Convert.ToString(row["GhiChu"]);

                    _KeyGenTables.Add(_KeyGenTable);
                }
                return _KeyGenTables;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Aliases the table A so the condition can use A.Id, joins or ORDER BY; only A's columns
        /// are selected.
        /// </summary>
        public List<KeyGenTable> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[KeyGenTable] A " + condition, parameters);
                List<KeyGenTable> _KeyGenTables = new List<KeyGenTable>();
                foreach (DataRow row in dataTable.Rows)
                {
                    KeyGenTable _KeyGenTable = new KeyGenTable();
                   
                    if (row["Id"] != null && row["Id"] != DBNull.Value) _KeyGenTable.Id = Convert.ToString(row["Id"]);
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value) _KeyGenTable.RowVersion = (byte[])row["RowVersion"];
                    if (row["Value"] != null && row["Value"] != DBNull.Value) _KeyGenTable.Value = Convert.ToInt32(row["Value"]);
                    if (row["Padding"] != null && row["Padding"] != DBNull.Value) _KeyGenTable.Padding = Convert.ToInt32(row["Padding"]);
                    if (row["GhiChu"] != null && row["GhiChu"] != DBNull.Value) _KeyGenTable.GhiChu = Convert.ToString(row["GhiChu"]);
                    _KeyGenTables.Add(_KeyGenTable);
                }
                return _KeyGenTables;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects the listed columns, written against alias A, and maps them with the ToList
        /// extension.
        /// </summary>
        public List<KeyGenTable> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // A take of zero or less loads every matching row and ignores skip.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[KeyGenTable] A " + condition, parameters);
                
                }
                else
                {
                    // A positive take sends skip then take to GetDataRows; take=5, skip=10 passes
                    // 10 then 5.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[KeyGenTable] A " + condition, skip, take, parameters);
                }

                return dataTable.ToList<KeyGenTable>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// String-key lookup; returns null when no row matches.
        /// </summary>
        public KeyGenTable GetObject(string schema, string Id)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[KeyGenTable] where Id=@Id", new object[] { "@Id", Id });
                if (dataTable.Rows.Count > 0)
                { 
                    KeyGenTable _KeyGenTable = new KeyGenTable();
                    // The break keeps only the first row, even when more than one matches.
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value) _KeyGenTable.Id = Convert.ToString(row["Id"]);
                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value) _KeyGenTable.RowVersion = (byte[])row["RowVersion"];
                        if (row["Value"] != null && row["Value"] != DBNull.Value) _KeyGenTable.Value = Convert.ToInt32(row["Value"]);
                        if (row["Padding"] != null && row["Padding"] != DBNull.Value) _KeyGenTable.Padding = Convert.ToInt32(row["Padding"]);
                        if (row["GhiChu"] != null && row["GhiChu"] != DBNull.Value) _KeyGenTable.GhiChu = Convert.ToString(row["GhiChu"]);
                        break;
                    }
                    return _KeyGenTable;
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
        /// The condition (alias A) picks the row; only the first is mapped, so ordering matters
        /// when several rows match.
        /// </summary>
        public KeyGenTable GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[KeyGenTable] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                { 
                    KeyGenTable _KeyGenTable = new KeyGenTable();
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value) _KeyGenTable.Id = Convert.ToString(row["Id"]);
                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value) _KeyGenTable.RowVersion = (byte[])row["RowVersion"];
                        if (row["Value"] != null && row["Value"] != DBNull.Value) _KeyGenTable.Value = Convert.ToInt32(row["Value"]);
                        if (row["Padding"] != null && row["Padding"] != DBNull.Value) _KeyGenTable.Padding = Convert.ToInt32(row["Padding"]);
                        if (row["GhiChu"] != null && row["GhiChu"] != DBNull.Value) _KeyGenTable.GhiChu = Convert.ToString(row["GhiChu"]);
                        break;
                    }
                    return _KeyGenTable;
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
        /// Returns null for an empty result; otherwise the table goes to ToObject.
        /// </summary>
        public KeyGenTable GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[KeyGenTable] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<KeyGenTable>();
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
        /// Inserts Id, Value, Padding and GhiChu; RowVersion is not in the column list. Returns
        /// true or rethrows.
        /// </summary>
        public bool InsertOnSubmit(string schema, KeyGenTable _KeyGenTable)
        {
            try
            {
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[KeyGenTable](Id, Value, Padding, GhiChu) VALUES(@Id, @Value, @Padding, @GhiChu)",
                 "@Id", _KeyGenTable.Id, "@Value", _KeyGenTable.Value, "@Padding", _KeyGenTable.Padding, "@GhiChu", _KeyGenTable.GhiChu);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts items one at a time; an exception stops the loop, and this method does not undo
        /// earlier inserts.
        /// </summary>
        public void InsertAllSubmit(string schema, List<KeyGenTable> _KeyGenTables)
        {
            foreach (var _KeyGenTable in _KeyGenTables)
            {
                InsertOnSubmit(schema, _KeyGenTable);
            }
        }

        /// <summary>
        /// Runs the same INSERT as InsertOnSubmit but returns ExecuteNonQuery's result instead of
        /// true. It catches every exception and returns -1, so callers must test for -1: no
        /// exception reaches them and the cause is lost.
        /// </summary>
        public int InsertReturnAutonumber(string schema, KeyGenTable _KeyGenTable)
        {
            try
            {
                 int affected = _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[KeyGenTable](Id, Value, Padding, GhiChu) VALUES(@Id, @Value, @Padding, @GhiChu)",
                 "@Id", _KeyGenTable.Id, "@Value", _KeyGenTable.Value, "@Padding", _KeyGenTable.Padding, "@GhiChu", _KeyGenTable.GhiChu );

                return affected;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Updates Value, Padding and GhiChu of the row with a matching Id; Id itself is not
        /// changed, and RowVersion is neither set nor compared.
        /// </summary>
        public int Update(string schema, KeyGenTable _KeyGenTable)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[KeyGenTable] SET Value=@Value, Padding=@Padding, GhiChu=@GhiChu WHERE Id=@Id",
                 "@Value", _KeyGenTable.Value, "@Padding", _KeyGenTable.Padding, "@GhiChu", _KeyGenTable.GhiChu, "@Id", _KeyGenTable.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Discards each Update result, so callers cannot see how many rows changed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<KeyGenTable> _KeyGenTables)
        {
            foreach (var _KeyGenTable in _KeyGenTables)
            {
                Update(schema, _KeyGenTable);
            }
        }

        /// <summary>
        /// Also rewrites Id, so a condition that matches several rows gives them all the same Id;
        /// the condition is the whole filter, and an empty one targets every row.
        /// </summary>
        public int Update(string schema, KeyGenTable _KeyGenTable, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[KeyGenTable] SET Id=@Id, Value=@Value, Padding=@Padding, GhiChu=@GhiChu " + condition,
                 "@Id", _KeyGenTable.Id, "@Value", _KeyGenTable.Value, "@Padding", _KeyGenTable.Padding, "@GhiChu", _KeyGenTable.GhiChu);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by string key and returns ExecuteNonQuery's result; no match raises no error
        /// here.
        /// </summary>
        public int DeleteOnSubmit(string schema, string Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[KeyGenTable] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the entity's Id chooses the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, KeyGenTable _KeyGenTable)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema +".[KeyGenTable] WHERE Id=@Id", "@Id", _KeyGenTable.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// With an empty condition, the statement covers the whole table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[KeyGenTable] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes item by item and stops at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<KeyGenTable> _KeyGenTables)
        {
            foreach (var _KeyGenTable in _KeyGenTables)
            {
                DeleteOnSubmit(schema, _KeyGenTable);
            }
        }
    }

}
