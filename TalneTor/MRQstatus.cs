/*
 * Reads and writes rows of the RQStatus table in a schema the caller names, by building SQL text
 * and passing it, with name/value parameter pairs, to the injected IDataContext. Readers return
 * the raw DataTable, copy StatusId, StatusName, Color and EndStatus by hand into RQStatus objects,
 * or, in the Limit variants, pass a table of chosen columns to ToList/ToObject, with optional
 * paging through GetDataRows. Writers issue one INSERT, UPDATE or DELETE per call, and the
 * AllSubmit methods loop over a list calling those single-row methods. The data context set in the
 * constructor is the only shared state.
 */
using System;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Implements IRQstatus. The schema is an argument of every public method rather than instance
    /// state, so one object serves any schema.
    /// </summary>
    public class MRQstatus : IRQstatus
    {
        #region FREP UTILS
        /// <summary>
        /// Assigned once in the constructor and read by every method. No null check is made, so a
        /// null context fails only when the first query runs.
        /// </summary>
        private IDataContext _dataContext;
        public MRQstatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #endregion FREP UTILS
        #region SELECT
        /// <summary>
        /// Returns the whole RQStatus table unfiltered. The schema text is concatenated directly
        /// before .[RQStatus], so it must already be a valid schema name, for example dbo.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData(
                                        "SELECT * FROM " + schema + ".[RQStatus]");
                return table;
            }
            catch
            {
                // The bare rethrow keeps the original exception and stack trace. Every method here
                // uses this pattern, so data-context failures always reach the caller unchanged.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after one space with no alias, so it must start with its own
        /// keyword such as WHERE and cannot name A. An empty condition returns every row. The
        /// parameters are forwarded to GetData as given.
        /// </summary>
        public DataTable GetDataTable(string schema,
                    string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData(
                                        "SELECT * FROM " + schema + ".[RQStatus] " + condition, parameters);
                return table;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one RQStatus per row of the unfiltered table. A table with no rows gives an empty
        /// list rather than null.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.RQStatus>
                                    GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData(
                                                    "SELECT * FROM " + schema + ".[RQStatus]");
                System.Collections.Generic.List<ElleDor.RQStatus> list
                    = new System.Collections.Generic.List<ElleDor.RQStatus>();
                foreach (DataRow row in table.Rows)
                {
                    ElleDor.RQStatus cls = new ElleDor.RQStatus();
                    #region SETVALUE
                    // Every column is checked for DBNull before conversion, so a NULL leaves that
                    // property as a new RQStatus holds it. Because the DataRow indexer throws on
                    // an unknown column name, this mapping needs a result with all four columns,
                    // which SELECT * supplies.
                    if (row[ElleDor.RQStatus.Property.StatusId] != null && row[ElleDor.RQStatus.Property.StatusId] != DBNull.Value)
                    {
                        cls.StatusId = System.Convert.ToInt32(row[ElleDor.RQStatus.Property.StatusId]);
                    }
                    if (row[ElleDor.RQStatus.Property.StatusName] != null && row[ElleDor.RQStatus.Property.StatusName] != DBNull.Value)
                    {
                        cls.StatusName = System.Convert.ToString(row[ElleDor.RQStatus.Property.StatusName]);
                    }
                    if (row[ElleDor.RQStatus.Property.Color] != null && row[ElleDor.RQStatus.Property.Color] != DBNull.Value)
                    {
                        cls.Color = System.Convert.ToString(row[ElleDor.RQStatus.Property.Color]);
                    }
                    // Convert.ToBoolean turns a bit column into true or false and a number into
                    // true when nonzero: 1 gives true, 0 gives false. A string other than "True"
                    // or "False" throws FormatException.
                    if (row[ElleDor.RQStatus.Property.EndStatus] != null && row[ElleDor.RQStatus.Property.EndStatus] != DBNull.Value)
                    {
                        cls.EndStatus = System.Convert.ToBoolean(row[ElleDor.RQStatus.Property.EndStatus]);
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
        public System.Collections.Generic.List<ElleDor.RQStatus>
                GetListObject(string schema,
                        string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData(
                                                "SELECT A.* FROM " + schema + ".[RQStatus] A " + condition, parameters);
                System.Collections.Generic.List<ElleDor.RQStatus> list
                    = new System.Collections.Generic.List<ElleDor.RQStatus>();
                foreach (DataRow row in table.Rows)
                {
                    ElleDor.RQStatus cls = new ElleDor.RQStatus();
                    #region SETVALUE
                    if (row[ElleDor.RQStatus.Property.StatusId] != null && row[ElleDor.RQStatus.Property.StatusId] != DBNull.Value)
                    {
                        cls.StatusId = System.Convert.ToInt32(row[ElleDor.RQStatus.Property.StatusId]);
                    }
                    if (row[ElleDor.RQStatus.Property.StatusName] != null && row[ElleDor.RQStatus.Property.StatusName] != DBNull.Value)
                    {
                        cls.StatusName = System.Convert.ToString(row[ElleDor.RQStatus.Property.StatusName]);
                    }
                    if (row[ElleDor.RQStatus.Property.Color] != null && row[ElleDor.RQStatus.Property.Color] != DBNull.Value)
                    {
                        cls.Color = System.Convert.ToString(row[ElleDor.RQStatus.Property.Color]);
                    }
                    if (row[ElleDor.RQStatus.Property.EndStatus] != null && row[ElleDor.RQStatus.Property.EndStatus] != DBNull.Value)
                    {
                        cls.EndStatus = System.Convert.ToBoolean(row[ElleDor.RQStatus.Property.EndStatus]);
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
        /// Selects the caller's column list, which may reference alias A, and hands the table to
        /// ToList instead of the hand mapping above, which would throw if the list omitted any of
        /// the four columns.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.RQStatus>
        GetListObjectLimit(string schema,
                    string columns, string condition,
                    int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // Paging applies only when take is positive. Otherwise the whole result is fetched
                // and skip has no effect, so take -1 with skip 3 returns all matching rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData(
                                "SELECT " + columns + " FROM " + schema + ".[RQStatus] A " + condition,
                                        parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the opposite order to this method's
                    // own parameters, so the two must stay aligned if either signature changes.
                    // Any ordering the paging depends on has to be written into the condition.
                    table = _dataContext.GetDataRows(
                                "SELECT " + columns + " FROM " + schema + ".[RQStatus] A " + condition, skip, take,
                                        parameters);
                }
                return table.ToList<ElleDor.RQStatus>();
            }
            catch
            {
                throw;
            }
        }
        public ElleDor.RQStatus GetObject(string schema, int StatusId)
        {
            try
            {
                DataTable table = _dataContext.GetData(
                                                    "SELECT * FROM " + schema + ".[RQStatus] where StatusId=@StatusId", "@StatusId", StatusId);
                if (table.Rows.Count > 0)
                {
                    ElleDor.RQStatus cls = new ElleDor.RQStatus();
                    foreach (DataRow row in table.Rows)
                    {
                        #region SETVALUE
                        if (row[ElleDor.RQStatus.Property.StatusId] != null && row[ElleDor.RQStatus.Property.StatusId] != DBNull.Value)
                        {
                            cls.StatusId = System.Convert.ToInt32(row[ElleDor.RQStatus.Property.StatusId]);
                        }
                        if (row[ElleDor.RQStatus.Property.StatusName] != null && row[ElleDor.RQStatus.Property.StatusName] != DBNull.Value)
                        {
                            cls.StatusName = System.Convert.ToString(row[ElleDor.RQStatus.Property.StatusName]);
                        }
                        if (row[ElleDor.RQStatus.Property.Color] != null && row[ElleDor.RQStatus.Property.Color] != DBNull.Value)
                        {
                            cls.Color = System.Convert.ToString(row[ElleDor.RQStatus.Property.Color]);
                        }
                        if (row[ElleDor.RQStatus.Property.EndStatus] != null && row[ElleDor.RQStatus.Property.EndStatus] != DBNull.Value)
                        {
                            cls.EndStatus = System.Convert.ToBoolean(row[ElleDor.RQStatus.Property.EndStatus]);
                        }
                        #endregion SETVALUE
                        // Breaking after the first row means only one row is ever mapped, even if
                        // the table returned more.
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
        /// Returns the first row that matches the condition, with alias A available, or null if
        /// nothing matches. When several rows match, result order picks the winner, so an ORDER BY
        /// belongs in the condition if that matters.
        /// </summary>
        public ElleDor.RQStatus GetObject(string schema,
                string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData(
                                                "SELECT A.* FROM " + schema + ".[RQStatus] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    ElleDor.RQStatus cls = new ElleDor.RQStatus();
                    foreach (DataRow row in table.Rows)
                    {
                        #region SETVALUE
                        if (row[ElleDor.RQStatus.Property.StatusId] != null && row[ElleDor.RQStatus.Property.StatusId] != DBNull.Value)
                        {
                            cls.StatusId = System.Convert.ToInt32(row[ElleDor.RQStatus.Property.StatusId]);
                        }
                        if (row[ElleDor.RQStatus.Property.StatusName] != null && row[ElleDor.RQStatus.Property.StatusName] != DBNull.Value)
                        {
                            cls.StatusName = System.Convert.ToString(row[ElleDor.RQStatus.Property.StatusName]);
                        }
                        if (row[ElleDor.RQStatus.Property.Color] != null && row[ElleDor.RQStatus.Property.Color] != DBNull.Value)
                        {
                            cls.Color = System.Convert.ToString(row[ElleDor.RQStatus.Property.Color]);
                        }
                        if (row[ElleDor.RQStatus.Property.EndStatus] != null && row[ElleDor.RQStatus.Property.EndStatus] != DBNull.Value)
                        {
                            cls.EndStatus = System.Convert.ToBoolean(row[ElleDor.RQStatus.Property.EndStatus]);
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
        /// Single-object form of GetListObjectLimit: queries the chosen columns, returns null on an
        /// empty result, and otherwise leaves the choice and mapping of the row to ToObject.
        /// </summary>
        public ElleDor.RQStatus
            GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData(
                                "SELECT " + columns + " FROM " + schema + ".[RQStatus] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<ElleDor.RQStatus>();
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
        /// Inserts all four columns, including an explicit StatusId, so the key comes from the
        /// caller. Placeholders and parameter names are both built from the Property constants,
        /// which keeps them in step.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.RQStatus _RQStatus)
        {
            try
            {
                int ret = _dataContext.ExecuteNonQuery(
                                        "INSERT INTO " + schema + ".[RQStatus]("
                                                            + ElleDor.RQStatus.Property.StatusId
                                                    + ", " + ElleDor.RQStatus.Property.StatusName
                                                    + ", " + ElleDor.RQStatus.Property.Color
                                                    + ", " + ElleDor.RQStatus.Property.EndStatus + ") "
                                                        + "VALUES(@" + ElleDor.RQStatus.Property.StatusId
                                                    + ", @" + ElleDor.RQStatus.Property.StatusName
                                                    + ", @" + ElleDor.RQStatus.Property.Color
                                                    + ", @" + ElleDor.RQStatus.Property.EndStatus + ")"
                                        , "@" + ElleDor.RQStatus.Property.StatusId, _RQStatus.StatusId
                                                    , "@" + ElleDor.RQStatus.Property.StatusName, _RQStatus.StatusName
                                                    , "@" + ElleDor.RQStatus.Property.Color, _RQStatus.Color
                                                    , "@" + ElleDor.RQStatus.Property.EndStatus, _RQStatus.EndStatus
                                                    );
                // The count in ret is discarded. Returning true only means ExecuteNonQuery did not
                // throw, and any failure surfaces as an exception.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs InsertOnSubmit once per element with no enclosing transaction here. An exception
        /// ends the loop and leaves earlier inserts in place; an empty list issues no statements.
        /// </summary>
        public void InsertAllSubmit(string schema, System.Collections.Generic.List<ElleDor.RQStatus> _RQStatuss)
        {
            foreach (ElleDor.RQStatus _RQStatus in _RQStatuss)
            {
                InsertOnSubmit(schema, _RQStatus);
            }
        }
        #endregion INSERT
        #region UPDATE
        /// <summary>
        /// Rewrites StatusName, Color and EndStatus on the row whose StatusId matches, leaving the
        /// key unchanged. The returned count is 0 when no row has that id.
        /// </summary>
        public int Update(string schema, ElleDor.RQStatus _RQStatus)
        {
            try
            {
                int ret = 0;
                ret = _dataContext.ExecuteNonQuery(
                            "UPDATE " + schema + ".[RQStatus] SET " + ElleDor.RQStatus.Property.StatusName + "=@" + ElleDor.RQStatus.Property.StatusName
                                            + ", " + ElleDor.RQStatus.Property.Color + "=@" + ElleDor.RQStatus.Property.Color
                                            + ", " + ElleDor.RQStatus.Property.EndStatus + "=@" + ElleDor.RQStatus.Property.EndStatus
                                            + " WHERE " + ElleDor.RQStatus.Property.StatusId + "=@" + ElleDor.RQStatus.Property.StatusId
                            , "@" + ElleDor.RQStatus.Property.StatusName, _RQStatus.StatusName
                                            , "@" + ElleDor.RQStatus.Property.Color, _RQStatus.Color
                                            , "@" + ElleDor.RQStatus.Property.EndStatus, _RQStatus.EndStatus
                                            , "@" + ElleDor.RQStatus.Property.StatusId, _RQStatus.StatusId
                    );
                return ret;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Updates each element by key and ignores the returned counts, so missing rows go
        /// unnoticed. An exception stops the loop partway with earlier updates kept.
        /// </summary>
        public void UpdateAllSubmit(string schema, System.Collections.Generic.List<ElleDor.RQStatus> _RQStatuss)
        {
            foreach (ElleDor.RQStatus _RQStatus in _RQStatuss)
            {
                Update(schema, _RQStatus);
            }
        }
        /// <summary>
        /// Sets all four columns, StatusId included, on every row the condition selects. The
        /// condition needs its own WHERE, cannot use alias A, and can refer only to the four @
        /// placeholders sent here. An empty condition writes the same values into every row.
        /// </summary>
        public int Update(string schema, ElleDor.RQStatus _RQStatus, string condition)
        {
            try
            {
                int ret = 0;
                ret = _dataContext.ExecuteNonQuery(
                                "UPDATE " + schema + ".[RQStatus] SET " + ElleDor.RQStatus.Property.StatusId + "=@" + ElleDor.RQStatus.Property.StatusId
                                                + ", " + ElleDor.RQStatus.Property.StatusName + "=@" + ElleDor.RQStatus.Property.StatusName
                                                + ", " + ElleDor.RQStatus.Property.Color + "=@" + ElleDor.RQStatus.Property.Color
                                                + ", " + ElleDor.RQStatus.Property.EndStatus + "=@" + ElleDor.RQStatus.Property.EndStatus
                                                + " " + condition
                                        , "@" + ElleDor.RQStatus.Property.StatusId, _RQStatus.StatusId
                                                , "@" + ElleDor.RQStatus.Property.StatusName, _RQStatus.StatusName
                                                , "@" + ElleDor.RQStatus.Property.Color, _RQStatus.Color
                                                , "@" + ElleDor.RQStatus.Property.EndStatus, _RQStatus.EndStatus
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
        /// Deletes by key and returns the count of rows removed, 0 if the id is not present.
        /// </summary>
        public int DeleteOnSubmit(string schema, int StatusId)
        {
            try
            {
                int ret = 0;
                ret = _dataContext.ExecuteNonQuery(
                            "DELETE FROM " + schema + ".[RQStatus]"
                                        + " WHERE " + ElleDor.RQStatus.Property.StatusId + "=@" + ElleDor.RQStatus.Property.StatusId
                         , "@" + ElleDor.RQStatus.Property.StatusId, StatusId
                    );
                return ret;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only StatusId is read from the object; the other property values do not affect which row
        /// is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.RQStatus _RQStatus)
        {
            try
            {
                int ret = 0;
                ret = _dataContext.ExecuteNonQuery(
                            "DELETE FROM " + schema + ".[RQStatus]" + " WHERE " + ElleDor.RQStatus.Property.StatusId + "=@" + ElleDor.RQStatus.Property.StatusId, "@" + ElleDor.RQStatus.Property.StatusId, _RQStatus.StatusId
                    );
                return ret;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended with one space and no alias, and the parameters are passed as
        /// given. An empty condition removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema,
            string condition, params object[] parameters)
        {
            try
            {
                int ret = 0;
                ret = _dataContext.ExecuteNonQuery(
                                "DELETE FROM " + schema + ".[RQStatus] " + condition
                            , parameters);
                return ret;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Issues one key-based delete per element. Counts are dropped, and an exception halts the
        /// loop after the deletions already made.
        /// </summary>
        public void DeleteAllSubmit(string schema, System.Collections.Generic.List<ElleDor.RQStatus> _RQStatuss)
        {
            foreach (ElleDor.RQStatus _RQStatus in _RQStatuss)
            {
                DeleteOnSubmit(schema, _RQStatus);
            }
        }
        #endregion DELETE
    }
}
