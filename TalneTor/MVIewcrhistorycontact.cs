/*
 * Reads rows of the view_CRHistoryContact view through an injected IDataContext and returns them
 * as a DataTable, as a list of view_CRHistoryContact objects or as a single object. Every method
 * builds its SQL text by joining the caller's schema, the bracketed view name and, where given, a
 * column list or condition supplied by the caller. It then passes that text and any parameters to
 * GetData or GetDataRows. GetListObject and GetObject copy each column by hand, while the Limit
 * variants hand the conversion from row to object to the ToList and ToObject extensions. The only
 * shared state is the data context set in the constructor.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// Holds no state apart from _dataContext. Every query targets the same view; the methods
    /// differ only in the text appended after the view name and in how the resulting rows are
    /// turned into objects.
    /// </summary>
    public class MVIewcrhistorycontact : IVIewcrhistorycontact
    {
        /// <summary>
        /// Assigned once in the constructor and read by every query method. Because it is never
        /// checked or reassigned, a null passed to the constructor shows up only as a
        /// NullReferenceException on the first query.
        /// </summary>
        IDataContext _dataContext;

        /// <summary>
        /// Contructor with a <em> IDataContext</em> as parameters
        /// </summary>
        /// <param name="dataContext"></param>
        public MVIewcrhistorycontact(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Get all list data from database
        /// </summary>
        /// <param name="schema">schema of table</param>
        /// <returns>DataTable</returns> 
        public System.Data.DataTable GetDataTable(string schema)
        {
            // The catch block rethrows with a bare throw, so the original exception and its stack
            // trace reach the caller unchanged. No method in this class handles or translates
            // database errors; every method uses this same pattern.
            try
            {
                // The schema is inserted verbatim in front of the bracketed view name. For
                // example, a schema of dbo yields SELECT * FROM dbo.[view_CRHistoryContact].
                string sql = "SELECT * FROM " + schema + ".[view_CRHistoryContact]";

                // With no condition, this returns every row and every column the view exposes, in
                // whatever order the database produces.
                return _dataContext.GetData(sql);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get list data from database without specified columns
        /// </summary>
        /// <param name="schema">schema of table</param>
        /// <param name="condition">condition for select statement</param>
        /// <param name="parameters">params</param>
        /// <returns>DataTable</returns> 
        public System.Data.DataTable GetDataTable(string schema, string condition,params object[] parameters)
        {
            try
            {
                // This statement declares no table alias, unlike the GetListObject and GetObject
                // overloads. A condition that qualifies columns as A.Name will therefore fail
                // here. The condition is appended after one space, so it must carry its own
                // keyword, such as WHERE or ORDER BY.
                string sql = "SELECT * FROM " + schema + ".[view_CRHistoryContact] " + condition;

                // The parameters array is passed through as given. How placeholders in the
                // condition bind to these values is decided inside GetData, not here.
                return _dataContext.GetData(sql,parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get list data from database
        /// </summary>
        /// <param name="schema">schema of table</param>
        /// <returns>List</returns> 
        public System.Collections.Generic.List<view_CRHistoryContact> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[view_CRHistoryContact]";

                // The whole result is loaded into memory before any mapping starts, so the size of
                // the list is bounded only by what the unfiltered view returns.
                DataTable dtb = _dataContext.GetData(sql);

                // The list is created before the loop. A table with no rows therefore produces an
                // empty list rather than null.
                List<view_CRHistoryContact> lst = new List<view_CRHistoryContact>();
                // One variable is reused, but a fresh object is assigned to it on each pass. Each
                // list entry is a distinct instance, and setting a property on one entry does not
                // touch the others.
                view_CRHistoryContact vview_CRHistoryContact;

                foreach (DataRow dtr in dtb.Rows)
                {
                    vview_CRHistoryContact = new view_CRHistoryContact();

                    // Each column is read by name, so the result must contain every column mapped
                    // below; the DataRow indexer throws ArgumentException for a column the table
                    // lacks. A DBNull value skips the assignment and leaves the property at its
                    // initial value.
                    if (dtr["HistoryContactId"] != null && dtr["HistoryContactId"] != DBNull.Value)
                    {
                        // Guid columns are read with a direct unboxing cast, so the value must
                        // arrive as System.Guid. A string holding a Guid would throw
                        // InvalidCastException instead of being parsed.
                        vview_CRHistoryContact.HistoryContactId = (System.Guid)dtr["HistoryContactId"];
                    }

                    if (dtr["HistoryContactName"] != null && dtr["HistoryContactName"] != DBNull.Value)
                    {
                        // String columns go through Convert.ToString, so a non-string value such
                        // as a number is stored as its text form instead of causing an error.
                        vview_CRHistoryContact.HistoryContactName = Convert.ToString(dtr["HistoryContactName"]);
                    }

                    if (dtr["CreateUser"] != null && dtr["CreateUser"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.CreateUser = Convert.ToString(dtr["CreateUser"]);
                    }

                    if (dtr["CreateDate"] != null && dtr["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime keeps a DateTime value as it is. For a string value,
                        // it parses using the current culture.
                        vview_CRHistoryContact.CreateDate = Convert.ToDateTime(dtr["CreateDate"]);
                    }

                    if (dtr["ModifyUser"] != null && dtr["ModifyUser"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.ModifyUser = Convert.ToString(dtr["ModifyUser"]);
                    }

                    if (dtr["ModifyDate"] != null && dtr["ModifyDate"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.ModifyDate = Convert.ToDateTime(dtr["ModifyDate"]);
                    }

                    if (dtr["Notes"] != null && dtr["Notes"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.Notes = Convert.ToString(dtr["Notes"]);
                    }

                    if (dtr["FK_CustomerId"] != null && dtr["FK_CustomerId"] != DBNull.Value)
                    {
                        // This uses the same strict Guid cast as HistoryContactId. A DBNull
                        // customer key leaves FK_CustomerId unset instead of throwing.
                        vview_CRHistoryContact.FK_CustomerId = (System.Guid)dtr["FK_CustomerId"];
                    }

                    if (dtr["FK_ContactMethod"] != null && dtr["FK_ContactMethod"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric column type. Decimals are rounded to
                        // the nearest even integer, so 2.5 becomes 2 and 3.5 becomes 4. A value
                        // outside the Int32 range, such as 3000000000, throws OverflowException.
                        vview_CRHistoryContact.FK_ContactMethod = Convert.ToInt32(dtr["FK_ContactMethod"]);
                    }

                    if (dtr["ContactCount"] != null && dtr["ContactCount"] != DBNull.Value)
                    {
                        // For example, a row with ContactCount 5 sets the property to 5, while a
                        // row where ContactCount is DBNull leaves it at its initial value.
                        vview_CRHistoryContact.ContactCount = Convert.ToInt32(dtr["ContactCount"]);
                    }

                    if (dtr["RefId"] != null && dtr["RefId"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.RefId = Convert.ToString(dtr["RefId"]);
                    }

                    if (dtr["CreateFullName"] != null && dtr["CreateFullName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.CreateFullName = Convert.ToString(dtr["CreateFullName"]);
                    }

                    if (dtr["ModifyFullName"] != null && dtr["ModifyFullName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.ModifyFullName = Convert.ToString(dtr["ModifyFullName"]);
                    }

                    if (dtr["CustomerName"] != null && dtr["CustomerName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.CustomerName = Convert.ToString(dtr["CustomerName"]);
                    }

                    // Note and Notes are read from two separate columns into two separate
                    // properties. Neither one fills in for the other when it is DBNull.
                    if (dtr["Note"] != null && dtr["Note"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.Note = Convert.ToString(dtr["Note"]);
                    }

                    if (dtr["CustomerCode"] != null && dtr["CustomerCode"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.CustomerCode = Convert.ToString(dtr["CustomerCode"]);
                    }

                    if (dtr["Phone"] != null && dtr["Phone"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.Phone = Convert.ToString(dtr["Phone"]);
                    }

                    if (dtr["Email"] != null && dtr["Email"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.Email = Convert.ToString(dtr["Email"]);
                    }

                    if (dtr["StatusColor"] != null && dtr["StatusColor"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.StatusColor = Convert.ToString(dtr["StatusColor"]);
                    }

                    if (dtr["EvaluateColor"] != null && dtr["EvaluateColor"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.EvaluateColor = Convert.ToString(dtr["EvaluateColor"]);
                    }

                    if (dtr["NICKNAMECODE"] != null && dtr["NICKNAMECODE"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.NICKNAMECODE = Convert.ToString(dtr["NICKNAMECODE"]);
                    }

                    if (dtr["DataSourceName"] != null && dtr["DataSourceName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.DataSourceName = Convert.ToString(dtr["DataSourceName"]);
                    }

                    if (dtr["StatusName"] != null && dtr["StatusName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.StatusName = Convert.ToString(dtr["StatusName"]);
                    }

                    if (dtr["StatusType"] != null && dtr["StatusType"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.StatusType = Convert.ToInt32(dtr["StatusType"]);
                    }

                    // Column names are matched exactly as written, so the view must expose
                    // EvaluteId and EvaluteName with this spelling.
                    if (dtr["EvaluteId"] != null && dtr["EvaluteId"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.EvaluteId = Convert.ToInt32(dtr["EvaluteId"]);
                    }

                    if (dtr["EvaluteName"] != null && dtr["EvaluteName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.EvaluteName = Convert.ToString(dtr["EvaluteName"]);
                    }

                    if (dtr["SocialId"] != null && dtr["SocialId"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.SocialId = Convert.ToInt32(dtr["SocialId"]);
                    }

                    if (dtr["SocialName"] != null && dtr["SocialName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.SocialName = Convert.ToString(dtr["SocialName"]);
                    }

                    if (dtr["ContactMethodName"] != null && dtr["ContactMethodName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.ContactMethodName = Convert.ToString(dtr["ContactMethodName"]);
                    }

                    // SubDepartmentID, DepartmentID and OrganizationID all use the strict Guid
                    // cast, so each must come back as a uniqueidentifier value or as DBNull.
                    if (dtr["SubDepartmentID"] != null && dtr["SubDepartmentID"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.SubDepartmentID = (System.Guid)dtr["SubDepartmentID"];
                    }

                    if (dtr["DepartmentID"] != null && dtr["DepartmentID"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.DepartmentID = (System.Guid)dtr["DepartmentID"];
                    }

                    if (dtr["OrganizationID"] != null && dtr["OrganizationID"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.OrganizationID = (System.Guid)dtr["OrganizationID"];
                    }

                    if (dtr["SalesTeam"] != null && dtr["SalesTeam"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.SalesTeam = Convert.ToString(dtr["SalesTeam"]);
                    }

                    // The object is added only after every column has been copied. An exception on
                    // any column aborts the whole call, and no partial list is returned.
                    lst.Add(vview_CRHistoryContact);
                }

                // Entries appear in the order of dtb.Rows, which is the order the database
                // returned.
                return lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get list data from database
        /// </summary>
        /// <param name="schema">schema of table</param>
        /// <param name="condition">a condition for select statement</param>
        /// <param name="parameters">params</param>
        /// <returns>List</returns> 
        public System.Collections.Generic.List<view_CRHistoryContact> GetListObject(string schema, string condition, params object[] parameters )
        {
            try
            {
                // Here the view is aliased as A, so the condition may refer to columns as A.Name
                // and may join other tables. Only the A.* columns are selected, so a join can
                // multiply rows but never adds columns to the result.
                string sql = "SELECT A.* FROM " + schema + ".[view_CRHistoryContact] A " + condition;

                // The parameters are forwarded to GetData for binding the placeholders in the
                // condition.
                DataTable dtb = _dataContext.GetData(sql,parameters);

                List<view_CRHistoryContact> lst = new List<view_CRHistoryContact>();
                view_CRHistoryContact vview_CRHistoryContact;

                // The column-by-column copy below matches the one in the schema-only GetListObject
                // and in GetObject. A new or renamed view column has to be handled in all three
                // places.
                foreach (DataRow dtr in dtb.Rows)
                {
                    vview_CRHistoryContact = new view_CRHistoryContact();

                    if (dtr["HistoryContactId"] != null && dtr["HistoryContactId"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.HistoryContactId = (System.Guid)dtr["HistoryContactId"];
                    }

                    if (dtr["HistoryContactName"] != null && dtr["HistoryContactName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.HistoryContactName = Convert.ToString(dtr["HistoryContactName"]);
                    }

                    if (dtr["CreateUser"] != null && dtr["CreateUser"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.CreateUser = Convert.ToString(dtr["CreateUser"]);
                    }

                    if (dtr["CreateDate"] != null && dtr["CreateDate"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.CreateDate = Convert.ToDateTime(dtr["CreateDate"]);
                    }

                    if (dtr["ModifyUser"] != null && dtr["ModifyUser"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.ModifyUser = Convert.ToString(dtr["ModifyUser"]);
                    }

                    if (dtr["ModifyDate"] != null && dtr["ModifyDate"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.ModifyDate = Convert.ToDateTime(dtr["ModifyDate"]);
                    }

                    if (dtr["Notes"] != null && dtr["Notes"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.Notes = Convert.ToString(dtr["Notes"]);
                    }

                    // A DBNull foreign key leaves FK_CustomerId unset rather than failing the row.
                    if (dtr["FK_CustomerId"] != null && dtr["FK_CustomerId"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.FK_CustomerId = (System.Guid)dtr["FK_CustomerId"];
                    }

                    if (dtr["FK_ContactMethod"] != null && dtr["FK_ContactMethod"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.FK_ContactMethod = Convert.ToInt32(dtr["FK_ContactMethod"]);
                    }

                    if (dtr["ContactCount"] != null && dtr["ContactCount"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.ContactCount = Convert.ToInt32(dtr["ContactCount"]);
                    }

                    if (dtr["RefId"] != null && dtr["RefId"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.RefId = Convert.ToString(dtr["RefId"]);
                    }

                    if (dtr["CreateFullName"] != null && dtr["CreateFullName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.CreateFullName = Convert.ToString(dtr["CreateFullName"]);
                    }

                    if (dtr["ModifyFullName"] != null && dtr["ModifyFullName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.ModifyFullName = Convert.ToString(dtr["ModifyFullName"]);
                    }

                    if (dtr["CustomerName"] != null && dtr["CustomerName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.CustomerName = Convert.ToString(dtr["CustomerName"]);
                    }

                    if (dtr["Note"] != null && dtr["Note"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.Note = Convert.ToString(dtr["Note"]);
                    }

                    if (dtr["CustomerCode"] != null && dtr["CustomerCode"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.CustomerCode = Convert.ToString(dtr["CustomerCode"]);
                    }

                    if (dtr["Phone"] != null && dtr["Phone"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.Phone = Convert.ToString(dtr["Phone"]);
                    }

                    if (dtr["Email"] != null && dtr["Email"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.Email = Convert.ToString(dtr["Email"]);
                    }

                    if (dtr["StatusColor"] != null && dtr["StatusColor"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.StatusColor = Convert.ToString(dtr["StatusColor"]);
                    }

                    if (dtr["EvaluateColor"] != null && dtr["EvaluateColor"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.EvaluateColor = Convert.ToString(dtr["EvaluateColor"]);
                    }

                    if (dtr["NICKNAMECODE"] != null && dtr["NICKNAMECODE"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.NICKNAMECODE = Convert.ToString(dtr["NICKNAMECODE"]);
                    }

                    if (dtr["DataSourceName"] != null && dtr["DataSourceName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.DataSourceName = Convert.ToString(dtr["DataSourceName"]);
                    }

                    if (dtr["StatusName"] != null && dtr["StatusName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.StatusName = Convert.ToString(dtr["StatusName"]);
                    }

                    // Convert.ToInt32 throws FormatException when given a string value that is not
                    // a whole number, and that exception aborts the whole list.
                    if (dtr["StatusType"] != null && dtr["StatusType"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.StatusType = Convert.ToInt32(dtr["StatusType"]);
                    }

                    if (dtr["EvaluteId"] != null && dtr["EvaluteId"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.EvaluteId = Convert.ToInt32(dtr["EvaluteId"]);
                    }

                    if (dtr["EvaluteName"] != null && dtr["EvaluteName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.EvaluteName = Convert.ToString(dtr["EvaluteName"]);
                    }

                    if (dtr["SocialId"] != null && dtr["SocialId"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.SocialId = Convert.ToInt32(dtr["SocialId"]);
                    }

                    if (dtr["SocialName"] != null && dtr["SocialName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.SocialName = Convert.ToString(dtr["SocialName"]);
                    }

                    if (dtr["ContactMethodName"] != null && dtr["ContactMethodName"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.ContactMethodName = Convert.ToString(dtr["ContactMethodName"]);
                    }

                    // The strict Guid cast applies here too, so each of these columns must come
                    // back from the view as a Guid.
                    if (dtr["SubDepartmentID"] != null && dtr["SubDepartmentID"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.SubDepartmentID = (System.Guid)dtr["SubDepartmentID"];
                    }

                    if (dtr["DepartmentID"] != null && dtr["DepartmentID"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.DepartmentID = (System.Guid)dtr["DepartmentID"];
                    }

                    if (dtr["OrganizationID"] != null && dtr["OrganizationID"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.OrganizationID = (System.Guid)dtr["OrganizationID"];
                    }

                    if (dtr["SalesTeam"] != null && dtr["SalesTeam"] != DBNull.Value)
                    {
                        vview_CRHistoryContact.SalesTeam = Convert.ToString(dtr["SalesTeam"]);
                    }

                    // One object is added per row, so a joined condition that repeats a view row
                    // produces repeated objects.
                    lst.Add(vview_CRHistoryContact);
                }

                // The list follows any ORDER BY in the condition. Without one, the order is
                // whatever the database returns.
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Get list data from database
        /// </summary>
        /// <param name="schema">schema of table</param>
        /// <param name="columns">list each specified columns</param>
        /// <param name="condition">a condition for select statement</param>
        /// <param name="take">number of records taked</param>
        /// <param name="skip">number of records skipped</param>
        /// <param name="parameters">params</param>
        /// <returns>List</returns> 
        public System.Collections.Generic.List<view_CRHistoryContact> GetListObjectLimit(string schema, string columns, string condition, Int32 take, Int32 skip, params object[] parameters)
        {
            try
            {
                // The empty table is replaced in both branches below and serves only as an initial
                // value.
                DataTable dtb = new DataTable();

                // When take is zero or negative, skip is ignored and every matching row is
                // returned. For example, take 0 with skip 20 returns the full result, while take
                // 10 with skip 20 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns string is inserted as written, so it must be a valid select
                    // list, such as A.HistoryContactId, A.Phone, and may use the A alias.
                    string sqlExecute = "SELECT " + columns + " FROM " + schema + ".[view_CRHistoryContact] A " + condition;

                    dtb = _dataContext.GetData(sqlExecute,parameters);
                }
                else
                {
                    // The paging values are passed to GetDataRows as skip first and then take, the
                    // reverse of this method's parameter order. For example, take 10 and skip 20
                    // request rows 21 to 30 of the query, with paging done inside GetDataRows.
                    dtb = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRHistoryContact] A " + condition, skip, take, parameters);
                }

                // The rows are converted by the ToList extension, not by the hand-written mapping
                // used above. When only some columns are selected, what happens to the rest is
                // decided by that extension.
                return dtb.ToList<view_CRHistoryContact>();
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Get an object from database
        /// </summary>
        /// <param name="schema">schema of table</param>
        /// <param name="condition">a condition for select statement</param>
        /// <param name="parameters">params</param>
        /// <returns>Object</returns> 
        public ElleDor.view_CRHistoryContact GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The query uses the same aliased form as GetListObject, so the condition can use
                // A. names and ORDER BY to choose which row comes first.
                string sql = "SELECT A.* FROM " + schema + ".[view_CRHistoryContact] A " + condition;

                DataTable tb = _dataContext.GetData(sql,parameters);

                // If the condition matches nothing, the method skips the mapping and returns null
                // instead of an empty object.
                if (tb.Rows.Count > 0)
                {
                    // The object is created once, outside the loop, because at most one row is
                    // copied into it.
                    view_CRHistoryContact vview_CRHistoryContact = new view_CRHistoryContact();

                    // The loop runs only for the first row because of the break at its end. For
                    // example, if the condition matches three rows, only the first row in result
                    // order is mapped. Without an ORDER BY, the database decides which row that
                    // is.
                    foreach (DataRow dtr in tb.Rows)
                    {
                        // Each column follows the same rules as in GetListObject. DBNull leaves
                        // the property unset, Guid columns must unbox exactly, and a missing
                        // column throws.
                        if (dtr["HistoryContactId"] != null && dtr["HistoryContactId"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.HistoryContactId = (System.Guid)dtr["HistoryContactId"];
                        }

                        if (dtr["HistoryContactName"] != null && dtr["HistoryContactName"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.HistoryContactName = Convert.ToString(dtr["HistoryContactName"]);
                        }

                        if (dtr["CreateUser"] != null && dtr["CreateUser"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.CreateUser = Convert.ToString(dtr["CreateUser"]);
                        }

                        if (dtr["CreateDate"] != null && dtr["CreateDate"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.CreateDate = Convert.ToDateTime(dtr["CreateDate"]);
                        }

                        if (dtr["ModifyUser"] != null && dtr["ModifyUser"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.ModifyUser = Convert.ToString(dtr["ModifyUser"]);
                        }

                        if (dtr["ModifyDate"] != null && dtr["ModifyDate"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.ModifyDate = Convert.ToDateTime(dtr["ModifyDate"]);
                        }

                        if (dtr["Notes"] != null && dtr["Notes"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.Notes = Convert.ToString(dtr["Notes"]);
                        }

                        // A DBNull customer key here also leaves FK_CustomerId at its initial
                        // value in the single returned object.
                        if (dtr["FK_CustomerId"] != null && dtr["FK_CustomerId"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.FK_CustomerId = (System.Guid)dtr["FK_CustomerId"];
                        }

                        if (dtr["FK_ContactMethod"] != null && dtr["FK_ContactMethod"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.FK_ContactMethod = Convert.ToInt32(dtr["FK_ContactMethod"]);
                        }

                        if (dtr["ContactCount"] != null && dtr["ContactCount"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.ContactCount = Convert.ToInt32(dtr["ContactCount"]);
                        }

                        if (dtr["RefId"] != null && dtr["RefId"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.RefId = Convert.ToString(dtr["RefId"]);
                        }

                        if (dtr["CreateFullName"] != null && dtr["CreateFullName"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.CreateFullName = Convert.ToString(dtr["CreateFullName"]);
                        }

                        if (dtr["ModifyFullName"] != null && dtr["ModifyFullName"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.ModifyFullName = Convert.ToString(dtr["ModifyFullName"]);
                        }

                        if (dtr["CustomerName"] != null && dtr["CustomerName"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.CustomerName = Convert.ToString(dtr["CustomerName"]);
                        }

                        if (dtr["Note"] != null && dtr["Note"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.Note = Convert.ToString(dtr["Note"]);
                        }

                        if (dtr["CustomerCode"] != null && dtr["CustomerCode"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.CustomerCode = Convert.ToString(dtr["CustomerCode"]);
                        }

                        if (dtr["Phone"] != null && dtr["Phone"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.Phone = Convert.ToString(dtr["Phone"]);
                        }

                        if (dtr["Email"] != null && dtr["Email"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.Email = Convert.ToString(dtr["Email"]);
                        }

                        if (dtr["StatusColor"] != null && dtr["StatusColor"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.StatusColor = Convert.ToString(dtr["StatusColor"]);
                        }

                        if (dtr["EvaluateColor"] != null && dtr["EvaluateColor"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.EvaluateColor = Convert.ToString(dtr["EvaluateColor"]);
                        }

                        if (dtr["NICKNAMECODE"] != null && dtr["NICKNAMECODE"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.NICKNAMECODE = Convert.ToString(dtr["NICKNAMECODE"]);
                        }

                        if (dtr["DataSourceName"] != null && dtr["DataSourceName"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.DataSourceName = Convert.ToString(dtr["DataSourceName"]);
                        }

                        if (dtr["StatusName"] != null && dtr["StatusName"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.StatusName = Convert.ToString(dtr["StatusName"]);
                        }

                        // Integer columns use Convert.ToInt32 with the same rounding and overflow
                        // behaviour described for GetListObject.
                        if (dtr["StatusType"] != null && dtr["StatusType"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.StatusType = Convert.ToInt32(dtr["StatusType"]);
                        }

                        if (dtr["EvaluteId"] != null && dtr["EvaluteId"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.EvaluteId = Convert.ToInt32(dtr["EvaluteId"]);
                        }

                        if (dtr["EvaluteName"] != null && dtr["EvaluteName"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.EvaluteName = Convert.ToString(dtr["EvaluteName"]);
                        }

                        if (dtr["SocialId"] != null && dtr["SocialId"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.SocialId = Convert.ToInt32(dtr["SocialId"]);
                        }

                        if (dtr["SocialName"] != null && dtr["SocialName"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.SocialName = Convert.ToString(dtr["SocialName"]);
                        }

                        if (dtr["ContactMethodName"] != null && dtr["ContactMethodName"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.ContactMethodName = Convert.ToString(dtr["ContactMethodName"]);
                        }

                        // The Guid identifiers below must come back as Guid values, as in the list
                        // mapping.
                        if (dtr["SubDepartmentID"] != null && dtr["SubDepartmentID"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.SubDepartmentID = (System.Guid)dtr["SubDepartmentID"];
                        }

                        if (dtr["DepartmentID"] != null && dtr["DepartmentID"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.DepartmentID = (System.Guid)dtr["DepartmentID"];
                        }

                        if (dtr["OrganizationID"] != null && dtr["OrganizationID"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.OrganizationID = (System.Guid)dtr["OrganizationID"];
                        }

                        if (dtr["SalesTeam"] != null && dtr["SalesTeam"] != DBNull.Value)
                        {
                            vview_CRHistoryContact.SalesTeam = Convert.ToString(dtr["SalesTeam"]);
                        }

                        // Leaving the loop here means any further matching rows are read from the
                        // database but never mapped.
                        break;
                    }

                    // The object returned holds the values of the first row only.
                    return vview_CRHistoryContact;
                }

                // Null signals that no row matched, so callers must check for it before using the
                // result.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get an object from database
        /// </summary>
        /// <param name="schema">schema of table</param>
        /// <param name="columns">list each specified columns</param>
        /// <param name="condition">a condition for select statement</param>
        /// <param name="parameters">params</param>
        /// <returns>Object</returns> 
        public ElleDor.view_CRHistoryContact GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns and condition strings are inserted exactly as given, as in
                // GetListObjectLimit, and the view is again aliased as A.
                string sql = "SELECT " + columns + " FROM " + schema + ".[view_CRHistoryContact] A " + condition;

                DataTable tb = _dataContext.GetData(sql,parameters);

                // An empty result returns null, matching GetObject, so callers can treat both
                // single-object methods the same way.
                if (tb.Rows.Count > 0)
                {
                    // The conversion is done by the ToObject extension, so which row it uses and
                    // how it treats unselected columns depend on that extension, not on this
                    // class.
                    return tb.ToObject<view_CRHistoryContact>();
                }

                return null;
            }
            catch
            {
                // Errors from GetData or ToObject reach the caller unchanged through this rethrow.
                throw;
            }
        }
    }
}
