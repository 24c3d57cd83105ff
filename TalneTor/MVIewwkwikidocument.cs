/*
 * Reads rows of the view_WKWikiDocument view in a caller-chosen schema and returns them as a raw
 * DataTable, a list of view_WKWikiDocument objects or a single object. Each method builds a SELECT
 * by joining the schema, an optional condition tail and, in the Limit variants, a column list,
 * then passes it with any parameters to the injected IDataContext. The full-row methods copy each
 * known column into the object by hand and leave a property untouched when its column holds
 * DBNull. The Limit methods hand conversion to the ToList and ToObject extensions instead. No
 * state is kept between calls except the data context given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Read-only access to the document view: no method here writes, and each call runs exactly one
    /// query through the data context.
    /// </summary>
    public class MVIewwkwikidocument : IVIewwkwikidocument
    {
        /// <summary>
        /// Assigned once in the constructor and used by every query; this class neither creates nor
        /// disposes it, so its lifetime belongs to whoever supplied it.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored as given without checks; a null value only shows up when a query
        /// method first dereferences it.
        /// </summary>
        public MVIewwkwikidocument(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view unfiltered. The schema text goes directly
        /// before the bracketed view name, so it is expected to be a bare schema name such as dbo.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The catch rethrows with a bare throw, so any exception from the data context reaches
            // the caller with its original stack trace; every method in this class follows the
            // same pattern.
            try
            {
                DataTable dtbResult = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_WKWikiDocument]");
                return dtbResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after one space, and the view has no alias here. A tail such
        /// as WHERE Inactive = 0 works, but one that qualifies columns as A.Title does not, unlike
        /// the aliased list and object methods. The parameters go unchanged to GetData for the data
        /// context to bind to the condition.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtbResult = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_WKWikiDocument] " + condition, parameters);
                return dtbResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole view and maps each row to a new view_WKWikiDocument; an empty view
        /// yields an empty list, never null.
        /// </summary>
        public List<view_WKWikiDocument> GetListObject(string schema)
        {
            try
            {
                DataTable dtbResult = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_WKWikiDocument]");
                List<view_WKWikiDocument> items = new List<view_WKWikiDocument>();
                // Each row is read by column name, so all sixteen columns used below must be
                // present in the result or the DataRow indexer throws.
                foreach (DataRow dr in dtbResult.Rows)
                {
                    view_WKWikiDocument viewwkwikidocument = new view_WKWikiDocument();
                    // A column is copied only when it holds a value; DBNull leaves the property as
                    // the view_WKWikiDocument constructor set it.
                    if (dr["WikiDocumentId"] != null && dr["WikiDocumentId"] != DBNull.Value)
                    {
                        // This is a direct unboxing cast, so the column must come back as a Guid;
                        // any other stored type throws InvalidCastException instead of being
                        // converted the way the Convert calls are.
                        viewwkwikidocument.WikiDocumentId = (System.Guid)dr["WikiDocumentId"];
                    }
                    if (dr["Title"] != null && dr["Title"] != DBNull.Value)
                    {
                        viewwkwikidocument.Title = Convert.ToString(dr["Title"]);
                    }
                    if (dr["ScopeType"] != null && dr["ScopeType"] != DBNull.Value)
                    {
                        viewwkwikidocument.ScopeType = Convert.ToString(dr["ScopeType"]);
                    }
                    if (dr["RefId"] != null && dr["RefId"] != DBNull.Value)
                    {
                        // RefId is cast to a nullable Guid, but the check above keeps DBNull from
                        // reaching it, so a NULL RefId simply leaves the property untouched.
                        viewwkwikidocument.RefId = (System.Guid?)dr["RefId"];
                    }
                    if (dr["Content"] != null && dr["Content"] != DBNull.Value)
                    {
                        viewwkwikidocument.Content = Convert.ToString(dr["Content"]);
                    }
                    if (dr["FK_WikiType"] != null && dr["FK_WikiType"] != DBNull.Value)
                    {
                        viewwkwikidocument.FK_WikiType = (System.Guid)dr["FK_WikiType"];
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        viewwkwikidocument.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime also accepts a string value and parses it with the
                        // current culture.
                        viewwkwikidocument.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        viewwkwikidocument.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean takes a bit column as is; a numeric value becomes true
                        // when it is non-zero.
                        viewwkwikidocument.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        viewwkwikidocument.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        viewwkwikidocument.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
                    {
                        // Convert.ToInt32 rounds a fractional numeric value to the nearest integer
                        // with halves going to even, so 2.5 gives 2 and 3.5 gives 4. It throws
                        // OverflowException outside the Int32 range.
                        viewwkwikidocument.SortIndex = Convert.ToInt32(dr["SortIndex"]);
                    }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                    {
                        viewwkwikidocument.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }
                    if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
                    {
                        viewwkwikidocument.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                    }
                    if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
                    {
                        viewwkwikidocument.TypeName = Convert.ToString(dr["TypeName"]);
                    }
                    items.Add(viewwkwikidocument);
                }
                return items;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same mapping as the overload above, but the view is aliased A and only A.* is
        /// selected. The condition may therefore qualify columns with A. and may join other tables
        /// without their columns entering the result. An empty condition returns the whole view.
        /// </summary>
        public List<view_WKWikiDocument> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtbResult = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_WKWikiDocument] A " + condition, parameters);
                List<view_WKWikiDocument> items = new List<view_WKWikiDocument>();
                foreach (DataRow dr in dtbResult.Rows)
                {
                    view_WKWikiDocument viewwkwikidocument = new view_WKWikiDocument();
                    if (dr["WikiDocumentId"] != null && dr["WikiDocumentId"] != DBNull.Value)
                    {
                        viewwkwikidocument.WikiDocumentId = (System.Guid)dr["WikiDocumentId"];
                    }
                    if (dr["Title"] != null && dr["Title"] != DBNull.Value)
                    {
                        viewwkwikidocument.Title = Convert.ToString(dr["Title"]);
                    }
                    if (dr["ScopeType"] != null && dr["ScopeType"] != DBNull.Value)
                    {
                        viewwkwikidocument.ScopeType = Convert.ToString(dr["ScopeType"]);
                    }
                    if (dr["RefId"] != null && dr["RefId"] != DBNull.Value)
                    {
                        viewwkwikidocument.RefId = (System.Guid?)dr["RefId"];
                    }
                    if (dr["Content"] != null && dr["Content"] != DBNull.Value)
                    {
                        viewwkwikidocument.Content = Convert.ToString(dr["Content"]);
                    }
                    if (dr["FK_WikiType"] != null && dr["FK_WikiType"] != DBNull.Value)
                    {
                        viewwkwikidocument.FK_WikiType = (System.Guid)dr["FK_WikiType"];
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        viewwkwikidocument.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        viewwkwikidocument.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        viewwkwikidocument.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        viewwkwikidocument.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        viewwkwikidocument.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        viewwkwikidocument.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
                    {
                        viewwkwikidocument.SortIndex = Convert.ToInt32(dr["SortIndex"]);
                    }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                    {
                        viewwkwikidocument.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }
                    if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
                    {
                        viewwkwikidocument.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                    }
                    if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
                    {
                        viewwkwikidocument.TypeName = Convert.ToString(dr["TypeName"]);
                    }
                    items.Add(viewwkwikidocument);
                }
                return items;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns a page of rows with a column list chosen by the caller. The columns text is
        /// inserted verbatim, so it can be A.* or a narrower list such as A.WikiDocumentId,
        /// A.Title.
        /// </summary>
        public List<view_WKWikiDocument> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dtbResult;
                // Any take of zero or below skips paging and returns the whole filtered result,
                // and skip is then ignored. For example, take 0 with skip 20 still reads all rows,
                // while take 10 with skip 20 goes to GetDataRows with skip and take passed in that
                // order.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dtbResult = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_WKWikiDocument] A " + condition, parameters);
                }
                else
                {
                    dtbResult = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_WKWikiDocument] A " + condition, skip, take, parameters);
                }
                // Rows are converted by the ToList extension, not by the per-column mapping above,
                // which indexes all sixteen view columns by name and so could not read a narrowed
                // select list.
                var items = dtbResult.ToList<view_WKWikiDocument>();
                return items;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first matching row as an object, or null when nothing matches. Further rows
        /// are fetched but ignored, so which row is returned depends on any ORDER BY in the
        /// condition.
        /// </summary>
        public view_WKWikiDocument GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtbResult = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_WKWikiDocument] A " + condition, parameters);
                if (dtbResult.Rows.Count > 0)
                {
                    view_WKWikiDocument viewwkwikidocument = new view_WKWikiDocument();
                    // The loop body runs at most once: the break after the mapping stops it at the
                    // first row, so it acts as a read of Rows[0].
                    foreach (DataRow dr in dtbResult.Rows)
                    {
                        if (dr["WikiDocumentId"] != null && dr["WikiDocumentId"] != DBNull.Value)
                        {
                            viewwkwikidocument.WikiDocumentId = (System.Guid)dr["WikiDocumentId"];
                        }
                        if (dr["Title"] != null && dr["Title"] != DBNull.Value)
                        {
                            viewwkwikidocument.Title = Convert.ToString(dr["Title"]);
                        }
                        if (dr["ScopeType"] != null && dr["ScopeType"] != DBNull.Value)
                        {
                            viewwkwikidocument.ScopeType = Convert.ToString(dr["ScopeType"]);
                        }
                        if (dr["RefId"] != null && dr["RefId"] != DBNull.Value)
                        {
                            viewwkwikidocument.RefId = (System.Guid?)dr["RefId"];
                        }
                        if (dr["Content"] != null && dr["Content"] != DBNull.Value)
                        {
                            viewwkwikidocument.Content = Convert.ToString(dr["Content"]);
                        }
                        if (dr["FK_WikiType"] != null && dr["FK_WikiType"] != DBNull.Value)
                        {
                            viewwkwikidocument.FK_WikiType = (System.Guid)dr["FK_WikiType"];
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            viewwkwikidocument.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            viewwkwikidocument.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            viewwkwikidocument.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            viewwkwikidocument.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            viewwkwikidocument.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                        {
                            viewwkwikidocument.Description = Convert.ToString(dr["Description"]);
                        }
                        if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
                        {
                            viewwkwikidocument.SortIndex = Convert.ToInt32(dr["SortIndex"]);
                        }
                        if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                        {
                            viewwkwikidocument.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                        }
                        if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
                        {
                            viewwkwikidocument.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                        }
                        if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
                        {
                            viewwkwikidocument.TypeName = Convert.ToString(dr["TypeName"]);
                        }
                        break;
                    }
                    return viewwkwikidocument;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This is the narrowed-column counterpart of GetObject. The object is built by the
        /// ToObject extension, and null is returned for an empty table, so ToObject is only called
        /// when at least one row came back.
        /// </summary>
        public view_WKWikiDocument GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtbResult = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_WKWikiDocument] A " + condition, parameters);
                if (dtbResult.Rows.Count > 0)
                {
                    return dtbResult.ToObject<view_WKWikiDocument>();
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
