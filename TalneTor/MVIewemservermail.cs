/*
 * Reads rows of the view_EMServerMail view from a caller-chosen schema through the injected
 * IDataContext. It returns them either as raw DataTables or as view_EMServerMail objects. Every
 * method builds one SELECT by concatenating the schema, the bracketed view name and, where given,
 * a caller-supplied column list and condition. It then hands that text and any parameters to
 * GetData, or to GetDataRows when a positive take asks for a page. The full-row methods copy each
 * column by name, skipping null and DBNull, while the Limit variants leave mapping to the table's
 * ToList and ToObject.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MVIewemservermail : IVIewemservermail
    {
        /// <summary>
        /// The only state the class holds; every query goes through it, so nothing can be read
        /// before the constructor has set it.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored as given with no null check, so a null context only shows up as a
        /// NullReferenceException on the first query.
        /// </summary>
        public MVIewemservermail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view unchanged; schema is pasted in front of the
        /// view name, so "dbo" yields SELECT * FROM dbo.[view_EMServerMail].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_EMServerMail]");
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the data context's failure as if there were no try block.
                throw;
            }
        }
        /// <summary>
        /// The condition follows the view name with no alias, so it must name columns bare or
        /// through the view name. A.Column works in the other condition overloads but not here.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // A space separates the view from the condition, so an empty condition still gives
                // a complete query; the parameters go to GetData unchanged.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_EMServerMail] " + condition, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Runs the same query as the one-argument GetDataTable, but copies each row into a new
        /// view_EMServerMail, keeping the table's row order.
        /// </summary>
        public List<view_EMServerMail> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[view_EMServerMail]");
                List<view_EMServerMail> list = new List<view_EMServerMail>();
                view_EMServerMail obj;
                // An empty result gives an empty list, not null.
                foreach (DataRow row in table.Rows)
                {
                    // A fresh object is created per row, so no value carries over from one row to
                    // the next.
                    obj = new view_EMServerMail();
                    // Each column is looked up by name, so a result lacking any of these columns
                    // makes the DataRow indexer throw and aborts the whole list. ServerId is
                    // unboxed rather than converted, so the column must already hold a Guid.
                    if (row["ServerId"] != null && row["ServerId"] != DBNull.Value) obj.ServerId = (Guid)row["ServerId"];
if (row["ServerMailName"] != null && row["ServerMailName"] != DBNull.Value) obj.ServerMailName = System.Convert.ToString(row["ServerMailName"]);
if (row["SmtpUrl"] != null && row["SmtpUrl"] != DBNull.Value) obj.SmtpUrl = System.Convert.ToString(row["SmtpUrl"]);
// Convert.ToInt32 also accepts other numeric types, so a port stored as 587 comes through as 587.
// A DBNull port is skipped, leaving whatever value a new view_EMServerMail starts with.
if (row["SmtpPort"] != null && row["SmtpPort"] != DBNull.Value) obj.SmtpPort = System.Convert.ToInt32(row["SmtpPort"]);
// Convert.ToBoolean takes bit values as they are and maps numbers by nonzero, so 1 gives true and
// 0 gives false.
if (row["SmtpSSL"] != null && row["SmtpSSL"] != DBNull.Value) obj.SmtpSSL = System.Convert.ToBoolean(row["SmtpSSL"]);
if (row["PopUrl"] != null && row["PopUrl"] != DBNull.Value) obj.PopUrl = System.Convert.ToString(row["PopUrl"]);
if (row["PopPort"] != null && row["PopPort"] != DBNull.Value) obj.PopPort = System.Convert.ToInt32(row["PopPort"]);
if (row["PopSSL"] != null && row["PopSSL"] != DBNull.Value) obj.PopSSL = System.Convert.ToBoolean(row["PopSSL"]);
if (row["ImapUrl"] != null && row["ImapUrl"] != DBNull.Value) obj.ImapUrl = System.Convert.ToString(row["ImapUrl"]);
if (row["ImapPort"] != null && row["ImapPort"] != DBNull.Value) obj.ImapPort = System.Convert.ToInt32(row["ImapPort"]);
if (row["ImapSSL"] != null && row["ImapSSL"] != DBNull.Value) obj.ImapSSL = System.Convert.ToBoolean(row["ImapSSL"]);
if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) obj.CreateUser = System.Convert.ToString(row["CreateUser"]);
if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) obj.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) obj.ModifyUser = System.Convert.ToString(row["ModifyUser"]);
if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) obj.ModifyDate = System.Convert.ToDateTime(row["ModifyDate"]);
if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) obj.Inactive = System.Convert.ToBoolean(row["Inactive"]);
if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value) obj.CRFullName = System.Convert.ToString(row["CRFullName"]);
if (row["MDFullName"] != null && row["MDFullName"] != DBNull.Value) obj.MDFullName = System.Convert.ToString(row["MDFullName"]);
if (row["IPServer"] != null && row["IPServer"] != DBNull.Value) obj.IPServer = System.Convert.ToString(row["IPServer"]);
if (row["InboxFolder"] != null && row["InboxFolder"] != DBNull.Value) obj.InboxFolder = System.Convert.ToString(row["InboxFolder"]);
if (row["SentFolder"] != null && row["SentFolder"] != DBNull.Value) obj.SentFolder = System.Convert.ToString(row["SentFolder"]);

                    list.Add(obj);
                }
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike the schema-only overload, the view is aliased A and only A.* is selected. The
        /// condition can therefore refer to A, as in "WHERE A.Inactive = 0 ORDER BY
        /// A.ServerMailName".
        /// </summary>
        public List<view_EMServerMail> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_EMServerMail] A " + condition, parameters);
                List<view_EMServerMail> list = new List<view_EMServerMail>();
                view_EMServerMail obj;
                foreach (DataRow row in table.Rows)
                {
                    obj = new view_EMServerMail();
                    // This is the same per-column copy as in the schema-only overload and in
                    // GetObject. A change to the view's columns has to be made in all three.
                    if (row["ServerId"] != null && row["ServerId"] != DBNull.Value) obj.ServerId = (Guid)row["ServerId"];
if (row["ServerMailName"] != null && row["ServerMailName"] != DBNull.Value) obj.ServerMailName = System.Convert.ToString(row["ServerMailName"]);
if (row["SmtpUrl"] != null && row["SmtpUrl"] != DBNull.Value) obj.SmtpUrl = System.Convert.ToString(row["SmtpUrl"]);
if (row["SmtpPort"] != null && row["SmtpPort"] != DBNull.Value) obj.SmtpPort = System.Convert.ToInt32(row["SmtpPort"]);
if (row["SmtpSSL"] != null && row["SmtpSSL"] != DBNull.Value) obj.SmtpSSL = System.Convert.ToBoolean(row["SmtpSSL"]);
if (row["PopUrl"] != null && row["PopUrl"] != DBNull.Value) obj.PopUrl = System.Convert.ToString(row["PopUrl"]);
if (row["PopPort"] != null && row["PopPort"] != DBNull.Value) obj.PopPort = System.Convert.ToInt32(row["PopPort"]);
if (row["PopSSL"] != null && row["PopSSL"] != DBNull.Value) obj.PopSSL = System.Convert.ToBoolean(row["PopSSL"]);
if (row["ImapUrl"] != null && row["ImapUrl"] != DBNull.Value) obj.ImapUrl = System.Convert.ToString(row["ImapUrl"]);
if (row["ImapPort"] != null && row["ImapPort"] != DBNull.Value) obj.ImapPort = System.Convert.ToInt32(row["ImapPort"]);
if (row["ImapSSL"] != null && row["ImapSSL"] != DBNull.Value) obj.ImapSSL = System.Convert.ToBoolean(row["ImapSSL"]);
if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) obj.CreateUser = System.Convert.ToString(row["CreateUser"]);
if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) obj.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) obj.ModifyUser = System.Convert.ToString(row["ModifyUser"]);
if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) obj.ModifyDate = System.Convert.ToDateTime(row["ModifyDate"]);
if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) obj.Inactive = System.Convert.ToBoolean(row["Inactive"]);
if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value) obj.CRFullName = System.Convert.ToString(row["CRFullName"]);
if (row["MDFullName"] != null && row["MDFullName"] != DBNull.Value) obj.MDFullName = System.Convert.ToString(row["MDFullName"]);
if (row["IPServer"] != null && row["IPServer"] != DBNull.Value) obj.IPServer = System.Convert.ToString(row["IPServer"]);
if (row["InboxFolder"] != null && row["InboxFolder"] != DBNull.Value) obj.InboxFolder = System.Convert.ToString(row["InboxFolder"]);
if (row["SentFolder"] != null && row["SentFolder"] != DBNull.Value) obj.SentFolder = System.Convert.ToString(row["SentFolder"]);

                    list.Add(obj);
                }
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only the listed columns and pages the result when take is positive. The columns
        /// string is inserted verbatim between SELECT and FROM, so it can use the alias, as in
        /// "A.ServerId, A.ServerMailName".
        /// </summary>
        public List<view_EMServerMail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters)
        {
            try
            {
                DataTable table;
                // Any take of zero or less reads the whole result and ignores skip. The take == 0
                // case is already covered by take <= 0.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                   table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_EMServerMail] A " + condition, parameters);
                }
                else
                {
                   // skip is passed before take, the reverse of this method's own parameter order.
                   table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_EMServerMail] A " + condition, skip, take, parameters);
                }

                // Mapping is left to ToList, so unlike the hand-written loops this method does not
                // look up columns that were not selected.
                return table.ToList<view_EMServerMail>();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when no row matches; otherwise it builds one object from the first row
        /// only.
        /// </summary>
        public view_EMServerMail GetObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_EMServerMail] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    view_EMServerMail obj = new view_EMServerMail();
                    // The loop runs at most once because of the break below. A condition matching
                    // several rows still yields just the first, so any ORDER BY in the condition
                    // decides which row that is.
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["ServerId"] != null && row["ServerId"] != DBNull.Value) obj.ServerId = (Guid)row["ServerId"];
if (row["ServerMailName"] != null && row["ServerMailName"] != DBNull.Value) obj.ServerMailName = System.Convert.ToString(row["ServerMailName"]);
if (row["SmtpUrl"] != null && row["SmtpUrl"] != DBNull.Value) obj.SmtpUrl = System.Convert.ToString(row["SmtpUrl"]);
if (row["SmtpPort"] != null && row["SmtpPort"] != DBNull.Value) obj.SmtpPort = System.Convert.ToInt32(row["SmtpPort"]);
if (row["SmtpSSL"] != null && row["SmtpSSL"] != DBNull.Value) obj.SmtpSSL = System.Convert.ToBoolean(row["SmtpSSL"]);
if (row["PopUrl"] != null && row["PopUrl"] != DBNull.Value) obj.PopUrl = System.Convert.ToString(row["PopUrl"]);
if (row["PopPort"] != null && row["PopPort"] != DBNull.Value) obj.PopPort = System.Convert.ToInt32(row["PopPort"]);
if (row["PopSSL"] != null && row["PopSSL"] != DBNull.Value) obj.PopSSL = System.Convert.ToBoolean(row["PopSSL"]);
if (row["ImapUrl"] != null && row["ImapUrl"] != DBNull.Value) obj.ImapUrl = System.Convert.ToString(row["ImapUrl"]);
if (row["ImapPort"] != null && row["ImapPort"] != DBNull.Value) obj.ImapPort = System.Convert.ToInt32(row["ImapPort"]);
if (row["ImapSSL"] != null && row["ImapSSL"] != DBNull.Value) obj.ImapSSL = System.Convert.ToBoolean(row["ImapSSL"]);
if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) obj.CreateUser = System.Convert.ToString(row["CreateUser"]);
if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) obj.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) obj.ModifyUser = System.Convert.ToString(row["ModifyUser"]);
if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) obj.ModifyDate = System.Convert.ToDateTime(row["ModifyDate"]);
if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) obj.Inactive = System.Convert.ToBoolean(row["Inactive"]);
if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value) obj.CRFullName = System.Convert.ToString(row["CRFullName"]);
if (row["MDFullName"] != null && row["MDFullName"] != DBNull.Value) obj.MDFullName = System.Convert.ToString(row["MDFullName"]);
if (row["IPServer"] != null && row["IPServer"] != DBNull.Value) obj.IPServer = System.Convert.ToString(row["IPServer"]);
if (row["InboxFolder"] != null && row["InboxFolder"] != DBNull.Value) obj.InboxFolder = System.Convert.ToString(row["InboxFolder"]);
if (row["SentFolder"] != null && row["SentFolder"] != DBNull.Value) obj.SentFolder = System.Convert.ToString(row["SentFolder"]);
                        break;
                    }
                    return obj;
                }
                // Null rather than an empty object signals no match, so callers must check for it.
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only the caller's columns and returns null on an empty result. When several rows
        /// come back, the choice of row is left to ToObject.
        /// </summary>
        public view_EMServerMail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_EMServerMail] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    // The whole table, not a single row, is handed to ToObject.
                    return table.ToObject<view_EMServerMail>();
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
