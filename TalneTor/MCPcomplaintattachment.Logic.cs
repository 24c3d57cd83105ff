/*
 * Maps the CPComplaintAttachment table of a caller-chosen schema to CPComplaintAttachment objects
 * and back, with every SQL statement sent through one shared IDataContext. Each query names its
 * table as schema plus ".[CPComplaintAttachment]", and most methods append a caller-written
 * condition such as a WHERE or ORDER BY clause, whose values travel as name/value pairs in the
 * params array. Hand-written mapping copies seven columns into the object and skips any that hold
 * DBNull, so those properties keep their defaults. The batch methods loop over the single-row
 * insert, update and delete calls.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace TalneTor
{   
    /// <summary>
    /// Reads and writes CPComplaintAttachment rows with the columns of the ElleDor model that the CP logic uses.
    /// MCPcomplaintattachment.cs holds this class for another version of the table (other columns and keys) and
    /// stays out of the build.
    /// </summary>
   public class MCPcomplaintattachment : ICPcomplaintattachment
    {
        #region Defines
            /// <summary>
            /// The only state, shared by every method; each method sends exactly one statement
            /// through it, except the batch loops, which send one per item.
            /// </summary>
            private IDataContext _dataContext;

            public MCPcomplaintattachment(IDataContext dataContext)
            {
                _dataContext = dataContext;
            }

            public DataTable GetDataTable(string schema)
            {
                try
                {
                    // The schema is joined straight into the table name, so a value such as "dbo"
                    // gives "SELECT * FROM dbo.[CPComplaintAttachment]".
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintAttachment]");
                }
                catch
                {
                    throw;
                }
            }
            /// <summary>
            /// Here the table has no alias, so the condition must use bare column names; an "A."
            /// prefix that works in the list and object overloads would fail here.
            /// </summary>
            public DataTable GetDataTable(string schema, string condition, params object[] parameters)
            {
                try
                {
                    // The condition follows the table name directly, so it should start with its
                    // own keyword, for example "WHERE FK_Complaint=@id" with parameters "@id",
                    // someGuid.
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintAttachment] " + condition, parameters);
                }
                catch
                {
                    throw;
                }
            }            
            public List<CPComplaintAttachment> GetListObject(string schema)
            {
                try {
                    // Reads every row of the table with no filter or paging.
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintAttachment]");
                    List<CPComplaintAttachment> list = new List<CPComplaintAttachment>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CPComplaintAttachment itemCPComplaintAttachment = new CPComplaintAttachment();
                        // A direct Guid cast, so the column must come back as a uniqueidentifier;
                        // the null and DBNull check only leaves the property unset, while a
                        // missing column makes the indexer throw.
                        if (row["AttachmentId"] != null && row["AttachmentId"] != DBNull.Value) itemCPComplaintAttachment.AttachmentId = (Guid)row["AttachmentId"];
                        if (row["FK_Complaint"] != null && row["FK_Complaint"] != DBNull.Value) itemCPComplaintAttachment.FK_Complaint = (Guid)row["FK_Complaint"];
                        if (row["FilePath"] != null && row["FilePath"] != DBNull.Value) itemCPComplaintAttachment.FilePath = Convert.ToString(row["FilePath"]);
                        if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value) itemCPComplaintAttachment.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                        if (row["FileType"] != null && row["FileType"] != DBNull.Value) itemCPComplaintAttachment.FileType = Convert.ToString(row["FileType"]);
                        if (row["UploadUser"] != null && row["UploadUser"] != DBNull.Value) itemCPComplaintAttachment.UploadUser = Convert.ToString(row["UploadUser"]);
                        // Convert.ToDateTime accepts a DateTime value or a parseable string; a
                        // NULL date leaves UploadDate at its default.
                        if (row["UploadDate"] != null && row["UploadDate"] != DBNull.Value) itemCPComplaintAttachment.UploadDate = Convert.ToDateTime(row["UploadDate"]);
                        list.Add(itemCPComplaintAttachment);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }            
            public List<CPComplaintAttachment> GetListObject(string schema, string condition, params object[] parameters)
            {
                try {
                    // The table is aliased A, so the condition may write "WHERE A.FK_Complaint=@c"
                    // as well as the bare column name.
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CPComplaintAttachment] A " +  condition, parameters);
                    List<CPComplaintAttachment> list = new List<CPComplaintAttachment>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CPComplaintAttachment itemCPComplaintAttachment = new CPComplaintAttachment();
                        if (row["AttachmentId"] != null && row["AttachmentId"] != DBNull.Value) itemCPComplaintAttachment.AttachmentId = (Guid)row["AttachmentId"];
                        if (row["FK_Complaint"] != null && row["FK_Complaint"] != DBNull.Value) itemCPComplaintAttachment.FK_Complaint = (Guid)row["FK_Complaint"];
                        if (row["FilePath"] != null && row["FilePath"] != DBNull.Value) itemCPComplaintAttachment.FilePath = Convert.ToString(row["FilePath"]);
                        if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value) itemCPComplaintAttachment.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                        if (row["FileType"] != null && row["FileType"] != DBNull.Value) itemCPComplaintAttachment.FileType = Convert.ToString(row["FileType"]);
                        if (row["UploadUser"] != null && row["UploadUser"] != DBNull.Value) itemCPComplaintAttachment.UploadUser = Convert.ToString(row["UploadUser"]);
                        if (row["UploadDate"] != null && row["UploadDate"] != DBNull.Value) itemCPComplaintAttachment.UploadDate = Convert.ToDateTime(row["UploadDate"]);
                        list.Add(itemCPComplaintAttachment);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// Reads a chosen column list with optional paging; columns is placed as written after
            /// SELECT, so it may use the A alias, for example "A.AttachmentId, A.FilePath".
            /// </summary>
            public List<CPComplaintAttachment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
            {
                try {
                    DataTable dt;
                    // Any take of zero or below, whatever skip is, runs the unpaged query; for
                    // take=20 and skip=40 the else branch passes both counts to GetDataRows.
                    if(take <= 0 || (take == 0 && skip == 0)) {
                        dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CPComplaintAttachment] A " + condition, parameters);
                    }
                    else {
                        dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema+ ".[CPComplaintAttachment] A " + condition, skip, take, parameters);
                    }
                    // The generic ToList extension does the mapping instead of the hand-written
                    // copy used above, so only the columns named in the columns string are in the
                    // table it receives.
                    return dt.ToList<CPComplaintAttachment>();
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// Looks up one attachment by key; returns null when no row matches.
            /// </summary>
            public CPComplaintAttachment GetObject(string schema, Guid AttachmentId) {
                try {
                    // The key goes in as a parameter, unlike the schema, which is joined into the
                    // text.
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintAttachment] where AttachmentId=@AttachmentId", "@AttachmentId", AttachmentId);
                    if (dt.Rows.Count > 0) {
                        CPComplaintAttachment itemCPComplaintAttachment = new CPComplaintAttachment();
                        // Only the first row is copied, then the loop breaks, so any later rows in
                        // the result are ignored.
                        foreach (DataRow row in dt.Rows) {
                            if (row["AttachmentId"] != null && row["AttachmentId"] != DBNull.Value) itemCPComplaintAttachment.AttachmentId = (Guid)row["AttachmentId"];
                            if (row["FK_Complaint"] != null && row["FK_Complaint"] != DBNull.Value) itemCPComplaintAttachment.FK_Complaint = (Guid)row["FK_Complaint"];
                            if (row["FilePath"] != null && row["FilePath"] != DBNull.Value) itemCPComplaintAttachment.FilePath = Convert.ToString(row["FilePath"]);
                            if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value) itemCPComplaintAttachment.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                            if (row["FileType"] != null && row["FileType"] != DBNull.Value) itemCPComplaintAttachment.FileType = Convert.ToString(row["FileType"]);
                            if (row["UploadUser"] != null && row["UploadUser"] != DBNull.Value) itemCPComplaintAttachment.UploadUser = Convert.ToString(row["UploadUser"]);
                            if (row["UploadDate"] != null && row["UploadDate"] != DBNull.Value) itemCPComplaintAttachment.UploadDate = Convert.ToDateTime(row["UploadDate"]);
                            break;
                        }
                        return itemCPComplaintAttachment;
                    }
                    return null;
                }
                catch {
                    throw;
                }
            }
            /// <summary>
            /// Returns the first row the condition yields, or null for an empty result; with
            /// several matches, the condition's ORDER BY decides which row that is.
            /// </summary>
            public CPComplaintAttachment GetObject(string schema, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CPComplaintAttachment] A " +  condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        CPComplaintAttachment itemCPComplaintAttachment = new CPComplaintAttachment();
                        foreach (DataRow row in dt.Rows) {
                            if (row["AttachmentId"] != null && row["AttachmentId"] != DBNull.Value) itemCPComplaintAttachment.AttachmentId = (Guid)row["AttachmentId"];
                            if (row["FK_Complaint"] != null && row["FK_Complaint"] != DBNull.Value) itemCPComplaintAttachment.FK_Complaint = (Guid)row["FK_Complaint"];
                            if (row["FilePath"] != null && row["FilePath"] != DBNull.Value) itemCPComplaintAttachment.FilePath = Convert.ToString(row["FilePath"]);
                            if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value) itemCPComplaintAttachment.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                            if (row["FileType"] != null && row["FileType"] != DBNull.Value) itemCPComplaintAttachment.FileType = Convert.ToString(row["FileType"]);
                            if (row["UploadUser"] != null && row["UploadUser"] != DBNull.Value) itemCPComplaintAttachment.UploadUser = Convert.ToString(row["UploadUser"]);
                            if (row["UploadDate"] != null && row["UploadDate"] != DBNull.Value) itemCPComplaintAttachment.UploadDate = Convert.ToDateTime(row["UploadDate"]);
                            break;
                        }
                        return itemCPComplaintAttachment;
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// Like the GetObject overload that takes a condition, but the ToObject extension fills
            /// the object from only the selected columns; null when no row comes back.
            /// </summary>
            public CPComplaintAttachment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CPComplaintAttachment] A " + condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        return dt.ToObject<CPComplaintAttachment>();
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// Writes all seven columns, including the caller-supplied AttachmentId; the statement
            /// creates no key itself, so the object must carry one before the call.
            /// </summary>
            public bool InsertOnSubmit(string schema, CPComplaintAttachment _CPComplaintAttachment)
            {
                try {
                    // UploadDate is passed through ConvertDateString instead of as the raw
                    // DateTime; the other values go in as they are.
                    _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema+ ".[CPComplaintAttachment](AttachmentId, FK_Complaint, FilePath, FileNameWithExt, FileType, UploadUser, UploadDate) VALUES(@AttachmentId, @FK_Complaint, @FilePath, @FileNameWithExt, @FileType, @UploadUser, @UploadDate)", "@AttachmentId", _CPComplaintAttachment.AttachmentId, "@FK_Complaint", _CPComplaintAttachment.FK_Complaint, "@FilePath", _CPComplaintAttachment.FilePath, "@FileNameWithExt", _CPComplaintAttachment.FileNameWithExt, "@FileType", _CPComplaintAttachment.FileType, "@UploadUser", _CPComplaintAttachment.UploadUser, "@UploadDate", _dataContext.ConvertDateString(_CPComplaintAttachment.UploadDate));
                    // Returns true whenever ExecuteNonQuery returns; a failure surfaces only as
                    // the exception rethrown below, never as false.
                    return true;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Inserts the items one at a time, in list order, and opens no transaction of its own;
            /// an exception stops the loop, leaving any earlier rows already sent.
            /// </summary>
            public void InsertAllSubmit(string schema, List<CPComplaintAttachment> _CPComplaintAttachments)
            {                
                foreach (CPComplaintAttachment _CPComplaintAttachment in _CPComplaintAttachments)
                    InsertOnSubmit(schema, _CPComplaintAttachment);
            }

            /// <summary>
            /// Matches on AttachmentId and rewrites the other six columns, so the key itself is
            /// never changed; the return value is the affected-row count, 0 when no row has that
            /// key.
            /// </summary>
            public int Update(string schema, CPComplaintAttachment _CPComplaintAttachment)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CPComplaintAttachment] SET FK_Complaint=@FK_Complaint, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, FileType=@FileType, UploadUser=@UploadUser, UploadDate=@UploadDate WHERE AttachmentId=@AttachmentId", "@FK_Complaint", _CPComplaintAttachment.FK_Complaint, "@FilePath", _CPComplaintAttachment.FilePath, "@FileNameWithExt", _CPComplaintAttachment.FileNameWithExt, "@FileType", _CPComplaintAttachment.FileType, "@UploadUser", _CPComplaintAttachment.UploadUser, "@UploadDate", _dataContext.ConvertDateString(_CPComplaintAttachment.UploadDate), "@AttachmentId", _CPComplaintAttachment.AttachmentId);
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Each update's row count is discarded, so an item whose key matches nothing passes
            /// silently.
            /// </summary>
            public void UpdateAllSubmit(string schema, List<CPComplaintAttachment> _CPComplaintAttachments)
            {                
                foreach (CPComplaintAttachment _CPComplaintAttachment in _CPComplaintAttachments)
                    Update(schema, _CPComplaintAttachment);
            }            
            public int Update(string schema, CPComplaintAttachment _CPComplaintAttachment, string condition)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CPComplaintAttachment] SET AttachmentId=@AttachmentId, FK_Complaint=@FK_Complaint, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, FileType=@FileType, UploadUser=@UploadUser, UploadDate=@UploadDate " + condition, "@AttachmentId", _CPComplaintAttachment.AttachmentId, "@FK_Complaint", _CPComplaintAttachment.FK_Complaint, "@FilePath", _CPComplaintAttachment.FilePath, "@FileNameWithExt", _CPComplaintAttachment.FileNameWithExt, "@FileType", _CPComplaintAttachment.FileType, "@UploadUser", _CPComplaintAttachment.UploadUser, "@UploadDate", _dataContext.ConvertDateString(_CPComplaintAttachment.UploadDate));
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Deletes by key and returns the number of rows removed, 0 or the count that match.
            /// </summary>
            public int DeleteOnSubmit(string schema, Guid AttachmentId)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CPComplaintAttachment] WHERE AttachmentId=@AttachmentId", "@AttachmentId", AttachmentId);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Uses only the object's AttachmentId; its other properties play no part in the match.
            /// </summary>
            public int DeleteOnSubmit(string schema, CPComplaintAttachment _CPComplaintAttachment)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CPComplaintAttachment] WHERE AttachmentId=@AttachmentId", "@AttachmentId", _CPComplaintAttachment.AttachmentId);
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// The condition comes right after the unaliased table name, so it needs its own WHERE
            /// and bare column names; an empty condition deletes every row in the table.
            /// </summary>
            public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
            {   
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CPComplaintAttachment] " + condition, parameters);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Calls the object overload for each item in turn, discards the row counts, and stops
            /// at the first exception.
            /// </summary>
            public void DeleteAllSubmit(string schema, List<CPComplaintAttachment> _CPComplaintAttachments)
            {                
                foreach (CPComplaintAttachment _CPComplaintAttachment in _CPComplaintAttachments)
                    DeleteOnSubmit(schema, _CPComplaintAttachment);
            }
        #endregion
    }
}
