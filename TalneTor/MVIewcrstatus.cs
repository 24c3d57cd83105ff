/*
 * Serves reads of the view_CRStatus view via an injected IDataContext, returning a DataTable, a
 * list of view_CRStatus objects, or one object. Query text is assembled from the caller's schema
 * and, when given, the column list and condition, and runs through GetData, or GetDataRows when
 * paging. Full-row results are mapped column by column in code; column-limited results go through
 * the ToList and ToObject extensions. The class keeps no state besides the context, and exceptions
 * pass through unchanged.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public class MVIewcrstatus : IVIewcrstatus
    {

        /// <summary>
        /// Held for the object's lifetime and shared by all methods; a null passed to the
        /// constructor is only noticed when a query runs.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcrstatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

         /// <summary>
         /// Reads the whole view in the given schema; for example, schema dbo runs SELECT * FROM
         /// dbo.[view_CRStatus].
         /// </summary>
         public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData($@"SELECT * FROM {schema}.[view_CRStatus]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike the other conditional queries, this one declares no alias A, so the appended
        /// condition must be complete SQL that uses bare column names.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData($@"SELECT * FROM {schema}.[view_CRStatus] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each row becomes a separate view_CRStatus; an empty view yields an empty list.
        /// </summary>
        public List<view_CRStatus> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData($@"SELECT * FROM {schema}.[view_CRStatus]");
                List<view_CRStatus> list = new List<view_CRStatus>();
                view_CRStatus vIewcrstatus;
                foreach (DataRow row in table.Rows)
                {
                    vIewcrstatus = new view_CRStatus();
                    // Values are copied only when present, so a DBNull column leaves the property
                    // as new view_CRStatus() set it. All eleven columns read here must exist or
                    // the indexer throws, and StatusId must already be a Guid for the cast to
                    // succeed.
                    if (row["StatusId"] != null && row["StatusId"] != DBNull.Value)
                        vIewcrstatus.StatusId = ((Guid)row["StatusId"]);
                    if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                        vIewcrstatus.StatusName = Convert.ToString(row["StatusName"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        vIewcrstatus.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        vIewcrstatus.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        vIewcrstatus.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        vIewcrstatus.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    if (row["inactive"] != null && row["inactive"] != DBNull.Value)
                        vIewcrstatus.inactive = Convert.ToBoolean(row["inactive"]);
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        vIewcrstatus.TextColor = Convert.ToString(row["TextColor"]);
                    if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                        vIewcrstatus.BackColor = Convert.ToString(row["BackColor"]);
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                        vIewcrstatus.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                        vIewcrstatus.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
			        list.Add(vIewcrstatus);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the schema-only overload over SELECT A.*, so the condition may refer to
        /// alias A, and the parameters accompany it to GetData.
        /// </summary>
        public List<view_CRStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData($@"SELECT A.* FROM {schema}.[view_CRStatus] A {condition}", parameters);
                List<view_CRStatus> list = new List<view_CRStatus>();
                view_CRStatus vIewcrstatus;
                foreach (DataRow row in table.Rows)
                {
                    vIewcrstatus = new view_CRStatus();
                    if (row["StatusId"] != null && row["StatusId"] != DBNull.Value)
                        vIewcrstatus.StatusId = ((Guid)row["StatusId"]);
                    if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                        vIewcrstatus.StatusName = Convert.ToString(row["StatusName"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        vIewcrstatus.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        vIewcrstatus.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        vIewcrstatus.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        vIewcrstatus.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    if (row["inactive"] != null && row["inactive"] != DBNull.Value)
                        vIewcrstatus.inactive = Convert.ToBoolean(row["inactive"]);
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        vIewcrstatus.TextColor = Convert.ToString(row["TextColor"]);
                    if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                        vIewcrstatus.BackColor = Convert.ToString(row["BackColor"]);
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                        vIewcrstatus.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                        vIewcrstatus.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
			        list.Add(vIewcrstatus);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns objects built by ToList from only the chosen columns, with paging when take is
        /// positive; the columns and condition text are inserted into the SQL unchanged.
        /// </summary>
        public List<view_CRStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // A non-positive take means no paging, and skip is then unused; for example, take
                // 0 with skip 10 loads all matching rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[view_CRStatus] A {condition}", parameters);
                }
                else
                {
                    // Note the argument order skip, take: for example, take 5 with skip 15 reaches
                    // GetDataRows as 15, 5.
                    table = _dataContext.GetDataRows($@"SELECT {columns} FROM {schema}.[view_CRStatus] A {condition}", skip, take, parameters);
                }
                return table.ToList<view_CRStatus>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns an object for the first row of the result, or null when the result is empty; put
        /// any ordering needed to choose that row into the condition.
        /// </summary>
        public view_CRStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData($@"SELECT A.* FROM {schema}.[view_CRStatus] A {condition}", parameters);
                if(table.Rows.Count > 0)
                {
                    view_CRStatus vIewcrstatus = new view_CRStatus();
                    // The break stops after the first row, so only that row's values are copied
                    // even if the query matched many.
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["StatusId"] != null && row["StatusId"] != DBNull.Value)
                            vIewcrstatus.StatusId = ((Guid)row["StatusId"]);
                        if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                            vIewcrstatus.StatusName = Convert.ToString(row["StatusName"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            vIewcrstatus.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            vIewcrstatus.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                            vIewcrstatus.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                            vIewcrstatus.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        if (row["inactive"] != null && row["inactive"] != DBNull.Value)
                            vIewcrstatus.inactive = Convert.ToBoolean(row["inactive"]);
                        if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                            vIewcrstatus.TextColor = Convert.ToString(row["TextColor"]);
                        if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                            vIewcrstatus.BackColor = Convert.ToString(row["BackColor"]);
                        if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                            vIewcrstatus.CreateFullName = Convert.ToString(row["CreateFullName"]);
                        if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                            vIewcrstatus.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
			            break; // take only 1
                    }
                    return vIewcrstatus;
                }
                // Returned when the query matched no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null for an empty result; otherwise the projected single-object table is
        /// converted by ToObject, which therefore always receives at least one row.
        /// </summary>
        public view_CRStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[view_CRStatus] A {condition}", parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<ElleDor.view_CRStatus>();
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
