/*
 * Reads rows of the view_TKTicketPriority view from a schema named on each call and returns raw
 * DataTables or view_TKTicketPriority objects. All SQL passes through the IDataContext supplied to
 * the constructor. string.Format puts the schema before the bracketed view name and appends any
 * condition text as written, and the parameters array is forwarded with it. The full-row methods
 * copy eleven columns by hand and skip NULLs, while the column-limited ones convert the table with
 * ToList or ToObject. Apart from the data context no state is kept, so calls need no particular
 * order.
 */
namespace TalneTor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using RestSharp;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using ElleDor;


    /// <summary>
    /// Every query dereferences _dataContext, so a null context passed in fails with
    /// NullReferenceException only at the first call.
    /// </summary>
    public class MVIewtkticketpriority : TalneTor.IVIewtkticketpriority
    {
        private IDataContext _dataContext;
        
        public MVIewtkticketpriority(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Unfiltered read of the whole view; schema is inserted as plain SQL text, e.g. dbo gives
        /// SELECT * FROM dbo.[view_TKTicketPriority].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(string.Format("SELECT * FROM {0}.[view_TKTicketPriority]", schema));
            }
            catch
            {
                // The bare throw rethrows with the original stack trace; every method here passes
                // data context errors on to its caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// No alias A in this query, so condition names columns bare, e.g. WHERE Inactive = 0 ORDER
        /// BY PriorityName; the text follows the view name directly and parameters go to GetData
        /// with it.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(string.Format("SELECT * FROM {0}.[view_TKTicketPriority] {1}", schema, condition), parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// One new view_TKTicketPriority per row, in table order; an empty view returns an empty
        /// list rather than null.
        /// </summary>
        public List<view_TKTicketPriority> GetListObject(string schema)
        {
            try
            {
                // The loop reads all eleven columns by name, and DataRow's indexer throws
                // ArgumentException for a missing one, so this query must return every column of
                // the view.
                DataTable Table = _dataContext.GetData(string.Format("SELECT * FROM {0}.[view_TKTicketPriority]", schema));
                List<view_TKTicketPriority> listResult = new List<view_TKTicketPriority>();
                view_TKTicketPriority _view_TKTicketPriority;

                foreach (DataRow row in Table.Rows)
                {
                    _view_TKTicketPriority = new view_TKTicketPriority();
                    
                    // Columns holding a database NULL are skipped, leaving the property at
                    // whatever a new object starts with.
                    if (row["PriorityId"] != null && row["PriorityId"] != System.DBNull.Value)
                    {
                        // Cast, not Convert: only a Guid value, as from a uniqueidentifier column,
                        // passes; any other type, a GUID string included, throws
                        // InvalidCastException and stops the whole read.
                        _view_TKTicketPriority.PriorityId = (System.Guid)row["PriorityId"];
                    }
                    
                    if (row["PriorityName"] != null && row["PriorityName"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.PriorityName = Convert.ToString(row["PriorityName"]);
                    }
                    
                    if (row["TextColor"] != null && row["TextColor"] != System.DBNull.Value)
                    {
                        // TextColor and BackColor are copied as text with no parsing, so any
                        // string the view holds comes through as is.
                        _view_TKTicketPriority.TextColor = Convert.ToString(row["TextColor"]);
                    }
                    
                    if (row["BackColor"] != null && row["BackColor"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.BackColor = Convert.ToString(row["BackColor"]);
                    }
                    
                    if (row["CreateUser"] != null && row["CreateUser"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    
                    if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                    {
                        // Convert.ToDateTime passes a DateTime through and parses strings with the
                        // current culture, so a text date in another format throws
                        // FormatException.
                        _view_TKTicketPriority.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    
                    if (row["ModifyUser"] != null && row["ModifyUser"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    
                    if (row["ModifyDate"] != null && row["ModifyDate"] != System.DBNull.Value)
                    {
                        // A NULL ModifyDate keeps the new object's starting value; it is not
                        // filled from CreateDate or anything else.
                        _view_TKTicketPriority.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    
                    if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value)
                    {
                        // Convert.ToBoolean maps a bit to true or false; any non-zero number
                        // counts as true, e.g. 5 gives true.
                        _view_TKTicketPriority.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    
                    if (row["BFullName"] != null && row["BFullName"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.BFullName = Convert.ToString(row["BFullName"]);
                    }
                    
                    if (row["EFullName"] != null && row["EFullName"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.EFullName = Convert.ToString(row["EFullName"]);
                    }
                    
                    listResult.Add(_view_TKTicketPriority);
                }
                return listResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Aliases the view as A so condition may use A.Column or a JOIN; A.* keeps only the view's
        /// own columns, which the by-name copy below needs.
        /// </summary>
        public List<view_TKTicketPriority> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Example: condition WHERE A.Inactive = 0 ORDER BY A.PriorityName with schema dbo
                // yields SELECT A.* FROM dbo.[view_TKTicketPriority] A WHERE A.Inactive = 0 ORDER
                // BY A.PriorityName, and the list follows that order.
                DataTable Table = _dataContext.GetData(string.Format("SELECT A.* FROM {0}.[view_TKTicketPriority] A {1}", schema, condition), parameters);
                List<view_TKTicketPriority> listResult = new List<view_TKTicketPriority>();
                view_TKTicketPriority _view_TKTicketPriority;

                foreach (DataRow row in Table.Rows)
                {
                    _view_TKTicketPriority = new view_TKTicketPriority();
                    
                    // Same mapping as the unfiltered overload and GetObject; adding a column means
                    // changing all three copies.
                    if (row["PriorityId"] != null && row["PriorityId"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.PriorityId = (System.Guid)row["PriorityId"];
                    }
                    
                    if (row["PriorityName"] != null && row["PriorityName"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.PriorityName = Convert.ToString(row["PriorityName"]);
                    }
                    
                    if (row["TextColor"] != null && row["TextColor"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.TextColor = Convert.ToString(row["TextColor"]);
                    }
                    
                    if (row["BackColor"] != null && row["BackColor"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.BackColor = Convert.ToString(row["BackColor"]);
                    }
                    
                    if (row["CreateUser"] != null && row["CreateUser"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    
                    if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    
                    if (row["ModifyUser"] != null && row["ModifyUser"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    
                    if (row["ModifyDate"] != null && row["ModifyDate"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    
                    if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    
                    if (row["BFullName"] != null && row["BFullName"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.BFullName = Convert.ToString(row["BFullName"]);
                    }
                    
                    if (row["EFullName"] != null && row["EFullName"] != System.DBNull.Value)
                    {
                        _view_TKTicketPriority.EFullName = Convert.ToString(row["EFullName"]);
                    }
                    
                    listResult.Add(_view_TKTicketPriority);
                }
                return listResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Caller-chosen columns with optional paging; the table goes to ToList because the by-name
        /// copy above would throw for columns not selected.
        /// </summary>
        public List<view_TKTicketPriority> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable Table;
                // Zero or negative take means no paging, and skip is ignored: take -1 with skip 50
                // returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    Table = _dataContext.GetData(string.Format("SELECT {0} FROM {1}.[view_TKTicketPriority] A {2}", columns, schema, condition), parameters);
                }
                else
                {
                    // The argument order swaps here: GetDataRows gets skip, then take, so take 25
                    // and skip 50 become GetDataRows(sql, 50, 25, parameters).
                    Table = _dataContext.GetDataRows(string.Format("SELECT {0} FROM {1}.[view_TKTicketPriority] A {2}", columns, schema, condition), skip, take, parameters);
                }
                return Table.ToList<view_TKTicketPriority>();
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// First matching row as an object, or null when none; later rows are fetched but dropped,
        /// so without an ORDER BY in condition which row wins is not guaranteed.
        /// </summary>
        public view_TKTicketPriority GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable Table = _dataContext.GetData(string.Format("SELECT A.* FROM {0}.[view_TKTicketPriority] A {1}", schema, condition), parameters);

                // Without this check an empty result would skip the loop and return a blank
                // object, not null.
                if (Table.Rows.Count > 0)
                {
                    view_TKTicketPriority _view_TKTicketPriority = new view_TKTicketPriority();

                    foreach (DataRow row in Table.Rows)
                    {
                        
                        if (row["PriorityId"] != null && row["PriorityId"] != System.DBNull.Value)
                        {
                            _view_TKTicketPriority.PriorityId = (System.Guid)row["PriorityId"];
                        }
                        
                        if (row["PriorityName"] != null && row["PriorityName"] != System.DBNull.Value)
                        {
                            _view_TKTicketPriority.PriorityName = Convert.ToString(row["PriorityName"]);
                        }
                        
                        if (row["TextColor"] != null && row["TextColor"] != System.DBNull.Value)
                        {
                            _view_TKTicketPriority.TextColor = Convert.ToString(row["TextColor"]);
                        }
                        
                        if (row["BackColor"] != null && row["BackColor"] != System.DBNull.Value)
                        {
                            _view_TKTicketPriority.BackColor = Convert.ToString(row["BackColor"]);
                        }
                        
                        if (row["CreateUser"] != null && row["CreateUser"] != System.DBNull.Value)
                        {
                            _view_TKTicketPriority.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        
                        if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                        {
                            _view_TKTicketPriority.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        
                        if (row["ModifyUser"] != null && row["ModifyUser"] != System.DBNull.Value)
                        {
                            _view_TKTicketPriority.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        
                        if (row["ModifyDate"] != null && row["ModifyDate"] != System.DBNull.Value)
                        {
                            _view_TKTicketPriority.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        
                        if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value)
                        {
                            _view_TKTicketPriority.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        
                        if (row["BFullName"] != null && row["BFullName"] != System.DBNull.Value)
                        {
                            _view_TKTicketPriority.BFullName = Convert.ToString(row["BFullName"]);
                        }
                        
                        if (row["EFullName"] != null && row["EFullName"] != System.DBNull.Value)
                        {
                            _view_TKTicketPriority.EFullName = Convert.ToString(row["EFullName"]);
                        }
                        
                        // The break ends the loop after the first row; the loop serves only to
                        // fetch it.
                        break;
                    }
                    return _view_TKTicketPriority;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single read with caller-chosen columns: ToObject runs only on a non-empty table, and an
        /// empty one gives null; how ToObject picks and maps the row is up to that extension.
        /// </summary>
        public view_TKTicketPriority GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable Table = _dataContext.GetData(string.Format("SELECT {0} FROM {1}.[view_TKTicketPriority] A {2}", columns, schema, condition), parameters);

                if (Table.Rows.Count > 0)
                {
                    return Table.ToObject<view_TKTicketPriority>();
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
