/*
 * Reads the view_HRTimekeepingMachine database view in a schema the caller names on each call, and
 * returns its rows either as raw DataTables or as view_HRTimekeepingMachine objects. Every method
 * builds one SELECT by joining the schema, the view name and a tail the caller writes, such as a
 * WHERE or ORDER BY clause. It then hands that SELECT and any parameter values to the injected
 * IDataContext. Some object-returning methods copy each column by hand and skip null and DBNull
 * values. When the caller picks the columns instead, the ToList and ToObject extensions do the
 * mapping. No state is kept between calls beyond the data context.
 */
using System;
using System.Collections.Generic;
using System.Data;

using ElleDor;

using System.Text.Json;


namespace TalneTor
{
    /// <summary>
    /// Each method runs a new query through the data context and keeps nothing from it, so one
    /// instance can serve several schemas in turn.
    /// </summary>
    public class MVIewhrtimekeepingmachine : IVIewhrtimekeepingmachine
    {
        #region Constructors

        /// <summary>
        /// Set once by the constructor and shared by every query method; the constructor does not
        /// check it, so a null here only shows up as an exception on the first query.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewhrtimekeepingmachine(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the unmapped table, so callers get every view column as the database delivers
        /// it.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                // With no tail, every row and column of the view is read; for example, schema
                // "dbo" gives SELECT * FROM dbo.[view_HRTimekeepingMachine].
                return _dataContext.GetData(string.Concat("SELECT * FROM ", schema, ".[view_HRTimekeepingMachine]"));
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the data context's error unchanged.
                throw;
            }
        }
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Unlike the other filtered methods, this query gives the view no alias A, so a
                // condition written with A. prefixes would not resolve here. The space after the
                // view name lets the condition start directly with WHERE.
                return _dataContext.GetData(string.Concat("SELECT * FROM ", schema, ".[view_HRTimekeepingMachine] ", condition), parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole view in the given schema as objects, since this overload has no
        /// condition.
        /// </summary>
        public List<view_HRTimekeepingMachine> GetListObject(string schema)
        {
            try
            {
                // Both GetListObject overloads and GetObject select every view column, and the
                // per-column copy below relies on that: reading a column name that is absent from
                // the result throws.
                var dt = _dataContext.GetData(string.Concat("SELECT * FROM ", schema, ".[view_HRTimekeepingMachine]"));
                var listResult = new List<view_HRTimekeepingMachine>();
                view_HRTimekeepingMachine obj;
                foreach (DataRow dr in dt.Rows)
                {
                    obj = new view_HRTimekeepingMachine();
                    // Each property is set only when its column holds a value, so a NULL column
                    // leaves the property at the default of the new object. MachineID,
                    // FK_OrganizationID and RowVersion use direct casts, so their columns must
                    // already be Guid or byte array. The other columns go through Convert, which
                    // throws if, say, Port holds a number outside the Int32 range.
                    if (dr["MachineID"] != null && dr["MachineID"] != DBNull.Value) obj.MachineID = (Guid)dr["MachineID"];
                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value) obj.ShortCode = Convert.ToString(dr["ShortCode"]);
                    if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value) obj.FK_OrganizationID = (Guid)dr["FK_OrganizationID"];
                    if (dr["MachineCode"] != null && dr["MachineCode"] != DBNull.Value) obj.MachineCode = Convert.ToString(dr["MachineCode"]);
                    if (dr["MachineName"] != null && dr["MachineName"] != DBNull.Value) obj.MachineName = Convert.ToString(dr["MachineName"]);
                    if (dr["Location"] != null && dr["Location"] != DBNull.Value) obj.Location = Convert.ToString(dr["Location"]);
                    if (dr["IPAddress"] != null && dr["IPAddress"] != DBNull.Value) obj.IPAddress = Convert.ToString(dr["IPAddress"]);
                    if (dr["Port"] != null && dr["Port"] != DBNull.Value) obj.Port = Convert.ToInt32(dr["Port"]);
                    if (dr["PasswordMachine"] != null && dr["PasswordMachine"] != DBNull.Value) obj.PasswordMachine = Convert.ToString(dr["PasswordMachine"]);
                    if (dr["MachineNumber"] != null && dr["MachineNumber"] != DBNull.Value) obj.MachineNumber = Convert.ToInt32(dr["MachineNumber"]);
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value) obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value) obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value) obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value) obj.RowVersion = (Byte[])dr["RowVersion"];
                    if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value) obj.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                    if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value) obj.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]);
                    if (dr["ModifyUserFullname"] != null && dr["ModifyUserFullname"] != DBNull.Value) obj.ModifyUserFullname = Convert.ToString(dr["ModifyUserFullname"]);
                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) obj.ShortName = Convert.ToString(dr["ShortName"]);
                    if (dr["IsComming"] != null && dr["IsComming"] != DBNull.Value) obj.IsComming = Convert.ToBoolean(dr["IsComming"]);

                    listResult.Add(obj);
                }

                // With no rows the list comes back empty, not null.
                return listResult;
            }
            catch
            {
                throw;
            }
        }
        public List<view_HRTimekeepingMachine> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Selects A.* under the alias A, so the condition can filter or sort by
                // A.-qualified columns; schema "dbo" with condition "WHERE A.Inactive = 0" gives
                // SELECT A.* FROM dbo.[view_HRTimekeepingMachine] A WHERE A.Inactive = 0.
                var dt = _dataContext.GetData(string.Concat("SELECT A.* FROM ", schema, ".[view_HRTimekeepingMachine] A ", condition), parameters);
                var listResult = new List<view_HRTimekeepingMachine>();
                view_HRTimekeepingMachine obj;
                foreach (DataRow dr in dt.Rows)
                {
                    obj = new view_HRTimekeepingMachine();
                    // Same null-skipping copy as the unfiltered overload; a column added to the
                    // view needs a matching line in all three hand-written copies in this class.
                    if (dr["MachineID"] != null && dr["MachineID"] != DBNull.Value) obj.MachineID = (Guid)dr["MachineID"];
                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value) obj.ShortCode = Convert.ToString(dr["ShortCode"]);
                    if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value) obj.FK_OrganizationID = (Guid)dr["FK_OrganizationID"];
                    if (dr["MachineCode"] != null && dr["MachineCode"] != DBNull.Value) obj.MachineCode = Convert.ToString(dr["MachineCode"]);
                    if (dr["MachineName"] != null && dr["MachineName"] != DBNull.Value) obj.MachineName = Convert.ToString(dr["MachineName"]);
                    if (dr["Location"] != null && dr["Location"] != DBNull.Value) obj.Location = Convert.ToString(dr["Location"]);
                    if (dr["IPAddress"] != null && dr["IPAddress"] != DBNull.Value) obj.IPAddress = Convert.ToString(dr["IPAddress"]);
                    if (dr["Port"] != null && dr["Port"] != DBNull.Value) obj.Port = Convert.ToInt32(dr["Port"]);
                    if (dr["PasswordMachine"] != null && dr["PasswordMachine"] != DBNull.Value) obj.PasswordMachine = Convert.ToString(dr["PasswordMachine"]);
                    if (dr["MachineNumber"] != null && dr["MachineNumber"] != DBNull.Value) obj.MachineNumber = Convert.ToInt32(dr["MachineNumber"]);
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value) obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value) obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value) obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value) obj.RowVersion = (Byte[])dr["RowVersion"];
                    if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value) obj.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                    if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value) obj.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]);
                    if (dr["ModifyUserFullname"] != null && dr["ModifyUserFullname"] != DBNull.Value) obj.ModifyUserFullname = Convert.ToString(dr["ModifyUserFullname"]);
                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) obj.ShortName = Convert.ToString(dr["ShortName"]);
                    if (dr["IsComming"] != null && dr["IsComming"] != DBNull.Value) obj.IsComming = Convert.ToBoolean(dr["IsComming"]);

                    listResult.Add(obj);
                }

                return listResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only the columns the caller lists and pages the result when take is positive.
        /// </summary>
        public List<view_HRTimekeepingMachine> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                var dt = new System.Data.DataTable();
                // A take of zero or below means no paging: the whole filtered result is fetched
                // and skip plays no part, so take 0 with skip 20 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // columns is inserted as written, so it may be A.* or a list such as
                    // A.MachineID, A.MachineName.
                    dt = _dataContext.GetData(string.Concat("SELECT ", columns, " FROM ", schema, ".[view_HRTimekeepingMachine] A ", condition), parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, the reverse of this method's parameter
                    // order; take 10 with skip 20 passes 20 and then 10.
                    dt = _dataContext.GetDataRows(string.Concat("SELECT ", columns, " FROM ", schema, ".[view_HRTimekeepingMachine] A ", condition), skip, take, parameters);
                }
                // Because columns may name only part of the view, the rows go through the ToList
                // extension instead of the hand-written copy, which indexes every view column by
                // name and would throw on a missing one.
                return dt.ToList<view_HRTimekeepingMachine>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first matching row as an object, or null when nothing matches.
        /// </summary>
        public view_HRTimekeepingMachine GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData(string.Concat("SELECT A.* FROM ", schema, ".[view_HRTimekeepingMachine] A ", condition), parameters);
                // Zero rows yield null rather than an empty object, so callers must test the
                // result before use.
                if (dt.Rows.Count > 0)
                {
                    var obj = new view_HRTimekeepingMachine();
                    // The loop maps the first row and then breaks, so only that row is used; when
                    // the condition can match several rows, its ORDER BY decides which one comes
                    // back.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["MachineID"] != null && dr["MachineID"] != DBNull.Value) obj.MachineID = (Guid)dr["MachineID"];
                        if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value) obj.ShortCode = Convert.ToString(dr["ShortCode"]);
                        if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value) obj.FK_OrganizationID = (Guid)dr["FK_OrganizationID"];
                        if (dr["MachineCode"] != null && dr["MachineCode"] != DBNull.Value) obj.MachineCode = Convert.ToString(dr["MachineCode"]);
                        if (dr["MachineName"] != null && dr["MachineName"] != DBNull.Value) obj.MachineName = Convert.ToString(dr["MachineName"]);
                        if (dr["Location"] != null && dr["Location"] != DBNull.Value) obj.Location = Convert.ToString(dr["Location"]);
                        if (dr["IPAddress"] != null && dr["IPAddress"] != DBNull.Value) obj.IPAddress = Convert.ToString(dr["IPAddress"]);
                        if (dr["Port"] != null && dr["Port"] != DBNull.Value) obj.Port = Convert.ToInt32(dr["Port"]);
                        if (dr["PasswordMachine"] != null && dr["PasswordMachine"] != DBNull.Value) obj.PasswordMachine = Convert.ToString(dr["PasswordMachine"]);
                        if (dr["MachineNumber"] != null && dr["MachineNumber"] != DBNull.Value) obj.MachineNumber = Convert.ToInt32(dr["MachineNumber"]);
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value) obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value) obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value) obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value) obj.RowVersion = (Byte[])dr["RowVersion"];
                        if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value) obj.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                        if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value) obj.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]);
                        if (dr["ModifyUserFullname"] != null && dr["ModifyUserFullname"] != DBNull.Value) obj.ModifyUserFullname = Convert.ToString(dr["ModifyUserFullname"]);
                        if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) obj.ShortName = Convert.ToString(dr["ShortName"]);
                        if (dr["IsComming"] != null && dr["IsComming"] != DBNull.Value) obj.IsComming = Convert.ToBoolean(dr["IsComming"]);

                        break;
                    }

                    return obj;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-object counterpart of GetListObjectLimit, without paging; columns chooses what is
        /// read.
        /// </summary>
        public view_HRTimekeepingMachine GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData(string.Concat("SELECT ", columns, " FROM ", schema, ".[view_HRTimekeepingMachine] A ", condition), parameters);
                // The row count is checked here, so an empty result gives null instead of being
                // handed to ToObject.
                if (dt.Rows.Count > 0)
                {
                    // Mapping is left to ToObject because columns may cover only part of the view;
                    // which row it reads when several match is decided inside that extension.
                    return dt.ToObject<view_HRTimekeepingMachine>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
