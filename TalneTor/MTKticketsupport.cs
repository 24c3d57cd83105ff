/*
 * Reads and writes rows of the TKTicketSupport table in a schema the caller names, through an
 * injected IDataContext, turning rows into TKTicketSupport objects and objects back into INSERT,
 * UPDATE and DELETE statements. Every method builds its SQL by concatenating the schema name and,
 * where given, a caller-supplied condition or column list. Values travel as named parameters,
 * passed as alternating name/value arguments. Read methods return the raw DataTable, copy each
 * non-null column into a new object field by field, or hand conversion to ToList/ToObject; insert
 * and update pass every date field through ConvertDateString first. The data context is the only
 * shared state, no call order is required, and each batch method loops over its single-entity
 * counterpart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Keeps no per-call state besides the data context; the schema is passed on every call, so one
    /// instance can serve several schemas.
    /// </summary>
    public class MTKticketsupport : ITKticketsupport
    {
        /// <summary>
        /// Every query and command runs through this dependency; the constructor sets it once and
        /// nothing replaces it afterwards.
        /// </summary>
        private IDataContext _dataContext;

        #region Constructors

        /// <summary>
        /// Stores the context exactly as given. There is no null check, so a null context only
        /// fails with NullReferenceException when the first method uses _dataContext.
        /// </summary>
        public MTKticketsupport(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns every row and column of the table without mapping. The schema text is placed
        /// directly before .[TKTicketSupport], so passing "dbo" queries dbo.[TKTicketSupport]; it
        /// must be a schema name the target database knows.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketSupport]");
            }
            catch
            {
                // The bare throw rethrows the exception from the data context unchanged, keeping
                // its original stack trace; the same pattern closes every method below.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the table name with one space and no alias, so it must
        /// refer to columns unqualified and cannot use the A. prefix that the other condition
        /// overloads allow; parameters go to GetData as they are.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketSupport] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole table and maps each row into a new TKTicketSupport by hand, with one
        /// guarded assignment per column. The same block is repeated in the other GetListObject
        /// overload and in both GetObject overloads, so adding or renaming a column means editing
        /// all four.
        /// </summary>
        public List<TKTicketSupport> GetListObject(string schema)
        {
            try
            {
                DataTable _Data = _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketSupport]");
                // An empty table yields an empty list, never null.
                List<TKTicketSupport> _TKTicketSupports = new List<TKTicketSupport>();
                TKTicketSupport _TKTicketSupport;
                foreach (DataRow row in _Data.Rows)
                {
                    // A new object per row, so list entries never share an instance.
                    _TKTicketSupport = new TKTicketSupport();
                    // A column is copied only when it holds a value; DBNull leaves the property at
                    // the default the TKTicketSupport type gives it. Indexing by name requires the
                    // column to exist in the result, otherwise DataRow throws ArgumentException.
                    if (row["TicketId"] != null && row["TicketId"] != DBNull.Value)
                    {
                        // Guid columns are unboxed with a direct cast rather than Convert, so the
                        // value must arrive as a System.Guid; a string holding a GUID would raise
                        // InvalidCastException here.
                        _TKTicketSupport.TicketId = (System.Guid)row["TicketId"];
                    }

                    if (row["Subject"] != null && row["Subject"] != DBNull.Value)
                    {
                        // Text columns go through Convert.ToString, which accepts any underlying
                        // type.
                        _TKTicketSupport.Subject = Convert.ToString(row["Subject"]);
                    }

                    if (row["Description"] != null && row["Description"] != DBNull.Value)
                    {
                        _TKTicketSupport.Description = Convert.ToString(row["Description"]);
                    }

                    if (row["FK_RequestUserId"] != null && row["FK_RequestUserId"] != DBNull.Value)
                    {
                        // The user keys (request, assign, manager) are read as strings, while
                        // status, priority and organization keys are cast to Guid; the database
                        // types must match these conversions.
                        _TKTicketSupport.FK_RequestUserId = Convert.ToString(row["FK_RequestUserId"]);
                    }

                    if (row["FK_AssignUserId"] != null && row["FK_AssignUserId"] != DBNull.Value)
                    {
                        _TKTicketSupport.FK_AssignUserId = Convert.ToString(row["FK_AssignUserId"]);
                    }

                    if (row["FK_StatusId"] != null && row["FK_StatusId"] != DBNull.Value)
                    {
                        _TKTicketSupport.FK_StatusId = (System.Guid)row["FK_StatusId"];
                    }

                    if (row["FK_PriorityId"] != null && row["FK_PriorityId"] != DBNull.Value)
                    {
                        _TKTicketSupport.FK_PriorityId = (System.Guid)row["FK_PriorityId"];
                    }

                    if (row["IPAddress"] != null && row["IPAddress"] != DBNull.Value)
                    {
                        _TKTicketSupport.IPAddress = Convert.ToString(row["IPAddress"]);
                    }

                    if (row["MachineName"] != null && row["MachineName"] != DBNull.Value)
                    {
                        _TKTicketSupport.MachineName = Convert.ToString(row["MachineName"]);
                    }

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _TKTicketSupport.CreateUser = Convert.ToString(row["CreateUser"]);
                    }

                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        // Date columns use Convert.ToDateTime, which accepts a DateTime value or a
                        // string it can parse with the current culture.
                        _TKTicketSupport.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }

                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        _TKTicketSupport.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }

                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        _TKTicketSupport.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }

                    if (row["DueDate"] != null && row["DueDate"] != DBNull.Value)
                    {
                        _TKTicketSupport.DueDate = Convert.ToDateTime(row["DueDate"]);
                    }

                    if (row["CompleteDate"] != null && row["CompleteDate"] != DBNull.Value)
                    {
                        _TKTicketSupport.CompleteDate = Convert.ToDateTime(row["CompleteDate"]);
                    }

                    if (row["PercentComplete"] != null && row["PercentComplete"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric column type; a decimal is rounded
                        // half to even, so 12.5 becomes 12 and 13.5 becomes 14.
                        _TKTicketSupport.PercentComplete = Convert.ToInt32(row["PercentComplete"]);
                    }

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps a numeric value of 0 to false and any other value
                        // to true.
                        _TKTicketSupport.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }

                    if (row["AssignDate"] != null && row["AssignDate"] != DBNull.Value)
                    {
                        _TKTicketSupport.AssignDate = Convert.ToDateTime(row["AssignDate"]);
                    }

                    if (row["Rating"] != null && row["Rating"] != DBNull.Value)
                    {
                        _TKTicketSupport.Rating = Convert.ToInt32(row["Rating"]);
                    }

                    if (row["FK_HROrganization"] != null && row["FK_HROrganization"] != DBNull.Value)
                    {
                        _TKTicketSupport.FK_HROrganization = (System.Guid)row["FK_HROrganization"];
                    }

                    if (row["FK_UserManager"] != null && row["FK_UserManager"] != DBNull.Value)
                    {
                        _TKTicketSupport.FK_UserManager = Convert.ToString(row["FK_UserManager"]);
                    }

                    // Objects keep the order in which the database returns rows; this overload
                    // adds no ORDER BY, so that order is not fixed.
                    _TKTicketSupports.Add(_TKTicketSupport);
                }
                return _TKTicketSupports;
            }
            catch
            {
                throw;
            }
        }

        public List<TKTicketSupport> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // An empty condition still works and returns the whole table, because the SQL
                // simply ends after the alias.
                DataTable _Data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TKTicketSupport] A " + condition, parameters);
                List<TKTicketSupport> _TKTicketSupports = new List<TKTicketSupport>();
                TKTicketSupport _TKTicketSupport;
                foreach (DataRow row in _Data.Rows)
                {
                    _TKTicketSupport = new TKTicketSupport();
                    // Identical field-by-field mapping to GetListObject(schema), with the same
                    // DBNull and type-cast rules.
                    if (row["TicketId"] != null && row["TicketId"] != DBNull.Value)
                    {
                        _TKTicketSupport.TicketId = (System.Guid)row["TicketId"];
                    }

                    if (row["Subject"] != null && row["Subject"] != DBNull.Value)
                    {
                        _TKTicketSupport.Subject = Convert.ToString(row["Subject"]);
                    }

                    if (row["Description"] != null && row["Description"] != DBNull.Value)
                    {
                        _TKTicketSupport.Description = Convert.ToString(row["Description"]);
                    }

                    if (row["FK_RequestUserId"] != null && row["FK_RequestUserId"] != DBNull.Value)
                    {
                        _TKTicketSupport.FK_RequestUserId = Convert.ToString(row["FK_RequestUserId"]);
                    }

                    if (row["FK_AssignUserId"] != null && row["FK_AssignUserId"] != DBNull.Value)
                    {
                        _TKTicketSupport.FK_AssignUserId = Convert.ToString(row["FK_AssignUserId"]);
                    }

                    if (row["FK_StatusId"] != null && row["FK_StatusId"] != DBNull.Value)
                    {
                        _TKTicketSupport.FK_StatusId = (System.Guid)row["FK_StatusId"];
                    }

                    if (row["FK_PriorityId"] != null && row["FK_PriorityId"] != DBNull.Value)
                    {
                        _TKTicketSupport.FK_PriorityId = (System.Guid)row["FK_PriorityId"];
                    }

                    if (row["IPAddress"] != null && row["IPAddress"] != DBNull.Value)
                    {
                        _TKTicketSupport.IPAddress = Convert.ToString(row["IPAddress"]);
                    }

                    if (row["MachineName"] != null && row["MachineName"] != DBNull.Value)
                    {
                        _TKTicketSupport.MachineName = Convert.ToString(row["MachineName"]);
                    }

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _TKTicketSupport.CreateUser = Convert.ToString(row["CreateUser"]);
                    }

                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _TKTicketSupport.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }

                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        _TKTicketSupport.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }

                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        _TKTicketSupport.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }

                    if (row["DueDate"] != null && row["DueDate"] != DBNull.Value)
                    {
                        _TKTicketSupport.DueDate = Convert.ToDateTime(row["DueDate"]);
                    }

                    if (row["CompleteDate"] != null && row["CompleteDate"] != DBNull.Value)
                    {
                        _TKTicketSupport.CompleteDate = Convert.ToDateTime(row["CompleteDate"]);
                    }

                    if (row["PercentComplete"] != null && row["PercentComplete"] != DBNull.Value)
                    {
                        _TKTicketSupport.PercentComplete = Convert.ToInt32(row["PercentComplete"]);
                    }

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _TKTicketSupport.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }

                    if (row["AssignDate"] != null && row["AssignDate"] != DBNull.Value)
                    {
                        _TKTicketSupport.AssignDate = Convert.ToDateTime(row["AssignDate"]);
                    }

                    if (row["Rating"] != null && row["Rating"] != DBNull.Value)
                    {
                        _TKTicketSupport.Rating = Convert.ToInt32(row["Rating"]);
                    }

                    if (row["FK_HROrganization"] != null && row["FK_HROrganization"] != DBNull.Value)
                    {
                        _TKTicketSupport.FK_HROrganization = (System.Guid)row["FK_HROrganization"];
                    }

                    if (row["FK_UserManager"] != null && row["FK_UserManager"] != DBNull.Value)
                    {
                        _TKTicketSupport.FK_UserManager = Convert.ToString(row["FK_UserManager"]);
                    }

                    _TKTicketSupports.Add(_TKTicketSupport);
                }
                return _TKTicketSupports;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns only the columns the caller lists, for example "A.TicketId, A.Subject", because
        /// the table is aliased A. Rows can optionally be paged with take and skip.
        /// </summary>
        public List<TKTicketSupport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _Data;
                // When take is zero or negative, every matching row is fetched with GetData and
                // skip is ignored, so take=0 with skip=20 still returns all rows. A positive take
                // calls GetDataRows, which receives skip before take: take=10 with skip=20 becomes
                // GetDataRows(sql, 20, 10, parameters).
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _Data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TKTicketSupport] A " + condition, parameters);
                }
                else
                {
                    _Data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[TKTicketSupport] A " + condition, skip, take, parameters);
                }

                // Conversion is left to the ToList<TKTicketSupport> extension on DataTable; the
                // hand-written column mapping of GetListObject is not used here.
                return _Data.ToList<TKTicketSupport>();
            }
            catch
            {
                throw;
            }
        }

        public TKTicketSupport GetObject(string schema, System.Guid TicketId)
        {
            try
            {
                DataTable _Data = _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketSupport] where TicketId=@TicketId", "@TicketId", TicketId);
                // With no rows the method falls through to return null, so callers must check the
                // result before using it.
                if (_Data.Rows.Count > 0)
                {
                    TKTicketSupport _TKTicketSupport = new TKTicketSupport();
                    // Only the first row is mapped because of the break below. The query filters
                    // on TicketId, so more than one row appears only if the key is not unique, and
                    // any later rows are ignored.
                    foreach (DataRow row in _Data.Rows)
                    {
                        if (row["TicketId"] != null && row["TicketId"] != DBNull.Value)
                        {
                            _TKTicketSupport.TicketId = (System.Guid)row["TicketId"];
                        }

                        if (row["Subject"] != null && row["Subject"] != DBNull.Value)
                        {
                            _TKTicketSupport.Subject = Convert.ToString(row["Subject"]);
                        }

                        if (row["Description"] != null && row["Description"] != DBNull.Value)
                        {
                            _TKTicketSupport.Description = Convert.ToString(row["Description"]);
                        }

                        if (row["FK_RequestUserId"] != null && row["FK_RequestUserId"] != DBNull.Value)
                        {
                            _TKTicketSupport.FK_RequestUserId = Convert.ToString(row["FK_RequestUserId"]);
                        }

                        if (row["FK_AssignUserId"] != null && row["FK_AssignUserId"] != DBNull.Value)
                        {
                            _TKTicketSupport.FK_AssignUserId = Convert.ToString(row["FK_AssignUserId"]);
                        }

                        if (row["FK_StatusId"] != null && row["FK_StatusId"] != DBNull.Value)
                        {
                            _TKTicketSupport.FK_StatusId = (System.Guid)row["FK_StatusId"];
                        }

                        if (row["FK_PriorityId"] != null && row["FK_PriorityId"] != DBNull.Value)
                        {
                            _TKTicketSupport.FK_PriorityId = (System.Guid)row["FK_PriorityId"];
                        }

                        if (row["IPAddress"] != null && row["IPAddress"] != DBNull.Value)
                        {
                            _TKTicketSupport.IPAddress = Convert.ToString(row["IPAddress"]);
                        }

                        if (row["MachineName"] != null && row["MachineName"] != DBNull.Value)
                        {
                            _TKTicketSupport.MachineName = Convert.ToString(row["MachineName"]);
                        }

                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _TKTicketSupport.CreateUser = Convert.ToString(row["CreateUser"]);
                        }

                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _TKTicketSupport.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }

                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _TKTicketSupport.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }

                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _TKTicketSupport.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }

                        if (row["DueDate"] != null && row["DueDate"] != DBNull.Value)
                        {
                            _TKTicketSupport.DueDate = Convert.ToDateTime(row["DueDate"]);
                        }

                        if (row["CompleteDate"] != null && row["CompleteDate"] != DBNull.Value)
                        {
                            _TKTicketSupport.CompleteDate = Convert.ToDateTime(row["CompleteDate"]);
                        }

                        if (row["PercentComplete"] != null && row["PercentComplete"] != DBNull.Value)
                        {
                            _TKTicketSupport.PercentComplete = Convert.ToInt32(row["PercentComplete"]);
                        }

                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _TKTicketSupport.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }

                        if (row["AssignDate"] != null && row["AssignDate"] != DBNull.Value)
                        {
                            _TKTicketSupport.AssignDate = Convert.ToDateTime(row["AssignDate"]);
                        }

                        if (row["Rating"] != null && row["Rating"] != DBNull.Value)
                        {
                            _TKTicketSupport.Rating = Convert.ToInt32(row["Rating"]);
                        }

                        if (row["FK_HROrganization"] != null && row["FK_HROrganization"] != DBNull.Value)
                        {
                            _TKTicketSupport.FK_HROrganization = (System.Guid)row["FK_HROrganization"];
                        }

                        if (row["FK_UserManager"] != null && row["FK_UserManager"] != DBNull.Value)
                        {
                            _TKTicketSupport.FK_UserManager = Convert.ToString(row["FK_UserManager"]);
                        }

                        // Leaves the loop after the first row; the foreach is used only to reach
                        // that row.
                        break;
                    }
                    return _TKTicketSupport;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public TKTicketSupport GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _Data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TKTicketSupport] A " + condition, parameters);
                if (_Data.Rows.Count > 0)
                {
                    TKTicketSupport _TKTicketSupport = new TKTicketSupport();
                    foreach (DataRow row in _Data.Rows)
                    {
                        if (row["TicketId"] != null && row["TicketId"] != DBNull.Value)
                        {
                            _TKTicketSupport.TicketId = (System.Guid)row["TicketId"];
                        }

                        if (row["Subject"] != null && row["Subject"] != DBNull.Value)
                        {
                            _TKTicketSupport.Subject = Convert.ToString(row["Subject"]);
                        }

                        if (row["Description"] != null && row["Description"] != DBNull.Value)
                        {
                            _TKTicketSupport.Description = Convert.ToString(row["Description"]);
                        }

                        if (row["FK_RequestUserId"] != null && row["FK_RequestUserId"] != DBNull.Value)
                        {
                            _TKTicketSupport.FK_RequestUserId = Convert.ToString(row["FK_RequestUserId"]);
                        }

                        if (row["FK_AssignUserId"] != null && row["FK_AssignUserId"] != DBNull.Value)
                        {
                            _TKTicketSupport.FK_AssignUserId = Convert.ToString(row["FK_AssignUserId"]);
                        }

                        if (row["FK_StatusId"] != null && row["FK_StatusId"] != DBNull.Value)
                        {
                            _TKTicketSupport.FK_StatusId = (System.Guid)row["FK_StatusId"];
                        }

                        if (row["FK_PriorityId"] != null && row["FK_PriorityId"] != DBNull.Value)
                        {
                            _TKTicketSupport.FK_PriorityId = (System.Guid)row["FK_PriorityId"];
                        }

                        if (row["IPAddress"] != null && row["IPAddress"] != DBNull.Value)
                        {
                            _TKTicketSupport.IPAddress = Convert.ToString(row["IPAddress"]);
                        }

                        if (row["MachineName"] != null && row["MachineName"] != DBNull.Value)
                        {
                            _TKTicketSupport.MachineName = Convert.ToString(row["MachineName"]);
                        }

                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _TKTicketSupport.CreateUser = Convert.ToString(row["CreateUser"]);
                        }

                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _TKTicketSupport.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }

                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _TKTicketSupport.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }

                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _TKTicketSupport.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }

                        if (row["DueDate"] != null && row["DueDate"] != DBNull.Value)
                        {
                            _TKTicketSupport.DueDate = Convert.ToDateTime(row["DueDate"]);
                        }

                        if (row["CompleteDate"] != null && row["CompleteDate"] != DBNull.Value)
                        {
                            _TKTicketSupport.CompleteDate = Convert.ToDateTime(row["CompleteDate"]);
                        }

                        if (row["PercentComplete"] != null && row["PercentComplete"] != DBNull.Value)
                        {
                            _TKTicketSupport.PercentComplete = Convert.ToInt32(row["PercentComplete"]);
                        }

                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _TKTicketSupport.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }

                        if (row["AssignDate"] != null && row["AssignDate"] != DBNull.Value)
                        {
                            _TKTicketSupport.AssignDate = Convert.ToDateTime(row["AssignDate"]);
                        }

                        if (row["Rating"] != null && row["Rating"] != DBNull.Value)
                        {
                            _TKTicketSupport.Rating = Convert.ToInt32(row["Rating"]);
                        }

                        if (row["FK_HROrganization"] != null && row["FK_HROrganization"] != DBNull.Value)
                        {
                            _TKTicketSupport.FK_HROrganization = (System.Guid)row["FK_HROrganization"];
                        }

                        if (row["FK_UserManager"] != null && row["FK_UserManager"] != DBNull.Value)
                        {
                            _TKTicketSupport.FK_UserManager = Convert.ToString(row["FK_UserManager"]);
                        }

                        // Stops after the first row; any other rows that match the condition are
                        // discarded.
                        break;
                    }
                    return _TKTicketSupport;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the columns the caller lists and converts them with the ToObject extension
        /// instead of the hand-written mapping. The row count check stays here, so ToObject is
        /// called only on a non-empty table, and null is returned otherwise.
        /// </summary>
        public TKTicketSupport GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _Data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TKTicketSupport] A " + condition, parameters);
                if (_Data.Rows.Count > 0)
                {
                    return _Data.ToObject<TKTicketSupport>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts all 21 columns, TicketId included, so the caller must assign the key before
        /// calling; it is not generated here. Returns true whenever ExecuteNonQuery does not throw.
        /// Its count is ignored, so failures reach the caller only as exceptions.
        /// </summary>
        public bool InsertOnSubmit(string schema, TKTicketSupport _TKTicketSupport)
        {
            try
            {
                // After the SQL text come name/value pairs, one for each placeholder. The five
                // date fields (CreateDate, ModifyDate, DueDate, CompleteDate, AssignDate) pass
                // through ConvertDateString, and all other fields are sent as they are. Adding a
                // column means extending the column list, the VALUES list and the pair list
                // together.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[TKTicketSupport](TicketId, Subject, Description, FK_RequestUserId, FK_AssignUserId, FK_StatusId, FK_PriorityId, IPAddress, MachineName, CreateUser, CreateDate, ModifyUser, ModifyDate, DueDate, CompleteDate, PercentComplete, Inactive, AssignDate, Rating, FK_HROrganization, FK_UserManager) VALUES(@TicketId, @Subject, @Description, @FK_RequestUserId, @FK_AssignUserId, @FK_StatusId, @FK_PriorityId, @IPAddress, @MachineName, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @DueDate, @CompleteDate, @PercentComplete, @Inactive, @AssignDate, @Rating, @FK_HROrganization, @FK_UserManager)", "@TicketId", _TKTicketSupport.TicketId, "@Subject", _TKTicketSupport.Subject, "@Description", _TKTicketSupport.Description, "@FK_RequestUserId", _TKTicketSupport.FK_RequestUserId, "@FK_AssignUserId", _TKTicketSupport.FK_AssignUserId, "@FK_StatusId", _TKTicketSupport.FK_StatusId, "@FK_PriorityId", _TKTicketSupport.FK_PriorityId, "@IPAddress", _TKTicketSupport.IPAddress, "@MachineName", _TKTicketSupport.MachineName, "@CreateUser", _TKTicketSupport.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_TKTicketSupport.CreateDate), "@ModifyUser", _TKTicketSupport.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_TKTicketSupport.ModifyDate), "@DueDate", _dataContext.ConvertDateString(_TKTicketSupport.DueDate), "@CompleteDate", _dataContext.ConvertDateString(_TKTicketSupport.CompleteDate), "@PercentComplete", _TKTicketSupport.PercentComplete, "@Inactive", _TKTicketSupport.Inactive, "@AssignDate", _dataContext.ConvertDateString(_TKTicketSupport.AssignDate), "@Rating", _TKTicketSupport.Rating, "@FK_HROrganization", _TKTicketSupport.FK_HROrganization, "@FK_UserManager", _TKTicketSupport.FK_UserManager);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts entities one at a time with InsertOnSubmit and ignores each result. An empty
        /// list does nothing. An exception stops the loop, so entities after the failing one are
        /// not attempted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<TKTicketSupport> _TKTicketSupports)
        {
            foreach (TKTicketSupport entity in _TKTicketSupports)
                InsertOnSubmit(schema, entity);
        }

        /// <summary>
        /// Updates the row whose TicketId matches the object, writing every other column from the
        /// object and returning the int ExecuteNonQuery gives back. Fields left unset on the object
        /// are written with whatever values they hold, so load the full row first (for example with
        /// GetObject) before changing a single field.
        /// </summary>
        public int Update(string schema, TKTicketSupport _TKTicketSupport)
        {
            try
            {
                // The @TicketId pair comes last and feeds only the WHERE clause; TicketId itself
                // is not in the SET list, so this overload never changes a key.
                int _rev = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TKTicketSupport] SET Subject=@Subject, Description=@Description, FK_RequestUserId=@FK_RequestUserId, FK_AssignUserId=@FK_AssignUserId, FK_StatusId=@FK_StatusId, FK_PriorityId=@FK_PriorityId, IPAddress=@IPAddress, MachineName=@MachineName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, DueDate=@DueDate, CompleteDate=@CompleteDate, PercentComplete=@PercentComplete, Inactive=@Inactive, AssignDate=@AssignDate, Rating=@Rating, FK_HROrganization=@FK_HROrganization, FK_UserManager=@FK_UserManager WHERE TicketId=@TicketId", "@Subject", _TKTicketSupport.Subject, "@Description", _TKTicketSupport.Description, "@FK_RequestUserId", _TKTicketSupport.FK_RequestUserId, "@FK_AssignUserId", _TKTicketSupport.FK_AssignUserId, "@FK_StatusId", _TKTicketSupport.FK_StatusId, "@FK_PriorityId", _TKTicketSupport.FK_PriorityId, "@IPAddress", _TKTicketSupport.IPAddress, "@MachineName", _TKTicketSupport.MachineName, "@CreateUser", _TKTicketSupport.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_TKTicketSupport.CreateDate), "@ModifyUser", _TKTicketSupport.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_TKTicketSupport.ModifyDate), "@DueDate", _dataContext.ConvertDateString(_TKTicketSupport.DueDate), "@CompleteDate", _dataContext.ConvertDateString(_TKTicketSupport.CompleteDate), "@PercentComplete", _TKTicketSupport.PercentComplete, "@Inactive", _TKTicketSupport.Inactive, "@AssignDate", _dataContext.ConvertDateString(_TKTicketSupport.AssignDate), "@Rating", _TKTicketSupport.Rating, "@FK_HROrganization", _TKTicketSupport.FK_HROrganization, "@FK_UserManager", _TKTicketSupport.FK_UserManager, "@TicketId", _TKTicketSupport.TicketId);
                return _rev;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update for each entity and discards the returned counts, so an entity that matches
        /// no row passes without notice; an exception stops the loop at that entity.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<TKTicketSupport> _TKTicketSupports)
        {
            foreach (TKTicketSupport entity in _TKTicketSupports)
                Update(schema, entity);
        }

        public int Update(string schema, TKTicketSupport _TKTicketSupport, string condition)
        {
            try
            {
                int _rev = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TKTicketSupport] SET TicketId=@TicketId, Subject=@Subject, Description=@Description, FK_RequestUserId=@FK_RequestUserId, FK_AssignUserId=@FK_AssignUserId, FK_StatusId=@FK_StatusId, FK_PriorityId=@FK_PriorityId, IPAddress=@IPAddress, MachineName=@MachineName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, DueDate=@DueDate, CompleteDate=@CompleteDate, PercentComplete=@PercentComplete, Inactive=@Inactive, AssignDate=@AssignDate, Rating=@Rating, FK_HROrganization=@FK_HROrganization, FK_UserManager=@FK_UserManager " + condition, "@TicketId", _TKTicketSupport.TicketId, "@Subject", _TKTicketSupport.Subject, "@Description", _TKTicketSupport.Description, "@FK_RequestUserId", _TKTicketSupport.FK_RequestUserId, "@FK_AssignUserId", _TKTicketSupport.FK_AssignUserId, "@FK_StatusId", _TKTicketSupport.FK_StatusId, "@FK_PriorityId", _TKTicketSupport.FK_PriorityId, "@IPAddress", _TKTicketSupport.IPAddress, "@MachineName", _TKTicketSupport.MachineName, "@CreateUser", _TKTicketSupport.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_TKTicketSupport.CreateDate), "@ModifyUser", _TKTicketSupport.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_TKTicketSupport.ModifyDate), "@DueDate", _dataContext.ConvertDateString(_TKTicketSupport.DueDate), "@CompleteDate", _dataContext.ConvertDateString(_TKTicketSupport.CompleteDate), "@PercentComplete", _TKTicketSupport.PercentComplete, "@Inactive", _TKTicketSupport.Inactive, "@AssignDate", _dataContext.ConvertDateString(_TKTicketSupport.AssignDate), "@Rating", _TKTicketSupport.Rating, "@FK_HROrganization", _TKTicketSupport.FK_HROrganization, "@FK_UserManager", _TKTicketSupport.FK_UserManager);
                return _rev;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key with TicketId bound as a parameter and returns the int ExecuteNonQuery
        /// gives back.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid TicketId)
        {
            try
            {
                int _rev = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TKTicketSupport] WHERE TicketId=@TicketId", "@TicketId", TicketId);
                return _rev;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses only the entity's TicketId; every other field of the object is ignored, so a partly
        /// filled object carrying the right key is enough.
        /// </summary>
        public int DeleteOnSubmit(string schema, TKTicketSupport _TKTicketSupport)
        {
            try
            {
                int _rev = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TKTicketSupport] WHERE TicketId=@TicketId", "@TicketId", _TKTicketSupport.TicketId);
                return _rev;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name with no alias, so columns must be unqualified, and
        /// values come through the name/value parameters. An empty condition produces a DELETE
        /// without WHERE, which removes every row of the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                int _rev = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TKTicketSupport] " + condition, parameters);
                return _rev;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each entity by its TicketId through the entity overload of DeleteOnSubmit and
        /// discards the counts; an exception stops the loop, leaving later entities in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<TKTicketSupport> _TKTicketSupports)
        {
            foreach (TKTicketSupport entity in _TKTicketSupports)
                DeleteOnSubmit(schema, entity);
        }

        #endregion Methods
    }
}
