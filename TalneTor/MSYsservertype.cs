/*
 * Reads and writes rows of the SysServerType table, in a schema the caller names on every call,
 * through an injected IDataContext. Each row maps to a SysServerType with a Guid ServerTypeId, a
 * ServerTypeName and an Inactive flag. SQL text is built by joining the schema, the fixed table
 * name and, for the filtered overloads, a caller-written condition, with values bound as
 * alternating name/value arguments. Reads return the raw DataTable, objects mapped by hand, or the
 * output of ToList/ToObject on the table. Writes send one ExecuteNonQuery per entity, and the
 * *AllSubmit methods loop over the single-entity calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor
{
    public class MSYsservertype:ISYsservertype
    {
        /// <summary>
        /// The only state, assigned once by the constructor and used by every query; nothing checks
        /// it for null, so a null context fails at the first call.
        /// </summary>
        private IDataContext _dataContext;

        public MSYsservertype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// The schema text is placed before the table name unchanged and must already be valid SQL,
        /// such as a schema name.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerType]");
            }
            catch
            {
                // A bare throw passes the data context's exception on with its original stack
                // trace; every method here follows this pattern.
                throw;
            }
        }
        /// <summary>
        /// No alias is given to the table, so the condition names columns unqualified and should
        /// start with a clause such as WHERE; an empty condition returns all rows.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Creates one object per row; an empty table yields an empty list, never null.
        /// </summary>
        public List<SysServerType> GetListObject(string schema)
        {
            try
            {
                List<SysServerType> _lst = new List<SysServerType>();
                DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerType]");
                foreach (DataRow _row in _table.Rows)
                {
                    SysServerType _SysServerType = new SysServerType();
		            // The cast unboxes, so the column must hold a Guid; a value of another type
		            // throws InvalidCastException. A NULL column is skipped and leaves the
		            // property at its default.
		            if(_row["ServerTypeId"] != null && _row["ServerTypeId"] != DBNull.Value)
		            {
		                _SysServerType.ServerTypeId = (Guid)_row["ServerTypeId"];
		            }
		            if(_row["ServerTypeName"] != null && _row["ServerTypeName"] != DBNull.Value)
		            {
		                _SysServerType.ServerTypeName = Convert.ToString(_row["ServerTypeName"]);
		            }
		            // Convert.ToBoolean accepts a bool or a numeric value, where any nonzero
		            // number becomes true, so a bit column maps directly.
		            if(_row["Inactive"] != null && _row["Inactive"] != DBNull.Value)
		            {
		                _SysServerType.Inactive = Convert.ToBoolean(_row["Inactive"]);
		            }
                    _lst.Add(_SysServerType);
                }
                return _lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Aliasing the table as A and selecting only A.* lets the condition join and filter on
        /// other tables while only SysServerType columns are mapped.
        /// </summary>
        public List<SysServerType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                List<SysServerType> _lst = new List<SysServerType>();
                DataTable _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysServerType] A " + condition, parameters);
                foreach (DataRow _row in _table.Rows)
                {
                    SysServerType _SysServerType = new SysServerType();
		            if(_row["ServerTypeId"] != null && _row["ServerTypeId"] != DBNull.Value)
		            {
		                _SysServerType.ServerTypeId = (Guid)_row["ServerTypeId"];
		            }
		            if(_row["ServerTypeName"] != null && _row["ServerTypeName"] != DBNull.Value)
		            {
		                _SysServerType.ServerTypeName = Convert.ToString(_row["ServerTypeName"]);
		            }
		            if(_row["Inactive"] != null && _row["Inactive"] != DBNull.Value)
		            {
		                _SysServerType.Inactive = Convert.ToBoolean(_row["Inactive"]);
		            }
                    _lst.Add(_SysServerType);
                }
                return _lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Columns are chosen by the caller, and mapping is done by ToList, so only the properties
        /// backed by selected columns are filled here.
        /// </summary>
        public List<SysServerType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _table;
                // A take of zero or below sends the query through GetData with no paging, and skip
                // is ignored; for example, take -1 with skip 5 returns every row. Only a positive
                // take uses GetDataRows, which receives skip ahead of take.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysServerType] A " + condition, parameters);
                }
                else
                {
                    _table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SysServerType] A " + condition, skip, take, parameters);
                }
                return _table.ToList<SysServerType>();
            }
            catch
            {
                throw;
            }
        }
        public SysServerType GetObject(string schema, Guid ServerTypeId)
        {
            try
            {
                // The Guid key is bound as @ServerTypeId, so schema is the only concatenated value
                // in this statement.
                DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerType] where ServerTypeId=@ServerTypeId", "@ServerTypeId", ServerTypeId);
                if(_table.Rows.Count > 0)
                {
                    SysServerType _SysServerType = new SysServerType();
                    // The break after the first row means only one row is mapped even if several
                    // share the id.
                    foreach (DataRow _row in _table.Rows)
                    {
		                if(_row["ServerTypeId"] != null && _row["ServerTypeId"] != DBNull.Value)
		                {
		                    _SysServerType.ServerTypeId = (Guid)_row["ServerTypeId"];
		                }
		                if(_row["ServerTypeName"] != null && _row["ServerTypeName"] != DBNull.Value)
		                {
		                    _SysServerType.ServerTypeName = Convert.ToString(_row["ServerTypeName"]);
		                }
		                if(_row["Inactive"] != null && _row["Inactive"] != DBNull.Value)
		                {
		                    _SysServerType.Inactive = Convert.ToBoolean(_row["Inactive"]);
		                }
                        break;
                    }
                    return _SysServerType;
                }
                // Null marks that no row has this id.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row the condition yields, mapped the same way as the keyed lookup, or
        /// null when the result is empty.
        /// </summary>
        public SysServerType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysServerType] A " + condition, parameters);
                if(_table.Rows.Count > 0)
                {
                    SysServerType _SysServerType = new SysServerType();
                    foreach (DataRow _row in _table.Rows)
                    {
		                if(_row["ServerTypeId"] != null && _row["ServerTypeId"] != DBNull.Value)
		                {
		                    _SysServerType.ServerTypeId = (Guid)_row["ServerTypeId"];
		                }
		                if(_row["ServerTypeName"] != null && _row["ServerTypeName"] != DBNull.Value)
		                {
		                    _SysServerType.ServerTypeName = Convert.ToString(_row["ServerTypeName"]);
		                }
		                if(_row["Inactive"] != null && _row["Inactive"] != DBNull.Value)
		                {
		                    _SysServerType.Inactive = Convert.ToBoolean(_row["Inactive"]);
		                }
                        break;
                    }
                    return _SysServerType;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        public SysServerType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _table;
                _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysServerType] A " + condition, parameters);
                // Testing the row count first makes null the empty result, so ToObject only ever
                // sees a table with at least one row.
                if(_table.Rows.Count > 0)
                {
                    return _table.ToObject<SysServerType>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// All three columns are written, so the caller must supply the ServerTypeId Guid. The
        /// method returns true when the statement completes, and a failure throws instead of
        /// returning false.
        /// </summary>
        public bool InsertOnSubmit(string schema, SysServerType _SysServerType)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SysServerType](ServerTypeId, ServerTypeName, Inactive) VALUES(@ServerTypeId, @ServerTypeName, @Inactive)", "@ServerTypeId", _SysServerType.ServerTypeId, "@ServerTypeName", _SysServerType.ServerTypeName, "@Inactive", _SysServerType.Inactive);
                return true;
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// One insert per item, in list order, with each result discarded. An exception halts the
        /// loop before later items, an empty list does nothing, and a null list throws at the
        /// foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SysServerType> _SysServerTypes)
        {
            foreach(SysServerType _SysServerType in _SysServerTypes)
            {
                InsertOnSubmit(schema, _SysServerType);
            }
        }
        /// <summary>
        /// Writes the name and Inactive flag, with ServerTypeId picking the row. The result is
        /// whatever ExecuteNonQuery returns.
        /// </summary>
        public int Update(string schema, SysServerType _SysServerType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysServerType] SET ServerTypeName=@ServerTypeName, Inactive=@Inactive WHERE ServerTypeId=@ServerTypeId", "@ServerTypeName", _SysServerType.ServerTypeName, "@Inactive", _SysServerType.Inactive, "@ServerTypeId", _SysServerType.ServerTypeId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Per-item counts are dropped, so an item whose id matches nothing passes silently.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SysServerType> _SysServerTypes)
        {
            foreach(SysServerType _SysServerType in _SysServerTypes)
            {
                Update(schema, _SysServerType);
            }
        }
        /// <summary>
        /// ServerTypeId is also overwritten, so every row the condition matches takes the entity's
        /// Guid. Only the three entity parameters are bound, so the condition can refer only to
        /// them or to literals. An empty condition updates every row.
        /// </summary>
        public int Update(string schema, SysServerType _SysServerType, string condition)
        {
            try
            {
                 return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysServerType] SET ServerTypeId=@ServerTypeId, ServerTypeName=@ServerTypeName, Inactive=@Inactive " + condition, "@ServerTypeId", _SysServerType.ServerTypeId, "@ServerTypeName", _SysServerType.ServerTypeName, "@Inactive", _SysServerType.Inactive);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, Guid ServerTypeId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysServerType] WHERE ServerTypeId=@ServerTypeId", "@ServerTypeId", ServerTypeId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by the entity's ServerTypeId alone; its other fields do not affect which row is
        /// removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, SysServerType _SysServerType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysServerType] WHERE ServerTypeId=@ServerTypeId", "@ServerTypeId", _SysServerType.ServerTypeId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended to an unaliased table. With an empty condition the statement
        /// becomes a bare DELETE of every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysServerType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Removes each item by its ServerTypeId in list order; the counts are discarded, and an
        /// exception ends the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SysServerType> _SysServerTypes)
        {
            foreach(SysServerType _SysServerType in _SysServerTypes)
            {
                DeleteOnSubmit(schema, _SysServerType);
            }
        }
    }
}
