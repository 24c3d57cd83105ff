/*
 * Reads and writes rows of the [TKTicketMessage] table in a schema chosen on each call, through
 * the IDataContext passed to the constructor. Statements are built by joining the schema, and for
 * the condition overloads a SQL tail supplied by the caller, onto fixed SQL text. Mapped reads
 * copy eight columns into TKTicketMessage objects and skip DBNull columns, while the Limit
 * variants hand mapping to the ToList and ToObject extensions. The list-based writes loop over the
 * single-row methods in list order, and every catch block rethrows the original exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Data;
namespace TalneTor
{
    public class MTKticketmessage : ITKticketmessage
    {
        /// <summary>
        /// Set once in the constructor and used by every method; no other state is kept between
        /// calls.
        /// </summary>
        private IDataContext _dataContext;
        public MTKticketmessage(IDataContext dataContext)
        {
            // Stored without a check, so a null context only fails at the first query.
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole table unmapped; the schema goes directly before the bracketed name, so
        /// "dbo" gives SELECT * FROM dbo.[TKTicketMessage].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketMessage]");
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }
        //lấy theo điều kiện
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // No table alias is declared here, so the condition must be a complete clause
                // using plain column names, such as WHERE TicketId=@TicketId.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketMessage] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        //lấy danh sách đối tượng
        public List<TKTicketMessage> GetListObject(string schema)
        {
            try
            {
                // SELECT * ensures the eight columns indexed below exist in the table; indexing a
                // DataRow by a missing column name throws.
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketMessage]");
                List<TKTicketMessage> _TKTicketMessages = new List<TKTicketMessage>();
                TKTicketMessage _TKTicketMessage;
                // Builds one object per row in the order GetData returned them; an empty table
                // gives an empty list, not null.
                foreach (DataRow r in data.Rows)
                {
                    _TKTicketMessage = new TKTicketMessage();
                    // A DBNull column skips the assignment, leaving the property as a new
                    // TKTicketMessage has it.
                    if (r["MessageId"] != null && r["MessageId"] != DBNull.Value)
                    {
                        // Unboxing cast: the stored value must already be a Guid, or an
                        // InvalidCastException ends the call.
                        _TKTicketMessage.MessageId = (System.Guid)r["MessageId"];
                    }
                    if (r["TicketId"] != null && r["TicketId"] != DBNull.Value)
                    {
                        // TicketId is unboxed as a plain Guid here, whereas the file-attach mapper
                        // uses Guid? for its TicketId.
                        _TKTicketMessage.TicketId = (System.Guid)r["TicketId"];
                    }
                    if (r["UserId"] != null && r["UserId"] != DBNull.Value)
                    {
                        // UserId is read as text, so Convert.ToString turns a column of any other
                        // type into its string form.
                        _TKTicketMessage.UserId = Convert.ToString(r["UserId"]);
                    }
                    if (r["MessageContent"] != null && r["MessageContent"] != DBNull.Value)
                    {
                        _TKTicketMessage.MessageContent = Convert.ToString(r["MessageContent"]);
                    }
                    if (r["IPAddress"] != null && r["IPAddress"] != DBNull.Value)
                    {
                        _TKTicketMessage.IPAddress = Convert.ToString(r["IPAddress"]);
                    }
                    if (r["MachineName"] != null && r["MachineName"] != DBNull.Value)
                    {
                        _TKTicketMessage.MachineName = Convert.ToString(r["MachineName"]);
                    }
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime returns a DateTime unchanged and parses a string
                        // column with the current culture.
                        _TKTicketMessage.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    }
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                    {
                        // A bit column arrives as bool; a numeric value maps zero to false and
                        // anything else to true.
                        _TKTicketMessage.Inactive = Convert.ToBoolean(r["Inactive"]);
                    }
                    _TKTicketMessages.Add(_TKTicketMessage);
                }
				return _TKTicketMessages;
            }
            catch
            {
                throw;
            }
        }
        //lấy danh sách đối tượng theo điều kiện
        public List<TKTicketMessage> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Selects A.* from the table aliased as A, so the condition may use A.Column or
                // join other tables while returning only this table's columns.
                DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TKTicketMessage] A " + condition, parameters);
                List<TKTicketMessage> _TKTicketMessages = new List<TKTicketMessage>();
                TKTicketMessage _TKTicketMessage;
                // Same column mapping as the unconditioned overload; both GetObject methods repeat
                // it, so a column change must be made in all four places.
                foreach (DataRow r in data.Rows)
                {
                    _TKTicketMessage = new TKTicketMessage();
                    if (r["MessageId"] != null && r["MessageId"] != DBNull.Value)
                    {
                        _TKTicketMessage.MessageId = (System.Guid)r["MessageId"];
                    }
                    if (r["TicketId"] != null && r["TicketId"] != DBNull.Value)
                    {
                        _TKTicketMessage.TicketId = (System.Guid)r["TicketId"];
                    }
                    if (r["UserId"] != null && r["UserId"] != DBNull.Value)
                    {
                        _TKTicketMessage.UserId = Convert.ToString(r["UserId"]);
                    }
                    if (r["MessageContent"] != null && r["MessageContent"] != DBNull.Value)
                    {
                        _TKTicketMessage.MessageContent = Convert.ToString(r["MessageContent"]);
                    }
                    if (r["IPAddress"] != null && r["IPAddress"] != DBNull.Value)
                    {
                        _TKTicketMessage.IPAddress = Convert.ToString(r["IPAddress"]);
                    }
                    if (r["MachineName"] != null && r["MachineName"] != DBNull.Value)
                    {
                        _TKTicketMessage.MachineName = Convert.ToString(r["MachineName"]);
                    }
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                    {
                        _TKTicketMessage.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    }
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                    {
                        _TKTicketMessage.Inactive = Convert.ToBoolean(r["Inactive"]);
                    }
                    _TKTicketMessages.Add(_TKTicketMessage);
                }
				return _TKTicketMessages;
            }
            catch
            {
                throw;
            }
        }
        //lấy danh sách đối tượng theo điều kiện lấy số bản ghi
        public List<TKTicketMessage> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less runs the query without paging and ignores skip; take 0
                // with skip 50 returns every match, while take 25 with skip 50 goes to
                // GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns text is inserted verbatim and may list a subset such as
                    // A.MessageId, A.MessageContent.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TKTicketMessage] A " + condition, parameters);
                }
                else
                {
                    // This method receives take before skip, but GetDataRows is given skip first
                    // and then take.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[TKTicketMessage] A " + condition, skip, take, parameters);
                }
                // Row mapping is left to the ToList<TKTicketMessage> extension instead of the
                // per-column code above.
                return dt.ToList<TKTicketMessage>();
            }
            catch
            {
                throw;
            }
        }
        //lấy đối tượng
        public TKTicketMessage GetObject(string schema, System.Guid MessageId)
        {
            try
            {
                // The key is passed as the name "@MessageId" followed by its value.
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketMessage] where MessageId=@MessageId", "@MessageId", MessageId);
                // No matching row gives null rather than an empty object.
                if(data.Rows.Count > 0)
                {
                    TKTicketMessage _TKTicketMessage = new TKTicketMessage();
                    // The break at the end of the body means only the first row is mapped.
                    foreach (DataRow r in data.Rows)
                    {
                        if (r["MessageId"] != null && r["MessageId"] != DBNull.Value)
                        {
                            _TKTicketMessage.MessageId = (System.Guid)r["MessageId"];
                        }
                        if (r["TicketId"] != null && r["TicketId"] != DBNull.Value)
                        {
                            _TKTicketMessage.TicketId = (System.Guid)r["TicketId"];
                        }
                        if (r["UserId"] != null && r["UserId"] != DBNull.Value)
                        {
                            _TKTicketMessage.UserId = Convert.ToString(r["UserId"]);
                        }
                        if (r["MessageContent"] != null && r["MessageContent"] != DBNull.Value)
                        {
                            _TKTicketMessage.MessageContent = Convert.ToString(r["MessageContent"]);
                        }
                        if (r["IPAddress"] != null && r["IPAddress"] != DBNull.Value)
                        {
                            _TKTicketMessage.IPAddress = Convert.ToString(r["IPAddress"]);
                        }
                        if (r["MachineName"] != null && r["MachineName"] != DBNull.Value)
                        {
                            _TKTicketMessage.MachineName = Convert.ToString(r["MachineName"]);
                        }
                        if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                        {
                            _TKTicketMessage.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                        }
                        if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                        {
                            _TKTicketMessage.Inactive = Convert.ToBoolean(r["Inactive"]);
                        }
                        break;
                    }
                    return _TKTicketMessage;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        //lấy đối tượng
        public TKTicketMessage GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TKTicketMessage] A " + condition, parameters);
                // The condition may match several rows, but only the first row GetData returns is
                // mapped; any ORDER BY in the condition decides which one.
                if(data.Rows.Count > 0)
                {
                    TKTicketMessage _TKTicketMessage = new TKTicketMessage();
                    foreach (DataRow r in data.Rows)
                    {
                        if (r["MessageId"] != null && r["MessageId"] != DBNull.Value)
                        {
                            _TKTicketMessage.MessageId = (System.Guid)r["MessageId"];
                        }
                        if (r["TicketId"] != null && r["TicketId"] != DBNull.Value)
                        {
                            _TKTicketMessage.TicketId = (System.Guid)r["TicketId"];
                        }
                        if (r["UserId"] != null && r["UserId"] != DBNull.Value)
                        {
                            _TKTicketMessage.UserId = Convert.ToString(r["UserId"]);
                        }
                        if (r["MessageContent"] != null && r["MessageContent"] != DBNull.Value)
                        {
                            _TKTicketMessage.MessageContent = Convert.ToString(r["MessageContent"]);
                        }
                        if (r["IPAddress"] != null && r["IPAddress"] != DBNull.Value)
                        {
                            _TKTicketMessage.IPAddress = Convert.ToString(r["IPAddress"]);
                        }
                        if (r["MachineName"] != null && r["MachineName"] != DBNull.Value)
                        {
                            _TKTicketMessage.MachineName = Convert.ToString(r["MachineName"]);
                        }
                        if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                        {
                            _TKTicketMessage.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                        }
                        if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                        {
                            _TKTicketMessage.Inactive = Convert.ToBoolean(r["Inactive"]);
                        }
                        break;
                    }
                    return _TKTicketMessage;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        //lấy đối tượng giới hạn trường
        public TKTicketMessage GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The row-count check keeps ToObject<TKTicketMessage> from being called on an
                // empty table and returns null instead.
                DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TKTicketMessage] A " + condition, parameters);
                if(data.Rows.Count > 0)
                {
                    return data.ToObject<TKTicketMessage>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        //Thêm bản ghi
        public bool InsertOnSubmit(string schema, TKTicketMessage _TKTicketMessage)
        {
            try
            {
                // All eight columns are written, including the caller-supplied MessageId;
                // CreateDate goes through _dataContext.ConvertDateString instead of being passed
                // as the DateTime.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[TKTicketMessage](MessageId, TicketId, UserId, MessageContent, IPAddress, MachineName, CreateDate, Inactive) VALUES(@MessageId, @TicketId, @UserId, @MessageContent, @IPAddress, @MachineName, @CreateDate, @Inactive)"
                    , "@MessageId", _TKTicketMessage.MessageId, "@TicketId", _TKTicketMessage.TicketId, "@UserId", _TKTicketMessage.UserId, "@MessageContent", _TKTicketMessage.MessageContent, "@IPAddress", _TKTicketMessage.IPAddress, "@MachineName", _TKTicketMessage.MachineName, "@CreateDate", _dataContext.ConvertDateString(_TKTicketMessage.CreateDate), "@Inactive", _TKTicketMessage.Inactive);
                // Returns true on every normal exit; a failure surfaces as an exception.
                return true;
            }
            catch
            {
                throw;
            }
        }
        //Thêm nhiều bản ghi
        public void InsertAllSubmit(string schema, List<TKTicketMessage> _TKTicketMessages)
        {
            // One INSERT per message in list order; an exception stops the loop with earlier
            // inserts already sent and the rest not attempted.
            foreach (TKTicketMessage _TKTicketMessage in _TKTicketMessages)
            {
                InsertOnSubmit(schema, _TKTicketMessage);
            }
        }

        //Cập nhật bản ghi
        public int Update(string schema, TKTicketMessage _TKTicketMessage)
        {
            try
            {
                // Matches on MessageId and overwrites every other column with the object's current
                // values, including properties the caller never set.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TKTicketMessage] SET TicketId=@TicketId, UserId=@UserId, MessageContent=@MessageContent, IPAddress=@IPAddress, MachineName=@MachineName, CreateDate=@CreateDate, Inactive=@Inactive WHERE MessageId=@MessageId"
                    , "@TicketId", _TKTicketMessage.TicketId, "@UserId", _TKTicketMessage.UserId, "@MessageContent", _TKTicketMessage.MessageContent, "@IPAddress", _TKTicketMessage.IPAddress, "@MachineName", _TKTicketMessage.MachineName, "@CreateDate", _dataContext.ConvertDateString(_TKTicketMessage.CreateDate), "@Inactive", _TKTicketMessage.Inactive, "@MessageId", _TKTicketMessage.MessageId);
            }
            catch
            {
                throw;
            }
        }
        //Cập nhật nhiều bản ghi
        public void UpdateAllSubmit(string schema, List<TKTicketMessage> _TKTicketMessages)
        {
            // Updates each message by its own MessageId and discards each int result.
            foreach (TKTicketMessage _TKTicketMessage in _TKTicketMessages)
            {
                Update(schema, _TKTicketMessage);
            }
        }
        //Cập nhật bản ghi theo điều kiện
        public int Update(string schema, TKTicketMessage _TKTicketMessage, string condition)
        {
            try
            {
                // MessageId is also set, and with no parameter array the condition can only use
                // the eight parameters named here; an empty condition applies the SET to every
                // row.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TKTicketMessage] SET MessageId=@MessageId, TicketId=@TicketId, UserId=@UserId, MessageContent=@MessageContent, IPAddress=@IPAddress, MachineName=@MachineName, CreateDate=@CreateDate, Inactive=@Inactive " + condition
                    , "@MessageId", _TKTicketMessage.MessageId, "@TicketId", _TKTicketMessage.TicketId, "@UserId", _TKTicketMessage.UserId, "@MessageContent", _TKTicketMessage.MessageContent, "@IPAddress", _TKTicketMessage.IPAddress, "@MachineName", _TKTicketMessage.MachineName, "@CreateDate", _dataContext.ConvertDateString(_TKTicketMessage.CreateDate), "@Inactive", _TKTicketMessage.Inactive);
            }
            catch
            {
                throw;
            }
        }

        //Xóa bản ghi
        public int DeleteOnSubmit(string schema, System.Guid MessageId)
        {
            try
            {
                // Deletes by key; the object overload below runs the same statement with the
                // object's MessageId.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TKTicketMessage] WHERE MessageId=@MessageId", "@MessageId", MessageId);
            }
            catch
            {
                throw;
            }
        }
        //Xóa bản ghi
        public int DeleteOnSubmit(string schema, TKTicketMessage _TKTicketMessage)
        {
            try
            {
                // Only MessageId is read from the object.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TKTicketMessage] WHERE MessageId=@MessageId", "@MessageId", _TKTicketMessage.MessageId);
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
                // The condition uses plain column names because no alias is declared; an empty
                // condition deletes every row of the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TKTicketMessage] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        //Xóa nhiều bản ghi
        public void DeleteAllSubmit(string schema, List<TKTicketMessage> _TKTicketMessages)
        {
            // Sends one DELETE per message; an exception stops the loop with earlier deletes
            // already sent.
            foreach (TKTicketMessage _TKTicketMessage in _TKTicketMessages)
            {
                DeleteOnSubmit(schema, _TKTicketMessage);
            }
        }
    }
}
