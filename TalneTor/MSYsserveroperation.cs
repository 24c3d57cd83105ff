/*
 * Reads and writes rows of the SysServerOperation table through an injected IDataContext, in a
 * schema the caller names on every call, and maps each row to a SysServerOperation with
 * OperationId and OperationName. Each SQL string is built by joining the schema, the fixed table
 * name and, in the filtered overloads, a caller-written condition. Values travel as alternating
 * name/value arguments. Reads return either the raw DataTable, objects mapped by hand, or the
 * result of the generic ToList/ToObject calls on the table. Writes issue one ExecuteNonQuery per
 * entity, and the *AllSubmit methods loop over the single-entity versions.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor
{
    public class MSYsserveroperation:ISYsserveroperation
    {
        /// <summary>
        /// The only state, set once by the constructor and shared by every method; no null check is
        /// made, so a null context fails on the first query.
        /// </summary>
        private IDataContext _dataContext;

        public MSYsserveroperation(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Schema is placed in front of the table name exactly as given, so it must already be
        /// valid SQL text, such as a schema name.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerOperation]");
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see exactly what the data context raised; every method here uses the same
                // pattern.
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name after one space with no alias, so it should begin
        /// with a clause such as WHERE or ORDER BY and name columns unqualified; an empty condition
        /// returns every row.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerOperation] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one object per row; an empty table gives an empty list, not null.
        /// </summary>
        public List<SysServerOperation> GetListObject(string schema)
        {
            try
            {
                List<SysServerOperation> _lst = new List<SysServerOperation>();
                DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerOperation]");
                foreach (DataRow _row in _table.Rows)
                {
                    SysServerOperation _SysServerOperation = new SysServerOperation();
		            // Skipping both null and DBNull.Value leaves a NULL column at the property's
		            // default, where Convert.ToInt32(DBNull.Value) would throw
		            // InvalidCastException.
		            if(_row["OperationId"] != null && _row["OperationId"] != DBNull.Value)
		            {
		                _SysServerOperation.OperationId = Convert.ToInt32(_row["OperationId"]);
		            }
		            if(_row["OperationName"] != null && _row["OperationName"] != DBNull.Value)
		            {
		                _SysServerOperation.OperationName = Convert.ToString(_row["OperationName"]);
		            }
                    _lst.Add(_SysServerOperation);
                }
                return _lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The table is aliased A and only A.* is selected, so the condition may join other tables
        /// and filter on them without adding their columns to the rows being mapped.
        /// </summary>
        public List<SysServerOperation> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                List<SysServerOperation> _lst = new List<SysServerOperation>();
                DataTable _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysServerOperation] A " + condition, parameters);
                foreach (DataRow _row in _table.Rows)
                {
                    SysServerOperation _SysServerOperation = new SysServerOperation();
		            if(_row["OperationId"] != null && _row["OperationId"] != DBNull.Value)
		            {
		                _SysServerOperation.OperationId = Convert.ToInt32(_row["OperationId"]);
		            }
		            if(_row["OperationName"] != null && _row["OperationName"] != DBNull.Value)
		            {
		                _SysServerOperation.OperationName = Convert.ToString(_row["OperationName"]);
		            }
                    _lst.Add(_SysServerOperation);
                }
                return _lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The caller picks the columns, and mapping is left to ToList, so properties with no
        /// selected column are not filled by this method.
        /// </summary>
        public List<SysServerOperation> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _table;
                // A take of zero or less fetches the whole result through GetData and ignores
                // skip; for example, take 0 with skip 20 still returns every row. Only a positive
                // take reaches GetDataRows, which receives skip before take, the reverse of this
                // method's parameter order.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysServerOperation] A " + condition, parameters);
                }
                else
                {
                    _table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SysServerOperation] A " + condition, skip, take, parameters);
                }
                return _table.ToList<SysServerOperation>();
            }
            catch
            {
                throw;
            }
        }
        public SysServerOperation GetObject(string schema, int OperationId)
        {
            try
            {
                // The key is bound as @OperationId instead of being concatenated, so only schema
                // is spliced into this statement.
                DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerOperation] where OperationId=@OperationId", "@OperationId", OperationId);
                if(_table.Rows.Count > 0)
                {
                    SysServerOperation _SysServerOperation = new SysServerOperation();
                    // Only the first row is mapped before the break, so any further rows sharing
                    // the id are ignored.
                    foreach (DataRow _row in _table.Rows)
                    {
		                if(_row["OperationId"] != null && _row["OperationId"] != DBNull.Value)
		                {
		                    _SysServerOperation.OperationId = Convert.ToInt32(_row["OperationId"]);
		                }
		                if(_row["OperationName"] != null && _row["OperationName"] != DBNull.Value)
		                {
		                    _SysServerOperation.OperationName = Convert.ToString(_row["OperationName"]);
		                }
                        break;
                    }
                    return _SysServerOperation;
                }
                // Null, not an empty object, signals that no row has this id.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps the first row in whatever order the condition yields and returns null when nothing
        /// matches.
        /// </summary>
        public SysServerOperation GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysServerOperation] A " + condition, parameters);
                if(_table.Rows.Count > 0)
                {
                    SysServerOperation _SysServerOperation = new SysServerOperation();
                    foreach (DataRow _row in _table.Rows)
                    {
		                if(_row["OperationId"] != null && _row["OperationId"] != DBNull.Value)
		                {
		                    _SysServerOperation.OperationId = Convert.ToInt32(_row["OperationId"]);
		                }
		                if(_row["OperationName"] != null && _row["OperationName"] != DBNull.Value)
		                {
		                    _SysServerOperation.OperationName = Convert.ToString(_row["OperationName"]);
		                }
                        break;
                    }
                    return _SysServerOperation;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        public SysServerOperation GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _table;
                _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysServerOperation] A " + condition, parameters);
                // Checking the row count first keeps null as the empty result, so ToObject is only
                // given a table with at least one row.
                if(_table.Rows.Count > 0)
                {
                    return _table.ToObject<SysServerOperation>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Both columns are written explicitly, so the caller must set OperationId. The method
        /// returns true whenever the statement finishes, and a failure throws instead of returning
        /// false.
        /// </summary>
        public bool InsertOnSubmit(string schema, SysServerOperation _SysServerOperation)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SysServerOperation](OperationId, OperationName) VALUES(@OperationId, @OperationName)", "@OperationId", _SysServerOperation.OperationId, "@OperationName", _SysServerOperation.OperationName);
                return true;
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one item at a time in list order and ignores each result. An exception stops the
        /// loop, so later items are not attempted. An empty list does nothing, and a null list
        /// throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SysServerOperation> _SysServerOperations)
        {
            foreach(SysServerOperation _SysServerOperation in _SysServerOperations)
            {
                InsertOnSubmit(schema, _SysServerOperation);
            }
        }
        /// <summary>
        /// Only OperationName is written; OperationId selects the row. The return value is whatever
        /// ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, SysServerOperation _SysServerOperation)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysServerOperation] SET OperationName=@OperationName WHERE OperationId=@OperationId", "@OperationName", _SysServerOperation.OperationName, "@OperationId", _SysServerOperation.OperationId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The counts returned by the single-entity Update are discarded, so the caller cannot tell
        /// which items matched a row.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SysServerOperation> _SysServerOperations)
        {
            foreach(SysServerOperation _SysServerOperation in _SysServerOperations)
            {
                Update(schema, _SysServerOperation);
            }
        }
        public int Update(string schema, SysServerOperation _SysServerOperation, string condition)
        {
            try
            {
                 return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysServerOperation] SET OperationId=@OperationId, OperationName=@OperationName " + condition, "@OperationId", _SysServerOperation.OperationId, "@OperationName", _SysServerOperation.OperationName);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, int OperationId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysServerOperation] WHERE OperationId=@OperationId", "@OperationId", OperationId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the entity's OperationId is used; its OperationName plays no part in choosing the
        /// row.
        /// </summary>
        public int DeleteOnSubmit(string schema, SysServerOperation _SysServerOperation)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysServerOperation] WHERE OperationId=@OperationId", "@OperationId", _SysServerOperation.OperationId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name unaliased. An empty condition leaves a bare DELETE
        /// that removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysServerOperation] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by each item's OperationId in list order and ignores the counts; an exception
        /// stops the remaining deletes.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SysServerOperation> _SysServerOperations)
        {
            foreach(SysServerOperation _SysServerOperation in _SysServerOperations)
            {
                DeleteOnSubmit(schema, _SysServerOperation);
            }
        }
    }
}
