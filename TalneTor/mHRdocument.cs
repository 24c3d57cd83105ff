/*
 * Reads and writes rows of the HRDocument table in a schema the caller names on every call, using
 * the data context handed to the constructor. Each statement is built by joining the schema, the
 * bracketed table name and, in several overloads, a caller-supplied column list or trailing
 * condition. The statement then goes to the shared context together with name/value parameters.
 * Reads return the raw DataTable, map rows field by field into HRDocument objects, or leave the
 * mapping to the ToList/ToObject extensions. The batch methods loop over the single-row insert,
 * update and delete calls, and exceptions from the context reach the caller unchanged.
 */
using ElleDor;
using TalneTor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Implementation of IHRdocument whose only state is the data context. The schema arrives as an
    /// argument on every call, so one instance can work against any number of schemas.
    /// </summary>
    public class MHRdocument : IHRdocument
    {
        /// <summary>
        /// Used by every query and command below and assigned only in the constructor. It is not
        /// checked for null, so a null context shows up as a NullReferenceException on the first
        /// call.
        /// </summary>
        private IDataContext _dataContext;

        public MHRdocument(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every column of every row without mapping. With schema "dbo" the text sent is
        /// SELECT * FROM dbo.[HRDocument]. The schema is inserted verbatim, so it must already be a
        /// valid SQL identifier.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRDocument]");
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see exactly what the data context raised. The same pattern closes every
                // method below that has a try block.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRDocument] " + condition, parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row of the whole table into a new HRDocument. An empty table yields an empty
        /// list, never null.
        /// </summary>
        public List<HRDocument> GetListObject(string schema)
        {
            try
            {
                DataTable _datatable = _dataContext.GetData("SELECT * FROM " + schema + ".[HRDocument]");
                List<HRDocument> _list = new List<HRDocument>();
                // The DataRow indexer throws when a named column is absent, so the result set must
                // contain all eight columns read below. SELECT * provides them as long as the
                // table has them.
                foreach (DataRow _row in _datatable.Rows)
                {
                    HRDocument _HRDocument = new HRDocument();
                    // A field is assigned only when its cell holds a value. When the cell is
                    // DBNull, the property keeps whatever value a freshly constructed HRDocument
                    // has.
                    if (_row["DocumentId"] != null && !_row["DocumentId"].Equals(DBNull.Value))
                    {
                        // This is a direct cast rather than Convert, so the column must come back
                        // as a Guid, and any other type throws InvalidCastException. The same rule
                        // applies to the two foreign-key columns that follow.
                        _HRDocument.DocumentId = (Guid)_row["DocumentId"];
                    }
                    if (_row["FK_EmployeeId"] != null && !_row["FK_EmployeeId"].Equals(DBNull.Value))
                    {
                        _HRDocument.FK_EmployeeId = (System.Guid)_row["FK_EmployeeId"];
                    }
                    if (_row["FK_DocumentTypeId"] != null && !_row["FK_DocumentTypeId"].Equals(DBNull.Value))
                    {
                        _HRDocument.FK_DocumentTypeId = (System.Guid)_row["FK_DocumentTypeId"];
                    }
                    if (_row["CreateDate"] != null && !_row["CreateDate"].Equals(DBNull.Value))
                    {
                        // Convert.ToDateTime accepts a DateTime cell or a string in a parseable
                        // date format. Convert.ToString, used for the text fields below, turns any
                        // non-null cell into its string form.
                        _HRDocument.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                    }
                    if (_row["CreateUser"] != null && !_row["CreateUser"].Equals(DBNull.Value))
                    {
                        _HRDocument.CreateUser = Convert.ToString(_row["CreateUser"]);
                    }
                    if (_row["FilePath"] != null && !_row["FilePath"].Equals(DBNull.Value))
                    {
                        _HRDocument.FilePath = Convert.ToString(_row["FilePath"]);
                    }
                    if (_row["FileNameWithExt"] != null && !_row["FileNameWithExt"].Equals(DBNull.Value))
                    {
                        _HRDocument.FileNameWithExt = Convert.ToString(_row["FileNameWithExt"]);
                    }
                    if (_row["Note"] != null && !_row["Note"].Equals(DBNull.Value))
                    {
                        _HRDocument.Note = Convert.ToString(_row["Note"]);
                    }
                    _list.Add(_HRDocument);
                }
                return _list;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public List<HRDocument> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _datatable = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[HRDocument] A " + condition, parameters);
                List<HRDocument> _list = new List<HRDocument>();
                foreach (DataRow _row in _datatable.Rows)
                {
                    HRDocument _HRDocument = new HRDocument();
                    if (_row["DocumentId"] != null && !_row["DocumentId"].Equals(DBNull.Value))
                    {
                        _HRDocument.DocumentId = (Guid)_row["DocumentId"];
                    }
                    if (_row["FK_EmployeeId"] != null && !_row["FK_EmployeeId"].Equals(DBNull.Value))
                    {
                        _HRDocument.FK_EmployeeId = (System.Guid)_row["FK_EmployeeId"];
                    }
                    if (_row["FK_DocumentTypeId"] != null && !_row["FK_DocumentTypeId"].Equals(DBNull.Value))
                    {
                        _HRDocument.FK_DocumentTypeId = (System.Guid)_row["FK_DocumentTypeId"];
                    }
                    if (_row["CreateDate"] != null && !_row["CreateDate"].Equals(DBNull.Value))
                    {
                        _HRDocument.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                    }
                    if (_row["CreateUser"] != null && !_row["CreateUser"].Equals(DBNull.Value))
                    {
                        _HRDocument.CreateUser = Convert.ToString(_row["CreateUser"]);
                    }
                    if (_row["FilePath"] != null && !_row["FilePath"].Equals(DBNull.Value))
                    {
                        _HRDocument.FilePath = Convert.ToString(_row["FilePath"]);
                    }
                    if (_row["FileNameWithExt"] != null && !_row["FileNameWithExt"].Equals(DBNull.Value))
                    {
                        _HRDocument.FileNameWithExt = Convert.ToString(_row["FileNameWithExt"]);
                    }
                    if (_row["Note"] != null && !_row["Note"].Equals(DBNull.Value))
                    {
                        _HRDocument.Note = Convert.ToString(_row["Note"]);
                    }
                    _list.Add(_HRDocument);
                }
                return _list;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Lets the caller choose the columns and page the result, then maps through the ToList
        /// extension instead of the hand-written checks. The column text must use alias A or bare
        /// names, for example "A.DocumentId, A.Note".
        /// </summary>
        public List<HRDocument> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _datatable;
                // A take of zero or below means no paging: the whole filtered result is fetched
                // and skip is ignored, so take 0 with skip 10 returns all rows. Otherwise skip is
                // passed before take, so take 20 with skip 40 calls GetDataRows(sql, 40, 20,
                // parameters).
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _datatable = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[HRDocument] A " + condition, parameters);
                }
                else
                {
                    _datatable = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + @".[HRDocument] A " + condition, skip, take, parameters);
                }
                return _datatable.ToList<HRDocument>();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public HRDocument GetObject(string schema, Guid DocumentId)
        {

            try
            {
                DataTable _datatable = _dataContext.GetData("SELECT * FROM " + schema + ".[HRDocument] where DocumentId=@DocumentId", "@DocumentId", DocumentId);
                if (_datatable.Rows.Count > 0)
                {
                    HRDocument _HRDocument = new HRDocument();
                    // The loop ends with break after its first pass, so only the first returned
                    // row is ever mapped. It serves only to reach that row.
                    foreach (DataRow _row in _datatable.Rows)
                    {
                        if (_row["DocumentId"] != null && !_row["DocumentId"].Equals(DBNull.Value))
                        {
                            _HRDocument.DocumentId = (Guid)_row["DocumentId"];
                        }
                        if (_row["FK_EmployeeId"] != null && !_row["FK_EmployeeId"].Equals(DBNull.Value))
                        {
                            _HRDocument.FK_EmployeeId = (System.Guid)_row["FK_EmployeeId"];
                        }
                        if (_row["FK_DocumentTypeId"] != null && !_row["FK_DocumentTypeId"].Equals(DBNull.Value))
                        {
                            _HRDocument.FK_DocumentTypeId = (System.Guid)_row["FK_DocumentTypeId"];
                        }
                        if (_row["CreateDate"] != null && !_row["CreateDate"].Equals(DBNull.Value))
                        {
                            _HRDocument.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                        }
                        if (_row["CreateUser"] != null && !_row["CreateUser"].Equals(DBNull.Value))
                        {
                            _HRDocument.CreateUser = Convert.ToString(_row["CreateUser"]);
                        }
                        if (_row["FilePath"] != null && !_row["FilePath"].Equals(DBNull.Value))
                        {
                            _HRDocument.FilePath = Convert.ToString(_row["FilePath"]);
                        }
                        if (_row["FileNameWithExt"] != null && !_row["FileNameWithExt"].Equals(DBNull.Value))
                        {
                            _HRDocument.FileNameWithExt = Convert.ToString(_row["FileNameWithExt"]);
                        }
                        if (_row["Note"] != null && !_row["Note"].Equals(DBNull.Value))
                        {
                            _HRDocument.Note = Convert.ToString(_row["Note"]);
                        }
                        break;
                    }
                    return _HRDocument;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Works like the key lookup but filters with a caller condition against alias A. When the
        /// condition matches several rows only the first is used, so an ORDER BY in the condition
        /// decides which row wins.
        /// </summary>
        public HRDocument GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _datatable = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[HRDocument] A " + condition, parameters);
                if (_datatable.Rows.Count > 0)
                {
                    HRDocument _HRDocument = new HRDocument();
                    foreach (DataRow _row in _datatable.Rows)
                    {
                        if (_row["DocumentId"] != null && !_row["DocumentId"].Equals(DBNull.Value))
                        {
                            _HRDocument.DocumentId = (Guid)_row["DocumentId"];
                        }
                        if (_row["FK_EmployeeId"] != null && !_row["FK_EmployeeId"].Equals(DBNull.Value))
                        {
                            _HRDocument.FK_EmployeeId = (System.Guid)_row["FK_EmployeeId"];
                        }
                        if (_row["FK_DocumentTypeId"] != null && !_row["FK_DocumentTypeId"].Equals(DBNull.Value))
                        {
                            _HRDocument.FK_DocumentTypeId = (System.Guid)_row["FK_DocumentTypeId"];
                        }
                        if (_row["CreateDate"] != null && !_row["CreateDate"].Equals(DBNull.Value))
                        {
                            _HRDocument.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                        }
                        if (_row["CreateUser"] != null && !_row["CreateUser"].Equals(DBNull.Value))
                        {
                            _HRDocument.CreateUser = Convert.ToString(_row["CreateUser"]);
                        }
                        if (_row["FilePath"] != null && !_row["FilePath"].Equals(DBNull.Value))
                        {
                            _HRDocument.FilePath = Convert.ToString(_row["FilePath"]);
                        }
                        if (_row["FileNameWithExt"] != null && !_row["FileNameWithExt"].Equals(DBNull.Value))
                        {
                            _HRDocument.FileNameWithExt = Convert.ToString(_row["FileNameWithExt"]);
                        }
                        if (_row["Note"] != null && !_row["Note"].Equals(DBNull.Value))
                        {
                            _HRDocument.Note = Convert.ToString(_row["Note"]);
                        }
                        break;
                    }
                    return _HRDocument;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null for an empty result. Otherwise ToObject builds the object from the table,
        /// using whichever columns the caller selected.
        /// </summary>
        public HRDocument GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _datatable = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[HRDocument] A " + condition, parameters);
                if (_datatable.Rows.Count > 0)
                {
                    return _datatable.ToObject<HRDocument>();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts all eight columns, including DocumentId. The key is taken from the object, not
        /// generated here, so the caller must set it before calling.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRDocument _HRDocument)
        {
            // CreateDate is the only value transformed before sending: it goes through
            // ConvertDateString rather than as a DateTime. The other seven values are passed as
            // they stand on the object.
            try
            {
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[HRDocument](DocumentId, FK_EmployeeId, FK_DocumentTypeId, CreateDate, CreateUser, FilePath, FileNameWithExt, Note) VALUES(@DocumentId, @FK_EmployeeId, @FK_DocumentTypeId, @CreateDate, @CreateUser, @FilePath, @FileNameWithExt, @Note)",
                "@DocumentId",
                _HRDocument.DocumentId,
                "@FK_EmployeeId",
                _HRDocument.FK_EmployeeId,
                "@FK_DocumentTypeId",
                _HRDocument.FK_DocumentTypeId,
                "@CreateDate",
                _dataContext.ConvertDateString(_HRDocument.CreateDate),
                "@CreateUser",
                _HRDocument.CreateUser,
                "@FilePath",
                _HRDocument.FilePath,
                "@FileNameWithExt",
                _HRDocument.FileNameWithExt,
                "@Note",
                _HRDocument.Note
);
                // True is returned whenever ExecuteNonQuery does not throw, whatever count it
                // reports. Failure is signalled only by an exception.
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs a separate insert statement for each item in list order. An empty list does nothing
        /// and a null list throws at the foreach. An exception on one item stops the loop, so the
        /// items after it are never attempted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRDocument> _HRDocuments)
        {
            foreach (HRDocument _HRDocument in _HRDocuments)
            {
                this.InsertOnSubmit(schema, _HRDocument);
            }
        }

        /// <summary>
        /// Writes every non-key column of the row whose DocumentId equals the object's, and returns
        /// ExecuteNonQuery's result unchanged. DocumentId only selects the row here; it is never
        /// modified.
        /// </summary>
        public int Update(string schema, HRDocument _HRDocument)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[HRDocument] SET FK_EmployeeId=@FK_EmployeeId, FK_DocumentTypeId=@FK_DocumentTypeId, CreateDate=@CreateDate, CreateUser=@CreateUser, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, Note=@Note WHERE DocumentId=@DocumentId",
                "@FK_EmployeeId",
                _HRDocument.FK_EmployeeId,
                "@FK_DocumentTypeId",
                _HRDocument.FK_DocumentTypeId,
                "@CreateDate",
                _dataContext.ConvertDateString(_HRDocument.CreateDate),
                "@CreateUser",
            _HRDocument.CreateUser,
                "@FilePath",
                _HRDocument.FilePath,
                "@FileNameWithExt",
            _HRDocument.FileNameWithExt,
                "@Note",
            _HRDocument.Note,
                "@DocumentId",
            _HRDocument.DocumentId);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Calls the key-based Update for each item and discards every return value, so the caller
        /// cannot learn how many rows changed. The first exception stops the loop, as in
        /// InsertAllSubmit.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRDocument> _HRDocuments)
        {
            foreach (HRDocument _HRDocument in _HRDocuments)
            {
                this.Update(schema, _HRDocument);
            }
        }

        public int Update(string schema, HRDocument _HRDocument, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[HRDocument] SET DocumentId=@DocumentId, FK_EmployeeId=@FK_EmployeeId, FK_DocumentTypeId=@FK_DocumentTypeId, CreateDate=@CreateDate, CreateUser=@CreateUser, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, Note=@Note " + condition,
                "@DocumentId",
            _HRDocument.DocumentId,
                "@FK_EmployeeId",
            _HRDocument.FK_EmployeeId,
                "@FK_DocumentTypeId",
            _HRDocument.FK_DocumentTypeId,
                "@CreateDate",
                _dataContext.ConvertDateString(_HRDocument.CreateDate),
                "@CreateUser",
            _HRDocument.CreateUser,
                "@FilePath",
            _HRDocument.FilePath,
                "@FileNameWithExt",
            _HRDocument.FileNameWithExt,
                "@Note",
            _HRDocument.Note
);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the row with the given key and returns ExecuteNonQuery's result.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid DocumentId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRDocument] WHERE DocumentId=@DocumentId", "@DocumentId", DocumentId);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the same statement as the Guid overload, reading the key from the object. Only
        /// DocumentId is used; the object's other fields play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRDocument _HRDocument)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRDocument] WHERE DocumentId=@DocumentId", "@DocumentId", _HRDocument.DocumentId);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name with no alias, so columns must be unqualified. As
        /// with any DELETE, an empty condition removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[HRDocument] " + condition, parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its DocumentId through the object overload and ignores the counts.
        /// An empty list does nothing, and the first exception ends the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRDocument> _HRDocuments)
        {
            foreach (HRDocument _HRDocument in _HRDocuments)
            {
                this.DeleteOnSubmit(schema, _HRDocument);
            }
        }
    }
}
