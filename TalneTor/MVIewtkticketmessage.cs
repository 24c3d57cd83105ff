/*
 * Reads rows of the view_TKTicketMessage view from a schema named on each call and returns them
 * either as raw DataTables or as view_TKTicketMessage objects. Every query goes through the
 * IDataContext given to the constructor. string.Format places the schema before the bracketed view
 * name and appends any condition text as written, and the parameters array is forwarded with it to
 * GetData or GetDataRows. The full-row list and single-object methods copy each column by hand and
 * skip NULLs, while the column-limited variants convert the table with ToList or ToObject. The
 * class keeps no state apart from the data context, so its methods can be called in any order.
 */
namespace TalneTor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Net;
    using RestSharp;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using ElleDor;


    /// <summary>
    /// Every member forwards to the context held in _dataContext, so an instance built with a null
    /// context fails with NullReferenceException on its first query rather than at construction.
    /// </summary>
    public class MVIewtkticketmessage : TalneTor.IVIewtkticketmessage
    {
        private IDataContext _dataContext;
        
        public MVIewtkticketmessage(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole view, every row and column, as the data context delivers it; schema is
        /// inserted as SQL text, so dbo produces SELECT * FROM dbo.[view_TKTicketMessage].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(string.Format("SELECT * FROM {0}.[view_TKTicketMessage]", schema));
            }
            catch
            {
                // A bare throw rethrows the same exception with its stack trace intact, so errors
                // from the data context reach the caller exactly as raised; every method here
                // follows the same pattern.
                throw;
            }
        }

        /// <summary>
        /// This overload alone gives the view no alias, so condition must name columns bare (WHERE
        /// Inactive = 0), not as A.Inactive; the text is appended after the view name and may hold
        /// WHERE, ORDER BY or both, with parameters passed to GetData alongside it.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(string.Format("SELECT * FROM {0}.[view_TKTicketMessage] {1}", schema, condition), parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Produces one new view_TKTicketMessage per row of the unfiltered view; an empty view
        /// gives an empty list, never null.
        /// </summary>
        public List<view_TKTicketMessage> GetListObject(string schema)
        {
            try
            {
                // SELECT * matters here: the loop reads all fourteen columns by name, and
                // DataRow's indexer throws ArgumentException for any column the table lacks.
                DataTable Table = _dataContext.GetData(string.Format("SELECT * FROM {0}.[view_TKTicketMessage]", schema));
                List<view_TKTicketMessage> listResult = new List<view_TKTicketMessage>();
                view_TKTicketMessage _view_TKTicketMessage;

                foreach (DataRow row in Table.Rows)
                {
                    _view_TKTicketMessage = new view_TKTicketMessage();
                    
                    // Each column is copied only when it holds a value; for a database NULL the
                    // property keeps whatever a newly constructed object has, so a NULL cannot be
                    // told apart from that starting value.
                    if (row["MessageId"] != null && row["MessageId"] != System.DBNull.Value)
                    {
                        // A direct cast rather than Convert: it works only when the column arrives
                        // as a Guid, as a uniqueidentifier column does, and throws
                        // InvalidCastException for any other type, including a string holding a
                        // GUID.
                        _view_TKTicketMessage.MessageId = (System.Guid)row["MessageId"];
                    }
                    
                    if (row["TicketId"] != null && row["TicketId"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.TicketId = (System.Guid)row["TicketId"];
                    }
                    
                    if (row["UserId"] != null && row["UserId"] != System.DBNull.Value)
                    {
                        // Convert.ToString gives the text form of whatever type the column has, so
                        // a numeric UserId column would still load, e.g. 42 becomes "42".
                        _view_TKTicketMessage.UserId = Convert.ToString(row["UserId"]);
                    }
                    
                    if (row["MessageContent"] != null && row["MessageContent"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.MessageContent = Convert.ToString(row["MessageContent"]);
                    }
                    
                    if (row["IPAddress"] != null && row["IPAddress"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.IPAddress = Convert.ToString(row["IPAddress"]);
                    }
                    
                    if (row["MachineName"] != null && row["MachineName"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.MachineName = Convert.ToString(row["MachineName"]);
                    }
                    
                    if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                    {
                        // Convert.ToDateTime passes a DateTime value through unchanged but parses
                        // a string column with the current culture, so text in another date format
                        // throws FormatException.
                        _view_TKTicketMessage.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    
                    if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value)
                    {
                        // Convert.ToBoolean turns a bit column into true or false and treats any
                        // non-zero number as true, e.g. 2 gives true.
                        _view_TKTicketMessage.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    
                    if (row["FullName"] != null && row["FullName"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.FullName = Convert.ToString(row["FullName"]);
                    }
                    
                    if (row["Subject"] != null && row["Subject"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.Subject = Convert.ToString(row["Subject"]);
                    }
                    
                    if (row["OwnerUser"] != null && row["OwnerUser"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.OwnerUser = Convert.ToString(row["OwnerUser"]);
                    }
                    
                    if (row["FK_AssignUserId"] != null && row["FK_AssignUserId"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.FK_AssignUserId = Convert.ToString(row["FK_AssignUserId"]);
                    }
                    
                    if (row["FK_UserManager"] != null && row["FK_UserManager"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.FK_UserManager = Convert.ToString(row["FK_UserManager"]);
                    }
                    
                    if (row["FileAttach"] != null && row["FileAttach"] != System.DBNull.Value)
                    {
                        // Convert.ToInt32 range-checks and rounds: a bigint 3000000000 throws
                        // OverflowException, and a decimal 2.5 becomes 2 because ties round to the
                        // even number.
                        _view_TKTicketMessage.FileAttach = Convert.ToInt32(row["FileAttach"]);
                    }
                    
                    // List order is the DataTable's row order; with no ORDER BY possible in this
                    // overload, SQL Server gives no guaranteed order.
                    listResult.Add(_view_TKTicketMessage);
                }
                return listResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The view is aliased A here, so condition can qualify columns as A.Column or add a JOIN;
        /// selecting A.* keeps the result to the view's own columns, which the by-name copy below
        /// depends on.
        /// </summary>
        public List<view_TKTicketMessage> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Example: schema dbo with condition WHERE A.Inactive = 0 ORDER BY A.CreateDate
                // gives SELECT A.* FROM dbo.[view_TKTicketMessage] A WHERE A.Inactive = 0 ORDER BY
                // A.CreateDate, and the list then follows CreateDate order.
                DataTable Table = _dataContext.GetData(string.Format("SELECT A.* FROM {0}.[view_TKTicketMessage] A {1}", schema, condition), parameters);
                List<view_TKTicketMessage> listResult = new List<view_TKTicketMessage>();
                view_TKTicketMessage _view_TKTicketMessage;

                foreach (DataRow row in Table.Rows)
                {
                    _view_TKTicketMessage = new view_TKTicketMessage();
                    
                    // Same NULL-skipping copy as the unfiltered overload; a change to the column
                    // set has to be made here, in GetListObject(schema) and in GetObject, since
                    // each repeats the mapping.
                    if (row["MessageId"] != null && row["MessageId"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.MessageId = (System.Guid)row["MessageId"];
                    }
                    
                    if (row["TicketId"] != null && row["TicketId"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.TicketId = (System.Guid)row["TicketId"];
                    }
                    
                    if (row["UserId"] != null && row["UserId"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.UserId = Convert.ToString(row["UserId"]);
                    }
                    
                    if (row["MessageContent"] != null && row["MessageContent"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.MessageContent = Convert.ToString(row["MessageContent"]);
                    }
                    
                    if (row["IPAddress"] != null && row["IPAddress"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.IPAddress = Convert.ToString(row["IPAddress"]);
                    }
                    
                    if (row["MachineName"] != null && row["MachineName"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.MachineName = Convert.ToString(row["MachineName"]);
                    }
                    
                    if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    
                    if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    
                    if (row["FullName"] != null && row["FullName"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.FullName = Convert.ToString(row["FullName"]);
                    }
                    
                    if (row["Subject"] != null && row["Subject"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.Subject = Convert.ToString(row["Subject"]);
                    }
                    
                    if (row["OwnerUser"] != null && row["OwnerUser"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.OwnerUser = Convert.ToString(row["OwnerUser"]);
                    }
                    
                    if (row["FK_AssignUserId"] != null && row["FK_AssignUserId"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.FK_AssignUserId = Convert.ToString(row["FK_AssignUserId"]);
                    }
                    
                    if (row["FK_UserManager"] != null && row["FK_UserManager"] != System.DBNull.Value)
                    {
                        _view_TKTicketMessage.FK_UserManager = Convert.ToString(row["FK_UserManager"]);
                    }
                    
                    if (row["FileAttach"] != null && row["FileAttach"] != System.DBNull.Value)
                    {
                        // A FileAttach value outside the Int32 range throws here and aborts the
                        // whole list, not just this row.
                        _view_TKTicketMessage.FileAttach = Convert.ToInt32(row["FileAttach"]);
                    }
                    
                    listResult.Add(_view_TKTicketMessage);
                }
                // No rows means an empty list; a failing row means no list at all, as the
                // exception leaves the method.
                return listResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Caller-chosen columns with optional paging; since only those columns come back, the
        /// table is converted by ToList rather than by the by-name copy above, which would throw
        /// for any column left out of columns.
        /// </summary>
        public List<view_TKTicketMessage> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable Table;
                // Any take of zero or less picks the unpaged query and ignores skip: take 0 with
                // skip 20 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    Table = _dataContext.GetData(string.Format("SELECT {0} FROM {1}.[view_TKTicketMessage] A {2}", columns, schema, condition), parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, the reverse of this method's parameter
                    // order: take 10, skip 20 becomes GetDataRows(sql, 20, 10, parameters).
                    Table = _dataContext.GetDataRows(string.Format("SELECT {0} FROM {1}.[view_TKTicketMessage] A {2}", columns, schema, condition), skip, take, parameters);
                }
                // ToList<view_TKTicketMessage>() decides how the selected columns map to
                // properties; its result, including for an empty table, is returned as is.
                return Table.ToList<view_TKTicketMessage>();
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Returns the first row of the result as an object, or null when nothing matches; further
        /// rows are fetched but ignored, so condition should match one row or include an ORDER BY
        /// to fix which comes first.
        /// </summary>
        public view_TKTicketMessage GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable Table = _dataContext.GetData(string.Format("SELECT A.* FROM {0}.[view_TKTicketMessage] A {1}", schema, condition), parameters);

                // Without this check an empty result would skip the loop and return a blank object
                // instead of null.
                if (Table.Rows.Count > 0)
                {
                    view_TKTicketMessage _view_TKTicketMessage = new view_TKTicketMessage();

                    // The loop only reaches the first row: the break below ends it after one pass.
                    foreach (DataRow row in Table.Rows)
                    {
                        
                        // Same fourteen-column copy as in GetListObject, with NULL columns left at
                        // the new object's starting values.
                        if (row["MessageId"] != null && row["MessageId"] != System.DBNull.Value)
                        {
                            _view_TKTicketMessage.MessageId = (System.Guid)row["MessageId"];
                        }
                        
                        if (row["TicketId"] != null && row["TicketId"] != System.DBNull.Value)
                        {
                            _view_TKTicketMessage.TicketId = (System.Guid)row["TicketId"];
                        }
                        
                        if (row["UserId"] != null && row["UserId"] != System.DBNull.Value)
                        {
                            _view_TKTicketMessage.UserId = Convert.ToString(row["UserId"]);
                        }
                        
                        if (row["MessageContent"] != null && row["MessageContent"] != System.DBNull.Value)
                        {
                            _view_TKTicketMessage.MessageContent = Convert.ToString(row["MessageContent"]);
                        }
                        
                        if (row["IPAddress"] != null && row["IPAddress"] != System.DBNull.Value)
                        {
                            _view_TKTicketMessage.IPAddress = Convert.ToString(row["IPAddress"]);
                        }
                        
                        if (row["MachineName"] != null && row["MachineName"] != System.DBNull.Value)
                        {
                            _view_TKTicketMessage.MachineName = Convert.ToString(row["MachineName"]);
                        }
                        
                        if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                        {
                            _view_TKTicketMessage.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        
                        if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value)
                        {
                            _view_TKTicketMessage.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        
                        if (row["FullName"] != null && row["FullName"] != System.DBNull.Value)
                        {
                            _view_TKTicketMessage.FullName = Convert.ToString(row["FullName"]);
                        }
                        
                        if (row["Subject"] != null && row["Subject"] != System.DBNull.Value)
                        {
                            _view_TKTicketMessage.Subject = Convert.ToString(row["Subject"]);
                        }
                        
                        if (row["OwnerUser"] != null && row["OwnerUser"] != System.DBNull.Value)
                        {
                            _view_TKTicketMessage.OwnerUser = Convert.ToString(row["OwnerUser"]);
                        }
                        
                        if (row["FK_AssignUserId"] != null && row["FK_AssignUserId"] != System.DBNull.Value)
                        {
                            _view_TKTicketMessage.FK_AssignUserId = Convert.ToString(row["FK_AssignUserId"]);
                        }
                        
                        if (row["FK_UserManager"] != null && row["FK_UserManager"] != System.DBNull.Value)
                        {
                            _view_TKTicketMessage.FK_UserManager = Convert.ToString(row["FK_UserManager"]);
                        }
                        
                        if (row["FileAttach"] != null && row["FileAttach"] != System.DBNull.Value)
                        {
                            _view_TKTicketMessage.FileAttach = Convert.ToInt32(row["FileAttach"]);
                        }
                        
                        break;
                    }
                    return _view_TKTicketMessage;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Column-limited single read: ToObject is reached only when at least one row came back, so
        /// an empty result yields null; which row ToObject reads and how columns map is up to that
        /// extension.
        /// </summary>
        public view_TKTicketMessage GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable Table = _dataContext.GetData(string.Format("SELECT {0} FROM {1}.[view_TKTicketMessage] A {2}", columns, schema, condition), parameters);

                if (Table.Rows.Count > 0)
                {
                    return Table.ToObject<view_TKTicketMessage>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
