/*
 * Reads rows from the view_SysServer view, in a schema the caller supplies, through the injected
 * IDataContext. It returns a raw DataTable, a list of view_SysServer objects or one object,
 * optionally filtered by a caller-written condition with parameters and, in GetListObjectLimit,
 * paged by skip and take. The full-row methods map eighteen columns by hand: two Guid casts, one
 * Int32 conversion, date and boolean conversions, and strings for the rest, skipping DBNull
 * throughout. The column-limited methods delegate conversion to the ToList and ToObject
 * extensions, and every method rethrows failures unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MVIewsysserver : IVIewsysserver
    {
        /// <summary>
        /// Assigned only by the constructor and used by every query method; each call goes straight
        /// to it with no caching.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// No null check is made on the context; a null one fails at the first query.
        /// </summary>
        public MVIewsysserver(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row of the view as the data context delivers it, with no conversion to
        /// view_SysServer.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_SysServer]");
                return dt;

            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// The condition is appended after a space to a SELECT with no alias, so it must be a full
        /// clause that names columns without the A. prefix used by the other conditional methods.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_SysServer] " + condition, parameters);
                return dt;

            }
            catch
            {
                throw;
            }

        }

        
        /// <summary>
        /// Maps each row by hand; the result list is empty, not null, when the view has no rows,
        /// and columns holding DBNull leave their properties at defaults.
        /// </summary>
        public List<view_SysServer> GetListObject(string schema)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_SysServer]");
                var cls = new List<view_SysServer>();
                foreach (DataRow dr in dt.Rows)
                {
                    view_SysServer view_SysServer = new view_SysServer();
                    // Every column named below must be present in the result, since the DataRow
                    // indexer throws ArgumentException for an unknown name; SELECT * therefore
                    // relies on the view exposing all eighteen.
                    if (dr["ServerId"] != null && dr["ServerId"] != DBNull.Value)
                    {
                        // Direct cast: the DataTable must already hold a Guid here, so a string or
                        // binary value raises InvalidCastException instead of being converted.
                        view_SysServer.ServerId = (System.Guid)dr["ServerId"];
                    }
                    if (dr["ServerName"] != null && dr["ServerName"] != DBNull.Value)
                    {
                        view_SysServer.ServerName = Convert.ToString(dr["ServerName"]);
                    }
                    if (dr["FK_ServerType"] != null && dr["FK_ServerType"] != DBNull.Value)
                    {
                        // Same Guid-only rule as ServerId; DBNull is filtered out above, so only a
                        // non-Guid value can make this cast fail.
                        view_SysServer.FK_ServerType = (System.Guid)dr["FK_ServerType"];
                    }
                    if (dr["FK_Operation"] != null && dr["FK_Operation"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts numeric types and numeric strings and rounds
                        // fractional values to the nearest even integer, so 2.5 becomes 2 and 3.5
                        // becomes 4; a value outside the Int32 range throws OverflowException.
                        view_SysServer.FK_Operation = Convert.ToInt32(dr["FK_Operation"]);
                    }
                    if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
                    {
                        view_SysServer.IpAddress = Convert.ToString(dr["IpAddress"]);
                    }
                    if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                    {
                        view_SysServer.Location = Convert.ToString(dr["Location"]);
                    }
                    if (dr["SpecDetail"] != null && dr["SpecDetail"] != DBNull.Value)
                    {
                        view_SysServer.SpecDetail = Convert.ToString(dr["SpecDetail"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime takes a DateTime or a parsable string; an unparsable
                        // string throws FormatException.
                        view_SysServer.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        view_SysServer.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        view_SysServer.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        view_SysServer.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["InActive"] != null && dr["InActive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps zero to false and any other number to true, and
                        // accepts only "True" or "False" as text, throwing FormatException for
                        // other strings.
                        view_SysServer.InActive = Convert.ToBoolean(dr["InActive"]);
                    }
                    if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                    {
                        view_SysServer.UserName = Convert.ToString(dr["UserName"]);
                    }
                    if (dr["PasswordLogin"] != null && dr["PasswordLogin"] != DBNull.Value)
                    {
                        view_SysServer.PasswordLogin = Convert.ToString(dr["PasswordLogin"]);
                    }
                    if (dr["FullNameCreate"] != null && dr["FullNameCreate"] != DBNull.Value)
                    {
                        view_SysServer.FullNameCreate = Convert.ToString(dr["FullNameCreate"]);
                    }
                    if (dr["FullNameUpdate"] != null && dr["FullNameUpdate"] != DBNull.Value)
                    {
                        view_SysServer.FullNameUpdate = Convert.ToString(dr["FullNameUpdate"]);
                    }
                    if (dr["ServerTypeName"] != null && dr["ServerTypeName"] != DBNull.Value)
                    {
                        view_SysServer.ServerTypeName = Convert.ToString(dr["ServerTypeName"]);
                    }
                    if (dr["OperationName"] != null && dr["OperationName"] != DBNull.Value)
                    {
                        view_SysServer.OperationName = Convert.ToString(dr["OperationName"]);
                    }
                    // Objects keep the row order of the query result; nothing here reorders them.
                    cls.Add(view_SysServer);
                }
                return cls;


            }
            catch
            {
                // Rethrows the original exception with its stack trace; the method adds no
                // handling of its own.
                throw;
            }

        }


        /// <summary>
        /// Identical mapping to the unfiltered overload, except the view is aliased A so the
        /// condition can use names such as A.ServerName, and the parameters are passed to GetData
        /// with the text.
        /// </summary>
        public List<view_SysServer> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_SysServer] A " + condition, parameters);
                var cls = new List<view_SysServer>();
                foreach (DataRow dr in dt.Rows)
                {
                    view_SysServer view_SysServer = new view_SysServer();
                    // As in the other overload, a missing column name throws ArgumentException, so
                    // a view change that drops or renames a column breaks this method too.
                    if (dr["ServerId"] != null && dr["ServerId"] != DBNull.Value)
                    {
                        view_SysServer.ServerId = (System.Guid)dr["ServerId"];
                    }
                    if (dr["ServerName"] != null && dr["ServerName"] != DBNull.Value)
                    {
                        view_SysServer.ServerName = Convert.ToString(dr["ServerName"]);
                    }
                    if (dr["FK_ServerType"] != null && dr["FK_ServerType"] != DBNull.Value)
                    {
                        view_SysServer.FK_ServerType = (System.Guid)dr["FK_ServerType"];
                    }
                    if (dr["FK_Operation"] != null && dr["FK_Operation"] != DBNull.Value)
                    {
                        // Fractional values are rounded to even and out-of-range values overflow,
                        // as in the unfiltered overload.
                        view_SysServer.FK_Operation = Convert.ToInt32(dr["FK_Operation"]);
                    }
                    if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
                    {
                        view_SysServer.IpAddress = Convert.ToString(dr["IpAddress"]);
                    }
                    if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                    {
                        view_SysServer.Location = Convert.ToString(dr["Location"]);
                    }
                    if (dr["SpecDetail"] != null && dr["SpecDetail"] != DBNull.Value)
                    {
                        view_SysServer.SpecDetail = Convert.ToString(dr["SpecDetail"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        view_SysServer.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        view_SysServer.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        view_SysServer.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        view_SysServer.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["InActive"] != null && dr["InActive"] != DBNull.Value)
                    {
                        view_SysServer.InActive = Convert.ToBoolean(dr["InActive"]);
                    }
                    if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                    {
                        view_SysServer.UserName = Convert.ToString(dr["UserName"]);
                    }
                    if (dr["PasswordLogin"] != null && dr["PasswordLogin"] != DBNull.Value)
                    {
                        view_SysServer.PasswordLogin = Convert.ToString(dr["PasswordLogin"]);
                    }
                    if (dr["FullNameCreate"] != null && dr["FullNameCreate"] != DBNull.Value)
                    {
                        view_SysServer.FullNameCreate = Convert.ToString(dr["FullNameCreate"]);
                    }
                    if (dr["FullNameUpdate"] != null && dr["FullNameUpdate"] != DBNull.Value)
                    {
                        view_SysServer.FullNameUpdate = Convert.ToString(dr["FullNameUpdate"]);
                    }
                    if (dr["ServerTypeName"] != null && dr["ServerTypeName"] != DBNull.Value)
                    {
                        view_SysServer.ServerTypeName = Convert.ToString(dr["ServerTypeName"]);
                    }
                    if (dr["OperationName"] != null && dr["OperationName"] != DBNull.Value)
                    {
                        view_SysServer.OperationName = Convert.ToString(dr["OperationName"]);
                    }
                    // One object is added per returned row, so duplicate rows in the view give
                    // duplicate objects.
                    cls.Add(view_SysServer);
                }
                return cls;


            }
            catch
            {
                throw;
            }

        }


        /// <summary>
        /// The caller's column list is placed between SELECT and FROM as given, for example
        /// "A.ServerId, A.ServerName". With take above zero, GetDataRows receives skip then take,
        /// so take 10 and skip 30 ask for up to ten rows after the first thirty. With take zero or
        /// below, GetData returns every match and skip is ignored.
        /// </summary>
        public List<view_SysServer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // The branch depends only on take: any value of zero or less picks the unpaged
                // query.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SysServer] A " + condition, parameters);
                }
                else
                {
                    // Note the argument order, skip before take, which is the reverse of this
                    // method's own parameters.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_SysServer] A " + condition, skip, take, parameters);
                }
                // Conversion is handed to the ToList extension instead of the explicit per-column
                // code, so a partial column list relies on that extension's handling of absent
                // properties.
                var cls = dt.ToList<view_SysServer>();
                return cls;


            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Returns null when no row matches. Otherwise a single object is filled from the first row
        /// the query returned, so a condition that matches several servers should include an ORDER
        /// BY to make the choice predictable.
        /// </summary>
        public view_SysServer GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_SysServer] A " + condition, parameters);
                // An empty result skips all mapping and falls through to the null return below.
                if (dt.Rows.Count > 0)
                {
                    view_SysServer cls = new view_SysServer();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["ServerId"] != null && dr["ServerId"] != DBNull.Value)
                        {
                            // The same Guid-only casts apply as in the list methods; a non-Guid
                            // value throws here and is rethrown to the caller.
                            cls.ServerId = (System.Guid)dr["ServerId"];
                        }
                        if (dr["ServerName"] != null && dr["ServerName"] != DBNull.Value)
                        {
                            cls.ServerName = Convert.ToString(dr["ServerName"]);
                        }
                        if (dr["FK_ServerType"] != null && dr["FK_ServerType"] != DBNull.Value)
                        {
                            cls.FK_ServerType = (System.Guid)dr["FK_ServerType"];
                        }
                        if (dr["FK_Operation"] != null && dr["FK_Operation"] != DBNull.Value)
                        {
                            // Fractional values round to even and out-of-range values overflow, as
                            // in the list methods.
                            cls.FK_Operation = Convert.ToInt32(dr["FK_Operation"]);
                        }
                        if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
                        {
                            cls.IpAddress = Convert.ToString(dr["IpAddress"]);
                        }
                        if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                        {
                            cls.Location = Convert.ToString(dr["Location"]);
                        }
                        if (dr["SpecDetail"] != null && dr["SpecDetail"] != DBNull.Value)
                        {
                            cls.SpecDetail = Convert.ToString(dr["SpecDetail"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            cls.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            cls.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            cls.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            cls.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        if (dr["InActive"] != null && dr["InActive"] != DBNull.Value)
                        {
                            cls.InActive = Convert.ToBoolean(dr["InActive"]);
                        }
                        if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                        {
                            cls.UserName = Convert.ToString(dr["UserName"]);
                        }
                        if (dr["PasswordLogin"] != null && dr["PasswordLogin"] != DBNull.Value)
                        {
                            cls.PasswordLogin = Convert.ToString(dr["PasswordLogin"]);
                        }
                        if (dr["FullNameCreate"] != null && dr["FullNameCreate"] != DBNull.Value)
                        {
                            cls.FullNameCreate = Convert.ToString(dr["FullNameCreate"]);
                        }
                        if (dr["FullNameUpdate"] != null && dr["FullNameUpdate"] != DBNull.Value)
                        {
                            cls.FullNameUpdate = Convert.ToString(dr["FullNameUpdate"]);
                        }
                        if (dr["ServerTypeName"] != null && dr["ServerTypeName"] != DBNull.Value)
                        {
                            cls.ServerTypeName = Convert.ToString(dr["ServerTypeName"]);
                        }
                        if (dr["OperationName"] != null && dr["OperationName"] != DBNull.Value)
                        {
                            cls.OperationName = Convert.ToString(dr["OperationName"]);
                        }
                        // The loop ends after one pass, so only the first row is read and later
                        // rows are ignored.
                        break;
                    }
                    return cls;
                }
                return null;
            }
            catch
            {
                throw;
            }

        }


        /// <summary>
        /// Returns null for an empty result; otherwise ToObject builds the object from the caller's
        /// column list, and the properties of columns not selected are left to that extension.
        /// </summary>
        public view_SysServer GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SysServer] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    var cls = dt.ToObject<view_SysServer>();
                    return cls;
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
