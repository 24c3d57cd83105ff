/*
 * Reads and writes rows of the HRDocumentType table in a schema supplied on every call, through
 * the data context given to the constructor. SQL text is assembled from the schema, the bracketed
 * table name and, for some overloads, caller-written column lists or trailing conditions. The text
 * is then sent with name/value parameters. Read methods hand back the raw DataTable, build
 * HRDocumentType objects column by column, or rely on the ToList/ToObject extensions. Batch
 * methods repeat the single-row insert, update or delete per item, and every exception propagates
 * to the caller as raised.
 */
using ElleDor;
using TalneTor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Implementation of IHRdocumenttype whose only state is the data context. The schema is an
    /// argument on each call, so one instance can serve several schemas.
    /// </summary>
    public class MHRdocumenttype : IHRdocumenttype
    {
        /// <summary>
        /// Set once by the constructor and shared by all methods. A null context is not rejected
        /// here and only fails, with a NullReferenceException, when a method first uses it.
        /// </summary>
        private IDataContext _dataContext;

        public MHRdocumenttype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the full table as a DataTable with no mapping. Schema "hr" produces SELECT *
        /// FROM hr.[HRDocumentType]. The schema text is inserted unchanged and must be a valid
        /// identifier.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRDocumentType]");
            }
            catch (Exception ex)
            {
                // The bare throw passes the original exception and its stack trace to the caller.
                // Every try block in this class ends this way.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRDocumentType] " + condition, parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one HRDocumentType per row of the unfiltered table. No rows gives an empty list
        /// rather than null.
        /// </summary>
        public List<HRDocumentType> GetListObject(string schema)
        {
            try
            {
                DataTable _datatable = _dataContext.GetData("SELECT * FROM " + schema + ".[HRDocumentType]");
                List<HRDocumentType> _list = new List<HRDocumentType>();
                // Reading a column the result set lacks throws from the DataRow indexer, so all
                // seven columns used below must be present.
                foreach (DataRow _row in _datatable.Rows)
                {
                    HRDocumentType _HRDocumentType = new HRDocumentType();
                    // A DBNull cell leaves the matching property at the value a new HRDocumentType
                    // starts with. Only cells with data are copied.
                    if (_row["DocumentTypeId"] != null && !_row["DocumentTypeId"].Equals(DBNull.Value))
                    {
                        // The key is cast, not converted, so the column must already hold a Guid,
                        // and a value of another type raises InvalidCastException.
                        _HRDocumentType.DocumentTypeId = (Guid)_row["DocumentTypeId"];
                    }
                    if (_row["DocumentCode"] != null && !_row["DocumentCode"].Equals(DBNull.Value))
                    {
                        _HRDocumentType.DocumentCode = Convert.ToString(_row["DocumentCode"]);
                    }
                    if (_row["DocumentTypeName"] != null && !_row["DocumentTypeName"].Equals(DBNull.Value))
                    {
                        _HRDocumentType.DocumentTypeName = Convert.ToString(_row["DocumentTypeName"]);
                    }
                    if (_row["SortIndex"] != null && !_row["SortIndex"].Equals(DBNull.Value))
                    {
                        // Convert.ToInt32 accepts other numeric types and numeric strings. A
                        // fractional value rounds to the nearest even integer (2.5 becomes 2, 3.5
                        // becomes 4), and a value outside the int range throws OverflowException.
                        _HRDocumentType.SortIndex = Convert.ToInt32(_row["SortIndex"]);
                    }
                    if (_row["CreateDate"] != null && !_row["CreateDate"].Equals(DBNull.Value))
                    {
                        _HRDocumentType.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                    }
                    if (_row["CreateUser"] != null && !_row["CreateUser"].Equals(DBNull.Value))
                    {
                        _HRDocumentType.CreateUser = Convert.ToString(_row["CreateUser"]);
                    }
                    if (_row["Inactive"] != null && !_row["Inactive"].Equals(DBNull.Value))
                    {
                        // Convert.ToBoolean maps a numeric 0 to false and any other number to
                        // true. A string must read "True" or "False", ignoring case, or a
                        // FormatException is thrown.
                        _HRDocumentType.Inactive = Convert.ToBoolean(_row["Inactive"]);
                    }
                    _list.Add(_HRDocumentType);
                }
                return _list;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Same column-by-column mapping as the unfiltered overload, with the table aliased A. The
        /// condition can therefore say "WHERE A.Inactive=0 ORDER BY A.SortIndex". Only A's columns
        /// are selected, even if the condition joins other tables.
        /// </summary>
        public List<HRDocumentType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _datatable = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[HRDocumentType] A " + condition, parameters);
                List<HRDocumentType> _list = new List<HRDocumentType>();
                foreach (DataRow _row in _datatable.Rows)
                {
                    HRDocumentType _HRDocumentType = new HRDocumentType();
                    if (_row["DocumentTypeId"] != null && !_row["DocumentTypeId"].Equals(DBNull.Value))
                    {
                        _HRDocumentType.DocumentTypeId = (Guid)_row["DocumentTypeId"];
                    }
                    if (_row["DocumentCode"] != null && !_row["DocumentCode"].Equals(DBNull.Value))
                    {
                        _HRDocumentType.DocumentCode = Convert.ToString(_row["DocumentCode"]);
                    }
                    if (_row["DocumentTypeName"] != null && !_row["DocumentTypeName"].Equals(DBNull.Value))
                    {
                        _HRDocumentType.DocumentTypeName = Convert.ToString(_row["DocumentTypeName"]);
                    }
                    if (_row["SortIndex"] != null && !_row["SortIndex"].Equals(DBNull.Value))
                    {
                        _HRDocumentType.SortIndex = Convert.ToInt32(_row["SortIndex"]);
                    }
                    if (_row["CreateDate"] != null && !_row["CreateDate"].Equals(DBNull.Value))
                    {
                        _HRDocumentType.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                    }
                    if (_row["CreateUser"] != null && !_row["CreateUser"].Equals(DBNull.Value))
                    {
                        _HRDocumentType.CreateUser = Convert.ToString(_row["CreateUser"]);
                    }
                    if (_row["Inactive"] != null && !_row["Inactive"].Equals(DBNull.Value))
                    {
                        _HRDocumentType.Inactive = Convert.ToBoolean(_row["Inactive"]);
                    }
                    _list.Add(_HRDocumentType);
                }
                return _list;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Selects the caller's column list, written with alias A or bare names, and maps through
        /// ToList instead of the explicit checks. Properties whose columns were not selected are
        /// left to that extension.
        /// </summary>
        public List<HRDocumentType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _datatable;
                // Paging is used only when take is above zero. With take 0 or below, the whole
                // filtered result is returned and skip has no effect. With take 10 and skip 30,
                // the call is GetDataRows(sql, 30, 10, parameters), with skip placed ahead of
                // take.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _datatable = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[HRDocumentType] A " + condition, parameters);
                }
                else
                {
                    _datatable = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + @".[HRDocumentType] A " + condition, skip, take, parameters);
                }
                return _datatable.ToList<HRDocumentType>();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public HRDocumentType GetObject(string schema, Guid DocumentTypeId)
        {

            try
            {
                DataTable _datatable = _dataContext.GetData("SELECT * FROM " + schema + ".[HRDocumentType] where DocumentTypeId=@DocumentTypeId", "@DocumentTypeId", DocumentTypeId);
                if (_datatable.Rows.Count > 0)
                {
                    HRDocumentType _HRDocumentType = new HRDocumentType();
                    // The break makes this loop run at most once, so only the first row of the
                    // result is copied into the object.
                    foreach (DataRow _row in _datatable.Rows)
                    {
                        if (_row["DocumentTypeId"] != null && !_row["DocumentTypeId"].Equals(DBNull.Value))
                        {
                            _HRDocumentType.DocumentTypeId = (Guid)_row["DocumentTypeId"];
                        }
                        if (_row["DocumentCode"] != null && !_row["DocumentCode"].Equals(DBNull.Value))
                        {
                            _HRDocumentType.DocumentCode = Convert.ToString(_row["DocumentCode"]);
                        }
                        if (_row["DocumentTypeName"] != null && !_row["DocumentTypeName"].Equals(DBNull.Value))
                        {
                            _HRDocumentType.DocumentTypeName = Convert.ToString(_row["DocumentTypeName"]);
                        }
                        if (_row["SortIndex"] != null && !_row["SortIndex"].Equals(DBNull.Value))
                        {
                            _HRDocumentType.SortIndex = Convert.ToInt32(_row["SortIndex"]);
                        }
                        if (_row["CreateDate"] != null && !_row["CreateDate"].Equals(DBNull.Value))
                        {
                            _HRDocumentType.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                        }
                        if (_row["CreateUser"] != null && !_row["CreateUser"].Equals(DBNull.Value))
                        {
                            _HRDocumentType.CreateUser = Convert.ToString(_row["CreateUser"]);
                        }
                        if (_row["Inactive"] != null && !_row["Inactive"].Equals(DBNull.Value))
                        {
                            _HRDocumentType.Inactive = Convert.ToBoolean(_row["Inactive"]);
                        }
                        break;
                    }
                    return _HRDocumentType;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Filters with a caller condition against alias A and maps only the first returned row.
        /// When several rows match, the row order, for example from an ORDER BY in the condition,
        /// decides which one is returned.
        /// </summary>
        public HRDocumentType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _datatable = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[HRDocumentType] A " + condition, parameters);
                if (_datatable.Rows.Count > 0)
                {
                    HRDocumentType _HRDocumentType = new HRDocumentType();
                    foreach (DataRow _row in _datatable.Rows)
                    {
                        if (_row["DocumentTypeId"] != null && !_row["DocumentTypeId"].Equals(DBNull.Value))
                        {
                            _HRDocumentType.DocumentTypeId = (Guid)_row["DocumentTypeId"];
                        }
                        if (_row["DocumentCode"] != null && !_row["DocumentCode"].Equals(DBNull.Value))
                        {
                            _HRDocumentType.DocumentCode = Convert.ToString(_row["DocumentCode"]);
                        }
                        if (_row["DocumentTypeName"] != null && !_row["DocumentTypeName"].Equals(DBNull.Value))
                        {
                            _HRDocumentType.DocumentTypeName = Convert.ToString(_row["DocumentTypeName"]);
                        }
                        if (_row["SortIndex"] != null && !_row["SortIndex"].Equals(DBNull.Value))
                        {
                            _HRDocumentType.SortIndex = Convert.ToInt32(_row["SortIndex"]);
                        }
                        if (_row["CreateDate"] != null && !_row["CreateDate"].Equals(DBNull.Value))
                        {
                            _HRDocumentType.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                        }
                        if (_row["CreateUser"] != null && !_row["CreateUser"].Equals(DBNull.Value))
                        {
                            _HRDocumentType.CreateUser = Convert.ToString(_row["CreateUser"]);
                        }
                        if (_row["Inactive"] != null && !_row["Inactive"].Equals(DBNull.Value))
                        {
                            _HRDocumentType.Inactive = Convert.ToBoolean(_row["Inactive"]);
                        }
                        break;
                    }
                    return _HRDocumentType;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when nothing matches. Otherwise ToObject produces the object from the table
        /// and the columns the caller chose to select.
        /// </summary>
        public HRDocumentType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _datatable = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[HRDocumentType] A " + condition, parameters);
                if (_datatable.Rows.Count > 0)
                {
                    return _datatable.ToObject<HRDocumentType>();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes all seven columns, including DocumentTypeId, which is taken from the object, so
        /// it must be set beforehand. CreateDate goes through ConvertDateString while the other
        /// values, SortIndex and Inactive among them, are bound as they are.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRDocumentType _HRDocumentType)
        {
            try
            {
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[HRDocumentType](DocumentTypeId, DocumentCode, DocumentTypeName, SortIndex, CreateDate, CreateUser, Inactive) VALUES(@DocumentTypeId, @DocumentCode, @DocumentTypeName, @SortIndex, @CreateDate, @CreateUser, @Inactive)",
                "@DocumentTypeId",
                _HRDocumentType.DocumentTypeId,
                "@DocumentCode",
                _HRDocumentType.DocumentCode,
                "@DocumentTypeName",
                _HRDocumentType.DocumentTypeName,
                "@SortIndex",
                _HRDocumentType.SortIndex,
                "@CreateDate",
                _dataContext.ConvertDateString(_HRDocumentType.CreateDate),
                "@CreateUser",
                _HRDocumentType.CreateUser,
                "@Inactive",
                _HRDocumentType.Inactive
);
                // Reports true whenever the insert does not throw, regardless of the count
                // ExecuteNonQuery returns. A failure arrives only as an exception.
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Issues one insert per item in list order. An empty list does nothing, a null list throws
        /// at the foreach, and an exception on any item stops the loop, so the items after it are
        /// not attempted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRDocumentType> _HRDocumentTypes)
        {
            foreach (HRDocumentType _HRDocumentType in _HRDocumentTypes)
            {
                this.InsertOnSubmit(schema, _HRDocumentType);
            }
        }

        /// <summary>
        /// Overwrites the six non-key columns of the row whose DocumentTypeId equals the object's,
        /// and returns ExecuteNonQuery's result unchanged. The key selects the row and is not
        /// itself modified.
        /// </summary>
        public int Update(string schema, HRDocumentType _HRDocumentType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[HRDocumentType] SET DocumentCode=@DocumentCode, DocumentTypeName=@DocumentTypeName, SortIndex=@SortIndex, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive WHERE DocumentTypeId=@DocumentTypeId",
                "@DocumentCode",
                _HRDocumentType.DocumentCode,
                "@DocumentTypeName",
            _HRDocumentType.DocumentTypeName,
                "@SortIndex",
            _HRDocumentType.SortIndex,
                "@CreateDate",
                _dataContext.ConvertDateString(_HRDocumentType.CreateDate),
                "@CreateUser",
                _HRDocumentType.CreateUser,
                "@Inactive",
            _HRDocumentType.Inactive,
                "@DocumentTypeId",
            _HRDocumentType.DocumentTypeId);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the key-based Update for each item and throws away every count, so the total number
        /// of changed rows is not reported. The first exception ends the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRDocumentType> _HRDocumentTypes)
        {
            foreach (HRDocumentType _HRDocumentType in _HRDocumentTypes)
            {
                this.Update(schema, _HRDocumentType);
            }
        }

        /// <summary>
        /// Unlike the key-based Update, this overload rewrites DocumentTypeId as well and lets the
        /// condition alone pick the rows. The condition has no parameter list of its own, so it can
        /// reference only the seven bound names or literals. An empty condition means no WHERE
        /// clause, so every row is updated.
        /// </summary>
        public int Update(string schema, HRDocumentType _HRDocumentType, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[HRDocumentType] SET DocumentTypeId=@DocumentTypeId, DocumentCode=@DocumentCode, DocumentTypeName=@DocumentTypeName, SortIndex=@SortIndex, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive " + condition,
                "@DocumentTypeId",
            _HRDocumentType.DocumentTypeId,
                "@DocumentCode",
            _HRDocumentType.DocumentCode,
                "@DocumentTypeName",
            _HRDocumentType.DocumentTypeName,
                "@SortIndex",
            _HRDocumentType.SortIndex,
                "@CreateDate",
                _dataContext.ConvertDateString(_HRDocumentType.CreateDate),
                "@CreateUser",
            _HRDocumentType.CreateUser,
                "@Inactive",
            _HRDocumentType.Inactive
);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the row with this key and returns ExecuteNonQuery's result.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid DocumentTypeId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRDocumentType] WHERE DocumentTypeId=@DocumentTypeId", "@DocumentTypeId", DocumentTypeId);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the same statement as the Guid overload, reading DocumentTypeId from the object;
        /// no other property is used.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRDocumentType _HRDocumentType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRDocumentType] WHERE DocumentTypeId=@DocumentTypeId", "@DocumentTypeId", _HRDocumentType.DocumentTypeId);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name without an alias, so its columns must be
        /// unqualified. An empty condition makes the DELETE apply to the whole table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[HRDocumentType] " + condition, parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item through the object overload, by its key, and ignores the counts. The
        /// loop stops at the first exception and does nothing for an empty list.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRDocumentType> _HRDocumentTypes)
        {
            foreach (HRDocumentType _HRDocumentType in _HRDocumentTypes)
            {
                this.DeleteOnSubmit(schema, _HRDocumentType);
            }
        }
    }
}
