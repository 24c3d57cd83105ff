/*
 * Reads rows from the view_AccountObjectListAll view in a schema the caller names, through an
 * injected data context, and returns them as a DataTable, a list of view_AccountObjectListAll
 * objects or a single object. Each query is built as text: the schema goes before the view name
 * and the caller's condition goes after it, while parameter values are passed separately to the
 * data context. The two list methods and GetObject copy columns into objects one field at a time
 * and set a property only when the column is neither null nor DBNull, so missing values keep the
 * object's defaults. The Limit variants take a caller-chosen column list and leave the mapping to
 * ToList or ToObject on the table. The only state is the context, so the methods can be called in
 * any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;
namespace TalneTor
{
    public class MVIewaccountobjectlistall : IVIewaccountobjectlistall
    {
        /// <summary>
        /// Assigned once in the constructor and never reassigned; every method below runs its query
        /// through this context.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored without a null check, so a null argument surfaces as a
        /// NullReferenceException on the first query rather than here.
        /// </summary>
        public MVIewaccountobjectlistall(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            // The bare throw rethrows with the original stack trace, so any exception from the
            // data context reaches the caller unchanged.
            try
            {
                return _dataContext.GetData("SELECT * FROM " + @schema + ".[view_AccountObjectListAll]");
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// The condition is appended after a space, so it must carry its own keyword, such as a
        /// WHERE or ORDER BY clause. A null or empty condition concatenates as nothing and returns
        /// the full view, like the overload above.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + @schema + ".[view_AccountObjectListAll] "+condition+"", parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the entire view and maps every row; an empty view gives an empty list, never null.
        /// </summary>
        public List<view_AccountObjectListAll> GetListObject(string schema)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + @schema + ".[view_AccountObjectListAll]");
                var results = new List<view_AccountObjectListAll>();
                // One new object per row, added in the order the DataTable holds them.
                foreach (DataRow dr in dataTable.Rows)
                {
                    var view_AccountObjectListAll = new view_AccountObjectListAll();
                    // The DataRow indexer throws ArgumentException for a column the result lacks,
                    // so the query must return every column read below. Guid columns are cast
                    // directly, so a value of any other type throws InvalidCastException, which
                    // propagates.
                    if (dr["EmployeeID"] != null && dr["EmployeeID"] != DBNull.Value)
                        view_AccountObjectListAll.EmployeeID = (Guid)dr["EmployeeID"];
                    if (dr["EMCODE"] != null && dr["EMCODE"] != DBNull.Value)
                        view_AccountObjectListAll.EMCODE = Convert.ToString(dr["EMCODE"]);

                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                        view_AccountObjectListAll.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);

                    if (dr["NICKNAME"] != null && dr["NICKNAME"] != DBNull.Value)
                        view_AccountObjectListAll.NICKNAME = Convert.ToString(dr["NICKNAME"]);

                    if (dr["NICKNAMECODE"] != null && dr["NICKNAMECODE"] != DBNull.Value)
                        view_AccountObjectListAll.NICKNAMECODE = Convert.ToString(dr["NICKNAMECODE"]);
                    if (dr["UnsignName"] != null && dr["UnsignName"] != DBNull.Value)
                        view_AccountObjectListAll.UnsignName = Convert.ToString(dr["UnsignName"]);
                    if (dr["OBFullName"] != null && dr["OBFullName"] != DBNull.Value)
                        view_AccountObjectListAll.OBFullName = Convert.ToString(dr["OBFullName"]);

                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        view_AccountObjectListAll.Id = Convert.ToString(dr["Id"]);

                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                        view_AccountObjectListAll.ShortName = Convert.ToString(dr["ShortName"]);

                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                        view_AccountObjectListAll.DepartmentName = Convert.ToString(dr["DepartmentName"]);

                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                        view_AccountObjectListAll.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);

                    if (dr["OrganizationID"] != null && dr["OrganizationID"] != DBNull.Value)
                        view_AccountObjectListAll.OrganizationID = (Guid)dr["OrganizationID"];

                    if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value)
                        view_AccountObjectListAll.DepartmentID = (Guid)dr["DepartmentID"];

                    if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != DBNull.Value)
                        view_AccountObjectListAll.SubDepartmentID = (Guid)dr["SubDepartmentID"];
                    if (dr["FK_DepartmentType"] != null && dr["FK_DepartmentType"] != DBNull.Value)
                        view_AccountObjectListAll.FK_DepartmentType = Convert.ToString(dr["FK_DepartmentType"]);

                    if (dr["MarketingGroupFilter"] != null && dr["MarketingGroupFilter"] != DBNull.Value)
                        view_AccountObjectListAll.MarketingGroupFilter = Convert.ToInt32(dr["MarketingGroupFilter"]);

                    // A bit column arrives as bool and passes through. Non-zero numbers convert to
                    // true, and strings must read "True" or "False" in any case, or a
                    // FormatException is thrown.
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        view_AccountObjectListAll.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
                        view_AccountObjectListAll.BranchName = Convert.ToString(dr["BranchName"]);

                    if (dr["TeamName"] != null && dr["TeamName"] != DBNull.Value)
                        view_AccountObjectListAll.TeamName = Convert.ToString(dr["TeamName"]);

                    // The object is added even when every column was null, in which case it holds
                    // only default values.
                    results.Add(view_AccountObjectListAll);
                }
                return results;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The view is aliased as A, so the condition may refer to columns as A.Name. SELECT A.*
        /// returns the same column set as the first overload, so the same field-by-field mapping
        /// applies.
        /// </summary>
        public List<view_AccountObjectListAll> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + @schema + ".[view_AccountObjectListAll] A "+condition+"",parameters);
                var results = new List<view_AccountObjectListAll>();
                foreach (DataRow dr in dataTable.Rows)
                {
                    var view_AccountObjectListAll = new view_AccountObjectListAll();
                    if (dr["EmployeeID"] != null && dr["EmployeeID"] != DBNull.Value)
                        view_AccountObjectListAll.EmployeeID = (Guid)dr["EmployeeID"];
                    if (dr["EMCODE"] != null && dr["EMCODE"] != DBNull.Value)
                        view_AccountObjectListAll.EMCODE = Convert.ToString(dr["EMCODE"]);

                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                        view_AccountObjectListAll.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);

                    if (dr["NICKNAME"] != null && dr["NICKNAME"] != DBNull.Value)
                        view_AccountObjectListAll.NICKNAME = Convert.ToString(dr["NICKNAME"]);

                    if (dr["NICKNAMECODE"] != null && dr["NICKNAMECODE"] != DBNull.Value)
                        view_AccountObjectListAll.NICKNAMECODE = Convert.ToString(dr["NICKNAMECODE"]);
                    if (dr["UnsignName"] != null && dr["UnsignName"] != DBNull.Value)
                        view_AccountObjectListAll.UnsignName = Convert.ToString(dr["UnsignName"]);
                    if (dr["OBFullName"] != null && dr["OBFullName"] != DBNull.Value)
                        view_AccountObjectListAll.OBFullName = Convert.ToString(dr["OBFullName"]);

                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        view_AccountObjectListAll.Id = Convert.ToString(dr["Id"]);

                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                        view_AccountObjectListAll.ShortName = Convert.ToString(dr["ShortName"]);

                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                        view_AccountObjectListAll.DepartmentName = Convert.ToString(dr["DepartmentName"]);

                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                        view_AccountObjectListAll.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);

                    if (dr["OrganizationID"] != null && dr["OrganizationID"] != DBNull.Value)
                        view_AccountObjectListAll.OrganizationID = (Guid)dr["OrganizationID"];

                    if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value)
                        view_AccountObjectListAll.DepartmentID = (Guid)dr["DepartmentID"];

                    if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != DBNull.Value)
                        view_AccountObjectListAll.SubDepartmentID = (Guid)dr["SubDepartmentID"];
                    if (dr["FK_DepartmentType"] != null && dr["FK_DepartmentType"] != DBNull.Value)
                        view_AccountObjectListAll.FK_DepartmentType = Convert.ToString(dr["FK_DepartmentType"]);

                    if (dr["MarketingGroupFilter"] != null && dr["MarketingGroupFilter"] != DBNull.Value)
                        view_AccountObjectListAll.MarketingGroupFilter = Convert.ToInt32(dr["MarketingGroupFilter"]);

                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        view_AccountObjectListAll.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
                        view_AccountObjectListAll.BranchName = Convert.ToString(dr["BranchName"]);

                    if (dr["TeamName"] != null && dr["TeamName"] != DBNull.Value)
                        view_AccountObjectListAll.TeamName = Convert.ToString(dr["TeamName"]);

                    results.Add(view_AccountObjectListAll);
                }
                return results;
            }
            catch
            {
                throw ;
            }
        }

        /// <summary>
        /// Columns are inserted verbatim, e.g. "A.EmployeeID, A.TeamName". The rows are mapped by
        /// ToList on the table rather than by hand, so how absent or null columns are treated
        /// depends on that method.
        /// </summary>
        public List<view_AccountObjectListAll> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // A take of zero or less returns every matching row, and skip is then ignored, so
                // take 0 with skip 20 still returns all rows. Any positive take pages the query.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData($"SELECT {columns} FROM {schema}.[view_AccountObjectListAll] A " + condition, parameters);

                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's
                    // parameter order. For example, take 10 with skip 20 is passed as 20 then 10.
                    dataTable = _dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[view_AccountObjectListAll] A " + condition, skip, take, parameters);
                }
                return dataTable.ToList<view_AccountObjectListAll>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when no row matches. Otherwise only one object is built, so the condition's
        /// filter or ORDER BY decides which row that is.
        /// </summary>
        public view_AccountObjectListAll GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + @schema + ".[view_AccountObjectListAll] A " + condition,parameters);

                // The count check makes an empty result return null rather than an object holding
                // only default values.
                if (dataTable.Rows.Count > 0)
                {
                    var view_AccountObjectListAll = new view_AccountObjectListAll();
                    // The return at the end of the loop body exits on the first row, so only the
                    // first row is mapped and any later rows are never read.
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        if (dr["EmployeeID"] != null && dr["EmployeeID"] != DBNull.Value)
                            view_AccountObjectListAll.EmployeeID = (Guid)dr["EmployeeID"];
                        if (dr["EMCODE"] != null && dr["EMCODE"] != DBNull.Value)
                            view_AccountObjectListAll.EMCODE = Convert.ToString(dr["EMCODE"]);

                        if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                            view_AccountObjectListAll.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);

                        if (dr["NICKNAME"] != null && dr["NICKNAME"] != DBNull.Value)
                            view_AccountObjectListAll.NICKNAME = Convert.ToString(dr["NICKNAME"]);

                        if (dr["NICKNAMECODE"] != null && dr["NICKNAMECODE"] != DBNull.Value)
                            view_AccountObjectListAll.NICKNAMECODE = Convert.ToString(dr["NICKNAMECODE"]);
                        if (dr["UnsignName"] != null && dr["UnsignName"] != DBNull.Value)
                            view_AccountObjectListAll.UnsignName = Convert.ToString(dr["UnsignName"]);
                        if (dr["OBFullName"] != null && dr["OBFullName"] != DBNull.Value)
                            view_AccountObjectListAll.OBFullName = Convert.ToString(dr["OBFullName"]);

                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                            view_AccountObjectListAll.Id = Convert.ToString(dr["Id"]);

                        if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                            view_AccountObjectListAll.ShortName = Convert.ToString(dr["ShortName"]);

                        if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                            view_AccountObjectListAll.DepartmentName = Convert.ToString(dr["DepartmentName"]);

                        if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                            view_AccountObjectListAll.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);

                        if (dr["OrganizationID"] != null && dr["OrganizationID"] != DBNull.Value)
                            view_AccountObjectListAll.OrganizationID = (Guid)dr["OrganizationID"];

                        if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value)
                            view_AccountObjectListAll.DepartmentID = (Guid)dr["DepartmentID"];

                        if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != DBNull.Value)
                            view_AccountObjectListAll.SubDepartmentID = (Guid)dr["SubDepartmentID"];
                        if (dr["FK_DepartmentType"] != null && dr["FK_DepartmentType"] != DBNull.Value)
                            view_AccountObjectListAll.FK_DepartmentType = Convert.ToString(dr["FK_DepartmentType"]);

                        if (dr["MarketingGroupFilter"] != null && dr["MarketingGroupFilter"] != DBNull.Value)
                            view_AccountObjectListAll.MarketingGroupFilter = Convert.ToInt32(dr["MarketingGroupFilter"]);

                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            view_AccountObjectListAll.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
                            view_AccountObjectListAll.BranchName = Convert.ToString(dr["BranchName"]);

                        if (dr["TeamName"] != null && dr["TeamName"] != DBNull.Value)
                            view_AccountObjectListAll.TeamName = Convert.ToString(dr["TeamName"]);

                        return view_AccountObjectListAll;
                    }
                    return view_AccountObjectListAll;
                }
                // Callers must handle this null for a query that matches nothing.
                return null;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Like GetObject, but with a caller-chosen column list. The $@ string interpolates columns
        /// as plain text, and the single object comes from ToObject on the table.
        /// </summary>
        public view_AccountObjectListAll GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable =  _dataContext.GetData($@"SELECT {columns} FROM " + @schema + ".[view_AccountObjectListAll] A " + condition, parameters);
                // ToObject is called only when at least one row came back; an empty result returns
                // null without calling it.
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<view_AccountObjectListAll>();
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
