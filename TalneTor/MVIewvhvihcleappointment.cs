/*
 * Reads appointment rows from the database view view_VHVihcleAppointment and returns them as raw
 * DataTables or as view_VHVihcleAppointment objects. Each method builds a SELECT string from the
 * caller's schema, the view name and, in some overloads, a column list and a trailing condition
 * clause. It then passes that string, with any parameters, to the injected data context. The
 * full-row methods copy each column onto the entity by hand and skip DBNull values. The
 * column-limited methods instead pass the table to the ToList or ToObject extensions. The only
 * state kept between calls is the data context given to the constructor, so the methods can be
 * called in any order.
 */
using ElleDor;
using TalneTor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.Json;


namespace TalneTor
{
    /// <summary>
    /// Implements IVIewvhvihcleappointment as read-only access to the appointment view. It has no
    /// insert, update or delete members. Every query goes through the single data context held in
    /// _dataContext.
    /// </summary>
    public class MVIewvhvihcleappointment : IVIewvhvihcleappointment
    {
        #region
        /// <summary>
        /// The only dependency. It is set once by the constructor and used by every query method to
        /// run the SQL text, optionally with parameters and row paging.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Stores the data context as given, with no null check. If a null context is passed,
        /// construction still succeeds, and the first query call then throws a
        /// NullReferenceException.
        /// </summary>
        public MVIewvhvihcleappointment(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Get

        /// <summary>
        /// Returns every row and column of the view as a DataTable, with no filter. For schema
        /// "dbo" the text sent is SELECT * FROM dbo.[view_VHVihcleAppointment].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // In each method the catch block rethrows the exception unchanged, with its stack
            // trace kept. Database and conversion errors therefore reach the caller as they were
            // raised.
            try
            {
                // The schema goes in unbracketed before the bracketed view name, so the caller
                // must pass it already in valid identifier form.
                string sql = $"SELECT * FROM {schema}.[view_VHVihcleAppointment]";

                return _dataContext.GetData(sql);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same query as the parameterless overload, but the condition text is appended verbatim
        /// after the view name, and the parameters go with it to the data context. This query
        /// declares no table alias. A condition that refers to A.column works in the other
        /// overloads but fails here, while a bare column name such as WHERE InActive = 0 works in
        /// all of them.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // An empty condition gives the same unfiltered query as the first overload. The
                // condition can also hold ORDER BY or any other clause that is legal after a FROM
                // item.
                string sql = $"SELECT * FROM {schema}.[view_VHVihcleAppointment] {condition}";
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole view and maps each row to a new view_VHVihcleAppointment, copying the
        /// columns by hand one property at a time. An empty view gives an empty list, never null.
        /// Each column named below must exist in the result, because reading a DataRow by a column
        /// name it lacks throws an ArgumentException. SELECT * keeps that true as long as the view
        /// has all of them.
        /// </summary>
        public List<view_VHVihcleAppointment> GetListObject(string schema)
        {
            try
            {
                string sql = $"SELECT * FROM {schema}.[view_VHVihcleAppointment]";
                // The DataTable holds the whole result in memory before mapping starts, so the
                // list and the table both hold every row until the method returns.
                DataTable dt = _dataContext.GetData(sql);
                 List<view_VHVihcleAppointment> list = new List<view_VHVihcleAppointment>();
              
                view_VHVihcleAppointment entity;
                // A fresh entity is made for each row, so no two list items share an object even
                // though the variable is declared outside the loop.
                foreach (DataRow dr in dt.Rows)
                {
                    entity = new view_VHVihcleAppointment();

                    // Every column gets the same guard. It is assigned only when the value is
                    // neither null nor DBNull, so a NULL in the database leaves the property at
                    // whatever the entity's constructor sets.
                    if (dr["AppointmentId"] != null && dr["AppointmentId"] != DBNull.Value)
                    {
                        // A direct unboxing cast rather than a Convert call. The column must come
                        // back as a Guid (for example SQL Server uniqueidentifier), otherwise an
                        // InvalidCastException is thrown. A string holding a GUID is not accepted.
                        entity.AppointmentId = (Guid)dr["AppointmentId"];
                    }
                    if (dr["Subject"] != null && dr["Subject"] != DBNull.Value)
                    {
                        entity.Subject = Convert.ToString(dr["Subject"]);
                    }
                    if (dr["StartLocation"] != null && dr["StartLocation"] != DBNull.Value)
                    {
                        entity.StartLocation = Convert.ToString(dr["StartLocation"]);
                    }
                    if (dr["EndLocation"] != null && dr["EndLocation"] != DBNull.Value)
                    {
                        entity.EndLocation = Convert.ToString(dr["EndLocation"]);
                    }
                    if (dr["StartTime"] != null && dr["StartTime"] != DBNull.Value)
                    {
                        entity.StartTime = Convert.ToDateTime(dr["StartTime"]);
                    }
                    if (dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
                    {
                        entity.EndTime = Convert.ToDateTime(dr["EndTime"]);
                    }
                    if (dr["IsAllDay"] != null && dr["IsAllDay"] != DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bit or bool value as is and any nonzero
                        // number as true. It also parses the strings "True" and "False" without
                        // regard to case, while other strings throw a FormatException.
                        entity.IsAllDay = Convert.ToBoolean(dr["IsAllDay"]);
                    }
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        entity.Note = Convert.ToString(dr["Note"]);
                    }
                    if (dr["FK_Vihcle"] != null && dr["FK_Vihcle"] != DBNull.Value)
                    {
                        entity.FK_Vihcle = Convert.ToString(dr["FK_Vihcle"]);
                    }
                    if (dr["FK_Type"] != null && dr["FK_Type"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts smaller and larger integer types and decimals. A
                        // value outside the Int32 range throws an OverflowException, and a
                        // fractional decimal is rounded to the nearest even integer (2.5 becomes
                        // 2).
                        entity.FK_Type = Convert.ToInt32(dr["FK_Type"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        entity.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a DateTime through unchanged. A string value
                        // is parsed with the current culture, so the same text can give different
                        // dates on machines with different regional settings.
                        entity.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["InActive"] != null && dr["InActive"] != DBNull.Value)
                    {
                        entity.InActive = Convert.ToBoolean(dr["InActive"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        entity.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        entity.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["FK_Driver"] != null && dr["FK_Driver"] != DBNull.Value)
                    {
                        entity.FK_Driver = Convert.ToString(dr["FK_Driver"]);
                    }
                    if (dr["PickupDate"] != null && dr["PickupDate"] != DBNull.Value)
                    {
                        entity.PickupDate = Convert.ToDateTime(dr["PickupDate"]);
                    }
                    if (dr["DropoffDate"] != null && dr["DropoffDate"] != DBNull.Value)
                    {
                        entity.DropoffDate = Convert.ToDateTime(dr["DropoffDate"]);
                    }
                    if (dr["DRIFullName"] != null && dr["DRIFullName"] != DBNull.Value)
                    {
                        entity.DRIFullName = Convert.ToString(dr["DRIFullName"]);
                    }
                    if (dr["TenXe"] != null && dr["TenXe"] != DBNull.Value)
                    {
                        entity.TenXe = Convert.ToString(dr["TenXe"]);
                    }
                    if (dr["VHStatus"] != null && dr["VHStatus"] != DBNull.Value)
                    {
                        entity.VHStatus = Convert.ToInt32(dr["VHStatus"]);
                    }
                    if (dr["VHSStatusName"] != null && dr["VHSStatusName"] != DBNull.Value)
                    {
                        entity.VHSStatusName = Convert.ToString(dr["VHSStatusName"]);
                    }
                    if (dr["StatusColor"] != null && dr["StatusColor"] != DBNull.Value)
                    {
                        entity.StatusColor = Convert.ToString(dr["StatusColor"]);
                    }
                    if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
                    {
                        entity.TypeName = Convert.ToString(dr["TypeName"]);
                    }
                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                    {
                        entity.Color = Convert.ToString(dr["Color"]);
                    }
                    if (dr["CREFullName"] != null && dr["CREFullName"] != DBNull.Value)
                    {
                        entity.CREFullName = Convert.ToString(dr["CREFullName"]);
                    }
                    if (dr["MODFullName"] != null && dr["MODFullName"] != DBNull.Value)
                    {
                        entity.MODFullName = Convert.ToString(dr["MODFullName"]);
                    }
                    if (dr["UserLogin"] != null && dr["UserLogin"] != DBNull.Value)
                    {
                        entity.UserLogin = Convert.ToString(dr["UserLogin"]);
                    }
                    if (dr["PasswordLogin"] != null && dr["PasswordLogin"] != DBNull.Value)
                    {
                        entity.PasswordLogin = Convert.ToString(dr["PasswordLogin"]);
                    }
                    if (dr["ApiLink"] != null && dr["ApiLink"] != DBNull.Value)
                    {
                        entity.ApiLink = Convert.ToString(dr["ApiLink"]);
                    }
                    if (dr["ApiKey"] != null && dr["ApiKey"] != DBNull.Value)
                    {
                        entity.ApiKey = Convert.ToString(dr["ApiKey"]);
                    }
                    if (dr["GroupId"] != null && dr["GroupId"] != DBNull.Value)
                    {
                        entity.GroupId = Convert.ToInt32(dr["GroupId"]);
                    }
                    if (dr["GroupKey"] != null && dr["GroupKey"] != DBNull.Value)
                    {
                        entity.GroupKey = Convert.ToString(dr["GroupKey"]);
                    }
                    if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
                    {
                        entity.GroupName = Convert.ToString(dr["GroupName"]);
                    }
                    if (dr["ContactName"] != null && dr["ContactName"] != DBNull.Value)
                    {
                        entity.ContactName = Convert.ToString(dr["ContactName"]);
                    }
                    if (dr["ContactPhone"] != null && dr["ContactPhone"] != DBNull.Value)
                    {
                        entity.ContactPhone = Convert.ToString(dr["ContactPhone"]);
                    }
                    if (dr["DriverAssignDate"] != null && dr["DriverAssignDate"] != DBNull.Value)
                    {
                        entity.DriverAssignDate = Convert.ToDateTime(dr["DriverAssignDate"]);
                    }
                    if (dr["DriverAssignFullName"] != null && dr["DriverAssignFullName"] != DBNull.Value)
                    {
                        entity.DriverAssignFullName = Convert.ToString(dr["DriverAssignFullName"]);
                    }
                    if (dr["StatusBackgroundColor"] != null && dr["StatusBackgroundColor"] != DBNull.Value)
                    {
                        entity.StatusBackgroundColor = Convert.ToString(dr["StatusBackgroundColor"]);
                    }
                    if (dr["AppointmentCode"] != null && dr["AppointmentCode"] != DBNull.Value)
                    {
                        entity.AppointmentCode = Convert.ToString(dr["AppointmentCode"]);
                    }
                    if (dr["CompanyShortName"] != null && dr["CompanyShortName"] != DBNull.Value)
                    {
                        entity.CompanyShortName = Convert.ToString(dr["CompanyShortName"]);
                    }
                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
                    {
                        entity.BranchName = Convert.ToString(dr["BranchName"]);
                    }
                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                    {
                        entity.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                    }
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                    {
                        entity.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    }
                    if (dr["TeamName"] != null && dr["TeamName"] != DBNull.Value)
                    {
                        entity.TeamName = Convert.ToString(dr["TeamName"]);
                    }
                    // The entity is added only after all columns are copied. If any conversion
                    // throws, the whole call fails and no partial list is returned.
                    list.Add(entity);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The filtered form of the full-row mapping. It uses the same per-column copy as the
        /// parameterless overload, but the view gets alias A so the condition may use qualified
        /// names such as A.FK_Driver. Zero matching rows give an empty list.
        /// </summary>
        public List<view_VHVihcleAppointment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A.* keeps every view column in the result, which the hand mapping below needs. A
                // condition that adds joins does not break the mapping, since only A's columns are
                // selected.
                string sql = $"SELECT A.* FROM {schema}.[view_VHVihcleAppointment] A {condition}";
                DataTable dt = _dataContext.GetData(sql, parameters);
                List<view_VHVihcleAppointment> list = new List<view_VHVihcleAppointment>();
              
                view_VHVihcleAppointment entity;
                // The mapping body repeats the parameterless overload's column by column. Any
                // column added to or renamed in the view has to be changed in each of the three
                // hand-written blocks in this class.
                foreach (DataRow dr in dt.Rows)
                {
                    entity = new view_VHVihcleAppointment();

                    if (dr["AppointmentId"] != null && dr["AppointmentId"] != DBNull.Value)
                    {
                        entity.AppointmentId = (Guid)dr["AppointmentId"];
                    }
                    if (dr["Subject"] != null && dr["Subject"] != DBNull.Value)
                    {
                        entity.Subject = Convert.ToString(dr["Subject"]);
                    }
                    if (dr["StartLocation"] != null && dr["StartLocation"] != DBNull.Value)
                    {
                        entity.StartLocation = Convert.ToString(dr["StartLocation"]);
                    }
                    if (dr["EndLocation"] != null && dr["EndLocation"] != DBNull.Value)
                    {
                        entity.EndLocation = Convert.ToString(dr["EndLocation"]);
                    }
                    if (dr["StartTime"] != null && dr["StartTime"] != DBNull.Value)
                    {
                        entity.StartTime = Convert.ToDateTime(dr["StartTime"]);
                    }
                    if (dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
                    {
                        entity.EndTime = Convert.ToDateTime(dr["EndTime"]);
                    }
                    if (dr["IsAllDay"] != null && dr["IsAllDay"] != DBNull.Value)
                    {
                        entity.IsAllDay = Convert.ToBoolean(dr["IsAllDay"]);
                    }
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        entity.Note = Convert.ToString(dr["Note"]);
                    }
                    if (dr["FK_Vihcle"] != null && dr["FK_Vihcle"] != DBNull.Value)
                    {
                        entity.FK_Vihcle = Convert.ToString(dr["FK_Vihcle"]);
                    }
                    if (dr["FK_Type"] != null && dr["FK_Type"] != DBNull.Value)
                    {
                        entity.FK_Type = Convert.ToInt32(dr["FK_Type"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        entity.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        entity.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["InActive"] != null && dr["InActive"] != DBNull.Value)
                    {
                        entity.InActive = Convert.ToBoolean(dr["InActive"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        entity.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        entity.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["FK_Driver"] != null && dr["FK_Driver"] != DBNull.Value)
                    {
                        entity.FK_Driver = Convert.ToString(dr["FK_Driver"]);
                    }
                    if (dr["PickupDate"] != null && dr["PickupDate"] != DBNull.Value)
                    {
                        entity.PickupDate = Convert.ToDateTime(dr["PickupDate"]);
                    }
                    if (dr["DropoffDate"] != null && dr["DropoffDate"] != DBNull.Value)
                    {
                        entity.DropoffDate = Convert.ToDateTime(dr["DropoffDate"]);
                    }
                    if (dr["DRIFullName"] != null && dr["DRIFullName"] != DBNull.Value)
                    {
                        entity.DRIFullName = Convert.ToString(dr["DRIFullName"]);
                    }
                    if (dr["TenXe"] != null && dr["TenXe"] != DBNull.Value)
                    {
                        entity.TenXe = Convert.ToString(dr["TenXe"]);
                    }
                    if (dr["VHStatus"] != null && dr["VHStatus"] != DBNull.Value)
                    {
                        entity.VHStatus = Convert.ToInt32(dr["VHStatus"]);
                    }
                    if (dr["VHSStatusName"] != null && dr["VHSStatusName"] != DBNull.Value)
                    {
                        entity.VHSStatusName = Convert.ToString(dr["VHSStatusName"]);
                    }
                    if (dr["StatusColor"] != null && dr["StatusColor"] != DBNull.Value)
                    {
                        entity.StatusColor = Convert.ToString(dr["StatusColor"]);
                    }
                    if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
                    {
                        entity.TypeName = Convert.ToString(dr["TypeName"]);
                    }
                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                    {
                        entity.Color = Convert.ToString(dr["Color"]);
                    }
                    if (dr["CREFullName"] != null && dr["CREFullName"] != DBNull.Value)
                    {
                        entity.CREFullName = Convert.ToString(dr["CREFullName"]);
                    }
                    if (dr["MODFullName"] != null && dr["MODFullName"] != DBNull.Value)
                    {
                        entity.MODFullName = Convert.ToString(dr["MODFullName"]);
                    }
                    if (dr["UserLogin"] != null && dr["UserLogin"] != DBNull.Value)
                    {
                        entity.UserLogin = Convert.ToString(dr["UserLogin"]);
                    }
                    if (dr["PasswordLogin"] != null && dr["PasswordLogin"] != DBNull.Value)
                    {
                        entity.PasswordLogin = Convert.ToString(dr["PasswordLogin"]);
                    }
                    if (dr["ApiLink"] != null && dr["ApiLink"] != DBNull.Value)
                    {
                        entity.ApiLink = Convert.ToString(dr["ApiLink"]);
                    }
                    if (dr["ApiKey"] != null && dr["ApiKey"] != DBNull.Value)
                    {
                        entity.ApiKey = Convert.ToString(dr["ApiKey"]);
                    }
                    if (dr["GroupId"] != null && dr["GroupId"] != DBNull.Value)
                    {
                        entity.GroupId = Convert.ToInt32(dr["GroupId"]);
                    }
                    if (dr["GroupKey"] != null && dr["GroupKey"] != DBNull.Value)
                    {
                        entity.GroupKey = Convert.ToString(dr["GroupKey"]);
                    }
                    if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
                    {
                        entity.GroupName = Convert.ToString(dr["GroupName"]);
                    }
                    if (dr["ContactName"] != null && dr["ContactName"] != DBNull.Value)
                    {
                        entity.ContactName = Convert.ToString(dr["ContactName"]);
                    }
                    if (dr["ContactPhone"] != null && dr["ContactPhone"] != DBNull.Value)
                    {
                        entity.ContactPhone = Convert.ToString(dr["ContactPhone"]);
                    }
                    if (dr["DriverAssignDate"] != null && dr["DriverAssignDate"] != DBNull.Value)
                    {
                        entity.DriverAssignDate = Convert.ToDateTime(dr["DriverAssignDate"]);
                    }
                    if (dr["DriverAssignFullName"] != null && dr["DriverAssignFullName"] != DBNull.Value)
                    {
                        entity.DriverAssignFullName = Convert.ToString(dr["DriverAssignFullName"]);
                    }
                    if (dr["StatusBackgroundColor"] != null && dr["StatusBackgroundColor"] != DBNull.Value)
                    {
                        entity.StatusBackgroundColor = Convert.ToString(dr["StatusBackgroundColor"]);
                    }
                    if (dr["AppointmentCode"] != null && dr["AppointmentCode"] != DBNull.Value)
                    {
                        entity.AppointmentCode = Convert.ToString(dr["AppointmentCode"]);
                    }
                    if (dr["CompanyShortName"] != null && dr["CompanyShortName"] != DBNull.Value)
                    {
                        entity.CompanyShortName = Convert.ToString(dr["CompanyShortName"]);
                    }
                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
                    {
                        entity.BranchName = Convert.ToString(dr["BranchName"]);
                    }
                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                    {
                        entity.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                    }
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                    {
                        entity.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    }
                    if (dr["TeamName"] != null && dr["TeamName"] != DBNull.Value)
                    {
                        entity.TeamName = Convert.ToString(dr["TeamName"]);
                    }
                    list.Add(entity);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns a page of rows with a caller-chosen column list. The columns and condition are
        /// inserted verbatim, and the view is aliased A. The hand mapping is not used because a
        /// narrowed column list would lack columns it reads; the table goes to the ToList extension
        /// instead.
        /// </summary>
        public List<view_VHVihcleAppointment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // Holds the result of whichever branch runs below. Both branches build identical
                // SQL text and differ only in the data context call.
                DataTable dt;
                // A take of zero or below selects the unpaged path, and skip is then ignored. For
                // example, take 0 with skip 40 returns every matching row, not rows after the
                // fortieth. The second half of the test is covered by the first, since take == 0
                // already satisfies take <= 0.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // With no paging, this is the same query as GetListObject with a condition,
                    // except that the caller picks the columns. Passing "A.*" makes them equal.
                    string sql = $"SELECT {columns} FROM {schema}.[view_VHVihcleAppointment] A {condition}";
                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql = $"SELECT {columns} FROM {schema}.[view_VHVihcleAppointment] A {condition}";
                    // The data context takes skip before take, the reverse of this method's own
                    // parameter order. For take 20 and skip 40 the call is GetDataRows(sql, 40,
                    // 20, parameters). The condition should normally carry an ORDER BY so that
                    // pages are repeatable, depending on how GetDataRows pages.
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                // Mapping is delegated to the ToList extension on DataTable rather than the
                // per-column copy used above. Null handling and type conversion for this result
                // are therefore decided there.
                List<view_VHVihcleAppointment> list = dt.ToList<view_VHVihcleAppointment>();
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs the filtered query and maps only the first returned row to an entity, or returns
        /// null when nothing matches. The result depends on row order, so a condition that can
        /// match several rows should include an ORDER BY to make the chosen row predictable.
        /// </summary>
        public view_VHVihcleAppointment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = $"SELECT A.* FROM {schema}.[view_VHVihcleAppointment] A {condition}";
                DataTable dt = _dataContext.GetData(sql, parameters);
                // An empty result returns null rather than an empty entity, so callers must check
                // for null before reading properties.
                if (dt.Rows.Count > 0)
                {
                    // The entity is created once outside the loop because only one row is ever
                    // mapped into it.
                    view_VHVihcleAppointment entity = new view_VHVihcleAppointment();
                    // The loop is used only to reach the first row. The break at its end stops
                    // after one pass, so rows beyond the first are read from the database but
                    // ignored.
                    foreach (DataRow dr in dt.Rows)
                    {

                        // Same per-column guard and conversions as in GetListObject. A column that
                        // is NULL in the first row leaves that property at its constructor value.
                        if (dr["AppointmentId"] != null && dr["AppointmentId"] != DBNull.Value)
                        {
                            entity.AppointmentId = (Guid)dr["AppointmentId"];
                        }
                        if (dr["Subject"] != null && dr["Subject"] != DBNull.Value)
                        {
                            entity.Subject = Convert.ToString(dr["Subject"]);
                        }
                        if (dr["StartLocation"] != null && dr["StartLocation"] != DBNull.Value)
                        {
                            entity.StartLocation = Convert.ToString(dr["StartLocation"]);
                        }
                        if (dr["EndLocation"] != null && dr["EndLocation"] != DBNull.Value)
                        {
                            entity.EndLocation = Convert.ToString(dr["EndLocation"]);
                        }
                        if (dr["StartTime"] != null && dr["StartTime"] != DBNull.Value)
                        {
                            entity.StartTime = Convert.ToDateTime(dr["StartTime"]);
                        }
                        if (dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
                        {
                            entity.EndTime = Convert.ToDateTime(dr["EndTime"]);
                        }
                        if (dr["IsAllDay"] != null && dr["IsAllDay"] != DBNull.Value)
                        {
                            entity.IsAllDay = Convert.ToBoolean(dr["IsAllDay"]);
                        }
                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        {
                            entity.Note = Convert.ToString(dr["Note"]);
                        }
                        if (dr["FK_Vihcle"] != null && dr["FK_Vihcle"] != DBNull.Value)
                        {
                            entity.FK_Vihcle = Convert.ToString(dr["FK_Vihcle"]);
                        }
                        if (dr["FK_Type"] != null && dr["FK_Type"] != DBNull.Value)
                        {
                            entity.FK_Type = Convert.ToInt32(dr["FK_Type"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            entity.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            entity.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["InActive"] != null && dr["InActive"] != DBNull.Value)
                        {
                            entity.InActive = Convert.ToBoolean(dr["InActive"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            entity.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            entity.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        if (dr["FK_Driver"] != null && dr["FK_Driver"] != DBNull.Value)
                        {
                            entity.FK_Driver = Convert.ToString(dr["FK_Driver"]);
                        }
                        if (dr["PickupDate"] != null && dr["PickupDate"] != DBNull.Value)
                        {
                            entity.PickupDate = Convert.ToDateTime(dr["PickupDate"]);
                        }
                        if (dr["DropoffDate"] != null && dr["DropoffDate"] != DBNull.Value)
                        {
                            entity.DropoffDate = Convert.ToDateTime(dr["DropoffDate"]);
                        }
                        if (dr["DRIFullName"] != null && dr["DRIFullName"] != DBNull.Value)
                        {
                            entity.DRIFullName = Convert.ToString(dr["DRIFullName"]);
                        }
                        if (dr["TenXe"] != null && dr["TenXe"] != DBNull.Value)
                        {
                            entity.TenXe = Convert.ToString(dr["TenXe"]);
                        }
                        if (dr["VHStatus"] != null && dr["VHStatus"] != DBNull.Value)
                        {
                            entity.VHStatus = Convert.ToInt32(dr["VHStatus"]);
                        }
                        if (dr["VHSStatusName"] != null && dr["VHSStatusName"] != DBNull.Value)
                        {
                            entity.VHSStatusName = Convert.ToString(dr["VHSStatusName"]);
                        }
                        if (dr["StatusColor"] != null && dr["StatusColor"] != DBNull.Value)
                        {
                            entity.StatusColor = Convert.ToString(dr["StatusColor"]);
                        }
                        if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
                        {
                            entity.TypeName = Convert.ToString(dr["TypeName"]);
                        }
                        if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                        {
                            entity.Color = Convert.ToString(dr["Color"]);
                        }
                        if (dr["CREFullName"] != null && dr["CREFullName"] != DBNull.Value)
                        {
                            entity.CREFullName = Convert.ToString(dr["CREFullName"]);
                        }
                        if (dr["MODFullName"] != null && dr["MODFullName"] != DBNull.Value)
                        {
                            entity.MODFullName = Convert.ToString(dr["MODFullName"]);
                        }
                        if (dr["UserLogin"] != null && dr["UserLogin"] != DBNull.Value)
                        {
                            entity.UserLogin = Convert.ToString(dr["UserLogin"]);
                        }
                        if (dr["PasswordLogin"] != null && dr["PasswordLogin"] != DBNull.Value)
                        {
                            entity.PasswordLogin = Convert.ToString(dr["PasswordLogin"]);
                        }
                        if (dr["ApiLink"] != null && dr["ApiLink"] != DBNull.Value)
                        {
                            entity.ApiLink = Convert.ToString(dr["ApiLink"]);
                        }
                        if (dr["ApiKey"] != null && dr["ApiKey"] != DBNull.Value)
                        {
                            entity.ApiKey = Convert.ToString(dr["ApiKey"]);
                        }
                        if (dr["GroupId"] != null && dr["GroupId"] != DBNull.Value)
                        {
                            entity.GroupId = Convert.ToInt32(dr["GroupId"]);
                        }
                        if (dr["GroupKey"] != null && dr["GroupKey"] != DBNull.Value)
                        {
                            entity.GroupKey = Convert.ToString(dr["GroupKey"]);
                        }
                        if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
                        {
                            entity.GroupName = Convert.ToString(dr["GroupName"]);
                        }
                        if (dr["ContactName"] != null && dr["ContactName"] != DBNull.Value)
                        {
                            entity.ContactName = Convert.ToString(dr["ContactName"]);
                        }
                        if (dr["ContactPhone"] != null && dr["ContactPhone"] != DBNull.Value)
                        {
                            entity.ContactPhone = Convert.ToString(dr["ContactPhone"]);
                        }
                        if (dr["DriverAssignDate"] != null && dr["DriverAssignDate"] != DBNull.Value)
                        {
                            entity.DriverAssignDate = Convert.ToDateTime(dr["DriverAssignDate"]);
                        }
                        if (dr["DriverAssignFullName"] != null && dr["DriverAssignFullName"] != DBNull.Value)
                        {
                            entity.DriverAssignFullName = Convert.ToString(dr["DriverAssignFullName"]);
                        }
                        if (dr["StatusBackgroundColor"] != null && dr["StatusBackgroundColor"] != DBNull.Value)
                        {
                            entity.StatusBackgroundColor = Convert.ToString(dr["StatusBackgroundColor"]);
                        }
                        if (dr["AppointmentCode"] != null && dr["AppointmentCode"] != DBNull.Value)
                        {
                            entity.AppointmentCode = Convert.ToString(dr["AppointmentCode"]);
                        }
                        if (dr["CompanyShortName"] != null && dr["CompanyShortName"] != DBNull.Value)
                        {
                            entity.CompanyShortName = Convert.ToString(dr["CompanyShortName"]);
                        }
                        if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
                        {
                            entity.BranchName = Convert.ToString(dr["BranchName"]);
                        }
                        if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                        {
                            entity.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                        }
                        if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                        {
                            entity.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                        }
                        if (dr["TeamName"] != null && dr["TeamName"] != DBNull.Value)
                        {
                            entity.TeamName = Convert.ToString(dr["TeamName"]);
                        }
                        // Leaves the loop after the first row. Without this, later rows would
                        // overwrite the properties one by one, and a NULL in a later row would
                        // leave the earlier row's value in place, mixing data from different
                        // records.
                        break;
                    }
                    // Reached only when at least one row was returned, so the entity returned here
                    // is never null.
                    return entity;
                }
                // Reached only when the query matched no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-row lookup with a caller-chosen column list. It uses the alias A and passes the
        /// condition verbatim, like GetListObjectLimit, but it has no paging. Returns null when no
        /// row matches. Otherwise the table goes to the ToObject extension, so unselected
        /// properties keep whatever ToObject leaves.
        /// </summary>
        public view_VHVihcleAppointment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Unlike GetObject, this method does not need every view column. The caller can
                // select, for example, "A.AppointmentId, A.Subject" and read only those properties
                // from the result.
                string sql = $"SELECT {columns} FROM {schema}.[view_VHVihcleAppointment] A {condition}";
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    // The whole table, not a single row, is passed to ToObject. Which row it maps
                    // when several match is decided inside that extension, so the condition should
                    // narrow the result to one row if a particular record is needed.
                    view_VHVihcleAppointment entity = dt.ToObject<view_VHVihcleAppointment>();
                    return entity;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #endregion
    }

}
