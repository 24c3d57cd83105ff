/*
 * Reads the view_TKTicketFileAttach view under a schema the caller chooses and returns rows as a
 * DataTable or as ElleDor.view_TKTicketFileAttach objects. Queries join the schema, the view name
 * and an optional clause from the caller, then run through the injected IDataContext with the
 * parameter array. The list and single-object methods copy twelve named columns by hand: FileId
 * must be a Guid, and TicketId and MessageId are read as nullable Guids. The Limit variants take a
 * column list the caller chooses and rely on the ToList and ToObject extensions. Each method
 * rethrows whatever the data context or a conversion raises.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TalneTor
{
    public class MVIewtkticketfileattach : IVIewtkticketfileattach
    {
        /// <summary>
        /// Assigned once in the constructor and shared by every query. It is not checked for null.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewtkticketfileattach(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #region Query Data from View

        /// <summary>
        /// Returns every row and column of the view unfiltered.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_TKTicketFileAttach]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the view name with no alias, so columns must be named bare: "WHERE
        /// Inactive = 0" works, while "WHERE A.Inactive = 0" fails in SQL.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_TKTicketFileAttach] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps the whole view row by row. An empty view gives an empty list, not null.
        /// </summary>
        public List<ElleDor.view_TKTicketFileAttach> GetListObject(string schema)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT * FROM " + schema + ".[view_TKTicketFileAttach]");
                List<ElleDor.view_TKTicketFileAttach> lists = new List<ElleDor.view_TKTicketFileAttach>();
                ElleDor.view_TKTicketFileAttach item;
                foreach (DataRow row in tbl.Rows)
                {
                    item = new ElleDor.view_TKTicketFileAttach();
                    // FileId is unboxed to Guid with no conversion, so the column must be a
                    // uniqueidentifier; any other type throws InvalidCastException. Indexing by a
                    // column name the result lacks also throws, so all twelve columns must be
                    // present.
                    if (row["FileId"] != null && row["FileId"] != DBNull.Value) { item.FileId = (Guid)row["FileId"]; }
                    // Unboxing to Guid? accepts a boxed Guid. Because of the DBNull check, a NULL
                    // TicketId never reaches the cast, and the property is left unassigned rather
                    // than set. MessageId on the next line follows the same rule.
                    if (row["TicketId"] != null && row["TicketId"] != DBNull.Value) { item.TicketId = (Guid?)row["TicketId"]; }
                    if (row["MessageId"] != null && row["MessageId"] != DBNull.Value) { item.MessageId = (Guid?)row["MessageId"]; }
                    if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value) { item.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]); }
                    if (row["FilePath"] != null && row["FilePath"] != DBNull.Value) { item.FilePath = Convert.ToString(row["FilePath"]); }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { item.CreateUser = Convert.ToString(row["CreateUser"]); }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { item.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { item.Inactive = Convert.ToBoolean(row["Inactive"]); }
                    // Convert.ToInt32 accepts integer columns of other widths and numeric text. A
                    // value outside the Int32 range throws OverflowException and aborts the whole
                    // list.
                    if (row["FileType"] != null && row["FileType"] != DBNull.Value) { item.FileType = Convert.ToInt32(row["FileType"]); }
                    if (row["Subject"] != null && row["Subject"] != DBNull.Value) { item.Subject = Convert.ToString(row["Subject"]); }
                    if (row["MessageContent"] != null && row["MessageContent"] != DBNull.Value) { item.MessageContent = Convert.ToString(row["MessageContent"]); }
                    if (row["FullName"] != null && row["FullName"] != DBNull.Value) { item.FullName = Convert.ToString(row["FullName"]); }
                    lists.Add(item);
                }
                return lists;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The view is aliased A and only A.* is selected, so the condition may use A.Column or
        /// join other tables without adding their columns to the mapped result.
        /// </summary>
        public List<ElleDor.view_TKTicketFileAttach> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_TKTicketFileAttach] A " + condition, parameters);
                List<ElleDor.view_TKTicketFileAttach> lists = new List<ElleDor.view_TKTicketFileAttach>();
                ElleDor.view_TKTicketFileAttach item;
                foreach (DataRow row in tbl.Rows)
                {
                    item = new ElleDor.view_TKTicketFileAttach();
                    if (row["FileId"] != null && row["FileId"] != DBNull.Value) { item.FileId = (Guid)row["FileId"]; }
                    if (row["TicketId"] != null && row["TicketId"] != DBNull.Value) { item.TicketId = (Guid?)row["TicketId"]; }
                    if (row["MessageId"] != null && row["MessageId"] != DBNull.Value) { item.MessageId = (Guid?)row["MessageId"]; }
                    if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value) { item.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]); }
                    if (row["FilePath"] != null && row["FilePath"] != DBNull.Value) { item.FilePath = Convert.ToString(row["FilePath"]); }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { item.CreateUser = Convert.ToString(row["CreateUser"]); }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { item.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { item.Inactive = Convert.ToBoolean(row["Inactive"]); }
                    if (row["FileType"] != null && row["FileType"] != DBNull.Value) { item.FileType = Convert.ToInt32(row["FileType"]); }
                    if (row["Subject"] != null && row["Subject"] != DBNull.Value) { item.Subject = Convert.ToString(row["Subject"]); }
                    if (row["MessageContent"] != null && row["MessageContent"] != DBNull.Value) { item.MessageContent = Convert.ToString(row["MessageContent"]); }
                    if (row["FullName"] != null && row["FullName"] != DBNull.Value) { item.FullName = Convert.ToString(row["FullName"]); }
                    lists.Add(item);
                }
                return lists;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the columns the caller lists, so the result can lack any of the twelve
        /// names the by-name copy reads. It is converted through ToList instead.
        /// </summary>
        public List<ElleDor.view_TKTicketFileAttach> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tbl;
                // A take of zero or below returns every matching row and ignores skip. A positive
                // take, such as 25 with skip 50, goes to GetDataRows as skip 50 then take 25.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_TKTicketFileAttach] A " + condition, parameters);
                }
                else
                {
                    tbl = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_TKTicketFileAttach] A " + condition, skip, take, parameters);
                }
                return tbl.ToList<ElleDor.view_TKTicketFileAttach>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when nothing matches. Otherwise only the first returned row is copied, so
        /// an ORDER BY in the condition decides which row that is.
        /// </summary>
        public ElleDor.view_TKTicketFileAttach GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_TKTicketFileAttach] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    ElleDor.view_TKTicketFileAttach item = new ElleDor.view_TKTicketFileAttach();
                    foreach (DataRow row in tbl.Rows)
                    {
                        if (row["FileId"] != null && row["FileId"] != DBNull.Value) { item.FileId = (Guid)row["FileId"]; }
                        if (row["TicketId"] != null && row["TicketId"] != DBNull.Value) { item.TicketId = (Guid?)row["TicketId"]; }
                        if (row["MessageId"] != null && row["MessageId"] != DBNull.Value) { item.MessageId = (Guid?)row["MessageId"]; }
                        if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value) { item.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]); }
                        if (row["FilePath"] != null && row["FilePath"] != DBNull.Value) { item.FilePath = Convert.ToString(row["FilePath"]); }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { item.CreateUser = Convert.ToString(row["CreateUser"]); }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { item.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { item.Inactive = Convert.ToBoolean(row["Inactive"]); }
                        if (row["FileType"] != null && row["FileType"] != DBNull.Value) { item.FileType = Convert.ToInt32(row["FileType"]); }
                        if (row["Subject"] != null && row["Subject"] != DBNull.Value) { item.Subject = Convert.ToString(row["Subject"]); }
                        if (row["MessageContent"] != null && row["MessageContent"] != DBNull.Value) { item.MessageContent = Convert.ToString(row["MessageContent"]); }
                        if (row["FullName"] != null && row["FullName"] != DBNull.Value) { item.FullName = Convert.ToString(row["FullName"]); }
                        // Leaves after one pass, so further rows are never read.
                        break;
                    }
                    return item;
                }
                else
                {
                    // The single-object methods signal no match with null, whereas the list
                    // methods return an empty list, so callers must null-check the result here.
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null on an empty result before calling ToObject. For a non-empty result,
        /// ToObject builds the object from the columns the caller chose.
        /// </summary>
        public ElleDor.view_TKTicketFileAttach GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_TKTicketFileAttach] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    return tbl.ToObject<ElleDor.view_TKTicketFileAttach>();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
