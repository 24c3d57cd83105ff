/*
 * Queries the view_CRStateExchanging view through an injected IDataContext and hands back a
 * DataTable, a list of view_CRStateExchanging objects, or one object. Each method builds a SELECT
 * string from the caller's schema, and where present the column list and condition text, then
 * passes it with the parameters to GetData, or to GetDataRows for a page. Full-row reads copy each
 * column into the object by hand, while column-limited reads rely on the ToList and ToObject
 * extensions. Apart from the data context no state is kept, and every catch rethrows the original
 * exception.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public class MVIewcrstateexchanging : IVIewcrstateexchanging
    {

        /// <summary>
        /// The only state; it is assigned unchecked in the constructor, so a null value surfaces as
        /// an exception on the first query.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcrstateexchanging(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

         /// <summary>
         /// Selects all columns and rows of the view in the named schema; for example, schema sales
         /// queries sales.[view_CRStateExchanging].
         /// </summary>
         public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData($@"SELECT * FROM {schema}.[view_CRStateExchanging]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the view name directly and no alias A is declared here, so it must
        /// be full SQL text such as a WHERE clause naming columns without a prefix.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData($@"SELECT * FROM {schema}.[view_CRStateExchanging] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row of the view into its own view_CRStateExchanging; with no rows the result
        /// is an empty list.
        /// </summary>
        public List<view_CRStateExchanging> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData($@"SELECT * FROM {schema}.[view_CRStateExchanging]");
                List<view_CRStateExchanging> list = new List<view_CRStateExchanging>();
                view_CRStateExchanging vIewcrstateexchanging;
                foreach (DataRow row in table.Rows)
                {
                    vIewcrstateexchanging = new view_CRStateExchanging();
                    // Each property is assigned only for a non-null, non-DBNull value, otherwise
                    // it keeps the value from new view_CRStateExchanging(). The row indexer throws
                    // for a missing column, so all eleven names read here must be in the result.
                    // StateExchangingId uses a direct cast and needs a Guid value.
                    if (row["StateExchangingId"] != null && row["StateExchangingId"] != DBNull.Value)
                        vIewcrstateexchanging.StateExchangingId = ((Guid)row["StateExchangingId"]);
                    if (row["StateExchangingName"] != null && row["StateExchangingName"] != DBNull.Value)
                        vIewcrstateexchanging.StateExchangingName = Convert.ToString(row["StateExchangingName"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        vIewcrstateexchanging.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        vIewcrstateexchanging.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        vIewcrstateexchanging.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        vIewcrstateexchanging.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    if (row["inactive"] != null && row["inactive"] != DBNull.Value)
                        vIewcrstateexchanging.inactive = Convert.ToBoolean(row["inactive"]);
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        vIewcrstateexchanging.TextColor = Convert.ToString(row["TextColor"]);
                    if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                        vIewcrstateexchanging.BackColor = Convert.ToString(row["BackColor"]);
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                        vIewcrstateexchanging.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                        vIewcrstateexchanging.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
			        // Added only after all columns are copied, one fresh object per row.
			        list.Add(vIewcrstateexchanging);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same hand mapping as the schema-only overload, but the view is aliased A, letting the
        /// condition use A-prefixed columns, with parameters forwarded to GetData.
        /// </summary>
        public List<view_CRStateExchanging> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData($@"SELECT A.* FROM {schema}.[view_CRStateExchanging] A {condition}", parameters);
                List<view_CRStateExchanging> list = new List<view_CRStateExchanging>();
                view_CRStateExchanging vIewcrstateexchanging;
                foreach (DataRow row in table.Rows)
                {
                    vIewcrstateexchanging = new view_CRStateExchanging();
                    if (row["StateExchangingId"] != null && row["StateExchangingId"] != DBNull.Value)
                        vIewcrstateexchanging.StateExchangingId = ((Guid)row["StateExchangingId"]);
                    if (row["StateExchangingName"] != null && row["StateExchangingName"] != DBNull.Value)
                        vIewcrstateexchanging.StateExchangingName = Convert.ToString(row["StateExchangingName"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        vIewcrstateexchanging.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        vIewcrstateexchanging.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        vIewcrstateexchanging.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        vIewcrstateexchanging.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    if (row["inactive"] != null && row["inactive"] != DBNull.Value)
                        vIewcrstateexchanging.inactive = Convert.ToBoolean(row["inactive"]);
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        vIewcrstateexchanging.TextColor = Convert.ToString(row["TextColor"]);
                    if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                        vIewcrstateexchanging.BackColor = Convert.ToString(row["BackColor"]);
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                        vIewcrstateexchanging.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                        vIewcrstateexchanging.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
			        list.Add(vIewcrstateexchanging);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects the caller's column list, optionally as a page. The columns and condition
        /// strings go straight into the SQL text, and objects are built by the ToList extension.
        /// </summary>
        public List<view_CRStateExchanging> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // A take of zero or below sends the query unpaged and never uses skip; for
                // example, take -1 with skip 5 returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[view_CRStateExchanging] A {condition}", parameters);
                }
                else
                {
                    // For a positive take, GetDataRows is called with skip first and take second;
                    // for example, take 25 with skip 50 is passed as 50, 25.
                    table = _dataContext.GetDataRows($@"SELECT {columns} FROM {schema}.[view_CRStateExchanging] A {condition}", skip, take, parameters);
                }
                // The table holds only the selected columns, so ToList sees no others.
                return table.ToList<view_CRStateExchanging>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps the first matching row into an object, or returns null for no match. The condition
        /// must include any ordering that matters for which row counts as first.
        /// </summary>
        public view_CRStateExchanging GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData($@"SELECT A.* FROM {schema}.[view_CRStateExchanging] A {condition}", parameters);
                if(table.Rows.Count > 0)
                {
                    view_CRStateExchanging vIewcrstateexchanging = new view_CRStateExchanging();
                    // The break ends the loop after the first row, so extra matching rows are read
                    // from the database but ignored here.
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["StateExchangingId"] != null && row["StateExchangingId"] != DBNull.Value)
                            vIewcrstateexchanging.StateExchangingId = ((Guid)row["StateExchangingId"]);
                        if (row["StateExchangingName"] != null && row["StateExchangingName"] != DBNull.Value)
                            vIewcrstateexchanging.StateExchangingName = Convert.ToString(row["StateExchangingName"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            vIewcrstateexchanging.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            vIewcrstateexchanging.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                            vIewcrstateexchanging.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                            vIewcrstateexchanging.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        if (row["inactive"] != null && row["inactive"] != DBNull.Value)
                            vIewcrstateexchanging.inactive = Convert.ToBoolean(row["inactive"]);
                        if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                            vIewcrstateexchanging.TextColor = Convert.ToString(row["TextColor"]);
                        if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                            vIewcrstateexchanging.BackColor = Convert.ToString(row["BackColor"]);
                        if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                            vIewcrstateexchanging.CreateFullName = Convert.ToString(row["CreateFullName"]);
                        if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                            vIewcrstateexchanging.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
			            break; // take only 1
                    }
                    return vIewcrstateexchanging;
                }
                // Only reached when the result table is empty.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object version of the column-limited query: null for no rows, otherwise the table
        /// is converted by ToObject, which is never called on an empty table.
        /// </summary>
        public view_CRStateExchanging GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[view_CRStateExchanging] A {condition}", parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<ElleDor.view_CRStateExchanging>();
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
