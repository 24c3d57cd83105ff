/*
 * Reads and writes rows of the RQPriority table in a schema the caller names, by building SQL text
 * and passing it, with name/value parameter pairs, to the injected IDataContext. Readers return
 * the raw DataTable, copy PriorityId, PriorityName and Color by hand into RQPriority objects, or,
 * in the Limit variants, hand a table of chosen columns to ToList/ToObject, with optional paging
 * through GetDataRows. Writers issue one INSERT, UPDATE or DELETE per call, and the AllSubmit
 * methods loop over a list calling those single-row methods. The data context set in the
 * constructor is the only shared state, and every method uses it.
 */
using System;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Implements IRQpriority. Every public method takes the schema as its first argument, so one
    /// instance can serve several schemas.
    /// </summary>
    public class MRQpriority : IRQpriority
    {
        #region FREP UTILS
        /// <summary>
        /// Set once in the constructor and never checked for null, so a null context fails on the
        /// first query. Nothing in this class opens or closes connections; that is left to the
        /// context.
        /// </summary>
        private IDataContext _dataContext;
        public MRQpriority(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #endregion FREP UTILS
        #region SELECT
        /// <summary>
        /// Returns the whole table with no filter. The schema string is placed verbatim before
        /// .[RQPriority], so "dbo" gives SELECT * FROM dbo.[RQPriority].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData(
                                        "SELECT * FROM " + schema + ".[RQPriority]");
                return table;
            }
            catch
            {
                // The bare rethrow passes any data-context exception to the caller with its stack
                // trace intact. The same try/catch pattern recurs in every method below.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after the table name with one space and no alias. It must
        /// carry its own WHERE or ORDER BY keyword and cannot refer to A. The parameters go to
        /// GetData untouched, and an empty condition returns every row.
        /// </summary>
        public DataTable GetDataTable(string schema,
                    string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData(
                                        "SELECT * FROM " + schema + ".[RQPriority] " + condition, parameters);
                return table;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps every row of the unfiltered table into a new RQPriority. An empty table gives an
        /// empty list, never null.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.RQPriority>
                                    GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData(
                                                    "SELECT * FROM " + schema + ".[RQPriority]");
                System.Collections.Generic.List<ElleDor.RQPriority> list
                    = new System.Collections.Generic.List<ElleDor.RQPriority>();
                foreach (DataRow row in table.Rows)
                {
                    ElleDor.RQPriority cls = new ElleDor.RQPriority();
                    #region SETVALUE
                    // Each column is copied only when it holds a value, so a database NULL leaves
                    // that property as a fresh RQPriority has it. The DataRow indexer throws for
                    // an unknown column name, so this mapping relies on SELECT * returning all
                    // three columns.
                    if (row[ElleDor.RQPriority.Property.PriorityId] != null && row[ElleDor.RQPriority.Property.PriorityId] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric value, so a bigint 7 becomes 7, but
                        // it throws OverflowException above Int32.MaxValue.
                        cls.PriorityId = System.Convert.ToInt32(row[ElleDor.RQPriority.Property.PriorityId]);
                    }
                    if (row[ElleDor.RQPriority.Property.PriorityName] != null && row[ElleDor.RQPriority.Property.PriorityName] != DBNull.Value)
                    {
                        cls.PriorityName = System.Convert.ToString(row[ElleDor.RQPriority.Property.PriorityName]);
                    }
                    if (row[ElleDor.RQPriority.Property.Color] != null && row[ElleDor.RQPriority.Property.Color] != DBNull.Value)
                    {
                        cls.Color = System.Convert.ToString(row[ElleDor.RQPriority.Property.Color]);
                    }
                    #endregion SETVALUE
                    list.Add(cls);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        public System.Collections.Generic.List<ElleDor.RQPriority>
                GetListObject(string schema,
                        string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData(
                                                "SELECT A.* FROM " + schema + ".[RQPriority] A " + condition, parameters);
                System.Collections.Generic.List<ElleDor.RQPriority> list
                    = new System.Collections.Generic.List<ElleDor.RQPriority>();
                foreach (DataRow row in table.Rows)
                {
                    ElleDor.RQPriority cls = new ElleDor.RQPriority();
                    #region SETVALUE
                    if (row[ElleDor.RQPriority.Property.PriorityId] != null && row[ElleDor.RQPriority.Property.PriorityId] != DBNull.Value)
                    {
                        cls.PriorityId = System.Convert.ToInt32(row[ElleDor.RQPriority.Property.PriorityId]);
                    }
                    if (row[ElleDor.RQPriority.Property.PriorityName] != null && row[ElleDor.RQPriority.Property.PriorityName] != DBNull.Value)
                    {
                        cls.PriorityName = System.Convert.ToString(row[ElleDor.RQPriority.Property.PriorityName]);
                    }
                    if (row[ElleDor.RQPriority.Property.Color] != null && row[ElleDor.RQPriority.Property.Color] != DBNull.Value)
                    {
                        cls.Color = System.Convert.ToString(row[ElleDor.RQPriority.Property.Color]);
                    }
                    #endregion SETVALUE
                    list.Add(cls);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the caller's column list, which may use alias A, and leaves mapping to the
        /// ToList extension. The fixed per-column reads above would throw on a column left out of
        /// that list.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.RQPriority>
        GetListObjectLimit(string schema,
                    string columns, string condition,
                    int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // A take of zero or less means no paging: the full result is fetched and skip is
                // ignored. For example, take 0 with skip 5 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData(
                                "SELECT " + columns + " FROM " + schema + ".[RQPriority] A " + condition,
                                        parameters);
                }
                else
                {
                    // With a positive take, skip is passed before take, the reverse of this
                    // method's parameter order, so any change to either signature must keep them
                    // matched. Row order for paging can only come from the condition text.
                    table = _dataContext.GetDataRows(
                                "SELECT " + columns + " FROM " + schema + ".[RQPriority] A " + condition, skip, take,
                                        parameters);
                }
                return table.ToList<ElleDor.RQPriority>();
            }
            catch
            {
                throw;
            }
        }
        public ElleDor.RQPriority GetObject(string schema, int PriorityId)
        {
            try
            {
                DataTable table = _dataContext.GetData(
                                                    "SELECT * FROM " + schema + ".[RQPriority] where PriorityId=@PriorityId", "@PriorityId", PriorityId);
                if (table.Rows.Count > 0)
                {
                    ElleDor.RQPriority cls = new ElleDor.RQPriority();
                    foreach (DataRow row in table.Rows)
                    {
                        #region SETVALUE
                        if (row[ElleDor.RQPriority.Property.PriorityId] != null && row[ElleDor.RQPriority.Property.PriorityId] != DBNull.Value)
                        {
                            cls.PriorityId = System.Convert.ToInt32(row[ElleDor.RQPriority.Property.PriorityId]);
                        }
                        if (row[ElleDor.RQPriority.Property.PriorityName] != null && row[ElleDor.RQPriority.Property.PriorityName] != DBNull.Value)
                        {
                            cls.PriorityName = System.Convert.ToString(row[ElleDor.RQPriority.Property.PriorityName]);
                        }
                        if (row[ElleDor.RQPriority.Property.Color] != null && row[ElleDor.RQPriority.Property.Color] != DBNull.Value)
                        {
                            cls.Color = System.Convert.ToString(row[ElleDor.RQPriority.Property.Color]);
                        }
                        #endregion SETVALUE
                        // Only the first row is mapped. The break ends the loop, so any further
                        // rows sharing the id are ignored.
                        break;
                    }
                    return cls;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row that matches the caller's condition (alias A is available), or
        /// null when none match. With several matches, result order decides which row wins, so the
        /// condition needs an ORDER BY when that matters.
        /// </summary>
        public ElleDor.RQPriority GetObject(string schema,
                string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData(
                                                "SELECT A.* FROM " + schema + ".[RQPriority] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    ElleDor.RQPriority cls = new ElleDor.RQPriority();
                    foreach (DataRow row in table.Rows)
                    {
                        #region SETVALUE
                        if (row[ElleDor.RQPriority.Property.PriorityId] != null && row[ElleDor.RQPriority.Property.PriorityId] != DBNull.Value)
                        {
                            cls.PriorityId = System.Convert.ToInt32(row[ElleDor.RQPriority.Property.PriorityId]);
                        }
                        if (row[ElleDor.RQPriority.Property.PriorityName] != null && row[ElleDor.RQPriority.Property.PriorityName] != DBNull.Value)
                        {
                            cls.PriorityName = System.Convert.ToString(row[ElleDor.RQPriority.Property.PriorityName]);
                        }
                        if (row[ElleDor.RQPriority.Property.Color] != null && row[ElleDor.RQPriority.Property.Color] != DBNull.Value)
                        {
                            cls.Color = System.Convert.ToString(row[ElleDor.RQPriority.Property.Color]);
                        }
                        #endregion SETVALUE
                        break;
                    }
                    return cls;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-object counterpart of GetListObjectLimit: fetches the chosen columns and returns
        /// null on an empty result. Which row ToObject uses when several come back is up to that
        /// extension.
        /// </summary>
        public ElleDor.RQPriority
            GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData(
                                "SELECT " + columns + " FROM " + schema + ".[RQPriority] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<ElleDor.RQPriority>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion SELECT
        #region INSERT
        /// <summary>
        /// Inserts with an explicit PriorityId, so the caller must supply the key. Each placeholder
        /// is "@" plus a Property constant, which keeps the VALUES list and the name/value pairs in
        /// step.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.RQPriority _RQPriority)
        {
            try
            {
                int ret = _dataContext.ExecuteNonQuery(
                                        "INSERT INTO " + schema + ".[RQPriority]("
                                                            + ElleDor.RQPriority.Property.PriorityId
                                                    + ", " + ElleDor.RQPriority.Property.PriorityName
                                                    + ", " + ElleDor.RQPriority.Property.Color + ") "
                                                        + "VALUES(@" + ElleDor.RQPriority.Property.PriorityId
                                                    + ", @" + ElleDor.RQPriority.Property.PriorityName
                                                    + ", @" + ElleDor.RQPriority.Property.Color + ")"
                                        , "@" + ElleDor.RQPriority.Property.PriorityId, _RQPriority.PriorityId
                                                    , "@" + ElleDor.RQPriority.Property.PriorityName, _RQPriority.PriorityName
                                                    , "@" + ElleDor.RQPriority.Property.Color, _RQPriority.Color
                                                    );
                // The affected-row count in ret is not passed on. A call that completes returns
                // true, and a database failure arrives as an exception rather than as false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one row per element through InsertOnSubmit, each as a separate statement, and
        /// nothing here wraps them in a transaction. If one throws, the loop stops and rows already
        /// inserted stay. An empty list does nothing, and a null list throws in foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, System.Collections.Generic.List<ElleDor.RQPriority> _RQPrioritys)
        {
            foreach (ElleDor.RQPriority _RQPriority in _RQPrioritys)
            {
                InsertOnSubmit(schema, _RQPriority);
            }
        }
        #endregion INSERT
        #region UPDATE
        /// <summary>
        /// Overwrites PriorityName and Color on the row whose PriorityId matches the object; the
        /// key itself is not changed. Returns the affected-row count, so 0 means no row had that
        /// id.
        /// </summary>
        public int Update(string schema, ElleDor.RQPriority _RQPriority)
        {
            try
            {
                int ret = 0;
                ret = _dataContext.ExecuteNonQuery(
                            "UPDATE " + schema + ".[RQPriority] SET " + ElleDor.RQPriority.Property.PriorityName + "=@" + ElleDor.RQPriority.Property.PriorityName
                                            + ", " + ElleDor.RQPriority.Property.Color + "=@" + ElleDor.RQPriority.Property.Color
                                            + " WHERE " + ElleDor.RQPriority.Property.PriorityId + "=@" + ElleDor.RQPriority.Property.PriorityId
                            , "@" + ElleDor.RQPriority.Property.PriorityName, _RQPriority.PriorityName
                                            , "@" + ElleDor.RQPriority.Property.Color, _RQPriority.Color
                                            , "@" + ElleDor.RQPriority.Property.PriorityId, _RQPriority.PriorityId
                    );
                return ret;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls the key-based Update for each element and discards the counts, so elements with no
        /// matching row pass silently. A thrown exception stops the remaining updates.
        /// </summary>
        public void UpdateAllSubmit(string schema, System.Collections.Generic.List<ElleDor.RQPriority> _RQPrioritys)
        {
            foreach (ElleDor.RQPriority _RQPriority in _RQPrioritys)
            {
                Update(schema, _RQPriority);
            }
        }
        /// <summary>
        /// Writes all three columns, PriorityId included, to every row the condition selects. The
        /// condition needs its own WHERE and cannot use alias A, and an empty condition applies the
        /// same values to the whole table. Only the object's three parameters are sent, so those
        /// are the only placeholders the condition can use.
        /// </summary>
        public int Update(string schema, ElleDor.RQPriority _RQPriority, string condition)
        {
            try
            {
                int ret = 0;
                ret = _dataContext.ExecuteNonQuery(
                                "UPDATE " + schema + ".[RQPriority] SET " + ElleDor.RQPriority.Property.PriorityId + "=@" + ElleDor.RQPriority.Property.PriorityId
                                                + ", " + ElleDor.RQPriority.Property.PriorityName + "=@" + ElleDor.RQPriority.Property.PriorityName
                                                + ", " + ElleDor.RQPriority.Property.Color + "=@" + ElleDor.RQPriority.Property.Color
                                                + " " + condition
                                        , "@" + ElleDor.RQPriority.Property.PriorityId, _RQPriority.PriorityId
                                                , "@" + ElleDor.RQPriority.Property.PriorityName, _RQPriority.PriorityName
                                                , "@" + ElleDor.RQPriority.Property.Color, _RQPriority.Color
                        );
                return ret;
            }
            catch
            {
                throw;
            }
        }
        #endregion UPDATE
        #region DELETE
        /// <summary>
        /// Deletes by key and returns the number of rows removed, which is 0 when the id is absent.
        /// </summary>
        public int DeleteOnSubmit(string schema, int PriorityId)
        {
            try
            {
                int ret = 0;
                ret = _dataContext.ExecuteNonQuery(
                            "DELETE FROM " + schema + ".[RQPriority]"
                                        + " WHERE " + ElleDor.RQPriority.Property.PriorityId + "=@" + ElleDor.RQPriority.Property.PriorityId
                         , "@" + ElleDor.RQPriority.Property.PriorityId, PriorityId
                    );
                return ret;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only PriorityId from the object; its other property values play no part in which
        /// row is removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.RQPriority _RQPriority)
        {
            try
            {
                int ret = 0;
                ret = _dataContext.ExecuteNonQuery(
                            "DELETE FROM " + schema + ".[RQPriority]" + " WHERE " + ElleDor.RQPriority.Property.PriorityId + "=@" + ElleDor.RQPriority.Property.PriorityId, "@" + ElleDor.RQPriority.Property.PriorityId, _RQPriority.PriorityId
                    );
                return ret;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name after one space with no alias. An empty condition
        /// deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema,
            string condition, params object[] parameters)
        {
            try
            {
                int ret = 0;
                ret = _dataContext.ExecuteNonQuery(
                                "DELETE FROM " + schema + ".[RQPriority] " + condition
                            , parameters);
                return ret;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each element by its PriorityId, one statement at a time. Counts are discarded,
        /// and an exception stops the loop with earlier deletions already done.
        /// </summary>
        public void DeleteAllSubmit(string schema, System.Collections.Generic.List<ElleDor.RQPriority> _RQPrioritys)
        {
            foreach (ElleDor.RQPriority _RQPriority in _RQPrioritys)
            {
                DeleteOnSubmit(schema, _RQPriority);
            }
        }
        #endregion DELETE
    }
}
