/*
 * Reads the view_HRSignNameOrganization view in a caller-chosen schema and returns its rows as a
 * raw DataTable, as a list of view_HRSignNameOrganization objects, or as a single object. Every
 * method builds its SELECT text from three pieces: the schema, the bracketed view name, and an
 * optional condition supplied by the caller. It then passes that text, with any parameters, to the
 * injected IDataContext. GetListObject and GetObject copy sixteen columns by hand and skip null
 * values, so those properties keep their defaults. The Limit methods select only the columns the
 * caller names and leave mapping to the ToList and ToObject extensions. The context is the only
 * shared state, and no method needs another to run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
/*Kết nối đến Dal chuyên dụng hoặc dùng chung của mssql hay mongo*/
namespace TalneTor
{
    /// <summary>
    /// Implements IVIewhrsignnameorganization as a read-only set of queries; no method here writes,
    /// and the class keeps no cache, so each call runs a fresh query through the context.
    /// </summary>
    public class MVIewhrsignnameorganization : IVIewhrsignnameorganization
    {
        //Mssql hay mongo
        private IDataContext _dataContext;

        /// <summary>
        /// Only stores the injected context; nothing is queried here, so a context that cannot
        /// reach its store shows up at the first method call.
        /// </summary>
        public MVIewhrsignnameorganization(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns every column and row of the view, untyped. The schema goes in unbracketed before
        /// the dot, so "dbo" gives SELECT * FROM dbo.[view_HRSignNameOrganization].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_HRSignNameOrganization" + "]");
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace intact, so
                // callers see the context's own error; every method here ends with the same
                // pattern.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended verbatim after the view name, so it must carry its own
        /// keyword, e.g. "WHERE Inactive = 0". This overload declares no alias A, unlike the
        /// others, so the condition has to use bare column names. Parameters are forwarded
        /// unchanged; binding them is left to the context.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_HRSignNameOrganization" + "] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole view and maps each row by hand into a new object; an empty view yields
        /// an empty list, never null.
        /// </summary>
        public List<view_HRSignNameOrganization> GetListObject(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_HRSignNameOrganization" + "]");
                List<view_HRSignNameOrganization> ls = new List<view_HRSignNameOrganization>();
                view_HRSignNameOrganization b;
                // One object per DataRow, in the order the context returned them; nothing is
                // de-duplicated, so repeated rows give repeated objects.
                foreach (DataRow dr in dt.Rows)
                {
                    b = new view_HRSignNameOrganization();
                    // Each column is copied only when it holds a value, so a DBNull leaves the
                    // property at its default. Indexing a DataRow by a column name it lacks
                    // throws, so this mapping relies on the query returning every column it reads.
                    if (dr["FK_OrganizationId"] != null && dr["FK_OrganizationId"] != System.DBNull.Value)
                    {
                        // A direct unboxing cast, not a conversion: it succeeds only when the
                        // column arrives as a Guid, and a GUID held as a string would throw
                        // InvalidCastException.
                        b.FK_OrganizationId = (System.Guid)(dr["FK_OrganizationId"]);
                    }
                    if (dr["FK_SignNameId"] != null && dr["FK_SignNameId"] != System.DBNull.Value)
                    {
                        b.FK_SignNameId = (System.Guid)(dr["FK_SignNameId"]);
                    }
                    if (dr["PositionName"] != null && dr["PositionName"] != System.DBNull.Value)
                    {
                        b.PositionName = Convert.ToString(dr["PositionName"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                    {
                        // Convert.ToBoolean passes a bit column's bool through and maps numerics
                        // so that any nonzero value is true; a string such as "1" would throw
                        // FormatException.
                        b.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["OrganizationName"] != null && dr["OrganizationName"] != System.DBNull.Value)
                    {
                        b.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                    }
                    if (dr["SigName"] != null && dr["SigName"] != System.DBNull.Value)
                    {
                        b.SigName = Convert.ToString(dr["SigName"]);
                    }
                    if (dr["Address"] != null && dr["Address"] != System.DBNull.Value)
                    {
                        b.Address = Convert.ToString(dr["Address"]);
                    }
                    if (dr["CCCD"] != null && dr["CCCD"] != System.DBNull.Value)
                    {
                        b.CCCD = Convert.ToString(dr["CCCD"]);
                    }
                    if (dr["CCCDAuthority"] != null && dr["CCCDAuthority"] != System.DBNull.Value)
                    {
                        b.CCCDAuthority = Convert.ToString(dr["CCCDAuthority"]);
                    }
                    if (dr["BirthDate"] != null && dr["BirthDate"] != System.DBNull.Value)
                    {
                        // Convert.ToDateTime returns a DateTime value unchanged; only a string
                        // value would be parsed, using the current culture.
                        b.BirthDate = Convert.ToDateTime(dr["BirthDate"]);
                    }
                    if (dr["CCCDDate"] != null && dr["CCCDDate"] != System.DBNull.Value)
                    {
                        b.CCCDDate = Convert.ToDateTime(dr["CCCDDate"]);
                    }
                    if (dr["Contry"] != null && dr["Contry"] != System.DBNull.Value)
                    {
                        b.Contry = Convert.ToString(dr["Contry"]);
                    }
                    if (dr["ShortCode"] != null && dr["ShortCode"] != System.DBNull.Value)
                    {
                        b.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }
                    if (dr["ShortName"] != null && dr["ShortName"] != System.DBNull.Value)
                    {
                        b.ShortName = Convert.ToString(dr["ShortName"]);
                    }
                    if (dr["Email"] != null && dr["Email"] != System.DBNull.Value)
                    {
                        b.Email = Convert.ToString(dr["Email"]);
                    }
                    if (dr["Fax"] != null && dr["Fax"] != System.DBNull.Value)
                    {
                        b.Fax = Convert.ToString(dr["Fax"]);
                    }


                    ls.Add(b);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same hand mapping as the unfiltered overload, but the view is aliased A and the
        /// condition is appended, so schema "dbo" with condition "WHERE A.Inactive = 0" gives
        /// SELECT A.* FROM dbo.[view_HRSignNameOrganization] A WHERE A.Inactive = 0.
        /// </summary>
        public List<view_HRSignNameOrganization> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A.* limits the result to this view's columns even when the condition begins with
                // a JOIN, so the by-name reads below see the view's column names without
                // duplicates from the joined table.
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[" + "view_HRSignNameOrganization" + "] A " + condition, parameters);
                List<view_HRSignNameOrganization> ls = new List<view_HRSignNameOrganization>();
                view_HRSignNameOrganization b;
                foreach (DataRow dr in dt.Rows)
                {
                    b = new view_HRSignNameOrganization();
                    if (dr["FK_OrganizationId"] != null && dr["FK_OrganizationId"] != System.DBNull.Value)
                    {
                        b.FK_OrganizationId = (System.Guid)(dr["FK_OrganizationId"]);
                    }
                    if (dr["FK_SignNameId"] != null && dr["FK_SignNameId"] != System.DBNull.Value)
                    {
                        b.FK_SignNameId = (System.Guid)(dr["FK_SignNameId"]);
                    }
                    if (dr["PositionName"] != null && dr["PositionName"] != System.DBNull.Value)
                    {
                        b.PositionName = Convert.ToString(dr["PositionName"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                    {
                        b.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["OrganizationName"] != null && dr["OrganizationName"] != System.DBNull.Value)
                    {
                        b.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                    }
                    if (dr["SigName"] != null && dr["SigName"] != System.DBNull.Value)
                    {
                        b.SigName = Convert.ToString(dr["SigName"]);
                    }
                    if (dr["Address"] != null && dr["Address"] != System.DBNull.Value)
                    {
                        b.Address = Convert.ToString(dr["Address"]);
                    }
                    if (dr["CCCD"] != null && dr["CCCD"] != System.DBNull.Value)
                    {
                        b.CCCD = Convert.ToString(dr["CCCD"]);
                    }
                    if (dr["CCCDAuthority"] != null && dr["CCCDAuthority"] != System.DBNull.Value)
                    {
                        b.CCCDAuthority = Convert.ToString(dr["CCCDAuthority"]);
                    }
                    if (dr["BirthDate"] != null && dr["BirthDate"] != System.DBNull.Value)
                    {
                        b.BirthDate = Convert.ToDateTime(dr["BirthDate"]);
                    }
                    if (dr["CCCDDate"] != null && dr["CCCDDate"] != System.DBNull.Value)
                    {
                        b.CCCDDate = Convert.ToDateTime(dr["CCCDDate"]);
                    }
                    if (dr["Contry"] != null && dr["Contry"] != System.DBNull.Value)
                    {
                        b.Contry = Convert.ToString(dr["Contry"]);
                    }
                    if (dr["ShortCode"] != null && dr["ShortCode"] != System.DBNull.Value)
                    {
                        b.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }
                    if (dr["ShortName"] != null && dr["ShortName"] != System.DBNull.Value)
                    {
                        b.ShortName = Convert.ToString(dr["ShortName"]);
                    }
                    if (dr["Email"] != null && dr["Email"] != System.DBNull.Value)
                    {
                        b.Email = Convert.ToString(dr["Email"]);
                    }
                    if (dr["Fax"] != null && dr["Fax"] != System.DBNull.Value)
                    {
                        b.Fax = Convert.ToString(dr["Fax"]);
                    }


                    ls.Add(b);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns only the requested columns, optionally one page of them, and maps rows through
        /// the ToList extension instead of by hand. The columns text is inserted as the select list
        /// and may use alias A, e.g. "A.FK_SignNameId, A.SigName".
        /// </summary>
        public List<view_HRSignNameOrganization> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or below means no paging: the whole filtered result is loaded
                // and skip is ignored. For example, take 0 with skip 40 returns all rows, while
                // take 10 with skip 40 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[" + "view_HRSignNameOrganization" + "] A " + condition, parameters);
                }
                else
                {
                    // Skip and take are passed after the query text, in that order; how the page
                    // is cut from the result is left to GetDataRows.
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[" + "view_HRSignNameOrganization" + "] A " + condition, skip, take, parameters);
                }
                // ToList sees only the selected columns, so properties whose columns were left out
                // of the select list get no value from this query.
                return dt.ToList<view_HRSignNameOrganization>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first matching row as an object, or null when nothing matches. With several
        /// matches only the first row the context returns is used.
        /// </summary>
        public view_HRSignNameOrganization GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[" + "view_HRSignNameOrganization" + "] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_HRSignNameOrganization b = new view_HRSignNameOrganization();
                    // Because of the break below, the loop body runs at most once; the loop only
                    // serves to reach the first row.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["FK_OrganizationId"] != null && dr["FK_OrganizationId"] != System.DBNull.Value)
                        {
                            b.FK_OrganizationId = (System.Guid)(dr["FK_OrganizationId"]);
                        }
                        if (dr["FK_SignNameId"] != null && dr["FK_SignNameId"] != System.DBNull.Value)
                        {
                            b.FK_SignNameId = (System.Guid)(dr["FK_SignNameId"]);
                        }
                        if (dr["PositionName"] != null && dr["PositionName"] != System.DBNull.Value)
                        {
                            b.PositionName = Convert.ToString(dr["PositionName"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                        {
                            b.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["OrganizationName"] != null && dr["OrganizationName"] != System.DBNull.Value)
                        {
                            b.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                        }
                        if (dr["SigName"] != null && dr["SigName"] != System.DBNull.Value)
                        {
                            b.SigName = Convert.ToString(dr["SigName"]);
                        }
                        if (dr["Address"] != null && dr["Address"] != System.DBNull.Value)
                        {
                            b.Address = Convert.ToString(dr["Address"]);
                        }
                        if (dr["CCCD"] != null && dr["CCCD"] != System.DBNull.Value)
                        {
                            b.CCCD = Convert.ToString(dr["CCCD"]);
                        }
                        if (dr["CCCDAuthority"] != null && dr["CCCDAuthority"] != System.DBNull.Value)
                        {
                            b.CCCDAuthority = Convert.ToString(dr["CCCDAuthority"]);
                        }
                        if (dr["BirthDate"] != null && dr["BirthDate"] != System.DBNull.Value)
                        {
                            b.BirthDate = Convert.ToDateTime(dr["BirthDate"]);
                        }
                        if (dr["CCCDDate"] != null && dr["CCCDDate"] != System.DBNull.Value)
                        {
                            b.CCCDDate = Convert.ToDateTime(dr["CCCDDate"]);
                        }
                        if (dr["Contry"] != null && dr["Contry"] != System.DBNull.Value)
                        {
                            b.Contry = Convert.ToString(dr["Contry"]);
                        }
                        if (dr["ShortCode"] != null && dr["ShortCode"] != System.DBNull.Value)
                        {
                            b.ShortCode = Convert.ToString(dr["ShortCode"]);
                        }
                        if (dr["ShortName"] != null && dr["ShortName"] != System.DBNull.Value)
                        {
                            b.ShortName = Convert.ToString(dr["ShortName"]);
                        }
                        if (dr["Email"] != null && dr["Email"] != System.DBNull.Value)
                        {
                            b.Email = Convert.ToString(dr["Email"]);
                        }
                        if (dr["Fax"] != null && dr["Fax"] != System.DBNull.Value)
                        {
                            b.Fax = Convert.ToString(dr["Fax"]);
                        }


                        // Stops after the first row, so later matches are never read or mapped.
                        break;
                    }
                    return b;
                }
                // An empty result gives null rather than an empty object, so callers must test for
                // null before using it.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object form of GetListObjectLimit: it selects only the given columns, never
        /// pages, and returns null when nothing matches. Which row ToObject uses when several match
        /// is decided by that extension, not here.
        /// </summary>
        public view_HRSignNameOrganization GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[" + "view_HRSignNameOrganization" + "] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_HRSignNameOrganization>();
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
