/*
 * Reads and writes rows of the CPComplaintNoteAttachment table in a schema the caller names. Each
 * row is keyed by a Guid AttachmentId and holds FK_ComplaintNote, file path, name and type, and
 * upload stamps. SQL is built by joining the schema, the bracketed table name and any
 * caller-supplied clause. Each statement then runs through the single injected IDataContext.
 * Queries come back as a DataTable or as CPComplaintNoteAttachment objects, and writes return the
 * affected-row count, except inserts, which return true. The list methods call the single-row
 * insert, update or delete once per item in list order.
 */
using Dapper;
using MongoDB.Driver;
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
namespace TalneTor {
    public class MCPcomplaintnoteattachment : ICPcomplaintnoteattachment {
        /// <summary>
        /// The only state in the class; assigned in the constructor and shared by every query and
        /// write below.
        /// </summary>
        private IDataContext _dataContext;
        public MCPcomplaintnoteattachment(IDataContext dataContext) {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema) {
            try {
                string sql = "SELECT * FROM " + schema + ".[CPComplaintNoteAttachment]";
                return _dataContext.GetData(sql);
            } catch {
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
            try {
                string sql = "SELECT * FROM " + schema + ".[CPComplaintNoteAttachment] " + condition;
                return _dataContext.GetData(sql, parameters);
            } catch {
                throw;
            }
        }
        public List<CPComplaintNoteAttachment> GetListObject(string schema) {
            try {
                var sql = @"SELECT A.* FROM " + schema + ".[CPComplaintNoteAttachment] A";
                return _dataContext.Query<CPComplaintNoteAttachment>(sql).ToList();
            } catch {
                throw;
            }
        }
        public List<CPComplaintNoteAttachment> GetListObject(string schema, string condition, params object[] parameters) {
            try {
                var sql = @"SELECT A.* FROM " + schema + ".[CPComplaintNoteAttachment] A " + condition;
                // The table is aliased A here, so condition may use A.Column.
                // SqlParamBuilder.Build turns the loose parameters into the object Dapper binds,
                // unlike GetDataTable, which passes them to GetData as they are.
                return _dataContext.Query<CPComplaintNoteAttachment>(sql, SqlParamBuilder.Build(parameters)).ToList();
            } catch {
                throw;
            }
        }
        public List<CPComplaintNoteAttachment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {
            try {
                DataTable _DataTable;
                // A take of zero or below reads all matching rows and skip is ignored; a positive
                // take pages the result. For example, take 25 and skip 50 sends skip 50 and take
                // 25 to GetDataRows, while take -1 with skip 50 reads everything.
                if (take <= 0 || (take == 0 && skip == 0)) {
                    // columns is spliced in as the select list, so it can be *, A.* or a column
                    // subset written against alias A.
                    _DataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaintNoteAttachment] A " + condition, parameters);
                } else {
                    _DataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CPComplaintNoteAttachment] A " + condition, skip, take, parameters);
                }
                return _DataTable.ToList<CPComplaintNoteAttachment>();
            } catch {
                throw;
            }
        }
        public CPComplaintNoteAttachment GetObject(string schema, Guid AttachmentId) {
            try {
                var sql = @"SELECT A.* FROM " + schema + ".[CPComplaintNoteAttachment] A WHERE AttachmentId=@AttachmentId ";
                // The @ before AttachmentId is C#'s verbatim-identifier prefix, so the anonymous
                // property is named AttachmentId and Dapper binds it to @AttachmentId in the SQL.
                return _dataContext.QuerySingle<CPComplaintNoteAttachment>(sql, new { @AttachmentId = AttachmentId });
            } catch {
                throw;
            }
        }
        public CPComplaintNoteAttachment GetObject(string schema, string condition, params object[] parameters) {
            try {
                var sql = @"SELECT A.* FROM " + schema + ".[CPComplaintNoteAttachment] A " + condition;
                return _dataContext.QuerySingle<CPComplaintNoteAttachment>(sql, SqlParamBuilder.Build(parameters));
            } catch {
                throw;
            }
        }
        public CPComplaintNoteAttachment GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
            try {
                DataTable _DataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaintNoteAttachment] A " + condition, parameters);
                // A table with no rows yields null; only a non-empty table is passed to ToObject.
                if (_DataTable.Rows.Count > 0) {
                    return _DataTable.ToObject<CPComplaintNoteAttachment>();
                } else {
                    return null;
                }
            } catch {
                throw;
            }
        }
        public bool InsertOnSubmit(string schema, CPComplaintNoteAttachment _CPComplaintNoteAttachment) {
            try {
                string sql = "INSERT INTO " + schema + ".[CPComplaintNoteAttachment](AttachmentId, FK_ComplaintNote, FilePath, FileNameWithExt, FileType, UploadUser, UploadDate) VALUES(@AttachmentId, @FK_ComplaintNote, @FilePath, @FileNameWithExt, @FileType, @UploadUser, @UploadDate)";
                // All seven columns are bound as name, value pairs; UploadDate is the only value
                // passed through ConvertDateString before binding. The row count from
                // ExecuteNonQuery is ignored, so true means only that no exception was thrown.
                _dataContext.ExecuteNonQuery(sql, "@AttachmentId", _CPComplaintNoteAttachment.AttachmentId, "@FK_ComplaintNote", _CPComplaintNoteAttachment.FK_ComplaintNote, "@FilePath", _CPComplaintNoteAttachment.FilePath, "@FileNameWithExt", _CPComplaintNoteAttachment.FileNameWithExt, "@FileType", _CPComplaintNoteAttachment.FileType, "@UploadUser", _CPComplaintNoteAttachment.UploadUser, "@UploadDate", _dataContext.ConvertDateString(_CPComplaintNoteAttachment.UploadDate));
                return true;
            } catch {
                throw;
            }
        }
        public void InsertAllSubmit(string schema, List<CPComplaintNoteAttachment> _CPComplaintNoteAttachments) {
            // Inserts one item at a time; an exception ends the loop and later items are not
            // inserted.
            foreach(var _CPComplaintNoteAttachment in _CPComplaintNoteAttachments) {
                InsertOnSubmit(schema, _CPComplaintNoteAttachment);
            }
        }
        public int Update(string schema, CPComplaintNoteAttachment _CPComplaintNoteAttachment) {
            try {
                // Matches on AttachmentId and rewrites the six other columns from the object, so
                // each stored value takes the object's current value, including the file path and
                // name.
                string sql = "UPDATE " + schema + ".[CPComplaintNoteAttachment] SET FK_ComplaintNote=@FK_ComplaintNote, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, FileType=@FileType, UploadUser=@UploadUser, UploadDate=@UploadDate WHERE AttachmentId=@AttachmentId";
                return _dataContext.ExecuteNonQuery(sql, "@FK_ComplaintNote", _CPComplaintNoteAttachment.FK_ComplaintNote, "@FilePath", _CPComplaintNoteAttachment.FilePath, "@FileNameWithExt", _CPComplaintNoteAttachment.FileNameWithExt, "@FileType", _CPComplaintNoteAttachment.FileType, "@UploadUser", _CPComplaintNoteAttachment.UploadUser, "@UploadDate", _dataContext.ConvertDateString(_CPComplaintNoteAttachment.UploadDate), "@AttachmentId", _CPComplaintNoteAttachment.AttachmentId);
            } catch {
                throw;
            }
        }
        public void UpdateAllSubmit(string schema, List<CPComplaintNoteAttachment> _CPComplaintNoteAttachments) {
            foreach(var _CPComplaintNoteAttachment in _CPComplaintNoteAttachments) {
                // The row counts from each Update are discarded.
                Update(schema, _CPComplaintNoteAttachment);
            }
        }
        public int Update(string schema, CPComplaintNoteAttachment _CPComplaintNoteAttachment, string condition) {
            try {
                // This overload also sets AttachmentId and takes its filter from condition. Only
                // the seven parameters bound below exist, so condition can use only those names or
                // literals. With an empty condition the UPDATE has no WHERE and writes the same
                // values into every row.
                string sql = "UPDATE " + schema + ".[CPComplaintNoteAttachment] SET AttachmentId=@AttachmentId, FK_ComplaintNote=@FK_ComplaintNote, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, FileType=@FileType, UploadUser=@UploadUser, UploadDate=@UploadDate " + condition;
                return _dataContext.ExecuteNonQuery(sql, "@AttachmentId", _CPComplaintNoteAttachment.AttachmentId, "@FK_ComplaintNote", _CPComplaintNoteAttachment.FK_ComplaintNote, "@FilePath", _CPComplaintNoteAttachment.FilePath, "@FileNameWithExt", _CPComplaintNoteAttachment.FileNameWithExt, "@FileType", _CPComplaintNoteAttachment.FileType, "@UploadUser", _CPComplaintNoteAttachment.UploadUser, "@UploadDate", _dataContext.ConvertDateString(_CPComplaintNoteAttachment.UploadDate));
            } catch {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, Guid AttachmentId) {
            try {
                string sql = "DELETE FROM " + schema + ".[CPComplaintNoteAttachment] WHERE AttachmentId=@AttachmentId";
                return _dataContext.ExecuteNonQuery(sql, "@AttachmentId", AttachmentId);
            } catch {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, CPComplaintNoteAttachment _CPComplaintNoteAttachment) {
            try {
                string sql = "DELETE FROM " + schema + ".[CPComplaintNoteAttachment] WHERE AttachmentId=@AttachmentId";
                // Only AttachmentId is used; every other field of the object is ignored.
                return _dataContext.ExecuteNonQuery(sql, "@AttachmentId", _CPComplaintNoteAttachment.AttachmentId);
            } catch {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters) {
            try {
                // condition is raw SQL after the table name with no alias A, and an empty string
                // gives a DELETE without WHERE that empties the table. parameters go straight to
                // ExecuteNonQuery.
                string sql = "DELETE FROM " + schema + ".[CPComplaintNoteAttachment] " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            } catch {
                throw;
            }
        }
        public void DeleteAllSubmit(string schema, List<CPComplaintNoteAttachment> _CPComplaintNoteAttachments) {
            foreach(var _CPComplaintNoteAttachment in _CPComplaintNoteAttachments) {
                // Deletes each attachment by its AttachmentId; the first exception stops the loop.
                DeleteOnSubmit(schema, _CPComplaintNoteAttachment);
            }
        }
    }
}
