/*
 * Reads HR document rows, joined with employee, department and organization names, from the
 * view_HRDocument view in a schema chosen by the caller. It returns them as a DataTable, a list of
 * view_HRDocument objects, or a single object. Each method concatenates the schema, the bracketed
 * view name and an optional SQL tail, then runs the query through the IDataContext given to the
 * constructor. The full-row methods copy each column by hand and skip DBNull values, while the
 * Limit methods select the requested columns and use MapperExtensionClass to map them. Failures
 * from the data context or from the conversions reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public class MVIewhrdocument : IVIewhrdocument
    {
        /// <summary>
        /// Assigned once in the constructor; every query method reads it, so each call runs against
        /// that one context.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the supplied context as it is; no null check is made here, so a null context
        /// fails only when the first query runs.
        /// </summary>
        public MVIewhrdocument(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole view, every row and column, as an untyped DataTable.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is joined as raw text ahead of the bracketed view name, so a schema
                // of hr gives SELECT * FROM hr.[view_HRDocument].
                string stringsqlSelect = "SELECT * FROM " + schema + ".[view_HRDocument]";

                return _dataContext.GetData(stringsqlSelect);
            }
            catch
            {
                // A bare throw keeps the original exception and stack trace intact for the caller.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after a space and the parameters go straight to GetData, so
        /// the condition must be a full SQL tail such as a WHERE clause.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // This query has no alias A, so conditions must name columns plainly here, unlike
                // in the aliased methods below.
                string stringsqlSelect = "SELECT * FROM " + schema + ".[view_HRDocument] " + condition;

                return _dataContext.GetData(stringsqlSelect, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads every document row and copies its columns into a new view_HRDocument for each row.
        /// </summary>
        public List<view_HRDocument> GetListObject(string schema)
        {
            try
            {
                string stringsqlSelect = "SELECT * FROM " + schema + ".[view_HRDocument]";

                // The whole result is buffered in a DataTable before any mapping, so memory grows
                // with the size of the view.
                var dt = _dataContext.GetData(stringsqlSelect);
                var listResult = new List<view_HRDocument>();
                view_HRDocument row;
                foreach (DataRow dr in dt.Rows)
                {

                    // A new object for each row; any column that is NULL leaves the matching
                    // property at its default.
                    row = new view_HRDocument();


                    // A column is copied only when it is not DBNull.Value, the shared marker for
                    // SQL NULL. If the result set lacks the column name, the indexer throws
                    // instead.
                    if (dr["DocumentId"] != null && dr["DocumentId"] != DBNull.Value)
                    {
                        // The value is cast straight to Guid, so the column must come back as a
                        // uniqueidentifier or the cast throws InvalidCastException.
                        row.DocumentId = ((System.Guid)dr["DocumentId"]);
                    }

                    if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value)
                    {
                        row.FK_EmployeeId = ((System.Guid)dr["FK_EmployeeId"]);
                    }

                    if (dr["FK_DocumentTypeId"] != null && dr["FK_DocumentTypeId"] != DBNull.Value)
                    {
                        row.FK_DocumentTypeId = ((System.Guid)dr["FK_DocumentTypeId"]);
                    }

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a DateTime through and parses a string with
                        // the current culture, throwing FormatException when it cannot.
                        row.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
                    }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        row.CreateUser = (System.Convert.ToString(dr["CreateUser"]));
                    }

                    if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                    {
                        // Path and file name are copied as text only; nothing here touches the
                        // file system.
                        row.FilePath = (System.Convert.ToString(dr["FilePath"]));
                    }

                    if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                    {
                        row.FileNameWithExt = (System.Convert.ToString(dr["FileNameWithExt"]));
                    }

                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        row.Note = (System.Convert.ToString(dr["Note"]));
                    }

                    if (dr["DocumentTypeName"] != null && dr["DocumentTypeName"] != DBNull.Value)
                    {
                        row.DocumentTypeName = (System.Convert.ToString(dr["DocumentTypeName"]));
                    }

                    if (dr["DocumentCode"] != null && dr["DocumentCode"] != DBNull.Value)
                    {
                        row.DocumentCode = (System.Convert.ToString(dr["DocumentCode"]));
                    }

                    if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value)
                    {
                        row.CreateUserFullName = (System.Convert.ToString(dr["CreateUserFullName"]));
                    }

                    if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value)
                    {
                        row.EmployeeName = (System.Convert.ToString(dr["EmployeeName"]));
                    }

                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                    {
                        row.EmployeeCode = (System.Convert.ToString(dr["EmployeeCode"]));
                    }

                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                    {
                        row.SubDepartmentName = (System.Convert.ToString(dr["SubDepartmentName"]));
                    }

                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                    {
                        row.DepartmentName = (System.Convert.ToString(dr["DepartmentName"]));
                    }

                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                    {
                        row.ShortName = (System.Convert.ToString(dr["ShortName"]));
                    }

                    if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value)
                    {
                        row.OrganizationName = (System.Convert.ToString(dr["OrganizationName"]));
                    }

                    // Rows keep the DataTable's order, which without an ORDER BY is whatever the
                    // database returns.
                    listResult.Add(row);
                }


                // No rows gives an empty list, never null.
                return listResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the overload above, but the view is aliased A and the caller's condition
        /// and parameters filter or order the rows.
        /// </summary>
        public List<view_HRDocument> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With schema hr and condition WHERE A.FK_EmployeeId = @p0 the query reads SELECT
                // A.* FROM hr.[view_HRDocument] A WHERE A.FK_EmployeeId = @p0; how the
                // placeholders bind is up to the data context.
                string stringsqlSelect = "SELECT A.* FROM " + schema + ".[view_HRDocument] A " + condition;

                var dt = _dataContext.GetData(stringsqlSelect, parameters);
                var listResult = new List<view_HRDocument>();
                view_HRDocument row;
                // This copying block matches the one in the unfiltered overload and in GetObject;
                // a column added to the view needs all three updated.
                foreach (DataRow dr in dt.Rows)
                {

                    row = new view_HRDocument();


                    if (dr["DocumentId"] != null && dr["DocumentId"] != DBNull.Value)
                    {
                        row.DocumentId = ((System.Guid)dr["DocumentId"]);
                    }

                    if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value)
                    {
                        row.FK_EmployeeId = ((System.Guid)dr["FK_EmployeeId"]);
                    }

                    if (dr["FK_DocumentTypeId"] != null && dr["FK_DocumentTypeId"] != DBNull.Value)
                    {
                        row.FK_DocumentTypeId = ((System.Guid)dr["FK_DocumentTypeId"]);
                    }

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        row.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
                    }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        row.CreateUser = (System.Convert.ToString(dr["CreateUser"]));
                    }

                    if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                    {
                        row.FilePath = (System.Convert.ToString(dr["FilePath"]));
                    }

                    if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                    {
                        row.FileNameWithExt = (System.Convert.ToString(dr["FileNameWithExt"]));
                    }

                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        row.Note = (System.Convert.ToString(dr["Note"]));
                    }

                    if (dr["DocumentTypeName"] != null && dr["DocumentTypeName"] != DBNull.Value)
                    {
                        row.DocumentTypeName = (System.Convert.ToString(dr["DocumentTypeName"]));
                    }

                    if (dr["DocumentCode"] != null && dr["DocumentCode"] != DBNull.Value)
                    {
                        row.DocumentCode = (System.Convert.ToString(dr["DocumentCode"]));
                    }

                    if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value)
                    {
                        row.CreateUserFullName = (System.Convert.ToString(dr["CreateUserFullName"]));
                    }

                    if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value)
                    {
                        row.EmployeeName = (System.Convert.ToString(dr["EmployeeName"]));
                    }

                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                    {
                        row.EmployeeCode = (System.Convert.ToString(dr["EmployeeCode"]));
                    }

                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                    {
                        row.SubDepartmentName = (System.Convert.ToString(dr["SubDepartmentName"]));
                    }

                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                    {
                        row.DepartmentName = (System.Convert.ToString(dr["DepartmentName"]));
                    }

                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                    {
                        row.ShortName = (System.Convert.ToString(dr["ShortName"]));
                    }

                    if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value)
                    {
                        row.OrganizationName = (System.Convert.ToString(dr["OrganizationName"]));
                    }

                    listResult.Add(row);
                }


                return listResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the listed columns, optionally paged, and leaves the row-to-object mapping
        /// to MapperExtensionClass.
        /// </summary>
        public List<view_HRDocument> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            DataTable dt;
            try
            {

                // A take of zero or less always takes the unpaged branch and skip is ignored; for
                // example, take -1 with skip 5 returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {

                    // The columns list is inserted verbatim and may refer to the alias A.
                    string stringSqlSelect = "SELECT " + columns + " FROM " + schema + ".[view_HRDocument] A " + condition;
                    dt = _dataContext.GetData(stringSqlSelect, parameters);
                }
                else
                {
                    string stringSqlSelect = "SELECT " + columns + " FROM " + schema + ".[view_HRDocument] A " + condition;
                    // GetDataRows takes skip before take; with take 25 and skip 50 it is called as
                    // (sql, 50, 25, parameters).
                    dt = _dataContext.GetDataRows(stringSqlSelect, skip, take, parameters);
                }

                // Both branches end in the same mapping call, so paged and full results become
                // objects the same way.
                return MapperExtensionClass.ToList<view_HRDocument>(dt);


            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first document that matches the condition, or null when none does.
        /// </summary>
        public view_HRDocument GetObject(string schema, string condition, params object[] parameters)
        {
            DataTable dt;
            try
            {

                string sqlSelect = "SELECT A.* FROM " + schema + ".[view_HRDocument] A " + condition;

                dt = _dataContext.GetData(sqlSelect, parameters);

                // The row-count check comes before any mapping, so an empty result gives null
                // instead of a default-filled object.
                if (dt.Rows.Count > 0)
                {
                    view_HRDocument result = new view_HRDocument();
                    // Only the first row is read, because the break at the end of the loop body
                    // leaves after one pass.
                    foreach (DataRow dr in dt.Rows)
                    {

                        if (dr["DocumentId"] != null && dr["DocumentId"] != DBNull.Value)
                        {
                            result.DocumentId = ((System.Guid)dr["DocumentId"]);
                        }

                        if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value)
                        {
                            result.FK_EmployeeId = ((System.Guid)dr["FK_EmployeeId"]);
                        }

                        if (dr["FK_DocumentTypeId"] != null && dr["FK_DocumentTypeId"] != DBNull.Value)
                        {
                            result.FK_DocumentTypeId = ((System.Guid)dr["FK_DocumentTypeId"]);
                        }

                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            result.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
                        }

                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            result.CreateUser = (System.Convert.ToString(dr["CreateUser"]));
                        }

                        if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value)
                        {
                            result.FilePath = (System.Convert.ToString(dr["FilePath"]));
                        }

                        if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value)
                        {
                            result.FileNameWithExt = (System.Convert.ToString(dr["FileNameWithExt"]));
                        }

                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        {
                            result.Note = (System.Convert.ToString(dr["Note"]));
                        }

                        if (dr["DocumentTypeName"] != null && dr["DocumentTypeName"] != DBNull.Value)
                        {
                            result.DocumentTypeName = (System.Convert.ToString(dr["DocumentTypeName"]));
                        }

                        if (dr["DocumentCode"] != null && dr["DocumentCode"] != DBNull.Value)
                        {
                            result.DocumentCode = (System.Convert.ToString(dr["DocumentCode"]));
                        }

                        if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value)
                        {
                            result.CreateUserFullName = (System.Convert.ToString(dr["CreateUserFullName"]));
                        }

                        if (dr["EmployeeName"] != null && dr["EmployeeName"] != DBNull.Value)
                        {
                            result.EmployeeName = (System.Convert.ToString(dr["EmployeeName"]));
                        }

                        if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                        {
                            result.EmployeeCode = (System.Convert.ToString(dr["EmployeeCode"]));
                        }

                        if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                        {
                            result.SubDepartmentName = (System.Convert.ToString(dr["SubDepartmentName"]));
                        }

                        if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                        {
                            result.DepartmentName = (System.Convert.ToString(dr["DepartmentName"]));
                        }

                        if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                        {
                            result.ShortName = (System.Convert.ToString(dr["ShortName"]));
                        }

                        if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value)
                        {
                            result.OrganizationName = (System.Convert.ToString(dr["OrganizationName"]));
                        }

                        // With several matches, the row returned depends on the query's row order,
                        // which the condition can fix with an ORDER BY.
                        break;
                    }
                    return result;
                }
                else
                {
                    // Null signals that no document matched.
                    return null;
                }

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps the first matching row of the selected columns through MapperExtensionClass, with
        /// no paging.
        /// </summary>
        public view_HRDocument GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            DataTable dt;
            try
            {
                // The trailing empty string adds nothing, so the text is the same as in
                // GetObjectLimit of the department view.
                string sqlSelect = "SELECT " + columns + " FROM " + schema + ".[view_HRDocument] A " + condition + "";
                dt = _dataContext.GetData(sqlSelect, parameters);

                if (dt.Rows.Count > 0)
                {
                    // Only reached when at least one row exists, so the mapper is never handed an
                    // empty table from here.
                    return MapperExtensionClass.ToObject<view_HRDocument>(dt);
                }
                else
                {
                    // Null tells the caller nothing matched, as in GetObject.
                    return null;
                }

            }
            catch
            {
                throw;
            }
        }
    }
}
