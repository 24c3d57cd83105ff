/*
 * Reads and writes rows of the VHVihcleAppointment table through an injected IDataContext. The SQL
 * text is built by splicing in the caller's schema name, and in several overloads a
 * caller-supplied condition or column list; values travel as alternating parameter-name and value
 * arguments. Read methods return either a raw DataTable, objects mapped field by field from each
 * row, or objects built by the ToList and ToObject extensions. Insert, update and delete each
 * issue one statement per call, and the batch variants loop over a list calling the single-item
 * method. Every try block rethrows unchanged, so error handling is left to callers.
 */
using ElleDor;
using System;
using System.Net.Http;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
namespace TalneTor
{
    /// <summary>
    /// Implementation of IVHvihcleappointment whose public methods all take the schema name first
    /// and place it before the bracketed table name, so a call with schema dbo targets
    /// dbo.[VHVihcleAppointment].
    /// </summary>
    public class MVHvihcleappointment : IVHvihcleappointment
    {
        /// <summary>
        /// The only state in the class: every query and command runs through this context, and it
        /// is assigned only in the constructor.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Stores the supplied context without checking it; a null context is not caught here and
        /// surfaces as a NullReferenceException on the first method call.
        /// </summary>
        public MVHvihcleappointment(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #region Get Object
        /// <summary>
        /// Returns the table's rows as an unmapped DataTable, exactly as the data context's GetData
        /// produces it.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // Identifiers cannot be SQL parameters, so the schema is interpolated into the
                // text; for schema dbo the statement reads SELECT * FROM
                // dbo.[VHVihcleAppointment].
                return _dataContext.GetData($@"SELECT * FROM {schema}.[VHVihcleAppointment]");
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact, so
                // this try block changes no behavior; the same holds for every catch in the class.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after a single space and the table has no alias here, so the
        /// condition should begin with a clause such as WHERE or ORDER BY and name columns
        /// unqualified. A condition written for the A-aliased overloads below, such as WHERE
        /// A.InActive = 0, does not fit this query.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The parameters array is forwarded untouched to GetData, so its names must match
                // the placeholders the condition uses.
                return _dataContext.GetData($@"SELECT * FROM {schema}.[VHVihcleAppointment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole table and maps each row by hand, giving one object per row in the order
        /// GetData returns them; an empty table gives an empty list.
        /// </summary>
        public List<VHVihcleAppointment> GetListObject(string schema)
        {
            try
            {
                // SELECT * is needed because the mapping below reads all 23 columns by name, and
                // the DataRow indexer throws ArgumentException when a named column is absent from
                // the result.
                DataTable tbl = _dataContext.GetData($@"SELECT * FROM {schema}.[VHVihcleAppointment]");
                List<VHVihcleAppointment> lst = new List<VHVihcleAppointment>();
                foreach (DataRow item in tbl.Rows)
                {
                    // A fresh object per row means a field whose cell is NULL keeps its initial
                    // value instead of inheriting a value from an earlier row.
                    VHVihcleAppointment _VHVihcleAppointment = new VHVihcleAppointment();
                    // Each field is copied only when the cell is neither null nor DBNull.Value. So
                    // a NULL StartTime, for instance, leaves StartTime at its initial value
                    // instead of reaching Convert.ToDateTime, which cannot convert DBNull.
                    if (item["AppointmentId"] != null && item["AppointmentId"] != DBNull.Value)
                    {
                        // AppointmentId is unboxed with a direct cast rather than Convert, so the
                        // column must come back as a boxed Guid; a string or binary value here
                        // throws InvalidCastException.
                        _VHVihcleAppointment.AppointmentId = (Guid)item["AppointmentId"];
                    }
                    if (item["Subject"] != null && item["Subject"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.Subject = Convert.ToString(item["Subject"]);
                    }
                    if (item["StartLocation"] != null && item["StartLocation"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.StartLocation = Convert.ToString(item["StartLocation"]);
                    }
                    if (item["EndLocation"] != null && item["EndLocation"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.EndLocation = Convert.ToString(item["EndLocation"]);
                    }
                    if (item["StartTime"] != null && item["StartTime"] != DBNull.Value)
                    {
                        // Convert.ToDateTime returns a DateTime cell unchanged but parses a string
                        // cell using the current culture, so a text column would be read according
                        // to the culture settings in effect.
                        _VHVihcleAppointment.StartTime = Convert.ToDateTime(item["StartTime"]);
                    }
                    if (item["EndTime"] != null && item["EndTime"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.EndTime = Convert.ToDateTime(item["EndTime"]);
                    }
                    if (item["IsAllDay"] != null && item["IsAllDay"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps a numeric cell to true when it is non-zero, so a
                        // column holding 1 yields true and 0 yields false.
                        _VHVihcleAppointment.IsAllDay = Convert.ToBoolean(item["IsAllDay"]);
                    }
                    if (item["Note"] != null && item["Note"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.Note = Convert.ToString(item["Note"]);
                    }
                    if (item["FK_Vihcle"] != null && item["FK_Vihcle"] != DBNull.Value)
                    {
                        // Foreign key values are held as strings whatever their column type;
                        // Convert.ToString turns a Guid cell, for example, into its hyphenated
                        // text form.
                        _VHVihcleAppointment.FK_Vihcle = Convert.ToString(item["FK_Vihcle"]);
                    }
                    if (item["FK_Type"] != null && item["FK_Type"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric cell and rounds a non-integral value
                        // to the nearest even integer, so 2.5 becomes 2.
                        _VHVihcleAppointment.FK_Type = Convert.ToInt32(item["FK_Type"]);
                    }
                    if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.CreateUser = Convert.ToString(item["CreateUser"]);
                    }
                    if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                    }
                    if (item["InActive"] != null && item["InActive"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.InActive = Convert.ToBoolean(item["InActive"]);
                    }
                    if (item["ModifyUser"] != null && item["ModifyUser"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.ModifyUser = Convert.ToString(item["ModifyUser"]);
                    }
                    if (item["ModifyDate"] != null && item["ModifyDate"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.ModifyDate = Convert.ToDateTime(item["ModifyDate"]);
                    }
                    if (item["FK_Driver"] != null && item["FK_Driver"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.FK_Driver = Convert.ToString(item["FK_Driver"]);
                    }
                    if (item["PickupDate"] != null && item["PickupDate"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.PickupDate = Convert.ToDateTime(item["PickupDate"]);
                    }
                    if (item["DropoffDate"] != null && item["DropoffDate"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.DropoffDate = Convert.ToDateTime(item["DropoffDate"]);
                    }
                    if (item["ContactPhone"] != null && item["ContactPhone"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.ContactPhone = Convert.ToString(item["ContactPhone"]);
                    }
                    if (item["ContactName"] != null && item["ContactName"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.ContactName = Convert.ToString(item["ContactName"]);
                    }
                    if (item["DriverAssignDate"] != null && item["DriverAssignDate"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.DriverAssignDate = Convert.ToDateTime(item["DriverAssignDate"]);
                    }
                    if (item["DriverAssignUser"] != null && item["DriverAssignUser"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.DriverAssignUser = Convert.ToString(item["DriverAssignUser"]);
                    }
                    if (item["AppointmentCode"] != null && item["AppointmentCode"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.AppointmentCode = Convert.ToString(item["AppointmentCode"]);
                    }
                    // The object is added only after all 23 fields have been attempted. An
                    // exception on any cell aborts the whole call, so no partial list is returned.
                    lst.Add(_VHVihcleAppointment);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same per-column mapping as the unfiltered overload, but the table carries the
        /// alias A and only A.* is selected. The condition can therefore qualify columns with A.
        /// and can join other tables without their columns entering the result.
        /// </summary>
        public List<VHVihcleAppointment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With condition WHERE A.FK_Vihcle = @v and parameters "@v" followed by a value,
                // in the name-then-value layout used elsewhere in this class, this runs SELECT A.*
                // FROM schema.[VHVihcleAppointment] A WHERE A.FK_Vihcle = @v.
                DataTable tbl = _dataContext.GetData($@"SELECT A.* FROM {schema}.[VHVihcleAppointment] A " + condition, parameters);
                List<VHVihcleAppointment> lst = new List<VHVihcleAppointment>();
                foreach (DataRow item in tbl.Rows)
                {
                    VHVihcleAppointment _VHVihcleAppointment = new VHVihcleAppointment();
                    // The mapping rules are the same as in the unfiltered overload: NULL cells are
                    // skipped, AppointmentId must be a Guid, and every other column goes through
                    // the matching Convert method.
                    if (item["AppointmentId"] != null && item["AppointmentId"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.AppointmentId = (Guid)item["AppointmentId"];
                    }
                    if (item["Subject"] != null && item["Subject"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.Subject = Convert.ToString(item["Subject"]);
                    }
                    if (item["StartLocation"] != null && item["StartLocation"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.StartLocation = Convert.ToString(item["StartLocation"]);
                    }
                    if (item["EndLocation"] != null && item["EndLocation"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.EndLocation = Convert.ToString(item["EndLocation"]);
                    }
                    if (item["StartTime"] != null && item["StartTime"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.StartTime = Convert.ToDateTime(item["StartTime"]);
                    }
                    if (item["EndTime"] != null && item["EndTime"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.EndTime = Convert.ToDateTime(item["EndTime"]);
                    }
                    if (item["IsAllDay"] != null && item["IsAllDay"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.IsAllDay = Convert.ToBoolean(item["IsAllDay"]);
                    }
                    if (item["Note"] != null && item["Note"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.Note = Convert.ToString(item["Note"]);
                    }
                    if (item["FK_Vihcle"] != null && item["FK_Vihcle"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.FK_Vihcle = Convert.ToString(item["FK_Vihcle"]);
                    }
                    if (item["FK_Type"] != null && item["FK_Type"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.FK_Type = Convert.ToInt32(item["FK_Type"]);
                    }
                    if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.CreateUser = Convert.ToString(item["CreateUser"]);
                    }
                    if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                    }
                    if (item["InActive"] != null && item["InActive"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.InActive = Convert.ToBoolean(item["InActive"]);
                    }
                    if (item["ModifyUser"] != null && item["ModifyUser"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.ModifyUser = Convert.ToString(item["ModifyUser"]);
                    }
                    if (item["ModifyDate"] != null && item["ModifyDate"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.ModifyDate = Convert.ToDateTime(item["ModifyDate"]);
                    }
                    if (item["FK_Driver"] != null && item["FK_Driver"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.FK_Driver = Convert.ToString(item["FK_Driver"]);
                    }
                    if (item["PickupDate"] != null && item["PickupDate"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.PickupDate = Convert.ToDateTime(item["PickupDate"]);
                    }
                    if (item["DropoffDate"] != null && item["DropoffDate"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.DropoffDate = Convert.ToDateTime(item["DropoffDate"]);
                    }
                    if (item["ContactPhone"] != null && item["ContactPhone"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.ContactPhone = Convert.ToString(item["ContactPhone"]);
                    }
                    if (item["ContactName"] != null && item["ContactName"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.ContactName = Convert.ToString(item["ContactName"]);
                    }
                    if (item["DriverAssignDate"] != null && item["DriverAssignDate"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.DriverAssignDate = Convert.ToDateTime(item["DriverAssignDate"]);
                    }
                    if (item["DriverAssignUser"] != null && item["DriverAssignUser"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.DriverAssignUser = Convert.ToString(item["DriverAssignUser"]);
                    }
                    if (item["AppointmentCode"] != null && item["AppointmentCode"] != DBNull.Value)
                    {
                        _VHVihcleAppointment.AppointmentCode = Convert.ToString(item["AppointmentCode"]);
                    }
                    lst.Add(_VHVihcleAppointment);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Paged or column-limited read: columns becomes the select list verbatim, and rows are
        /// turned into objects by the ToList extension. This path therefore never goes through the
        /// hand-written by-name mapping used above.
        /// </summary>
        public List<VHVihcleAppointment> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tbl;
                // Any take of zero or less selects the unpaged branch whatever skip is; for
                // instance, take 0 with skip 20 returns every matching row, not rows from the
                // twenty-first onward.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The condition follows the alias A, as in the filtered list overload, so it
                    // may use A.-qualified column names.
                    tbl = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[VHVihcleAppointment] A " + condition, parameters);
                }
                else
                {
                    // A positive take hands paging to GetDataRows, passing skip before take; a
                    // call with take 10 and skip 20 therefore calls GetDataRows(sql, 20, 10,
                    // parameters).
                    tbl = _dataContext.GetDataRows($@"SELECT {columns} FROM {schema}.[VHVihcleAppointment] A " + condition, skip, take, parameters);
                }
                // Both branches converge here, so element mapping is the same for paged and
                // unpaged reads.
                return tbl.ToList<VHVihcleAppointment>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Fetches one appointment by primary key and returns null when no row matches, so callers
        /// must test the result before using it.
        /// </summary>
        public VHVihcleAppointment GetObject(string schema, Guid AppointmentId)
        {
            try
            {
                // The key is passed as the pair "@AppointmentId" and its value, the same
                // name-then-value layout the insert and update calls use for their parameter
                // lists.
                DataTable tbl = _dataContext.GetData($@"SELECT * FROM {schema}.[VHVihcleAppointment] where AppointmentId=@AppointmentId", "@AppointmentId", AppointmentId);
                // This guard means an empty result returns null rather than an object holding only
                // initial values.
                if (tbl.Rows.Count > 0)
                {
                    VHVihcleAppointment _VHVihcleAppointment = new VHVihcleAppointment();
                    // The foreach serves only to reach the first row; the break after the mapping
                    // means at most one row is copied into the single object created above.
                    foreach (DataRow item in tbl.Rows)
                    {
                        if (item["AppointmentId"] != null && item["AppointmentId"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.AppointmentId = (Guid)item["AppointmentId"];
                        }
                        if (item["Subject"] != null && item["Subject"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.Subject = Convert.ToString(item["Subject"]);
                        }
                        if (item["StartLocation"] != null && item["StartLocation"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.StartLocation = Convert.ToString(item["StartLocation"]);
                        }
                        if (item["EndLocation"] != null && item["EndLocation"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.EndLocation = Convert.ToString(item["EndLocation"]);
                        }
                        if (item["StartTime"] != null && item["StartTime"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.StartTime = Convert.ToDateTime(item["StartTime"]);
                        }
                        if (item["EndTime"] != null && item["EndTime"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.EndTime = Convert.ToDateTime(item["EndTime"]);
                        }
                        if (item["IsAllDay"] != null && item["IsAllDay"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.IsAllDay = Convert.ToBoolean(item["IsAllDay"]);
                        }
                        if (item["Note"] != null && item["Note"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.Note = Convert.ToString(item["Note"]);
                        }
                        if (item["FK_Vihcle"] != null && item["FK_Vihcle"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.FK_Vihcle = Convert.ToString(item["FK_Vihcle"]);
                        }
                        if (item["FK_Type"] != null && item["FK_Type"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.FK_Type = Convert.ToInt32(item["FK_Type"]);
                        }
                        if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.CreateUser = Convert.ToString(item["CreateUser"]);
                        }
                        if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                        }
                        if (item["InActive"] != null && item["InActive"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.InActive = Convert.ToBoolean(item["InActive"]);
                        }
                        if (item["ModifyUser"] != null && item["ModifyUser"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.ModifyUser = Convert.ToString(item["ModifyUser"]);
                        }
                        if (item["ModifyDate"] != null && item["ModifyDate"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.ModifyDate = Convert.ToDateTime(item["ModifyDate"]);
                        }
                        if (item["FK_Driver"] != null && item["FK_Driver"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.FK_Driver = Convert.ToString(item["FK_Driver"]);
                        }
                        if (item["PickupDate"] != null && item["PickupDate"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.PickupDate = Convert.ToDateTime(item["PickupDate"]);
                        }
                        if (item["DropoffDate"] != null && item["DropoffDate"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.DropoffDate = Convert.ToDateTime(item["DropoffDate"]);
                        }
                        if (item["ContactPhone"] != null && item["ContactPhone"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.ContactPhone = Convert.ToString(item["ContactPhone"]);
                        }
                        if (item["ContactName"] != null && item["ContactName"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.ContactName = Convert.ToString(item["ContactName"]);
                        }
                        if (item["DriverAssignDate"] != null && item["DriverAssignDate"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.DriverAssignDate = Convert.ToDateTime(item["DriverAssignDate"]);
                        }
                        if (item["DriverAssignUser"] != null && item["DriverAssignUser"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.DriverAssignUser = Convert.ToString(item["DriverAssignUser"]);
                        }
                        if (item["AppointmentCode"] != null && item["AppointmentCode"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.AppointmentCode = Convert.ToString(item["AppointmentCode"]);
                        }
                        // Leaving here stops any further row from overwriting the fields already
                        // copied.
                        break;
                    }
                    return _VHVihcleAppointment;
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
        /// Runs the same aliased query as the filtered list overload but maps only the first row.
        /// When the condition matches several rows the rest are discarded, and without an ORDER BY
        /// in the condition, which row comes first is up to the database.
        /// </summary>
        public VHVihcleAppointment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData($@"SELECT A.* FROM {schema}.[VHVihcleAppointment] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    // One object is created and filled from the first row only, using the same
                    // null-skipping mapping as GetListObject.
                    VHVihcleAppointment _VHVihcleAppointment = new VHVihcleAppointment();
                    foreach (DataRow item in tbl.Rows)
                    {
                        if (item["AppointmentId"] != null && item["AppointmentId"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.AppointmentId = (Guid)item["AppointmentId"];
                        }
                        if (item["Subject"] != null && item["Subject"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.Subject = Convert.ToString(item["Subject"]);
                        }
                        if (item["StartLocation"] != null && item["StartLocation"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.StartLocation = Convert.ToString(item["StartLocation"]);
                        }
                        if (item["EndLocation"] != null && item["EndLocation"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.EndLocation = Convert.ToString(item["EndLocation"]);
                        }
                        if (item["StartTime"] != null && item["StartTime"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.StartTime = Convert.ToDateTime(item["StartTime"]);
                        }
                        if (item["EndTime"] != null && item["EndTime"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.EndTime = Convert.ToDateTime(item["EndTime"]);
                        }
                        if (item["IsAllDay"] != null && item["IsAllDay"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.IsAllDay = Convert.ToBoolean(item["IsAllDay"]);
                        }
                        if (item["Note"] != null && item["Note"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.Note = Convert.ToString(item["Note"]);
                        }
                        if (item["FK_Vihcle"] != null && item["FK_Vihcle"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.FK_Vihcle = Convert.ToString(item["FK_Vihcle"]);
                        }
                        if (item["FK_Type"] != null && item["FK_Type"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.FK_Type = Convert.ToInt32(item["FK_Type"]);
                        }
                        if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.CreateUser = Convert.ToString(item["CreateUser"]);
                        }
                        if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                        }
                        if (item["InActive"] != null && item["InActive"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.InActive = Convert.ToBoolean(item["InActive"]);
                        }
                        if (item["ModifyUser"] != null && item["ModifyUser"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.ModifyUser = Convert.ToString(item["ModifyUser"]);
                        }
                        if (item["ModifyDate"] != null && item["ModifyDate"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.ModifyDate = Convert.ToDateTime(item["ModifyDate"]);
                        }
                        if (item["FK_Driver"] != null && item["FK_Driver"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.FK_Driver = Convert.ToString(item["FK_Driver"]);
                        }
                        if (item["PickupDate"] != null && item["PickupDate"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.PickupDate = Convert.ToDateTime(item["PickupDate"]);
                        }
                        if (item["DropoffDate"] != null && item["DropoffDate"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.DropoffDate = Convert.ToDateTime(item["DropoffDate"]);
                        }
                        if (item["ContactPhone"] != null && item["ContactPhone"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.ContactPhone = Convert.ToString(item["ContactPhone"]);
                        }
                        if (item["ContactName"] != null && item["ContactName"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.ContactName = Convert.ToString(item["ContactName"]);
                        }
                        if (item["DriverAssignDate"] != null && item["DriverAssignDate"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.DriverAssignDate = Convert.ToDateTime(item["DriverAssignDate"]);
                        }
                        if (item["DriverAssignUser"] != null && item["DriverAssignUser"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.DriverAssignUser = Convert.ToString(item["DriverAssignUser"]);
                        }
                        if (item["AppointmentCode"] != null && item["AppointmentCode"] != DBNull.Value)
                        {
                            _VHVihcleAppointment.AppointmentCode = Convert.ToString(item["AppointmentCode"]);
                        }
                        // Exits after the first row, as in the key lookup.
                        break;
                    }
                    return _VHVihcleAppointment;
                }
                // An empty result gives null, not an empty object.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-object counterpart of GetListObjectLimit: the caller chooses the select list and
        /// ToObject builds the result. Null is returned for an empty result before ToObject is ever
        /// called.
        /// </summary>
        public VHVihcleAppointment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows the alias A, so A.-qualified column names work here too.
                DataTable tbl = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[VHVihcleAppointment] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    return tbl.ToObject<VHVihcleAppointment>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Insert
        /// <summary>
        /// Inserts one row with all 23 columns, including AppointmentId. The key on the object is
        /// written exactly as it stands, because nothing here generates one.
        /// </summary>
        public bool InsertOnSubmit(string schema, VHVihcleAppointment _VHVihcleAppointment)
        {
            try
            {
                // Every DateTime field goes through the data context's ConvertDateString before
                // binding, while other fields are bound as they are. Date formatting for both
                // insert and update is therefore decided in that one method.
                _dataContext.ExecuteNonQuery($@"INSERT INTO {schema}.[VHVihcleAppointment](AppointmentId, Subject, StartLocation, EndLocation, StartTime, EndTime, IsAllDay, Note, FK_Vihcle, FK_Type, CreateUser, CreateDate, InActive, ModifyUser, ModifyDate, FK_Driver, PickupDate, DropoffDate, ContactPhone, ContactName, DriverAssignDate, DriverAssignUser, AppointmentCode) VALUES(@AppointmentId, @Subject, @StartLocation, @EndLocation, @StartTime, @EndTime, @IsAllDay, @Note, @FK_Vihcle, @FK_Type, @CreateUser, @CreateDate, @InActive, @ModifyUser, @ModifyDate, @FK_Driver, @PickupDate, @DropoffDate, @ContactPhone, @ContactName, @DriverAssignDate, @DriverAssignUser, @AppointmentCode)", "@AppointmentId", _VHVihcleAppointment.AppointmentId, "@Subject", _VHVihcleAppointment.Subject, "@StartLocation", _VHVihcleAppointment.StartLocation, "@EndLocation", _VHVihcleAppointment.EndLocation, "@StartTime", _dataContext.ConvertDateString(_VHVihcleAppointment.StartTime), "@EndTime", _dataContext.ConvertDateString(_VHVihcleAppointment.EndTime), "@IsAllDay", _VHVihcleAppointment.IsAllDay, "@Note", _VHVihcleAppointment.Note, "@FK_Vihcle", _VHVihcleAppointment.FK_Vihcle, "@FK_Type", _VHVihcleAppointment.FK_Type, "@CreateUser", _VHVihcleAppointment.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_VHVihcleAppointment.CreateDate), "@InActive", _VHVihcleAppointment.InActive, "@ModifyUser", _VHVihcleAppointment.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_VHVihcleAppointment.ModifyDate), "@FK_Driver", _VHVihcleAppointment.FK_Driver, "@PickupDate", _dataContext.ConvertDateString(_VHVihcleAppointment.PickupDate), "@DropoffDate", _dataContext.ConvertDateString(_VHVihcleAppointment.DropoffDate), "@ContactPhone", _VHVihcleAppointment.ContactPhone, "@ContactName", _VHVihcleAppointment.ContactName, "@DriverAssignDate", _dataContext.ConvertDateString(_VHVihcleAppointment.DriverAssignDate), "@DriverAssignUser", _VHVihcleAppointment.DriverAssignUser, "@AppointmentCode", _VHVihcleAppointment.AppointmentCode);
                // The result of ExecuteNonQuery is discarded, so the method returns true whenever
                // no exception occurs and never returns false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the list items one statement each, in list order. An exception on one item ends
        /// the loop, so the items after it are not attempted. A null list throws at the foreach,
        /// and a null element throws inside InsertOnSubmit.
        /// </summary>
        public void InsertAllSubmit(string schema, List<VHVihcleAppointment> _VHVihcleAppointments)
        {
            foreach (VHVihcleAppointment _VHVihcleAppointment in _VHVihcleAppointments)
            {
                this.InsertOnSubmit(schema, _VHVihcleAppointment);
            }
        }
        #endregion
        #region Update
        /// <summary>
        /// Key-based update: every column except AppointmentId is overwritten from the object, and
        /// the row is chosen by AppointmentId. Fields left unset on the object therefore replace
        /// stored data, including CreateUser and CreateDate. Load the row first, change fields,
        /// then call this.
        /// </summary>
        public int Update(string schema, VHVihcleAppointment _VHVihcleAppointment)
        {
            try
            {
                // The result of ExecuteNonQuery is handed back to the caller unchanged; dates go
                // through ConvertDateString as in the insert.
                return _dataContext.ExecuteNonQuery($@"UPDATE {schema}.[VHVihcleAppointment] SET Subject=@Subject, StartLocation=@StartLocation, EndLocation=@EndLocation, StartTime=@StartTime, EndTime=@EndTime, IsAllDay=@IsAllDay, Note=@Note, FK_Vihcle=@FK_Vihcle, FK_Type=@FK_Type, CreateUser=@CreateUser, CreateDate=@CreateDate, InActive=@InActive, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, FK_Driver=@FK_Driver, PickupDate=@PickupDate, DropoffDate=@DropoffDate, ContactPhone=@ContactPhone, ContactName=@ContactName, DriverAssignDate=@DriverAssignDate, DriverAssignUser=@DriverAssignUser, AppointmentCode=@AppointmentCode WHERE AppointmentId=@AppointmentId", "@Subject", _VHVihcleAppointment.Subject, "@StartLocation", _VHVihcleAppointment.StartLocation, "@EndLocation", _VHVihcleAppointment.EndLocation, "@StartTime", _dataContext.ConvertDateString(_VHVihcleAppointment.StartTime), "@EndTime", _dataContext.ConvertDateString(_VHVihcleAppointment.EndTime), "@IsAllDay", _VHVihcleAppointment.IsAllDay, "@Note", _VHVihcleAppointment.Note, "@FK_Vihcle", _VHVihcleAppointment.FK_Vihcle, "@FK_Type", _VHVihcleAppointment.FK_Type, "@CreateUser", _VHVihcleAppointment.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_VHVihcleAppointment.CreateDate), "@InActive", _VHVihcleAppointment.InActive, "@ModifyUser", _VHVihcleAppointment.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_VHVihcleAppointment.ModifyDate), "@FK_Driver", _VHVihcleAppointment.FK_Driver, "@PickupDate", _dataContext.ConvertDateString(_VHVihcleAppointment.PickupDate), "@DropoffDate", _dataContext.ConvertDateString(_VHVihcleAppointment.DropoffDate), "@ContactPhone", _VHVihcleAppointment.ContactPhone, "@ContactName", _VHVihcleAppointment.ContactName, "@DriverAssignDate", _dataContext.ConvertDateString(_VHVihcleAppointment.DriverAssignDate), "@DriverAssignUser", _VHVihcleAppointment.DriverAssignUser, "@AppointmentCode", _VHVihcleAppointment.AppointmentCode, "@AppointmentId", _VHVihcleAppointment.AppointmentId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs Update for each item in list order and drops each returned value, so the caller
        /// cannot tell which items matched a row; an exception stops the loop at the failing item.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<VHVihcleAppointment> _VHVihcleAppointments)
        {
            foreach (VHVihcleAppointment _VHVihcleAppointment in _VHVihcleAppointments)
            {
                this.Update(schema, _VHVihcleAppointment);
            }
        }
        /// <summary>
        /// The SET list includes AppointmentId itself, so matching rows also receive the object's
        /// key. The condition is appended straight after the last assignment, so it must begin with
        /// WHERE. An empty condition leaves the UPDATE without a WHERE, applying these values to
        /// every row in the table.
        /// </summary>
        public int Update(string schema, VHVihcleAppointment _VHVihcleAppointment, string condition)
        {
            try
            {
                // No extra parameters are accepted, so the condition can refer only to literals or
                // to the 23 names bound here; for example, WHERE AppointmentCode =
                // @AppointmentCode targets rows by the object's own code.
                return _dataContext.ExecuteNonQuery($@"UPDATE {schema}.[VHVihcleAppointment] SET AppointmentId=@AppointmentId, Subject=@Subject, StartLocation=@StartLocation, EndLocation=@EndLocation, StartTime=@StartTime, EndTime=@EndTime, IsAllDay=@IsAllDay, Note=@Note, FK_Vihcle=@FK_Vihcle, FK_Type=@FK_Type, CreateUser=@CreateUser, CreateDate=@CreateDate, InActive=@InActive, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, FK_Driver=@FK_Driver, PickupDate=@PickupDate, DropoffDate=@DropoffDate, ContactPhone=@ContactPhone, ContactName=@ContactName, DriverAssignDate=@DriverAssignDate, DriverAssignUser=@DriverAssignUser, AppointmentCode=@AppointmentCode " + condition, "@AppointmentId", _VHVihcleAppointment.AppointmentId, "@Subject", _VHVihcleAppointment.Subject, "@StartLocation", _VHVihcleAppointment.StartLocation, "@EndLocation", _VHVihcleAppointment.EndLocation, "@StartTime", _dataContext.ConvertDateString(_VHVihcleAppointment.StartTime), "@EndTime", _dataContext.ConvertDateString(_VHVihcleAppointment.EndTime), "@IsAllDay", _VHVihcleAppointment.IsAllDay, "@Note", _VHVihcleAppointment.Note, "@FK_Vihcle", _VHVihcleAppointment.FK_Vihcle, "@FK_Type", _VHVihcleAppointment.FK_Type, "@CreateUser", _VHVihcleAppointment.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_VHVihcleAppointment.CreateDate), "@InActive", _VHVihcleAppointment.InActive, "@ModifyUser", _VHVihcleAppointment.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_VHVihcleAppointment.ModifyDate), "@FK_Driver", _VHVihcleAppointment.FK_Driver, "@PickupDate", _dataContext.ConvertDateString(_VHVihcleAppointment.PickupDate), "@DropoffDate", _dataContext.ConvertDateString(_VHVihcleAppointment.DropoffDate), "@ContactPhone", _VHVihcleAppointment.ContactPhone, "@ContactName", _VHVihcleAppointment.ContactName, "@DriverAssignDate", _dataContext.ConvertDateString(_VHVihcleAppointment.DriverAssignDate), "@DriverAssignUser", _VHVihcleAppointment.DriverAssignUser, "@AppointmentCode", _VHVihcleAppointment.AppointmentCode);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Delete 
        /// <summary>
        /// Deletes by key and returns the result of ExecuteNonQuery unchanged; only rows with this
        /// AppointmentId are targeted.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid AppointmentId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($@"DELETE FROM {schema}.[VHVihcleAppointment] WHERE AppointmentId=@AppointmentId", "@AppointmentId", AppointmentId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only AppointmentId from the object, so its other fields do not affect which row is
        /// removed; a null object throws NullReferenceException before any SQL runs.
        /// </summary>
        public int DeleteOnSubmit(string schema, VHVihcleAppointment _VHVihcleAppointment)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($@"DELETE FROM {schema}.[VHVihcleAppointment] WHERE AppointmentId=@AppointmentId", "@AppointmentId", _VHVihcleAppointment.AppointmentId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name after a space with no alias, so columns must be
        /// unqualified or use the table name. An empty condition produces a DELETE with no WHERE,
        /// which removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($@"DELETE FROM {schema}.[VHVihcleAppointment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its AppointmentId, one statement per item, discarding the results;
        /// an exception ends the loop, so later items are not attempted.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<VHVihcleAppointment> _VHVihcleAppointments)
        {
            foreach (VHVihcleAppointment _VHVihcleAppointment in _VHVihcleAppointments)
            {
                this.DeleteOnSubmit(schema, _VHVihcleAppointment);
            }
        }
        #endregion
    }
}
