/*
 * Reads and writes rows of the [TKTicketFileAttach] table in a schema chosen on each call, through
 * the IDataContext passed to the constructor. Each statement is built by joining the schema name
 * to fixed SQL text. The condition overloads also append a SQL tail supplied by the caller. Where
 * this file supplies values itself, it passes them as alternating parameter names and values.
 * Mapped reads copy nine columns into TKTicketFileAttach objects and skip DBNull columns, while
 * the Limit variants leave mapping to the ToList and ToObject extensions. The list-based writes
 * loop over the single-row methods in list order, and every catch block rethrows the original
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Data;
namespace TalneTor
{
    public class MTKticketfileattach : ITKticketfileattach
    {
        /// <summary>
        /// Set once in the constructor and used by every method; the class keeps no other state, so
        /// each call stands on its own.
        /// </summary>
        private IDataContext _dataContext;
        public MTKticketfileattach(IDataContext dataContext)
        {
            // The context is stored without a check, so a null context only fails, with a
            // NullReferenceException, at the first query.
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column as a DataTable; the schema goes directly before the
        /// bracketed table name, so "dbo" gives SELECT * FROM dbo.[TKTicketFileAttach].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketFileAttach]");
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see exactly what the data context raised.
                throw;
            }
        }
        //lấy theo điều kiện
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended after a space and no alias is declared, so it must be
                // a complete clause such as WHERE TicketId=@TicketId and cannot use the A. prefix
                // that the other condition overloads allow.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketFileAttach] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        //lấy danh sách đối tượng
        public List<TKTicketFileAttach> GetListObject(string schema)
        {
            try
            {
                // SELECT * ensures all nine columns read below exist in the table; indexing a
                // DataRow by a column name it lacks throws.
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketFileAttach]");
                List<TKTicketFileAttach> _TKTicketFileAttachs = new List<TKTicketFileAttach>();
                TKTicketFileAttach _TKTicketFileAttach;
                // One new object per row, so the list holds as many items as the table has rows,
                // in the order GetData returned them, and is empty for an empty table.
                foreach (DataRow r in data.Rows)
                {
                    _TKTicketFileAttach = new TKTicketFileAttach();
                    // A DBNull column skips the assignment and leaves the property at the value a
                    // new TKTicketFileAttach already has.
                    if (r["FileId"] != null && r["FileId"] != DBNull.Value)
                    {
                        // Unboxing cast: the stored value must already be a Guid, otherwise an
                        // InvalidCastException ends the whole call.
                        _TKTicketFileAttach.FileId = (System.Guid)r["FileId"];
                    }
                    if (r["TicketId"] != null && r["TicketId"] != DBNull.Value)
                    {
                        // A boxed Guid unboxes directly into Guid?, so a non-null TicketId is
                        // copied as is.
                        _TKTicketFileAttach.TicketId = (System.Guid?)r["TicketId"];
                    }
                    if (r["MessageId"] != null && r["MessageId"] != DBNull.Value)
                    {
                        _TKTicketFileAttach.MessageId = (System.Guid?)r["MessageId"];
                    }
                    if (r["FileNameWithExt"] != null && r["FileNameWithExt"] != DBNull.Value)
                    {
                        _TKTicketFileAttach.FileNameWithExt = Convert.ToString(r["FileNameWithExt"]);
                    }
                    if (r["FilePath"] != null && r["FilePath"] != DBNull.Value)
                    {
                        _TKTicketFileAttach.FilePath = Convert.ToString(r["FilePath"]);
                    }
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                    {
                        _TKTicketFileAttach.CreateUser = Convert.ToString(r["CreateUser"]);
                    }
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime returns a DateTime value unchanged and parses a
                        // string column using the current culture.
                        _TKTicketFileAttach.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    }
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                    {
                        // A bit column arrives as bool and passes through; a numeric value maps
                        // zero to false and anything else to true.
                        _TKTicketFileAttach.Inactive = Convert.ToBoolean(r["Inactive"]);
                    }
                    if (r["FileType"] != null && r["FileType"] != DBNull.Value)
                    {
                        // For a fractional numeric column, Convert.ToInt32 rounds halves to even,
                        // so 2.5 becomes 2 and 3.5 becomes 4, and it throws OverflowException
                        // outside the Int32 range.
                        _TKTicketFileAttach.FileType = Convert.ToInt32(r["FileType"]);
                    }
                    _TKTicketFileAttachs.Add(_TKTicketFileAttach);
                }
				return _TKTicketFileAttachs;
            }
            catch
            {
                throw;
            }
        }
        //lấy danh sách đối tượng theo điều kiện
        public List<TKTicketFileAttach> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased as A and only A.* is selected, so the condition may refer
                // to A.Column or join other tables while the result still has only this table's
                // columns.
                DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TKTicketFileAttach] A " + condition, parameters);
                List<TKTicketFileAttach> _TKTicketFileAttachs = new List<TKTicketFileAttach>();
                TKTicketFileAttach _TKTicketFileAttach;
                // The mapping below matches the unconditioned overload field for field; a column
                // change has to be made in both list mappers and both GetObject mappers.
                foreach (DataRow r in data.Rows)
                {
                    _TKTicketFileAttach = new TKTicketFileAttach();
                    if (r["FileId"] != null && r["FileId"] != DBNull.Value)
                    {
                        _TKTicketFileAttach.FileId = (System.Guid)r["FileId"];
                    }
                    if (r["TicketId"] != null && r["TicketId"] != DBNull.Value)
                    {
                        _TKTicketFileAttach.TicketId = (System.Guid?)r["TicketId"];
                    }
                    if (r["MessageId"] != null && r["MessageId"] != DBNull.Value)
                    {
                        _TKTicketFileAttach.MessageId = (System.Guid?)r["MessageId"];
                    }
                    if (r["FileNameWithExt"] != null && r["FileNameWithExt"] != DBNull.Value)
                    {
                        _TKTicketFileAttach.FileNameWithExt = Convert.ToString(r["FileNameWithExt"]);
                    }
                    if (r["FilePath"] != null && r["FilePath"] != DBNull.Value)
                    {
                        _TKTicketFileAttach.FilePath = Convert.ToString(r["FilePath"]);
                    }
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                    {
                        _TKTicketFileAttach.CreateUser = Convert.ToString(r["CreateUser"]);
                    }
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                    {
                        _TKTicketFileAttach.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    }
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                    {
                        _TKTicketFileAttach.Inactive = Convert.ToBoolean(r["Inactive"]);
                    }
                    if (r["FileType"] != null && r["FileType"] != DBNull.Value)
                    {
                        _TKTicketFileAttach.FileType = Convert.ToInt32(r["FileType"]);
                    }
                    _TKTicketFileAttachs.Add(_TKTicketFileAttach);
                }
				return _TKTicketFileAttachs;
            }
            catch
            {
                throw;
            }
        }
        //lấy danh sách đối tượng theo điều kiện lấy số bản ghi
        public List<TKTicketFileAttach> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less runs the query without paging and ignores skip; for
                // example, take 0 with skip 20 returns every matching row, while take 10 with skip
                // 20 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns text is inserted verbatim, so it can name a subset such as
                    // A.FileId, A.FilePath; alias A is declared for both it and the condition.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TKTicketFileAttach] A " + condition, parameters);
                }
                else
                {
                    // Argument order differs: this method takes take before skip, but GetDataRows
                    // receives skip first and then take.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[TKTicketFileAttach] A " + condition, skip, take, parameters);
                }
                // Mapping is left to the ToList<TKTicketFileAttach> extension rather than the
                // per-column code used elsewhere in this file.
                return dt.ToList<TKTicketFileAttach>();
            }
            catch
            {
                throw;
            }
        }
        //lấy đối tượng
        public TKTicketFileAttach GetObject(string schema, System.Guid FileId)
        {
            try
            {
                // The key is passed as the name "@FileId" followed by its value, matching the
                // placeholder in the WHERE clause.
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketFileAttach] where FileId=@FileId", "@FileId", FileId);
                // Zero rows yields null rather than an empty object, so callers must check for
                // null.
                if(data.Rows.Count > 0)
                {
                    TKTicketFileAttach _TKTicketFileAttach = new TKTicketFileAttach();
                    // The loop body ends in break, so only the first row is mapped.
                    foreach (DataRow r in data.Rows)
                    {
                        if (r["FileId"] != null && r["FileId"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.FileId = (System.Guid)r["FileId"];
                        }
                        if (r["TicketId"] != null && r["TicketId"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.TicketId = (System.Guid?)r["TicketId"];
                        }
                        if (r["MessageId"] != null && r["MessageId"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.MessageId = (System.Guid?)r["MessageId"];
                        }
                        if (r["FileNameWithExt"] != null && r["FileNameWithExt"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.FileNameWithExt = Convert.ToString(r["FileNameWithExt"]);
                        }
                        if (r["FilePath"] != null && r["FilePath"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.FilePath = Convert.ToString(r["FilePath"]);
                        }
                        if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.CreateUser = Convert.ToString(r["CreateUser"]);
                        }
                        if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                        }
                        if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.Inactive = Convert.ToBoolean(r["Inactive"]);
                        }
                        if (r["FileType"] != null && r["FileType"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.FileType = Convert.ToInt32(r["FileType"]);
                        }
                        break;
                    }
                    return _TKTicketFileAttach;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        //lấy đối tượng
        public TKTicketFileAttach GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Unlike the key overload, the condition can match many rows; only the first row
                // GetData returns is mapped, so any ORDER BY in the condition decides which one
                // that is.
                DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TKTicketFileAttach] A " + condition, parameters);
                if(data.Rows.Count > 0)
                {
                    TKTicketFileAttach _TKTicketFileAttach = new TKTicketFileAttach();
                    foreach (DataRow r in data.Rows)
                    {
                        if (r["FileId"] != null && r["FileId"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.FileId = (System.Guid)r["FileId"];
                        }
                        if (r["TicketId"] != null && r["TicketId"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.TicketId = (System.Guid?)r["TicketId"];
                        }
                        if (r["MessageId"] != null && r["MessageId"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.MessageId = (System.Guid?)r["MessageId"];
                        }
                        if (r["FileNameWithExt"] != null && r["FileNameWithExt"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.FileNameWithExt = Convert.ToString(r["FileNameWithExt"]);
                        }
                        if (r["FilePath"] != null && r["FilePath"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.FilePath = Convert.ToString(r["FilePath"]);
                        }
                        if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.CreateUser = Convert.ToString(r["CreateUser"]);
                        }
                        if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                        }
                        if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.Inactive = Convert.ToBoolean(r["Inactive"]);
                        }
                        if (r["FileType"] != null && r["FileType"] != DBNull.Value)
                        {
                            _TKTicketFileAttach.FileType = Convert.ToInt32(r["FileType"]);
                        }
                        break;
                    }
                    return _TKTicketFileAttach;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        //lấy đối tượng giới hạn trường
        public TKTicketFileAttach GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // With a column subset, the whole table goes to ToObject<TKTicketFileAttach>; the
                // row-count check means that call never sees an empty table, and null is returned
                // instead.
                DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TKTicketFileAttach] A " + condition, parameters);
                if(data.Rows.Count > 0)
                {
                    return data.ToObject<TKTicketFileAttach>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        //Thêm bản ghi
        public bool InsertOnSubmit(string schema, TKTicketFileAttach _TKTicketFileAttach)
        {
            try
            {
                // All nine columns are written, including FileId, so the caller supplies the key;
                // CreateDate goes through _dataContext.ConvertDateString instead of being passed
                // as the DateTime itself.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[TKTicketFileAttach](FileId, TicketId, MessageId, FileNameWithExt, FilePath, CreateUser, CreateDate, Inactive, FileType) VALUES(@FileId, @TicketId, @MessageId, @FileNameWithExt, @FilePath, @CreateUser, @CreateDate, @Inactive, @FileType)"
                    , "@FileId", _TKTicketFileAttach.FileId, "@TicketId", _TKTicketFileAttach.TicketId, "@MessageId", _TKTicketFileAttach.MessageId, "@FileNameWithExt", _TKTicketFileAttach.FileNameWithExt, "@FilePath", _TKTicketFileAttach.FilePath, "@CreateUser", _TKTicketFileAttach.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_TKTicketFileAttach.CreateDate), "@Inactive", _TKTicketFileAttach.Inactive, "@FileType", _TKTicketFileAttach.FileType);
                // Returns true on every normal exit; a failed insert surfaces as an exception,
                // never as false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        //Thêm nhiều bản ghi
        public void InsertAllSubmit(string schema, List<TKTicketFileAttach> _TKTicketFileAttachs)
        {
            // Issues one INSERT per item in list order; an exception stops the loop, leaving
            // earlier items already sent and later ones not attempted.
            foreach (TKTicketFileAttach _TKTicketFileAttach in _TKTicketFileAttachs)
            {
                InsertOnSubmit(schema, _TKTicketFileAttach);
            }
        }

        //Cập nhật bản ghi
        public int Update(string schema, TKTicketFileAttach _TKTicketFileAttach)
        {
            try
            {
                // Matches on FileId and overwrites every other column from the object's current
                // values, so a partly filled object also overwrites the columns it left unset; the
                // ExecuteNonQuery result is returned unchanged.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TKTicketFileAttach] SET TicketId=@TicketId, MessageId=@MessageId, FileNameWithExt=@FileNameWithExt, FilePath=@FilePath, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive, FileType=@FileType WHERE FileId=@FileId"
                    , "@TicketId", _TKTicketFileAttach.TicketId, "@MessageId", _TKTicketFileAttach.MessageId, "@FileNameWithExt", _TKTicketFileAttach.FileNameWithExt, "@FilePath", _TKTicketFileAttach.FilePath, "@CreateUser", _TKTicketFileAttach.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_TKTicketFileAttach.CreateDate), "@Inactive", _TKTicketFileAttach.Inactive, "@FileType", _TKTicketFileAttach.FileType, "@FileId", _TKTicketFileAttach.FileId);
            }
            catch
            {
                throw;
            }
        }
        //Cập nhật nhiều bản ghi
        public void UpdateAllSubmit(string schema, List<TKTicketFileAttach> _TKTicketFileAttachs)
        {
            // Each item is updated separately by its own FileId, and the int results from Update
            // are discarded.
            foreach (TKTicketFileAttach _TKTicketFileAttach in _TKTicketFileAttachs)
            {
                Update(schema, _TKTicketFileAttach);
            }
        }
        //Cập nhật bản ghi theo điều kiện
        public int Update(string schema, TKTicketFileAttach _TKTicketFileAttach, string condition)
        {
            try
            {
                // This overload also sets FileId and takes no parameter array, so the condition
                // can only use the nine parameters named here, such as @FileId; an empty condition
                // leaves no WHERE, and the SET then applies to every row.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TKTicketFileAttach] SET FileId=@FileId, TicketId=@TicketId, MessageId=@MessageId, FileNameWithExt=@FileNameWithExt, FilePath=@FilePath, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive, FileType=@FileType " + condition
                    , "@FileId", _TKTicketFileAttach.FileId, "@TicketId", _TKTicketFileAttach.TicketId, "@MessageId", _TKTicketFileAttach.MessageId, "@FileNameWithExt", _TKTicketFileAttach.FileNameWithExt, "@FilePath", _TKTicketFileAttach.FilePath, "@CreateUser", _TKTicketFileAttach.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_TKTicketFileAttach.CreateDate), "@Inactive", _TKTicketFileAttach.Inactive, "@FileType", _TKTicketFileAttach.FileType);
            }
            catch
            {
                throw;
            }
        }

        //Xóa bản ghi
        public int DeleteOnSubmit(string schema, System.Guid FileId)
        {
            try
            {
                // Deletes by key alone; the object overload below runs the same statement with the
                // object's FileId.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TKTicketFileAttach] WHERE FileId=@FileId", "@FileId", FileId);
            }
            catch
            {
                throw;
            }
        }
        //Xóa bản ghi
        public int DeleteOnSubmit(string schema, TKTicketFileAttach _TKTicketFileAttach)
        {
            try
            {
                // Only FileId is read from the object; its other properties play no part.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TKTicketFileAttach] WHERE FileId=@FileId", "@FileId", _TKTicketFileAttach.FileId);
            }
            catch
            {
                throw;
            }
        }
        //Xóa bản ghi theo điều kiện
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // As in the conditioned GetDataTable, no alias is declared, so the condition uses
                // plain column names; an empty condition deletes every row of the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TKTicketFileAttach] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        //Xóa nhiều bản ghi
        public void DeleteAllSubmit(string schema, List<TKTicketFileAttach> _TKTicketFileAttachs)
        {
            // Sends one DELETE per item through the object overload; an exception stops the loop
            // with the earlier deletes already sent.
            foreach (TKTicketFileAttach _TKTicketFileAttach in _TKTicketFileAttachs)
            {
                DeleteOnSubmit(schema, _TKTicketFileAttach);
            }
        }
    }
}
