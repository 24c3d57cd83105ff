/*
 * Reads and writes rows of the IVUnit table in a caller-given schema, handing every query to the
 * injected IDataContext. Each method builds its SQL by joining the schema, the table name and any
 * caller-supplied condition or column list, then passes values as a flat array of alternating
 * names and values. Reads return the raw DataTable, copy each row field by field into IVUnit
 * objects, or give the table to the ToList/ToObject extensions when only some columns are
 * selected. The list variants of insert, update and delete loop over the single-item methods. The
 * data context is the only state, so calls need no particular order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public class MIVunit : IIVunit
    {
        /// <summary>
        /// Set once by the constructor and used by every method; the class stores nothing else
        /// between calls.
        /// </summary>
        private IDataContext _dataContext;
        public MIVunit(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every column of every row as is; the schema text goes straight into the SQL, so
        /// it must already be a valid schema name such as dbo.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVUnit]"); 
            }
            catch
            {
                // A bare throw rethrows the same exception with its stack trace, so callers see
                // data-context failures exactly as raised; most methods below repeat this pattern.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVUnit] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds a new IVUnit for each row by copying the eight known columns; if a column is
        /// missing from the result, the DataRow indexer throws, so the query must keep selecting
        /// all of them.
        /// </summary>
        public List<IVUnit> GetListObject(string schema)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVUnit]");
                List<IVUnit> _IVUnits = new List<IVUnit>();
                foreach (DataRow row in dataTable.Rows)
                {
                    IVUnit _IVUnit = new IVUnit();

                    // Null and DBNull values are skipped, so the property keeps the default IVUnit
                    // gives it; the Guid cast requires the column to hold a Guid, otherwise it
                    // throws InvalidCastException.
                    if (row["UnitId"] != null && row["UnitId"] != DBNull.Value)
                        _IVUnit.UnitId = (System.Guid)row["UnitId"];
                    if (row["UnitName"] != null && row["UnitName"] != DBNull.Value)
                        _IVUnit.UnitName = Convert.ToString(row["UnitName"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        _IVUnit.Inactive = Convert.ToBoolean(row["Inactive"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _IVUnit.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        _IVUnit.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        _IVUnit.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        _IVUnit.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    if (row["Description"] != null && row["Description"] != DBNull.Value)
                        _IVUnit.Description = Convert.ToString(row["Description"]);

                    _IVUnits.Add(_IVUnit);
                }
                return _IVUnits;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the schema-only overload, but the table is aliased A, so the condition
        /// may use A.Column, joins or ORDER BY; A.* selects only this table's columns.
        /// </summary>
        public List<IVUnit> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVUnit] A " + condition, parameters);
                List<IVUnit> _IVUnits = new List<IVUnit>();
                foreach (DataRow row in dataTable.Rows)
                {
                    IVUnit _IVUnit = new IVUnit();
                   
                    if (row["UnitId"] != null && row["UnitId"] != DBNull.Value) _IVUnit.UnitId = (System.Guid)row["UnitId"];
                    if (row["UnitName"] != null && row["UnitName"] != DBNull.Value) _IVUnit.UnitName = Convert.ToString(row["UnitName"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _IVUnit.Inactive = Convert.ToBoolean(row["Inactive"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _IVUnit.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _IVUnit.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) _IVUnit.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) _IVUnit.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    if (row["Description"] != null && row["Description"] != DBNull.Value) _IVUnit.Description = Convert.ToString(row["Description"]);
                    _IVUnits.Add(_IVUnit);
                }
                return _IVUnits;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the listed columns and maps them with the ToList extension instead of the
        /// field-by-field copy; write the columns against alias A, such as "A.UnitId, A.UnitName".
        /// </summary>
        public List<IVUnit> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Any take of zero or less loads every matching row and ignores skip: take=0,
                // skip=20 returns the whole result.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVUnit] A " + condition, parameters);
                
                }
                else
                {
                    // A positive take sends skip and then take to GetDataRows; take=10, skip=20
                    // passes 20 then 10, so swapping the arguments changes the page requested.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVUnit] A " + condition, skip, take, parameters);
                }

                return dataTable.ToList<IVUnit>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one unit by key and returns null when no row matches, so callers must check for
        /// null.
        /// </summary>
        public IVUnit GetObject(string schema, System.Guid UnitId)
        {
            try
            {
                // The key is bound as a parameter, given as a name followed by its value, rather
                // than placed in the SQL text.
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVUnit] where UnitId=@UnitId", new object[] { "@UnitId", UnitId });
                if (dataTable.Rows.Count > 0)
                { 
                    IVUnit _IVUnit = new IVUnit();
                    // The break stops after the first row, so if several rows share the key, only
                    // the first returned is mapped.
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (row["UnitId"] != null && row["UnitId"] != DBNull.Value) _IVUnit.UnitId = (System.Guid)row["UnitId"];
                        if (row["UnitName"] != null && row["UnitName"] != DBNull.Value) _IVUnit.UnitName = Convert.ToString(row["UnitName"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _IVUnit.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _IVUnit.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _IVUnit.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) _IVUnit.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) _IVUnit.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        if (row["Description"] != null && row["Description"] != DBNull.Value) _IVUnit.Description = Convert.ToString(row["Description"]);
                        break;
                    }
                    return _IVUnit;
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
        /// Like the key lookup, but the condition (alias A) decides which row comes first; add
        /// ORDER BY when several rows can match, because only the first is kept.
        /// </summary>
        public IVUnit GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVUnit] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                { 
                    IVUnit _IVUnit = new IVUnit();
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (row["UnitId"] != null && row["UnitId"] != DBNull.Value) _IVUnit.UnitId = (System.Guid)row["UnitId"];
                        if (row["UnitName"] != null && row["UnitName"] != DBNull.Value) _IVUnit.UnitName = Convert.ToString(row["UnitName"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _IVUnit.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _IVUnit.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _IVUnit.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) _IVUnit.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) _IVUnit.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        if (row["Description"] != null && row["Description"] != DBNull.Value) _IVUnit.Description = Convert.ToString(row["Description"]);
                        break;
                    }
                    return _IVUnit;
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
        /// Returns null for an empty result; otherwise the whole table goes to ToObject to build
        /// the IVUnit.
        /// </summary>
        public IVUnit GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVUnit] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<IVUnit>();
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
        /// Writes all eight columns, including the caller's UnitId, so set the key before calling;
        /// a default Guid is sent unchanged.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVUnit _IVUnit)
        {
            try
            {
                // Both dates pass through ConvertDateString before binding, while other values go
                // in unchanged; every placeholder in the SQL needs a matching name/value pair
                // here.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[IVUnit](UnitId, UnitName, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, Description) VALUES(@UnitId, @UnitName, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Description)",
                 "@UnitId", _IVUnit.UnitId, "@UnitName", _IVUnit.UnitName, "@Inactive", _IVUnit.Inactive, "@CreateUser", _IVUnit.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVUnit.CreateDate), "@ModifyUser", _IVUnit.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVUnit.ModifyDate), "@Description", _IVUnit.Description);
                // True is the only return value; a failure comes back as the rethrown exception,
                // never as false.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts items one at a time; an exception stops the loop, so later items are not sent,
        /// and this method does not undo the earlier ones.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVUnit> _IVUnits)
        {
            foreach (var _IVUnit in _IVUnits)
            {
                InsertOnSubmit(schema, _IVUnit);
            }
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose UnitId matches, including the creation
        /// fields; pass a fully loaded IVUnit, or those fields are replaced with whatever the
        /// object holds.
        /// </summary>
        public int Update(string schema, IVUnit _IVUnit)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[IVUnit] SET UnitName=@UnitName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Description=@Description WHERE UnitId=@UnitId",
                 "@UnitName", _IVUnit.UnitName, "@Inactive", _IVUnit.Inactive, "@CreateUser", _IVUnit.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVUnit.CreateDate), "@ModifyUser", _IVUnit.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVUnit.ModifyDate), "@Description", _IVUnit.Description, "@UnitId", _IVUnit.UnitId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls the key-based Update for each item and discards the results, so callers cannot
        /// tell how many rows changed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVUnit> _IVUnits)
        {
            foreach (var _IVUnit in _IVUnits)
            {
                Update(schema, _IVUnit);
            }
        }

        /// <summary>
        /// Also writes UnitId, and the condition is the whole filter after the SET list, so an
        /// empty condition targets every row; only the eight entity values are sent as parameters,
        /// so the condition can use only those names.
        /// </summary>
        public int Update(string schema, IVUnit _IVUnit, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[IVUnit] SET UnitId=@UnitId, UnitName=@UnitName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Description=@Description " + condition,
                 "@UnitId", _IVUnit.UnitId, "@UnitName", _IVUnit.UnitName, "@Inactive", _IVUnit.Inactive, "@CreateUser", _IVUnit.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVUnit.CreateDate), "@ModifyUser", _IVUnit.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVUnit.ModifyDate), "@Description", _IVUnit.Description);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key and returns ExecuteNonQuery's result; a key that matches no row raises no
        /// error here.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid UnitId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVUnit] WHERE UnitId=@UnitId", "@UnitId", UnitId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses only the entity's UnitId to choose the row; the other properties play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVUnit _IVUnit)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema +".[IVUnit] WHERE UnitId=@UnitId", "@UnitId", _IVUnit.UnitId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended without an alias; when it is empty, the statement has no WHERE
        /// clause and covers the whole table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVUnit] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes item by item through the entity overload and stops at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVUnit> _IVUnits)
        {
            foreach (var _IVUnit in _IVUnits)
            {
                DeleteOnSubmit(schema, _IVUnit);
            }
        }
    }

}
