/*
 * Reads rows of view_CSGroupView from a schema the caller names, through the injected
 * IDataContext. It returns them as a raw DataTable, as a list of view_CSGroupView objects or as a
 * single object. Every query is built by joining strings: the caller's schema, condition and
 * column text go straight into the SQL, and the parameters pass through unchanged. GetListObject
 * and GetObject copy twelve columns by hand, while the Limit variants select caller-chosen columns
 * and leave the mapping to the ToList and ToObject calls on the table. Exceptions from the data
 * context reach the caller unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MVIewcsgroupview : IVIewcsgroupview
    {
        /// <summary>
        /// Set once by the constructor and used by every query method; the class holds no other
        /// state.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcsgroupview(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view. The schema is pasted in verbatim, so passing
        /// dbo gives SELECT * FROM dbo.[view_CSGroupView].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSGroupView]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after a single space and no table alias. It must therefore be
        /// a complete clause such as WHERE or ORDER BY, and it cannot use the A. prefix that the
        /// other overloads allow.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSGroupView] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row of the view into a new object. Because the row indexer looks columns up
        /// by name and throws ArgumentException when a name is absent, the view must expose all
        /// twelve mapped columns.
        /// </summary>
        public List<view_CSGroupView> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSGroupView]");
                List<view_CSGroupView> result = new List<view_CSGroupView>();

                foreach (DataRow r in table.Rows)
                {
                    view_CSGroupView obj = new view_CSGroupView();
                    // Each column is copied only when it is not DBNull, so a NULL leaves the
                    // property at its default. Id and FK_HROrganizationId are unboxed with a
                    // direct cast, which throws InvalidCastException unless the stored value is a
                    // Guid.
                    if (r["Id"] != null && r["Id"] != DBNull.Value) obj.Id = (Guid)r["Id"];
                    if (r["GroupName"] != null && r["GroupName"] != DBNull.Value) obj.GroupName = Convert.ToString(r["GroupName"]);
                    if (r["GroupImage"] != null && r["GroupImage"] != DBNull.Value) obj.GroupImage = Convert.ToString(r["GroupImage"]);
                    // Convert.ToBoolean accepts a bool or a number, and any nonzero number becomes
                    // true, so 1 gives true and 0 gives false.
                    if (r["IsPublic"] != null && r["IsPublic"] != DBNull.Value) obj.IsPublic = Convert.ToBoolean(r["IsPublic"]);
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value) obj.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value) obj.CreateUser = Convert.ToString(r["CreateUser"]);
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(r["Inactive"]);
                    if (r["FK_HROrganizationId"] != null && r["FK_HROrganizationId"] != DBNull.Value) obj.FK_HROrganizationId = (Guid)r["FK_HROrganizationId"];
                    if (r["ShortName"] != null && r["ShortName"] != DBNull.Value) obj.ShortName = Convert.ToString(r["ShortName"]);
                    if (r["CreateUserFullName"] != null && r["CreateUserFullName"] != DBNull.Value) obj.CreateUserFullName = Convert.ToString(r["CreateUserFullName"]);
                    if (r["TextColor"] != null && r["TextColor"] != DBNull.Value) obj.TextColor = Convert.ToString(r["TextColor"]);
                    // If SortIndex arrives as a decimal or double, Convert.ToInt32 rounds half to
                    // even, so 2.5 becomes 2 and 3.5 becomes 4.
                    if (r["SortIndex"] != null && r["SortIndex"] != DBNull.Value) obj.SortIndex = Convert.ToInt32(r["SortIndex"]);
                    result.Add(obj);
                }

                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The view is aliased A, so the condition may refer to columns as A.Name. SELECT A.* keeps
        /// every mapped column in the result even if the condition joins other tables.
        /// </summary>
        public List<view_CSGroupView> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CSGroupView] A " + condition, parameters);
                List<view_CSGroupView> result = new List<view_CSGroupView>();

                foreach (DataRow r in table.Rows)
                {
                    view_CSGroupView obj = new view_CSGroupView();
                    if (r["Id"] != null && r["Id"] != DBNull.Value) obj.Id = (Guid)r["Id"];
                    if (r["GroupName"] != null && r["GroupName"] != DBNull.Value) obj.GroupName = Convert.ToString(r["GroupName"]);
                    if (r["GroupImage"] != null && r["GroupImage"] != DBNull.Value) obj.GroupImage = Convert.ToString(r["GroupImage"]);
                    if (r["IsPublic"] != null && r["IsPublic"] != DBNull.Value) obj.IsPublic = Convert.ToBoolean(r["IsPublic"]);
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value) obj.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value) obj.CreateUser = Convert.ToString(r["CreateUser"]);
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(r["Inactive"]);
                    if (r["FK_HROrganizationId"] != null && r["FK_HROrganizationId"] != DBNull.Value) obj.FK_HROrganizationId = (Guid)r["FK_HROrganizationId"];
                    if (r["ShortName"] != null && r["ShortName"] != DBNull.Value) obj.ShortName = Convert.ToString(r["ShortName"]);
                    if (r["CreateUserFullName"] != null && r["CreateUserFullName"] != DBNull.Value) obj.CreateUserFullName = Convert.ToString(r["CreateUserFullName"]);
                    if (r["TextColor"] != null && r["TextColor"] != DBNull.Value) obj.TextColor = Convert.ToString(r["TextColor"]);
                    if (r["SortIndex"] != null && r["SortIndex"] != DBNull.Value) obj.SortIndex = Convert.ToInt32(r["SortIndex"]);
                    result.Add(obj);
                }

                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Columns is raw SELECT-list text, such as A.Id, A.GroupName, and it may use the A alias.
        /// Paging is applied only when take is positive.
        /// </summary>
        public List<view_CSGroupView> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // A take of zero or less returns the whole result through GetData and ignores
                // skip, so take 0 with skip 5 still returns every row. With take 10 and skip 20,
                // GetDataRows receives skip first and then take.
                if (take <= 0 || ((take == 0) && (skip == 0)))
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CSGroupView] A " + condition, parameters);
                else
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CSGroupView] A " + condition, skip, take, parameters);

                // The selected column set changes with columns, so conversion into objects is left
                // to ToList rather than done by hand.
                return table.ToList<view_CSGroupView>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns an object built from the first row of the result, or null when nothing matches.
        /// When several rows can match, add an ORDER BY to the condition to choose which row comes
        /// first.
        /// </summary>
        public view_CSGroupView GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CSGroupView] A " + condition, parameters);

                if (table.Rows.Count > 0)
                {
                    view_CSGroupView obj = new view_CSGroupView();
                    foreach (DataRow r in table.Rows)
                    {
                        if (r["Id"] != null && r["Id"] != DBNull.Value) obj.Id = (Guid)r["Id"];
                        if (r["GroupName"] != null && r["GroupName"] != DBNull.Value) obj.GroupName = Convert.ToString(r["GroupName"]);
                        if (r["GroupImage"] != null && r["GroupImage"] != DBNull.Value) obj.GroupImage = Convert.ToString(r["GroupImage"]);
                        if (r["IsPublic"] != null && r["IsPublic"] != DBNull.Value) obj.IsPublic = Convert.ToBoolean(r["IsPublic"]);
                        if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value) obj.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                        if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value) obj.CreateUser = Convert.ToString(r["CreateUser"]);
                        if (r["Inactive"] != null && r["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(r["Inactive"]);
                        if (r["FK_HROrganizationId"] != null && r["FK_HROrganizationId"] != DBNull.Value) obj.FK_HROrganizationId = (Guid)r["FK_HROrganizationId"];
                        if (r["ShortName"] != null && r["ShortName"] != DBNull.Value) obj.ShortName = Convert.ToString(r["ShortName"]);
                        if (r["CreateUserFullName"] != null && r["CreateUserFullName"] != DBNull.Value) obj.CreateUserFullName = Convert.ToString(r["CreateUserFullName"]);
                        if (r["TextColor"] != null && r["TextColor"] != DBNull.Value) obj.TextColor = Convert.ToString(r["TextColor"]);
                        if (r["SortIndex"] != null && r["SortIndex"] != DBNull.Value) obj.SortIndex = Convert.ToInt32(r["SortIndex"]);
                        // Only the first row is mapped; the break means any further rows are
                        // ignored.
                        break;
                    }

                    return obj;
                }

                // Callers must handle null, which is returned when the condition matches no row.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Works like GetObject, but only the requested columns are selected. An empty result
        /// returns null, and otherwise the whole table is handed to ToObject for conversion.
        /// </summary>
        public view_CSGroupView GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CSGroupView] A " + condition, parameters);

                if (table.Rows.Count > 0)
                {
                    return table.ToObject<view_CSGroupView>();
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
