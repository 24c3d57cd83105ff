/*
 * Reads the view_HRAbsenceList view from a caller-chosen schema via IDataContext and returns a raw
 * DataTable, a list of view_HRAbsenceList objects, or the first matching row as one object.
 * Queries are plain strings made of the schema, the bracketed view name and an optional trailing
 * clause, sent with positional parameters to GetData, or to GetDataRows when a page is requested.
 * Full-row reads map thirteen columns by hand, converting Guid columns by unboxing and the rest
 * through Convert, while the Limit variants select caller-named columns and rely on the ToList and
 * ToObject extensions. Apart from the injected context, the class holds no state, so each call
 * runs its query anew.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.Linq;


namespace TalneTor
{
    public class MVIewhrabsencelist : IVIewhrabsencelist
    {
        /// <summary>
        /// The only field; every query in the class goes through it, and it is never reassigned
        /// after construction.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// No null check is made here, so a missing context only fails when a query method first
        /// touches it.
        /// </summary>
        public MVIewhrabsencelist(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // With schema "hr" the text becomes SELECT * FROM hr.[view_HRAbsenceList]; the
                // schema must already be a valid name because it is inserted as given.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRAbsenceList]");
            }

            catch
            {
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is joined after a single space with no table alias, so it has to
                // be a full clause and cannot use A. prefixes that the other condition methods
                // allow.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRAbsenceList] " + condition, parameters);
            }

            catch
            {
                throw;
            }
        }

        public List<view_HRAbsenceList> GetListObject(string schema)
        {
            try
            {
                // Every column of the view comes back, so each name read below must exist in it;
                // the DataRow indexer throws on an unknown column name instead of returning null.
                var dTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRAbsenceList]");
                List<view_HRAbsenceList> list = new List<view_HRAbsenceList>();
                view_HRAbsenceList obj;
                foreach (DataRow row in dTable.Rows)
                {
                    obj = new view_HRAbsenceList();

                    // The (Guid) cast is an unbox, so it works only when the column arrives as a
                    // Guid; a string holding a GUID would throw InvalidCastException, while DBNull
                    // is skipped by the check and leaves Guid.Empty.
                    if (row["Id"] != null && row["Id"] != DBNull.Value) { obj.Id = (Guid)row["Id"]; }

                    if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value) { obj.FK_EmployeeId = (Guid)row["FK_EmployeeId"]; }

                    if (row["Note"] != null && row["Note"] != DBNull.Value) { obj.Note = Convert.ToString(row["Note"]); }

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { obj.CreateUser = Convert.ToString(row["CreateUser"]); }

                    // Convert.ToDateTime also parses a string value, unlike the Guid casts, so a
                    // text date column would still map; DBNull leaves DateTime.MinValue.
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { obj.CreateDate = Convert.ToDateTime(row["CreateDate"]); }

                    // Convert.ToBoolean turns a numeric bit value into false for 0 and true for
                    // any other number, and a null Inactive leaves the property false.
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { obj.Inactive = Convert.ToBoolean(row["Inactive"]); }

                    if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value) { obj.CRFullName = Convert.ToString(row["CRFullName"]); }

                    if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value) { obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]); }

                    if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value) { obj.EmployeeName = Convert.ToString(row["EmployeeName"]); }

                    if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value) { obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]); }

                    if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value) { obj.DepartmentName = Convert.ToString(row["DepartmentName"]); }

                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value) { obj.ShortName = Convert.ToString(row["ShortName"]); }

                    // OrganizationID is unboxed like Id and FK_EmployeeId, so all three Guid
                    // columns share the rule that the stored type must be exactly Guid.
                    if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value) { obj.OrganizationID = (Guid)row["OrganizationID"]; }

                    list.Add(obj);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<view_HRAbsenceList> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The alias A is declared after the view name so the condition can say
                // A.FK_EmployeeId; this mapping repeats the schema-only overload and GetObject, so
                // a column change needs all three updated.
                var dTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRAbsenceList] A " + condition, parameters);

                List<view_HRAbsenceList> list = new List<view_HRAbsenceList>();
                view_HRAbsenceList obj;
                foreach (DataRow row in dTable.Rows)
                {
                    obj = new view_HRAbsenceList();

                    if (row["Id"] != null && row["Id"] != DBNull.Value) { obj.Id = (Guid)row["Id"]; }

                    if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value) { obj.FK_EmployeeId = (Guid)row["FK_EmployeeId"]; }

                    if (row["Note"] != null && row["Note"] != DBNull.Value) { obj.Note = Convert.ToString(row["Note"]); }

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { obj.CreateUser = Convert.ToString(row["CreateUser"]); }

                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { obj.CreateDate = Convert.ToDateTime(row["CreateDate"]); }

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { obj.Inactive = Convert.ToBoolean(row["Inactive"]); }

                    if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value) { obj.CRFullName = Convert.ToString(row["CRFullName"]); }

                    if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value) { obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]); }

                    if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value) { obj.EmployeeName = Convert.ToString(row["EmployeeName"]); }

                    if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value) { obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]); }

                    if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value) { obj.DepartmentName = Convert.ToString(row["DepartmentName"]); }

                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value) { obj.ShortName = Convert.ToString(row["ShortName"]); }

                    if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value) { obj.OrganizationID = (Guid)row["OrganizationID"]; }


                    list.Add(obj);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<view_HRAbsenceList> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dTable;

                // A take of zero or below means no paging: GetData runs and skip is not used, so
                // take -1, skip 5 still returns every row.
                if ((take <= 0) || (take == 0 && skip == 0))
                {
                    dTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRAbsenceList] A " + condition, parameters);
                }
                else
                {
                    // Paging only applies for a positive take; the call passes skip, then take, so
                    // take 25 with skip 50 sends (50, 25).
                    dTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRAbsenceList] A " + condition, skip, take, parameters);
                }

                // Only the columns named in columns are selected, so properties whose columns were
                // left out depend on how ToList treats absent columns.
                return dTable.ToList<view_HRAbsenceList>();
            }
            catch
            {
                throw;
            }
        }

        public view_HRAbsenceList GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is expected to narrow the view to one row, but nothing enforces
                // it; the rows after the first are read but never mapped.
                var dTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRAbsenceList] A " + condition, parameters);
                view_HRAbsenceList obj;
                if (dTable.Rows.Count > 0)
                {
                    obj = new view_HRAbsenceList();
                    // A fresh object is made only when at least one row exists, and the break
                    // below limits mapping to the first row.
                    foreach (DataRow row in dTable.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value) { obj.Id = (Guid)row["Id"]; }

                        if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value) { obj.FK_EmployeeId = (Guid)row["FK_EmployeeId"]; }

                        if (row["Note"] != null && row["Note"] != DBNull.Value) { obj.Note = Convert.ToString(row["Note"]); }

                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { obj.CreateUser = Convert.ToString(row["CreateUser"]); }

                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { obj.CreateDate = Convert.ToDateTime(row["CreateDate"]); }

                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { obj.Inactive = Convert.ToBoolean(row["Inactive"]); }

                        if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value) { obj.CRFullName = Convert.ToString(row["CRFullName"]); }

                        if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value) { obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]); }

                        if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value) { obj.EmployeeName = Convert.ToString(row["EmployeeName"]); }

                        if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value) { obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]); }

                        if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value) { obj.DepartmentName = Convert.ToString(row["DepartmentName"]); }

                        if (row["ShortName"] != null && row["ShortName"] != DBNull.Value) { obj.ShortName = Convert.ToString(row["ShortName"]); }

                        if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value) { obj.OrganizationID = (Guid)row["OrganizationID"]; }

                        // Without this break a multi-row result would overwrite the properties
                        // with each later row and end with the values of the last one.
                        break;
                    }

                    return obj;
                }

                // An empty result returns null, which lets callers tell "not found" apart from a
                // row whose columns were all DBNull.
                return null;
            }
            catch
            {
                throw;
            }
        }

        public view_HRAbsenceList GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns text is inserted between SELECT and FROM unchanged and may use the A
                // alias, such as "A.Id, A.EmployeeName".
                var dTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRAbsenceList] A " + condition, parameters);

                if (dTable.Rows.Count > 0)
                {
                    // Reached only with one or more rows, so ToObject never receives an empty
                    // table from this method.
                    return dTable.ToObject<view_HRAbsenceList>();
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
