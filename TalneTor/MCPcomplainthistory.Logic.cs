/*
 * Maps rows of the CPComplaintHistory table to CPComplaintHistory objects and back. Each statement
 * is built as SQL text, with the caller's schema placed in front of the table name, and is sent
 * through the one IDataContext given to the constructor. Reads either copy the row column by
 * column (GetListObject, GetObject) or hand the DataTable to the ToList/ToObject extensions (the
 * Limit variants). Writes pass their values as name/value parameter pairs. Apart from the data
 * context no state is kept between calls, so the methods can be called in any order.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace TalneTor
{   
    /// <summary>
    /// Reads and writes CPComplaintHistory rows with the columns of the ElleDor model that the CP logic uses.
    /// MCPcomplainthistory.cs holds this class for another version of the table (other columns and keys) and
    /// stays out of the build.
    /// </summary>
   public class MCPcomplainthistory : ICPcomplainthistory
    {
        #region Defines
            /// <summary>
            /// This is the only state the class holds. Every query and command below runs through
            /// it. It is set once in the constructor and never replaced.
            /// </summary>
            private IDataContext _dataContext;

            /// <summary>
            /// The context is stored without any check, so a null context only shows up as a
            /// NullReferenceException when the first method calls it.
            /// </summary>
            public MCPcomplainthistory(IDataContext dataContext)
            {
                _dataContext = dataContext;
            }

            public DataTable GetDataTable(string schema)
            {
                try
                {
                    // The schema text is joined to the table name with a dot, so "dbo" gives
                    // SELECT * FROM dbo.[CPComplaintHistory]. The bare catch with throw passes any
                    // exception on unchanged with its stack trace, and the same pattern repeats in
                    // the methods below.
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintHistory]");
                }
                catch
                {
                    throw;
                }
            }
            public DataTable GetDataTable(string schema, string condition, params object[] parameters)
            {
                try
                {
                    // The condition is appended after one space exactly as given, so it carries
                    // its own keyword, for example "WHERE FK_Complaint=@c ORDER BY UpdateDate"
                    // with parameters "@c", id. An empty condition returns every row.
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintHistory] " + condition, parameters);
                }
                catch
                {
                    throw;
                }
            }            
            public List<CPComplaintHistory> GetListObject(string schema)
            {
                try {
                    // Every row of the table is read and mapped. An empty table gives an empty
                    // list, never null.
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintHistory]");
                    List<CPComplaintHistory> list = new List<CPComplaintHistory>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CPComplaintHistory itemCPComplaintHistory = new CPComplaintHistory();
                        // Each column is copied only when it holds a value, so a NULL column
                        // leaves the property at whatever a new CPComplaintHistory starts with.
                        // The two Guid columns are cast directly and so must come back as Guid,
                        // while the other columns go through Convert. The DataRow indexer throws
                        // if a column name is absent from the result.
                        if (row["HistoryId"] != null && row["HistoryId"] != DBNull.Value) itemCPComplaintHistory.HistoryId = (Guid)row["HistoryId"];
                        if (row["FK_Complaint"] != null && row["FK_Complaint"] != DBNull.Value) itemCPComplaintHistory.FK_Complaint = (Guid)row["FK_Complaint"];
                        if (row["OldStatusId"] != null && row["OldStatusId"] != DBNull.Value) itemCPComplaintHistory.OldStatusId = Convert.ToInt32(row["OldStatusId"]);
                        if (row["NewStatusId"] != null && row["NewStatusId"] != DBNull.Value) itemCPComplaintHistory.NewStatusId = Convert.ToInt32(row["NewStatusId"]);
                        if (row["Comment"] != null && row["Comment"] != DBNull.Value) itemCPComplaintHistory.Comment = Convert.ToString(row["Comment"]);
                        if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value) itemCPComplaintHistory.UpdateUser = Convert.ToString(row["UpdateUser"]);
                        if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value) itemCPComplaintHistory.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                        list.Add(itemCPComplaintHistory);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }            
            public List<CPComplaintHistory> GetListObject(string schema, string condition, params object[] parameters)
            {
                try {
                    // The table is aliased A and only A.* is selected. The condition may therefore
                    // join other tables and refer to A's columns without the joined columns
                    // reaching the mapping below.
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CPComplaintHistory] A " +  condition, parameters);
                    List<CPComplaintHistory> list = new List<CPComplaintHistory>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CPComplaintHistory itemCPComplaintHistory = new CPComplaintHistory();
                        if (row["HistoryId"] != null && row["HistoryId"] != DBNull.Value) itemCPComplaintHistory.HistoryId = (Guid)row["HistoryId"];
                        if (row["FK_Complaint"] != null && row["FK_Complaint"] != DBNull.Value) itemCPComplaintHistory.FK_Complaint = (Guid)row["FK_Complaint"];
                        if (row["OldStatusId"] != null && row["OldStatusId"] != DBNull.Value) itemCPComplaintHistory.OldStatusId = Convert.ToInt32(row["OldStatusId"]);
                        if (row["NewStatusId"] != null && row["NewStatusId"] != DBNull.Value) itemCPComplaintHistory.NewStatusId = Convert.ToInt32(row["NewStatusId"]);
                        if (row["Comment"] != null && row["Comment"] != DBNull.Value) itemCPComplaintHistory.Comment = Convert.ToString(row["Comment"]);
                        if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value) itemCPComplaintHistory.UpdateUser = Convert.ToString(row["UpdateUser"]);
                        if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value) itemCPComplaintHistory.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                        list.Add(itemCPComplaintHistory);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }
            
            public List<CPComplaintHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
            {
                try {
                    DataTable dt;
                    // Any take of zero or less reads every matching row in one call, and skip is
                    // not used. Otherwise GetDataRows receives skip before take, so take 20 with
                    // skip 40 is passed as 40, 20.
                    if(take <= 0 || (take == 0 && skip == 0)) {
                        // The columns text is placed between SELECT and FROM exactly as given, so
                        // it can name a subset such as "A.HistoryId, A.Comment" through the A
                        // alias.
                        dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CPComplaintHistory] A " + condition, parameters);
                    }
                    else {
                        dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema+ ".[CPComplaintHistory] A " + condition, skip, take, parameters);
                    }
                    // Mapping here is left to the ToList<CPComplaintHistory> extension on
                    // DataTable, not to the column-by-column code of GetListObject.
                    return dt.ToList<CPComplaintHistory>();
                }
                catch {
                    throw;
                }
            }
            
            public CPComplaintHistory GetObject(string schema, Guid HistoryId) {
                try {
                    // The key goes in as the @HistoryId parameter, not as text in the statement.
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintHistory] where HistoryId=@HistoryId", "@HistoryId", HistoryId);
                    // No match returns null rather than an empty object, which callers have to
                    // check for.
                    if (dt.Rows.Count > 0) {
                        CPComplaintHistory itemCPComplaintHistory = new CPComplaintHistory();
                        foreach (DataRow row in dt.Rows) {
                            if (row["HistoryId"] != null && row["HistoryId"] != DBNull.Value) itemCPComplaintHistory.HistoryId = (Guid)row["HistoryId"];
                            if (row["FK_Complaint"] != null && row["FK_Complaint"] != DBNull.Value) itemCPComplaintHistory.FK_Complaint = (Guid)row["FK_Complaint"];
                            if (row["OldStatusId"] != null && row["OldStatusId"] != DBNull.Value) itemCPComplaintHistory.OldStatusId = Convert.ToInt32(row["OldStatusId"]);
                            if (row["NewStatusId"] != null && row["NewStatusId"] != DBNull.Value) itemCPComplaintHistory.NewStatusId = Convert.ToInt32(row["NewStatusId"]);
                            if (row["Comment"] != null && row["Comment"] != DBNull.Value) itemCPComplaintHistory.Comment = Convert.ToString(row["Comment"]);
                            if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value) itemCPComplaintHistory.UpdateUser = Convert.ToString(row["UpdateUser"]);
                            if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value) itemCPComplaintHistory.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                            // The break stops after the first row, so if several rows came back
                            // only the first is mapped.
                            break;
                        }
                        return itemCPComplaintHistory;
                    }
                    return null;
                }
                catch {
                    throw;
                }
            }
            public CPComplaintHistory GetObject(string schema, string condition, params object[] parameters)
            {
                try
                {
                    // The same alias rule as GetListObject applies. When the condition matches
                    // several rows, the first row the query returns is the one mapped, so an ORDER
                    // BY in the condition decides which row that is.
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CPComplaintHistory] A " +  condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        CPComplaintHistory itemCPComplaintHistory = new CPComplaintHistory();
                        foreach (DataRow row in dt.Rows) {
                            if (row["HistoryId"] != null && row["HistoryId"] != DBNull.Value) itemCPComplaintHistory.HistoryId = (Guid)row["HistoryId"];
                            if (row["FK_Complaint"] != null && row["FK_Complaint"] != DBNull.Value) itemCPComplaintHistory.FK_Complaint = (Guid)row["FK_Complaint"];
                            if (row["OldStatusId"] != null && row["OldStatusId"] != DBNull.Value) itemCPComplaintHistory.OldStatusId = Convert.ToInt32(row["OldStatusId"]);
                            if (row["NewStatusId"] != null && row["NewStatusId"] != DBNull.Value) itemCPComplaintHistory.NewStatusId = Convert.ToInt32(row["NewStatusId"]);
                            if (row["Comment"] != null && row["Comment"] != DBNull.Value) itemCPComplaintHistory.Comment = Convert.ToString(row["Comment"]);
                            if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value) itemCPComplaintHistory.UpdateUser = Convert.ToString(row["UpdateUser"]);
                            if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value) itemCPComplaintHistory.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                            break;
                        }
                        return itemCPComplaintHistory;
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            public CPComplaintHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
            {
                try
                {
                    // This builds the same statement as GetListObjectLimit without paging. It
                    // reaches ToObject only when at least one row came back; otherwise it returns
                    // null.
                    DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CPComplaintHistory] A " + condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        return dt.ToObject<CPComplaintHistory>();
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            public bool InsertOnSubmit(string schema, CPComplaintHistory _CPComplaintHistory)
            {
                try {
                    // Parameters go as alternating name and value arguments. HistoryId must be set
                    // by the caller, since nothing here creates it. UpdateDate is passed through
                    // ConvertDateString, while every other value is sent as it is.
                    _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema+ ".[CPComplaintHistory](HistoryId, FK_Complaint, OldStatusId, NewStatusId, Comment, UpdateUser, UpdateDate) VALUES(@HistoryId, @FK_Complaint, @OldStatusId, @NewStatusId, @Comment, @UpdateUser, @UpdateDate)", "@HistoryId", _CPComplaintHistory.HistoryId, "@FK_Complaint", _CPComplaintHistory.FK_Complaint, "@OldStatusId", _CPComplaintHistory.OldStatusId, "@NewStatusId", _CPComplaintHistory.NewStatusId, "@Comment", _CPComplaintHistory.Comment, "@UpdateUser", _CPComplaintHistory.UpdateUser, "@UpdateDate", _dataContext.ConvertDateString(_CPComplaintHistory.UpdateDate));
                    // The ExecuteNonQuery result is ignored, and true is returned whenever no
                    // exception was thrown. A failed insert reaches the caller as an exception,
                    // not as false.
                    return true;
                }
                catch {
                    throw;
                }
            }            
            public void InsertAllSubmit(string schema, List<CPComplaintHistory> _CPComplaintHistorys)
            {                
                // One INSERT is sent per item, in list order. An exception from any item ends the
                // loop, so later items are not sent. A null list throws as soon as the foreach
                // starts.
                foreach (CPComplaintHistory _CPComplaintHistory in _CPComplaintHistorys)
                    InsertOnSubmit(schema, _CPComplaintHistory);
            }

            public int Update(string schema, CPComplaintHistory _CPComplaintHistory)
            {
                try {
                    // HistoryId is the match key and is left out of SET. The int from
                    // ExecuteNonQuery is returned unchanged.
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CPComplaintHistory] SET FK_Complaint=@FK_Complaint, OldStatusId=@OldStatusId, NewStatusId=@NewStatusId, Comment=@Comment, UpdateUser=@UpdateUser, UpdateDate=@UpdateDate WHERE HistoryId=@HistoryId", "@FK_Complaint", _CPComplaintHistory.FK_Complaint, "@OldStatusId", _CPComplaintHistory.OldStatusId, "@NewStatusId", _CPComplaintHistory.NewStatusId, "@Comment", _CPComplaintHistory.Comment, "@UpdateUser", _CPComplaintHistory.UpdateUser, "@UpdateDate", _dataContext.ConvertDateString(_CPComplaintHistory.UpdateDate), "@HistoryId", _CPComplaintHistory.HistoryId);
                }
                catch {
                    throw;
                }
            }            
            public void UpdateAllSubmit(string schema, List<CPComplaintHistory> _CPComplaintHistorys)
            {                
                // The per-item counts are discarded, so this method gives no sign of items that
                // matched no row.
                foreach (CPComplaintHistory _CPComplaintHistory in _CPComplaintHistorys)
                    Update(schema, _CPComplaintHistory);
            }            
            public int Update(string schema, CPComplaintHistory _CPComplaintHistory, string condition)
            {
                try {
                    // Unlike the keyed Update, this one also writes HistoryId. Only the seven
                    // entity fields are sent as parameters, so the condition can refer to them
                    // (for example "WHERE HistoryId=@HistoryId") but to no others. With an empty
                    // condition the statement has no WHERE and sets every row.
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CPComplaintHistory] SET HistoryId=@HistoryId, FK_Complaint=@FK_Complaint, OldStatusId=@OldStatusId, NewStatusId=@NewStatusId, Comment=@Comment, UpdateUser=@UpdateUser, UpdateDate=@UpdateDate " + condition, "@HistoryId", _CPComplaintHistory.HistoryId, "@FK_Complaint", _CPComplaintHistory.FK_Complaint, "@OldStatusId", _CPComplaintHistory.OldStatusId, "@NewStatusId", _CPComplaintHistory.NewStatusId, "@Comment", _CPComplaintHistory.Comment, "@UpdateUser", _CPComplaintHistory.UpdateUser, "@UpdateDate", _dataContext.ConvertDateString(_CPComplaintHistory.UpdateDate));
                }
                catch {
                    throw;
                }
            }

            public int DeleteOnSubmit(string schema, Guid HistoryId)
            {
                try {
                    // Removes rows by key and returns the ExecuteNonQuery count.
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CPComplaintHistory] WHERE HistoryId=@HistoryId", "@HistoryId", HistoryId);
                }
                catch {
                    throw;
                }
            }

            public int DeleteOnSubmit(string schema, CPComplaintHistory _CPComplaintHistory)
            {
                try {
                    // Only the HistoryId of the passed object is used; its other fields play no
                    // part.
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CPComplaintHistory] WHERE HistoryId=@HistoryId", "@HistoryId", _CPComplaintHistory.HistoryId);
                }
                catch {
                    throw;
                }
            }
            
            public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
            {   
                try {
                    // The condition is appended after one space as given, so an empty condition
                    // deletes every row of the table.
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CPComplaintHistory] " + condition, parameters);
                }
                catch {
                    throw;
                }
            }

            public void DeleteAllSubmit(string schema, List<CPComplaintHistory> _CPComplaintHistorys)
            {                
                // Deletes one row per item through the object overload, matching on each
                // HistoryId, and stops at the first exception.
                foreach (CPComplaintHistory _CPComplaintHistory in _CPComplaintHistorys)
                    DeleteOnSubmit(schema, _CPComplaintHistory);
            }
        #endregion
    }
}
