/*
 * Reads and writes rows of the WKWikiFileAttach table through one injected IDataContext, which is
 * set once in the constructor and used by every method. The schema argument and, where present,
 * the caller's condition or column list are joined straight into the SQL text, while values go in
 * as parameters passed as alternating name and value items. Read methods either return the raw
 * DataTable or copy each row into a WKWikiFileAttach object, checking every column for null or
 * DBNull first. Insert, update and delete each run one statement, and their list forms call the
 * single-item form once per element.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
using System.Linq;
namespace TalneTor
{
    public class MWKwikifileattach : IWKwikifileattach
    {
        /// <summary>
        /// The only data access path for this class; the constructor assigns it and no method
        /// replaces it.
        /// </summary>
        IDataContext _dataContext;
        public MWKwikifileattach(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
    
        #region GetSQL
        /// <summary>
        /// Returns every row of the table unchanged, with no filter and no alias; any exception
        /// from the data context passes through as it is.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[WKWikiFileAttach]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after the table name with no WHERE added and no alias, so it
        /// must supply its own WHERE or ORDER BY and refer to columns by plain name; an empty
        /// condition returns all rows.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[WKWikiFileAttach] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region GetSQLObject
        /// <summary>
        /// Loads all rows and maps them by hand; because the query is SELECT *, every column named
        /// below is present, so the DataRow indexer will not throw for a missing column.
        /// </summary>
        public List<WKWikiFileAttach> GetListObject(string schema)
        {
            try
            {
                DataTable _tbl = _dataContext.GetData(@"SELECT * FROM " + schema + ".[WKWikiFileAttach]");
                List<WKWikiFileAttach> result = new List<WKWikiFileAttach>();
                WKWikiFileAttach tg;
                foreach (DataRow r in _tbl.Rows)
                {
                    tg = new WKWikiFileAttach();
                    // A DBNull column is skipped, so that property keeps whatever value a freshly
                    // constructed WKWikiFileAttach holds.
                    if (r["WikiFileAttachId"] != null && r["WikiFileAttachId"] != System.DBNull.Value)
                    {
                        // A direct unboxing cast, so the column must hold a Guid; any other stored
                        // type throws InvalidCastException, unlike the Convert calls used for the
                        // later columns.
                        tg.WikiFileAttachId = (System.Guid)r["WikiFileAttachId"];
                    }
                    if (r["FK_WikiDocument"] != null && r["FK_WikiDocument"] != System.DBNull.Value)
                    {
                        tg.FK_WikiDocument = (System.Guid)r["FK_WikiDocument"];
                    }
                    if (r["FilePath"] != null && r["FilePath"] != System.DBNull.Value)
                    {
                        tg.FilePath = Convert.ToString(r["FilePath"]);
                    }
                    if (r["FileNameWithExt"] != null && r["FileNameWithExt"] != System.DBNull.Value)
                    {
                        tg.FileNameWithExt = Convert.ToString(r["FileNameWithExt"]);
                    }
                    if (r["CreateDate"] != null && r["CreateDate"] != System.DBNull.Value)
                    {
                        // Convert.ToDateTime also accepts a string value, so a date column stored
                        // as text can still be read here.
                        tg.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    }
                    if (r["CreateUser"] != null && r["CreateUser"] != System.DBNull.Value)
                    {
                        tg.CreateUser = Convert.ToString(r["CreateUser"]);
                    }
                    if (r["FileType"] != null && r["FileType"] != System.DBNull.Value)
                    {
                        tg.FileType = Convert.ToInt32(r["FileType"]);
                    }
                    if (r["Inactive"] != null && r["Inactive"] != System.DBNull.Value)
                    {
                        tg.Inactive = Convert.ToBoolean(r["Inactive"]);
                    }
                    // Every row adds one object, so the list has the same count and order as the
                    // table rows; an empty table gives an empty list, not null.
                    result.Add(tg);
                }
                return result;
            }
            catch
            {
                throw;
            }
        }
        public List<WKWikiFileAttach> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only A.* is selected, so columns from any JOIN in the condition are not
                // returned, and the mapping below still finds exactly the table's own columns.
                DataTable _tbl = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[WKWikiFileAttach] A " + condition, parameters);
                List<WKWikiFileAttach> result = new List<WKWikiFileAttach>();
                WKWikiFileAttach tg;
                foreach (DataRow r in _tbl.Rows)
                {
                    tg = new WKWikiFileAttach();
                    if (r["WikiFileAttachId"] != null && r["WikiFileAttachId"] != System.DBNull.Value)
                    {
                        tg.WikiFileAttachId = (System.Guid)r["WikiFileAttachId"];
                    }
                    if (r["FK_WikiDocument"] != null && r["FK_WikiDocument"] != System.DBNull.Value)
                    {
                        tg.FK_WikiDocument = (System.Guid)r["FK_WikiDocument"];
                    }
                    if (r["FilePath"] != null && r["FilePath"] != System.DBNull.Value)
                    {
                        tg.FilePath = Convert.ToString(r["FilePath"]);
                    }
                    if (r["FileNameWithExt"] != null && r["FileNameWithExt"] != System.DBNull.Value)
                    {
                        tg.FileNameWithExt = Convert.ToString(r["FileNameWithExt"]);
                    }
                    if (r["CreateDate"] != null && r["CreateDate"] != System.DBNull.Value)
                    {
                        tg.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    }
                    if (r["CreateUser"] != null && r["CreateUser"] != System.DBNull.Value)
                    {
                        tg.CreateUser = Convert.ToString(r["CreateUser"]);
                    }
                    if (r["FileType"] != null && r["FileType"] != System.DBNull.Value)
                    {
                        tg.FileType = Convert.ToInt32(r["FileType"]);
                    }
                    if (r["Inactive"] != null && r["Inactive"] != System.DBNull.Value)
                    {
                        tg.Inactive = Convert.ToBoolean(r["Inactive"]);
                    }
                    result.Add(tg);
                }
                return result;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Unlike the other list reads, the caller picks the columns and the mapping is done by the
        /// ToList extension rather than by hand, so the columns text must use names that extension
        /// can match to the object.
        /// </summary>
        public List<WKWikiFileAttach> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _tbl;
                // With take zero or negative, all matching rows are fetched and skip is ignored;
                // with take=10 and skip=20 the call becomes GetDataRows(sql, 20, 10, parameters),
                // so the paging order comes from the condition.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _tbl = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[WKWikiFileAttach] A " + condition, parameters);
                }
                else
                {
                    _tbl = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[WKWikiFileAttach] A " + condition, skip, take, parameters);
                }
                // Converts the returned rows to objects; an empty result gives whatever ToList
                // produces for an empty table.
                return _tbl.ToList<WKWikiFileAttach>();
            }
            catch
            {
                throw;
            }
        }
        public WKWikiFileAttach GetObject(string schema, Guid WikiFileAttachId)
        {
            try
            {
                DataTable _tbl = _dataContext.GetData(@"SELECT * FROM " + schema + ".[WKWikiFileAttach] where WikiFileAttachId=@WikiFileAttachId", "@WikiFileAttachId", WikiFileAttachId);
                // No matching row gives null rather than an empty object, so callers must check
                // the result.
                if (_tbl.Rows.Count > 0)
                {
                    WKWikiFileAttach tg = new WKWikiFileAttach();
                    // The loop reads only the first row and then breaks, so if more than one row
                    // came back the rest would be ignored.
                    foreach (DataRow r in _tbl.Rows)
                    {
                        if (r["WikiFileAttachId"] != null && r["WikiFileAttachId"] != System.DBNull.Value)
                        {
                            tg.WikiFileAttachId = (System.Guid)r["WikiFileAttachId"];
                        }
                        if (r["FK_WikiDocument"] != null && r["FK_WikiDocument"] != System.DBNull.Value)
                        {
                            tg.FK_WikiDocument = (System.Guid)r["FK_WikiDocument"];
                        }
                        if (r["FilePath"] != null && r["FilePath"] != System.DBNull.Value)
                        {
                            tg.FilePath = Convert.ToString(r["FilePath"]);
                        }
                        if (r["FileNameWithExt"] != null && r["FileNameWithExt"] != System.DBNull.Value)
                        {
                            tg.FileNameWithExt = Convert.ToString(r["FileNameWithExt"]);
                        }
                        if (r["CreateDate"] != null && r["CreateDate"] != System.DBNull.Value)
                        {
                            tg.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                        }
                        if (r["CreateUser"] != null && r["CreateUser"] != System.DBNull.Value)
                        {
                            tg.CreateUser = Convert.ToString(r["CreateUser"]);
                        }
                        if (r["FileType"] != null && r["FileType"] != System.DBNull.Value)
                        {
                            tg.FileType = Convert.ToInt32(r["FileType"]);
                        }
                        if (r["Inactive"] != null && r["Inactive"] != System.DBNull.Value)
                        {
                            tg.Inactive = Convert.ToBoolean(r["Inactive"]);
                        }
                        // Stops after the first row; the same object is then returned.
                        break;
                    }
                    return tg;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same single-row mapping as the key lookup, but for any condition over alias A; when
        /// several rows match, only the first in the order the database returns them is used, so
        /// the condition should include ORDER BY if the choice matters.
        /// </summary>
        public WKWikiFileAttach GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _tbl = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[WKWikiFileAttach] A " + condition, parameters);
                if (_tbl.Rows.Count > 0)
                {
                    WKWikiFileAttach tg = new WKWikiFileAttach();
                    foreach (DataRow r in _tbl.Rows)
                    {
                        if (r["WikiFileAttachId"] != null && r["WikiFileAttachId"] != System.DBNull.Value)
                        {
                            tg.WikiFileAttachId = (System.Guid)r["WikiFileAttachId"];
                        }
                        if (r["FK_WikiDocument"] != null && r["FK_WikiDocument"] != System.DBNull.Value)
                        {
                            tg.FK_WikiDocument = (System.Guid)r["FK_WikiDocument"];
                        }
                        if (r["FilePath"] != null && r["FilePath"] != System.DBNull.Value)
                        {
                            tg.FilePath = Convert.ToString(r["FilePath"]);
                        }
                        if (r["FileNameWithExt"] != null && r["FileNameWithExt"] != System.DBNull.Value)
                        {
                            tg.FileNameWithExt = Convert.ToString(r["FileNameWithExt"]);
                        }
                        if (r["CreateDate"] != null && r["CreateDate"] != System.DBNull.Value)
                        {
                            tg.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                        }
                        if (r["CreateUser"] != null && r["CreateUser"] != System.DBNull.Value)
                        {
                            tg.CreateUser = Convert.ToString(r["CreateUser"]);
                        }
                        if (r["FileType"] != null && r["FileType"] != System.DBNull.Value)
                        {
                            tg.FileType = Convert.ToInt32(r["FileType"]);
                        }
                        if (r["Inactive"] != null && r["Inactive"] != System.DBNull.Value)
                        {
                            tg.Inactive = Convert.ToBoolean(r["Inactive"]);
                        }
                        // Only the first matching row is mapped.
                        break;
                    }
                    return tg;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only the chosen columns and lets ToObject build the result; zero rows give null,
        /// and when there are several rows the choice of row is up to ToObject.
        /// </summary>
        public WKWikiFileAttach GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _tbl = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[WKWikiFileAttach] A " + condition, parameters);

                if (_tbl.Rows.Count > 0)
                {
                    // The row count is checked first so that an empty table never reaches
                    // ToObject.
                    return _tbl.ToObject<WKWikiFileAttach>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region InsertSQL
        /// <summary>
        /// Writes all eight columns from the object, including the key, so the caller must set
        /// WikiFileAttachId before calling; the method returns true on success and otherwise
        /// throws, so it never returns false.
        /// </summary>
        public bool InsertOnSubmit(string schema, WKWikiFileAttach _WKWikiFileAttach)
        {
            try
            {
                // CreateDate goes through the data context's ConvertDateString rather than being
                // passed as it is, and Update uses the same conversion, so dates are written the
                // same way on insert and update.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[WKWikiFileAttach](WikiFileAttachId, FK_WikiDocument, FilePath, FileNameWithExt, CreateDate, CreateUser, FileType, Inactive) VALUES(@WikiFileAttachId, @FK_WikiDocument, @FilePath, @FileNameWithExt, @CreateDate, @CreateUser, @FileType, @Inactive)", "@WikiFileAttachId", _WKWikiFileAttach.WikiFileAttachId, "@FK_WikiDocument", _WKWikiFileAttach.FK_WikiDocument, "@FilePath", _WKWikiFileAttach.FilePath, "@FileNameWithExt", _WKWikiFileAttach.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_WKWikiFileAttach.CreateDate), "@CreateUser", _WKWikiFileAttach.CreateUser, "@FileType", _WKWikiFileAttach.FileType, "@Inactive", _WKWikiFileAttach.Inactive);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one item at a time in list order; if one insert throws, the exception leaves the
        /// loop and the remaining items are not tried. An empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<WKWikiFileAttach> _WKWikiFileAttachs)
        {
            foreach (var tg in _WKWikiFileAttachs)
            {
                InsertOnSubmit(schema, tg);
            }
        }
        #endregion

        #region UpdateSQL
        /// <summary>
        /// Updates every column except the key for the row whose WikiFileAttachId matches the
        /// object, and returns the value ExecuteNonQuery reports; if the key matches no row, no row
        /// changes.
        /// </summary>
        public int Update(string schema, WKWikiFileAttach _WKWikiFileAttach)
        {
            try
            {
                // The parameter order here differs from the SQL text, with the key last, but each
                // value is paired with its own name.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[WKWikiFileAttach] SET FK_WikiDocument=@FK_WikiDocument, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, FileType=@FileType, Inactive=@Inactive WHERE WikiFileAttachId=@WikiFileAttachId", "@FK_WikiDocument", _WKWikiFileAttach.FK_WikiDocument, "@FilePath", _WKWikiFileAttach.FilePath, "@FileNameWithExt", _WKWikiFileAttach.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_WKWikiFileAttach.CreateDate), "@CreateUser", _WKWikiFileAttach.CreateUser, "@FileType", _WKWikiFileAttach.FileType, "@Inactive", _WKWikiFileAttach.Inactive, "@WikiFileAttachId", _WKWikiFileAttach.WikiFileAttachId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls Update once per item in order, ignoring each returned count; a throw stops the
        /// loop at that item.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<WKWikiFileAttach> _WKWikiFileAttachs)
        {
            foreach (var tg in _WKWikiFileAttachs)
            {
                Update(schema, tg);
            }
        }
        /// <summary>
        /// Sets all eight columns, including the key, on every row that the condition selects; no
        /// WHERE is added, so an empty condition applies these values to every row in the table.
        /// </summary>
        public int Update(string schema, WKWikiFileAttach _WKWikiFileAttach, string condition)
        {
            try
            {
                // No extra parameters are passed, so the condition can refer only to the entity's
                // own parameter names, such as @WikiFileAttachId, or to literal values.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[WKWikiFileAttach] SET WikiFileAttachId=@WikiFileAttachId, FK_WikiDocument=@FK_WikiDocument, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, FileType=@FileType, Inactive=@Inactive " + condition, "@WikiFileAttachId", _WKWikiFileAttach.WikiFileAttachId, "@FK_WikiDocument", _WKWikiFileAttach.FK_WikiDocument, "@FilePath", _WKWikiFileAttach.FilePath, "@FileNameWithExt", _WKWikiFileAttach.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_WKWikiFileAttach.CreateDate), "@CreateUser", _WKWikiFileAttach.CreateUser, "@FileType", _WKWikiFileAttach.FileType, "@Inactive", _WKWikiFileAttach.Inactive);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region DeleteSQL
        /// <summary>
        /// Deletes by key and returns the value ExecuteNonQuery reports; an unknown key deletes
        /// nothing.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid WikiFileAttachId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[WKWikiFileAttach] WHERE WikiFileAttachId=@WikiFileAttachId", "@WikiFileAttachId", WikiFileAttachId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses only the object's WikiFileAttachId, so none of its other property values affect
        /// which row is removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, WKWikiFileAttach _WKWikiFileAttach)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[WKWikiFileAttach] WHERE WikiFileAttachId=@WikiFileAttachId", "@WikiFileAttachId", _WKWikiFileAttach.WikiFileAttachId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended with no WHERE and no alias; an empty condition deletes every
        /// row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[WKWikiFileAttach] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its key through the object overload, in list order; a throw stops
        /// the loop and the remaining items are not deleted.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<WKWikiFileAttach> _WKWikiFileAttachs)
        {
            foreach (var tg in _WKWikiFileAttachs)
            {
                DeleteOnSubmit(schema, tg);
            }
        }
        #endregion
    }
}
