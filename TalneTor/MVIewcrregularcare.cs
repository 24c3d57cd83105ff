/*
 * Reads rows of the view_CRRegularCare view through an injected IDataContext and returns them as a
 * DataTable, a list of view_CRRegularCare objects, or a single object. Each query is a SELECT
 * string built from the caller's schema and, where given, the column list and condition text, with
 * the parameters passed on to GetData or GetDataRows. The full-row methods map every column by
 * hand, while the column-limited methods pass the table to the ToList and ToObject extensions. The
 * data context is the only state held, and the catch blocks only rethrow, so exceptions reach the
 * caller unchanged.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public class MVIewcrregularcare : IVIewcrregularcare
    {

        /// <summary>
        /// Set once by the constructor and used by every query; the constructor does not check it,
        /// so a null context fails only at the first query.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcrregularcare(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

         /// <summary>
         /// Returns every row and column of the view in the given schema; for example, schema dbo
         /// gives SELECT * FROM dbo.[view_CRRegularCare]. The bare throw keeps the original stack
         /// trace.
         /// </summary>
         public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData($@"SELECT * FROM {schema}.[view_CRRegularCare]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended verbatim after the view name with no alias, so it must be
        /// complete SQL such as a WHERE or ORDER BY clause and cannot refer to A as the other
        /// overloads allow.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData($@"SELECT * FROM {schema}.[view_CRRegularCare] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads all rows and maps each one into a new view_CRRegularCare; an empty view gives an
        /// empty list, not null.
        /// </summary>
        public List<view_CRRegularCare> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData($@"SELECT * FROM {schema}.[view_CRRegularCare]");
                List<view_CRRegularCare> list = new List<view_CRRegularCare>();
                view_CRRegularCare vIewcrregularcare;
                foreach (DataRow row in table.Rows)
                {
                    vIewcrregularcare = new view_CRRegularCare();
                    // A column is copied only when it holds a value, so DBNull leaves the property
                    // as new view_CRRegularCare() created it. The indexer throws if a name is
                    // absent, so the result must contain all eleven columns read here.
                    // RegularCareId is unboxed with a direct cast, so that column must already
                    // hold a Guid.
                    if (row["RegularCareId"] != null && row["RegularCareId"] != DBNull.Value)
                        vIewcrregularcare.RegularCareId = ((Guid)row["RegularCareId"]);
                    if (row["RegularCareName"] != null && row["RegularCareName"] != DBNull.Value)
                        vIewcrregularcare.RegularCareName = Convert.ToString(row["RegularCareName"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        vIewcrregularcare.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        vIewcrregularcare.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        vIewcrregularcare.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        vIewcrregularcare.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    if (row["inactive"] != null && row["inactive"] != DBNull.Value)
                        vIewcrregularcare.inactive = Convert.ToBoolean(row["inactive"]);
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        vIewcrregularcare.TextColor = Convert.ToString(row["TextColor"]);
                    if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                        vIewcrregularcare.BackColor = Convert.ToString(row["BackColor"]);
                    if (row["CreatFullName"] != null && row["CreatFullName"] != DBNull.Value)
                        vIewcrregularcare.CreatFullName = Convert.ToString(row["CreatFullName"]);
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                        vIewcrregularcare.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
			        // The object is created fresh for each row before it is added, so list entries
			        // never share an instance.
			        list.Add(vIewcrregularcare);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same per-column mapping as the schema-only overload, but aliases the view as A
        /// so the condition can filter or sort on A's columns.
        /// </summary>
        public List<view_CRRegularCare> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData($@"SELECT A.* FROM {schema}.[view_CRRegularCare] A {condition}", parameters);
                List<view_CRRegularCare> list = new List<view_CRRegularCare>();
                view_CRRegularCare vIewcrregularcare;
                foreach (DataRow row in table.Rows)
                {
                    vIewcrregularcare = new view_CRRegularCare();
                    if (row["RegularCareId"] != null && row["RegularCareId"] != DBNull.Value)
                        vIewcrregularcare.RegularCareId = ((Guid)row["RegularCareId"]);
                    if (row["RegularCareName"] != null && row["RegularCareName"] != DBNull.Value)
                        vIewcrregularcare.RegularCareName = Convert.ToString(row["RegularCareName"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        vIewcrregularcare.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        vIewcrregularcare.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        vIewcrregularcare.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        vIewcrregularcare.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    if (row["inactive"] != null && row["inactive"] != DBNull.Value)
                        vIewcrregularcare.inactive = Convert.ToBoolean(row["inactive"]);
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        vIewcrregularcare.TextColor = Convert.ToString(row["TextColor"]);
                    if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                        vIewcrregularcare.BackColor = Convert.ToString(row["BackColor"]);
                    if (row["CreatFullName"] != null && row["CreatFullName"] != DBNull.Value)
                        vIewcrregularcare.CreatFullName = Convert.ToString(row["CreatFullName"]);
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                        vIewcrregularcare.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
			        list.Add(vIewcrregularcare);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns a caller-chosen projection, paged when take is positive. The columns and
        /// condition text are placed into the SQL as given, and objects come from the ToList
        /// extension instead of the hand mapping above.
        /// </summary>
        public List<view_CRRegularCare> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // Any take of zero or less, including take 0 with skip 0, loads every matching row
                // and ignores skip; for example, take 0 with skip 40 still reads all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[view_CRRegularCare] A {condition}", parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order; for example, take 10 with skip 20 arrives as 20, 10.
                    table = _dataContext.GetDataRows($@"SELECT {columns} FROM {schema}.[view_CRRegularCare] A {condition}", skip, take, parameters);
                }
                // Only the columns named in columns exist in the table that ToList receives.
                return table.ToList<view_CRRegularCare>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row of the filtered result as an object, or null when nothing matches.
        /// Any ordering that decides which row comes first must be given in the condition.
        /// </summary>
        public view_CRRegularCare GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData($@"SELECT A.* FROM {schema}.[view_CRRegularCare] A {condition}", parameters);
                if(table.Rows.Count > 0)
                {
                    view_CRRegularCare vIewcrregularcare = new view_CRRegularCare();
                    // Because of the break below, the loop body runs at most once, so when several
                    // rows match, only the first row's values are used.
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["RegularCareId"] != null && row["RegularCareId"] != DBNull.Value)
                            vIewcrregularcare.RegularCareId = ((Guid)row["RegularCareId"]);
                        if (row["RegularCareName"] != null && row["RegularCareName"] != DBNull.Value)
                            vIewcrregularcare.RegularCareName = Convert.ToString(row["RegularCareName"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            vIewcrregularcare.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            vIewcrregularcare.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                            vIewcrregularcare.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                            vIewcrregularcare.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        if (row["inactive"] != null && row["inactive"] != DBNull.Value)
                            vIewcrregularcare.inactive = Convert.ToBoolean(row["inactive"]);
                        if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                            vIewcrregularcare.TextColor = Convert.ToString(row["TextColor"]);
                        if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                            vIewcrregularcare.BackColor = Convert.ToString(row["BackColor"]);
                        if (row["CreatFullName"] != null && row["CreatFullName"] != DBNull.Value)
                            vIewcrregularcare.CreatFullName = Convert.ToString(row["CreatFullName"]);
                        if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                            vIewcrregularcare.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
			            break; // take only 1
                    }
                    return vIewcrregularcare;
                }
                // Reached only when the query returned no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Works like GetObject but selects only the named columns and leaves the mapping to
        /// ToObject. The row check means ToObject is called only on a non-empty table, and an empty
        /// result gives null.
        /// </summary>
        public view_CRRegularCare GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[view_CRRegularCare] A {condition}", parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<ElleDor.view_CRRegularCare>();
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
