/*
 * Reads rows of the view_WKWikiFileAttach view from a caller-chosen schema and returns them as a
 * DataTable, a list of view_WKWikiFileAttach objects or a single object. Each method joins the
 * schema, an optional condition and, in the Limit variants, a column list into a SELECT, then runs
 * it through the injected IDataContext with any parameters. The full-row methods copy the nine
 * known columns by hand and skip DBNull values. The Limit methods hand conversion to the ToList
 * and ToObject extensions. The only state is the data context passed to the constructor.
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
    /// Each attachment row carries FK_WikiDocument, so a condition comparing A.FK_WikiDocument to a
    /// bound parameter narrows the aliased methods to one document's files.
    /// </summary>
    public class MVIewwkwikifileattach : IVIewwkwikifileattach
    {
        /// <summary>
        /// Assigned once in the constructor and shared by every query; this class never disposes
        /// it, so its owner controls its lifetime.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored without checks; a null one only fails when a query method first
        /// uses it.
        /// </summary>
        public MVIewwkwikifileattach(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the entire view with every column and no filter. The schema is placed directly
        /// before the bracketed view name.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The bare rethrow passes any exception from the data context to the caller with its
            // original stack trace; every method in this class repeats it.
            try
            {
                DataTable dtbResult = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_WKWikiFileAttach]");
                return dtbResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the view name with no alias, so it must name columns unqualified,
        /// for example WHERE Inactive = 0. A tail using A.FilePath works only in the aliased
        /// methods below.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtbResult = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_WKWikiFileAttach] " + condition, parameters);
                return dtbResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row of the view to a new view_WKWikiFileAttach; an empty view gives an empty
        /// list, not null.
        /// </summary>
        public List<view_WKWikiFileAttach> GetListObject(string schema)
        {
            try
            {
                DataTable dtbResult = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_WKWikiFileAttach]");
                List<view_WKWikiFileAttach> items = new List<view_WKWikiFileAttach>();
                // Each row is indexed by column name, so all nine columns read below must exist in
                // the result or the DataRow indexer throws.
                foreach (DataRow dr in dtbResult.Rows)
                {
                    view_WKWikiFileAttach viewwkwikifileattach = new view_WKWikiFileAttach();
                    // A property is set only when its column is non-null; DBNull leaves it as the
                    // view_WKWikiFileAttach constructor set it.
                    if (dr["WikiFileAttachId"] != null && dr["WikiFileAttachId"] != DBNull.Value)
                    {
                        viewwkwikifileattach.WikiFileAttachId = (System.Guid)dr["WikiFileAttachId"];
                    }
                    if (dr["FK_WikiDocument"] != null && dr["FK_WikiDocument"] != DBNull.Value)
                    {
                        // This is an unboxing cast, so the column must arrive as a Guid; any other
                        // stored type throws InvalidCastException instead of being converted.
                        viewwkwikifileattach.FK_WikiDocument = (System.Guid)dr["FK_WikiDocument"];
                    }
                    if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                    {
                        viewwkwikifileattach.FilePath = Convert.ToString(dr["FilePath"]);
                    }
                    if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                    {
                        viewwkwikifileattach.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        viewwkwikifileattach.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        viewwkwikifileattach.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["FileType"] != null && dr["FileType"] != DBNull.Value)
                    {
                        // Convert.ToInt32 rounds a fractional numeric value to even, so 1.5 gives
                        // 2 and 2.5 gives 2, and it throws OverflowException outside the Int32
                        // range.
                        viewwkwikifileattach.FileType = Convert.ToInt32(dr["FileType"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        viewwkwikifileattach.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                    {
                        viewwkwikifileattach.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }
                    items.Add(viewwkwikifileattach);
                }
                return items;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same per-row mapping as above, with the view aliased A and only A.* selected.
        /// The condition can therefore qualify columns as A. and join other tables without adding
        /// their columns.
        /// </summary>
        public List<view_WKWikiFileAttach> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtbResult = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_WKWikiFileAttach] A " + condition, parameters);
                List<view_WKWikiFileAttach> items = new List<view_WKWikiFileAttach>();
                foreach (DataRow dr in dtbResult.Rows)
                {
                    view_WKWikiFileAttach viewwkwikifileattach = new view_WKWikiFileAttach();
                    if (dr["WikiFileAttachId"] != null && dr["WikiFileAttachId"] != DBNull.Value)
                    {
                        viewwkwikifileattach.WikiFileAttachId = (System.Guid)dr["WikiFileAttachId"];
                    }
                    if (dr["FK_WikiDocument"] != null && dr["FK_WikiDocument"] != DBNull.Value)
                    {
                        viewwkwikifileattach.FK_WikiDocument = (System.Guid)dr["FK_WikiDocument"];
                    }
                    if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                    {
                        viewwkwikifileattach.FilePath = Convert.ToString(dr["FilePath"]);
                    }
                    if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                    {
                        viewwkwikifileattach.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        viewwkwikifileattach.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        viewwkwikifileattach.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["FileType"] != null && dr["FileType"] != DBNull.Value)
                    {
                        viewwkwikifileattach.FileType = Convert.ToInt32(dr["FileType"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        viewwkwikifileattach.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                    {
                        viewwkwikifileattach.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }
                    items.Add(viewwkwikifileattach);
                }
                return items;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns a page of rows using the caller's column list verbatim, such as A.* or
        /// A.WikiFileAttachId, A.FilePath.
        /// </summary>
        public List<view_WKWikiFileAttach> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dtbResult;
                // A take of zero or below disables paging and skip is ignored: take 0 with skip 5
                // returns every filtered row. A take of 3 with skip 5 calls GetDataRows with skip
                // then take.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dtbResult = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_WKWikiFileAttach] A " + condition, parameters);
                }
                else
                {
                    dtbResult = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_WKWikiFileAttach] A " + condition, skip, take, parameters);
                }
                // Conversion goes through the ToList extension instead of the by-name mapping
                // above, which reads all nine view columns and so could not handle a narrowed
                // select list.
                var items = dtbResult.ToList<view_WKWikiFileAttach>();
                return items;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gives the first matching row as an object, or null when none match. Any later rows are
        /// ignored, so the condition's ORDER BY, if any, decides which one is returned.
        /// </summary>
        public view_WKWikiFileAttach GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtbResult = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_WKWikiFileAttach] A " + condition, parameters);
                if (dtbResult.Rows.Count > 0)
                {
                    view_WKWikiFileAttach viewwkwikifileattach = new view_WKWikiFileAttach();
                    // The break at the end of the body stops the loop after the first row, so only
                    // Rows[0] is ever mapped.
                    foreach (DataRow dr in dtbResult.Rows)
                    {
                        if (dr["WikiFileAttachId"] != null && dr["WikiFileAttachId"] != DBNull.Value)
                        {
                            viewwkwikifileattach.WikiFileAttachId = (System.Guid)dr["WikiFileAttachId"];
                        }
                        if (dr["FK_WikiDocument"] != null && dr["FK_WikiDocument"] != DBNull.Value)
                        {
                            viewwkwikifileattach.FK_WikiDocument = (System.Guid)dr["FK_WikiDocument"];
                        }
                        if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                        {
                            viewwkwikifileattach.FilePath = Convert.ToString(dr["FilePath"]);
                        }
                        if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                        {
                            viewwkwikifileattach.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            viewwkwikifileattach.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            viewwkwikifileattach.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["FileType"] != null && dr["FileType"] != DBNull.Value)
                        {
                            viewwkwikifileattach.FileType = Convert.ToInt32(dr["FileType"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            viewwkwikifileattach.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                        {
                            viewwkwikifileattach.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                        }
                        break;
                    }
                    return viewwkwikifileattach;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Narrowed-column form of GetObject: ToObject builds the result and is only reached when
        /// the table holds at least one row, otherwise null is returned.
        /// </summary>
        public view_WKWikiFileAttach GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtbResult = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_WKWikiFileAttach] A " + condition, parameters);
                if (dtbResult.Rows.Count > 0)
                {
                    return dtbResult.ToObject<view_WKWikiFileAttach>();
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
