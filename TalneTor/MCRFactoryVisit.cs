/*
 * Reads and writes rows of a CRFactoryVisit table through an injected IDataContext. Each SQL
 * statement is built by joining a caller-supplied schema name, the bracketed table name and, in
 * the conditional overloads, a caller-supplied condition string. Read methods do one of three
 * things: return the raw DataTable, map each row field by field into CRFactoryVisit objects
 * (skipping DBNull columns), or hand a caller-chosen column set to the ToList or ToObject
 * extensions. Write methods pass values as name/value parameter pairs and route every date through
 * the context's ConvertDateString. The batch methods loop over the single-row versions. The
 * context is the only state held, so no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Every method takes the schema as its first argument, so one instance can be pointed at
    /// different schemas call by call.
    /// </summary>
    public class MCRfactoryvisit : ICRfactoryvisit
    {
        /// <summary>
        /// The class's only state, set once by the constructor and used by every query. The class
        /// never creates or disposes it, so its lifetime belongs to whoever passes it in.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the context as given with no null check, so a null context surfaces as a
        /// NullReferenceException on the first query instead of here.
        /// </summary>
        public MCRfactoryvisit(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region GetDataTable
        /// <summary>
        /// Returns every row and column untouched, leaving type conversion to the caller. The
        /// schema text is spliced in as is and must already be valid SQL; for example, dbo gives
        /// SELECT * FROM dbo.[CRFactoryVisit].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[CRFactoryVisit]");
                return _dataTable;
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the context's own exception. The same pattern wraps the other
                // methods below.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The parameters array goes to the context unchanged; this method binds no values
                // of its own.
                DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[CRFactoryVisit] " + condition, parameters);
                return _dataTable;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region GetListObject
        /// <summary>
        /// Loads the whole table and maps each row into a new CRFactoryVisit, in the order the
        /// DataTable holds the rows. An empty table gives an empty list, never null.
        /// </summary>
        public List<CRFactoryVisit> GetListObject(string schema)
        {
            try
            {
                DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[CRFactoryVisit]");
                List<CRFactoryVisit> _lstCRFactoryVisit = new List<CRFactoryVisit>();
                CRFactoryVisit _CRFactoryVisit;
                // A fresh object is created per row; reusing one instance would make every list
                // entry the same reference.
                foreach (DataRow dataRow in _dataTable.Rows)
                {
                    _CRFactoryVisit = new CRFactoryVisit();
                    // The DataRow indexer throws ArgumentException if a column is absent, so the
                    // result must contain all twenty columns named here. A database NULL arrives
                    // as DBNull.Value and is skipped, leaving that property as the constructor
                    // left it.
                    if (dataRow["Id"] != null && dataRow["Id"] != DBNull.Value)
                    {
                        // This is an unboxing cast, not a conversion: the column must hold a Guid
                        // or InvalidCastException is thrown. A string holding a GUID is not
                        // parsed.
                        _CRFactoryVisit.Id = (Guid) dataRow["Id"];
                    }
                    if (dataRow["FK_Customer"] != null && dataRow["FK_Customer"] != DBNull.Value)
                    {
                        _CRFactoryVisit.FK_Customer = (Guid) dataRow["FK_Customer"];
                    }
                    if (dataRow["FK_CustomerContact"] != null && dataRow["FK_CustomerContact"] != DBNull.Value)
                    {
                        _CRFactoryVisit.FK_CustomerContact = (Guid) dataRow["FK_CustomerContact"];
                    }
                    // FK_Sale is read as text, so a numeric or GUID column value becomes its
                    // string form; for example, 42 becomes "42".
                    if (dataRow["FK_Sale"] != null && dataRow["FK_Sale"] != DBNull.Value)
                    {
                        _CRFactoryVisit.FK_Sale = Convert.ToString(dataRow["FK_Sale"]);
                    }
                    if (dataRow["FK_Factory"] != null && dataRow["FK_Factory"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric column and rounds fractions to even,
                        // so 2.5 becomes 2. A value outside the Int32 range throws
                        // OverflowException.
                        _CRFactoryVisit.FK_Factory = Convert.ToInt32(dataRow["FK_Factory"]);
                    }
                    if (dataRow["Reason"] != null && dataRow["Reason"] != DBNull.Value)
                    {
                        _CRFactoryVisit.Reason = Convert.ToString(dataRow["Reason"]);
                    }
                    if (dataRow["Note"] != null && dataRow["Note"] != DBNull.Value)
                    {
                        _CRFactoryVisit.Note = Convert.ToString(dataRow["Note"]);
                    }
                    // A DateTime column passes through unchanged. A string column would be parsed
                    // with the current thread's culture, so its meaning would depend on that
                    // setting.
                    if (dataRow["VisitDate"] != null && dataRow["VisitDate"] != DBNull.Value)
                    {
                        _CRFactoryVisit.VisitDate = Convert.ToDateTime(dataRow["VisitDate"]);
                    }
                    if (dataRow["StartTime"] != null && dataRow["StartTime"] != DBNull.Value)
                    {
                        _CRFactoryVisit.StartTime = Convert.ToDateTime(dataRow["StartTime"]);
                    }
                    if (dataRow["EndTime"] != null && dataRow["EndTime"] != DBNull.Value)
                    {
                        _CRFactoryVisit.EndTime = Convert.ToDateTime(dataRow["EndTime"]);
                    }
                    // Numeric values map by zero versus non-zero: a bit or int 1 gives true and 0
                    // gives false. Strings must read True or False, or a FormatException is
                    // thrown.
                    if (dataRow["IsAllDay"] != null && dataRow["IsAllDay"] != DBNull.Value)
                    {
                        _CRFactoryVisit.IsAllDay = Convert.ToBoolean(dataRow["IsAllDay"]);
                    }
                    if (dataRow["FK_FactoryVisitStatus"] != null && dataRow["FK_FactoryVisitStatus"] != DBNull.Value)
                    {
                        _CRFactoryVisit.FK_FactoryVisitStatus = Convert.ToInt32(dataRow["FK_FactoryVisitStatus"]);
                    }
                    if (dataRow["MeetingContent"] != null && dataRow["MeetingContent"] != DBNull.Value)
                    {
                        _CRFactoryVisit.MeetingContent = Convert.ToString(dataRow["MeetingContent"]);
                    }
                    if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
                    {
                        _CRFactoryVisit.CreateUser = Convert.ToString(dataRow["CreateUser"]);
                    }
                    if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
                    {
                        _CRFactoryVisit.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
                    }
                    if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
                    {
                        _CRFactoryVisit.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
                    }
                    if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
                    {
                        _CRFactoryVisit.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
                    }
                    if (dataRow["Inactive"] != null && dataRow["Inactive"] != DBNull.Value)
                    {
                        _CRFactoryVisit.Inactive = Convert.ToBoolean(dataRow["Inactive"]);
                    }
                    if (dataRow["IsOrdered"] != null && dataRow["IsOrdered"] != DBNull.Value)
                    {
                        _CRFactoryVisit.IsOrdered = Convert.ToBoolean(dataRow["IsOrdered"]);
                    }
                    if (dataRow["RelatedSubDepartments"] != null && dataRow["RelatedSubDepartments"] != DBNull.Value)
                    {
                        _CRFactoryVisit.RelatedSubDepartments = Convert.ToString(dataRow["RelatedSubDepartments"]);
                    }
                    // Every row is added, even one whose columns were all DBNull, so the list
                    // length equals the row count.
                    _lstCRFactoryVisit.Add(_CRFactoryVisit);
                }
                return _lstCRFactoryVisit;
            }
            catch
            {
                throw;
            }
        }

        public List<CRFactoryVisit> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Selecting A.* keeps the column names exactly those the row indexers below
                // expect. Extra columns from joined tables would be ignored, but missing ones
                // would throw.
                DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRFactoryVisit] A " + condition, parameters);
                List<CRFactoryVisit> _lstCRFactoryVisit = new List<CRFactoryVisit>();
                CRFactoryVisit _CRFactoryVisit;
                // This column mapping is repeated in GetListObject and both GetObject overloads. A
                // new column has to be added to all four and to the insert and update statements.
                foreach (DataRow dataRow in _dataTable.Rows)
                {
                    _CRFactoryVisit = new CRFactoryVisit();
                    if (dataRow["Id"] != null && dataRow["Id"] != DBNull.Value)
                    {
                        _CRFactoryVisit.Id = (Guid) dataRow["Id"];
                    }
                    if (dataRow["FK_Customer"] != null && dataRow["FK_Customer"] != DBNull.Value)
                    {
                        _CRFactoryVisit.FK_Customer = (Guid) dataRow["FK_Customer"];
                    }
                    if (dataRow["FK_CustomerContact"] != null && dataRow["FK_CustomerContact"] != DBNull.Value)
                    {
                        _CRFactoryVisit.FK_CustomerContact = (Guid) dataRow["FK_CustomerContact"];
                    }
                    if (dataRow["FK_Sale"] != null && dataRow["FK_Sale"] != DBNull.Value)
                    {
                        _CRFactoryVisit.FK_Sale = Convert.ToString(dataRow["FK_Sale"]);
                    }
                    if (dataRow["FK_Factory"] != null && dataRow["FK_Factory"] != DBNull.Value)
                    {
                        _CRFactoryVisit.FK_Factory = Convert.ToInt32(dataRow["FK_Factory"]);
                    }
                    if (dataRow["Reason"] != null && dataRow["Reason"] != DBNull.Value)
                    {
                        _CRFactoryVisit.Reason = Convert.ToString(dataRow["Reason"]);
                    }
                    if (dataRow["Note"] != null && dataRow["Note"] != DBNull.Value)
                    {
                        _CRFactoryVisit.Note = Convert.ToString(dataRow["Note"]);
                    }
                    if (dataRow["VisitDate"] != null && dataRow["VisitDate"] != DBNull.Value)
                    {
                        _CRFactoryVisit.VisitDate = Convert.ToDateTime(dataRow["VisitDate"]);
                    }
                    if (dataRow["StartTime"] != null && dataRow["StartTime"] != DBNull.Value)
                    {
                        _CRFactoryVisit.StartTime = Convert.ToDateTime(dataRow["StartTime"]);
                    }
                    if (dataRow["EndTime"] != null && dataRow["EndTime"] != DBNull.Value)
                    {
                        _CRFactoryVisit.EndTime = Convert.ToDateTime(dataRow["EndTime"]);
                    }
                    if (dataRow["IsAllDay"] != null && dataRow["IsAllDay"] != DBNull.Value)
                    {
                        _CRFactoryVisit.IsAllDay = Convert.ToBoolean(dataRow["IsAllDay"]);
                    }
                    if (dataRow["FK_FactoryVisitStatus"] != null && dataRow["FK_FactoryVisitStatus"] != DBNull.Value)
                    {
                        _CRFactoryVisit.FK_FactoryVisitStatus = Convert.ToInt32(dataRow["FK_FactoryVisitStatus"]);
                    }
                    if (dataRow["MeetingContent"] != null && dataRow["MeetingContent"] != DBNull.Value)
                    {
                        _CRFactoryVisit.MeetingContent = Convert.ToString(dataRow["MeetingContent"]);
                    }
                    if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
                    {
                        _CRFactoryVisit.CreateUser = Convert.ToString(dataRow["CreateUser"]);
                    }
                    if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
                    {
                        _CRFactoryVisit.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
                    }
                    if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
                    {
                        _CRFactoryVisit.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
                    }
                    if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
                    {
                        _CRFactoryVisit.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
                    }
                    if (dataRow["Inactive"] != null && dataRow["Inactive"] != DBNull.Value)
                    {
                        _CRFactoryVisit.Inactive = Convert.ToBoolean(dataRow["Inactive"]);
                    }
                    if (dataRow["IsOrdered"] != null && dataRow["IsOrdered"] != DBNull.Value)
                    {
                        _CRFactoryVisit.IsOrdered = Convert.ToBoolean(dataRow["IsOrdered"]);
                    }
                    if (dataRow["RelatedSubDepartments"] != null && dataRow["RelatedSubDepartments"] != DBNull.Value)
                    {
                        _CRFactoryVisit.RelatedSubDepartments = Convert.ToString(dataRow["RelatedSubDepartments"]);
                    }
                    _lstCRFactoryVisit.Add(_CRFactoryVisit);
                }
                return _lstCRFactoryVisit;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the caller's column list and converts the result with the ToList extension
        /// instead of the explicit mapping above. How unselected properties end up depends on that
        /// extension. The values of take and skip choose between GetDataRows and a plain GetData
        /// call.
        /// </summary>
        public List<CRFactoryVisit> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _dataTable;
                // A positive take passes skip and take, in that order, to GetDataRows; take 20
                // with skip 40 calls GetDataRows(sql, 40, 20, parameters).
                if (take > 0)
                {
                    _dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRFactoryVisit] A " + condition, skip, take, parameters);
                }
                else if(take == 0 && skip == 0)
                {
                    // With take and skip both zero, every row matching the condition is read.
                    _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRFactoryVisit] A " + condition, parameters);
                }
                else
                {
                    // Every other combination reaches this branch, such as a negative take or take
                    // 0 with a non-zero skip. It also reads every matching row, and skip has no
                    // effect.
                    _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRFactoryVisit] A " + condition, parameters);
                }
                return _dataTable.ToList<CRFactoryVisit>();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region GetObject
        /// <summary>
        /// Looks up a visit by its Id column and returns null when no row matches, so callers must
        /// test for null rather than catch an exception.
        /// </summary>
        public CRFactoryVisit GetObject(string schema, Guid Id)
        {
            try
            {
                // Id is bound as a parameter, passed as the name "@Id" followed by its value. Only
                // the schema is spliced into the SQL text.
                DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[CRFactoryVisit] where Id=@Id", "@Id", Id);
                if (_dataTable.Rows.Count > 0)
                {
                    CRFactoryVisit _CRFactoryVisit = new CRFactoryVisit();
                    // The loop only reaches the first row; the break after mapping means any
                    // further rows with the same Id are ignored.
                    foreach (DataRow dataRow in _dataTable.Rows)
                    {
                        if (dataRow["Id"] != null && dataRow["Id"] != DBNull.Value)
                        {
                            _CRFactoryVisit.Id = (Guid) dataRow["Id"];
                        }
                        if (dataRow["FK_Customer"] != null && dataRow["FK_Customer"] != DBNull.Value)
                        {
                            _CRFactoryVisit.FK_Customer = (Guid) dataRow["FK_Customer"];
                        }
                        if (dataRow["FK_CustomerContact"] != null && dataRow["FK_CustomerContact"] != DBNull.Value)
                        {
                            _CRFactoryVisit.FK_CustomerContact = (Guid) dataRow["FK_CustomerContact"];
                        }
                        if (dataRow["FK_Sale"] != null && dataRow["FK_Sale"] != DBNull.Value)
                        {
                            _CRFactoryVisit.FK_Sale = Convert.ToString(dataRow["FK_Sale"]);
                        }
                        if (dataRow["FK_Factory"] != null && dataRow["FK_Factory"] != DBNull.Value)
                        {
                            _CRFactoryVisit.FK_Factory = Convert.ToInt32(dataRow["FK_Factory"]);
                        }
                        if (dataRow["Reason"] != null && dataRow["Reason"] != DBNull.Value)
                        {
                            _CRFactoryVisit.Reason = Convert.ToString(dataRow["Reason"]);
                        }
                        if (dataRow["Note"] != null && dataRow["Note"] != DBNull.Value)
                        {
                            _CRFactoryVisit.Note = Convert.ToString(dataRow["Note"]);
                        }
                        if (dataRow["VisitDate"] != null && dataRow["VisitDate"] != DBNull.Value)
                        {
                            _CRFactoryVisit.VisitDate = Convert.ToDateTime(dataRow["VisitDate"]);
                        }
                        if (dataRow["StartTime"] != null && dataRow["StartTime"] != DBNull.Value)
                        {
                            _CRFactoryVisit.StartTime = Convert.ToDateTime(dataRow["StartTime"]);
                        }
                        if (dataRow["EndTime"] != null && dataRow["EndTime"] != DBNull.Value)
                        {
                            _CRFactoryVisit.EndTime = Convert.ToDateTime(dataRow["EndTime"]);
                        }
                        if (dataRow["IsAllDay"] != null && dataRow["IsAllDay"] != DBNull.Value)
                        {
                            _CRFactoryVisit.IsAllDay = Convert.ToBoolean(dataRow["IsAllDay"]);
                        }
                        if (dataRow["FK_FactoryVisitStatus"] != null && dataRow["FK_FactoryVisitStatus"] != DBNull.Value)
                        {
                            _CRFactoryVisit.FK_FactoryVisitStatus = Convert.ToInt32(dataRow["FK_FactoryVisitStatus"]);
                        }
                        if (dataRow["MeetingContent"] != null && dataRow["MeetingContent"] != DBNull.Value)
                        {
                            _CRFactoryVisit.MeetingContent = Convert.ToString(dataRow["MeetingContent"]);
                        }
                        if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
                        {
                            _CRFactoryVisit.CreateUser = Convert.ToString(dataRow["CreateUser"]);
                        }
                        if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
                        {
                            _CRFactoryVisit.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
                        }
                        if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
                        {
                            _CRFactoryVisit.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
                        }
                        if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
                        {
                            _CRFactoryVisit.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
                        }
                        if (dataRow["Inactive"] != null && dataRow["Inactive"] != DBNull.Value)
                        {
                            _CRFactoryVisit.Inactive = Convert.ToBoolean(dataRow["Inactive"]);
                        }
                        if (dataRow["IsOrdered"] != null && dataRow["IsOrdered"] != DBNull.Value)
                        {
                            _CRFactoryVisit.IsOrdered = Convert.ToBoolean(dataRow["IsOrdered"]);
                        }
                        if (dataRow["RelatedSubDepartments"] != null && dataRow["RelatedSubDepartments"] != DBNull.Value)
                        {
                            _CRFactoryVisit.RelatedSubDepartments = Convert.ToString(dataRow["RelatedSubDepartments"]);
                        }
                        break;
                    }
                    return _CRFactoryVisit;
                }
                else
                {
                    // Zero rows yields null, never an empty object.
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row the aliased query yields, or null if there is none. Without an
        /// ORDER BY in the condition, which row comes first is up to the database.
        /// </summary>
        public CRFactoryVisit GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Uses the same aliased query as the filtered GetListObject, so one condition
                // string works for both.
                DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRFactoryVisit] A " + condition, parameters);
                if (_dataTable.Rows.Count > 0)
                {
                    CRFactoryVisit _CRFactoryVisit = new CRFactoryVisit();
                    foreach (DataRow dataRow in _dataTable.Rows)
                    {
                        if (dataRow["Id"] != null && dataRow["Id"] != DBNull.Value)
                        {
                            _CRFactoryVisit.Id = (Guid) dataRow["Id"];
                        }
                        if (dataRow["FK_Customer"] != null && dataRow["FK_Customer"] != DBNull.Value)
                        {
                            _CRFactoryVisit.FK_Customer = (Guid) dataRow["FK_Customer"];
                        }
                        if (dataRow["FK_CustomerContact"] != null && dataRow["FK_CustomerContact"] != DBNull.Value)
                        {
                            _CRFactoryVisit.FK_CustomerContact = (Guid) dataRow["FK_CustomerContact"];
                        }
                        if (dataRow["FK_Sale"] != null && dataRow["FK_Sale"] != DBNull.Value)
                        {
                            _CRFactoryVisit.FK_Sale = Convert.ToString(dataRow["FK_Sale"]);
                        }
                        if (dataRow["FK_Factory"] != null && dataRow["FK_Factory"] != DBNull.Value)
                        {
                            _CRFactoryVisit.FK_Factory = Convert.ToInt32(dataRow["FK_Factory"]);
                        }
                        if (dataRow["Reason"] != null && dataRow["Reason"] != DBNull.Value)
                        {
                            _CRFactoryVisit.Reason = Convert.ToString(dataRow["Reason"]);
                        }
                        if (dataRow["Note"] != null && dataRow["Note"] != DBNull.Value)
                        {
                            _CRFactoryVisit.Note = Convert.ToString(dataRow["Note"]);
                        }
                        if (dataRow["VisitDate"] != null && dataRow["VisitDate"] != DBNull.Value)
                        {
                            _CRFactoryVisit.VisitDate = Convert.ToDateTime(dataRow["VisitDate"]);
                        }
                        if (dataRow["StartTime"] != null && dataRow["StartTime"] != DBNull.Value)
                        {
                            _CRFactoryVisit.StartTime = Convert.ToDateTime(dataRow["StartTime"]);
                        }
                        if (dataRow["EndTime"] != null && dataRow["EndTime"] != DBNull.Value)
                        {
                            _CRFactoryVisit.EndTime = Convert.ToDateTime(dataRow["EndTime"]);
                        }
                        if (dataRow["IsAllDay"] != null && dataRow["IsAllDay"] != DBNull.Value)
                        {
                            _CRFactoryVisit.IsAllDay = Convert.ToBoolean(dataRow["IsAllDay"]);
                        }
                        if (dataRow["FK_FactoryVisitStatus"] != null && dataRow["FK_FactoryVisitStatus"] != DBNull.Value)
                        {
                            _CRFactoryVisit.FK_FactoryVisitStatus = Convert.ToInt32(dataRow["FK_FactoryVisitStatus"]);
                        }
                        if (dataRow["MeetingContent"] != null && dataRow["MeetingContent"] != DBNull.Value)
                        {
                            _CRFactoryVisit.MeetingContent = Convert.ToString(dataRow["MeetingContent"]);
                        }
                        if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
                        {
                            _CRFactoryVisit.CreateUser = Convert.ToString(dataRow["CreateUser"]);
                        }
                        if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
                        {
                            _CRFactoryVisit.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
                        }
                        if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
                        {
                            _CRFactoryVisit.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
                        }
                        if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
                        {
                            _CRFactoryVisit.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
                        }
                        if (dataRow["Inactive"] != null && dataRow["Inactive"] != DBNull.Value)
                        {
                            _CRFactoryVisit.Inactive = Convert.ToBoolean(dataRow["Inactive"]);
                        }
                        if (dataRow["IsOrdered"] != null && dataRow["IsOrdered"] != DBNull.Value)
                        {
                            _CRFactoryVisit.IsOrdered = Convert.ToBoolean(dataRow["IsOrdered"]);
                        }
                        if (dataRow["RelatedSubDepartments"] != null && dataRow["RelatedSubDepartments"] != DBNull.Value)
                        {
                            _CRFactoryVisit.RelatedSubDepartments = Convert.ToString(dataRow["RelatedSubDepartments"]);
                        }
                        // Stops after the first row, so any additional matches are fetched from
                        // the database but discarded.
                        break;
                    }
                    return _CRFactoryVisit;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the given columns and returns the ToObject conversion when at least one row
        /// exists, or null when none does. Which row ToObject uses is decided by that extension.
        /// </summary>
        public CRFactoryVisit GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRFactoryVisit] A " + condition, parameters);
                if (_dataTable.Rows.Count > 0)
                {
                    return _dataTable.ToObject<CRFactoryVisit>();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Id is taken from the object as is and not generated here, so the caller supplies the key
        /// for the new row.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRFactoryVisit _CRFactoryVisit)
        {
            try
            {
                // Parameter pairs follow the column order. Each of the five date properties goes
                // through ConvertDateString instead of being bound as a DateTime, so a change to
                // date handling belongs in that context method.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRFactoryVisit](Id, FK_Customer, FK_CustomerContact, FK_Sale, FK_Factory, Reason, Note, VisitDate, StartTime, EndTime, IsAllDay, FK_FactoryVisitStatus, MeetingContent, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, IsOrdered, RelatedSubDepartments) VALUES(@Id, @FK_Customer, @FK_CustomerContact, @FK_Sale, @FK_Factory, @Reason, @Note, @VisitDate, @StartTime, @EndTime, @IsAllDay, @FK_FactoryVisitStatus, @MeetingContent, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @IsOrdered, @RelatedSubDepartments)", "@Id", _CRFactoryVisit.Id, "@FK_Customer", _CRFactoryVisit.FK_Customer, "@FK_CustomerContact", _CRFactoryVisit.FK_CustomerContact, "@FK_Sale", _CRFactoryVisit.FK_Sale, "@FK_Factory", _CRFactoryVisit.FK_Factory, "@Reason", _CRFactoryVisit.Reason, "@Note", _CRFactoryVisit.Note, "@VisitDate", _dataContext.ConvertDateString(_CRFactoryVisit.VisitDate), "@StartTime", _dataContext.ConvertDateString(_CRFactoryVisit.StartTime), "@EndTime", _dataContext.ConvertDateString(_CRFactoryVisit.EndTime), "@IsAllDay", _CRFactoryVisit.IsAllDay, "@FK_FactoryVisitStatus", _CRFactoryVisit.FK_FactoryVisitStatus, "@MeetingContent", _CRFactoryVisit.MeetingContent, "@CreateUser", _CRFactoryVisit.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRFactoryVisit.CreateDate), "@ModifyUser", _CRFactoryVisit.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRFactoryVisit.ModifyDate), "@Inactive", _CRFactoryVisit.Inactive, "@IsOrdered", _CRFactoryVisit.IsOrdered, "@RelatedSubDepartments", _CRFactoryVisit.RelatedSubDepartments);
                // The affected-row count from ExecuteNonQuery is discarded. Any failure reaches
                // the caller as an exception, so this method returns true or throws and never
                // returns false.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts items one call at a time in list order. The first exception stops the loop and
        /// propagates, and this method does not undo rows already inserted. A null list throws
        /// NullReferenceException; an empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRFactoryVisit> _CRFactoryVisits)
        {
            foreach (CRFactoryVisit _CRFactoryVisit in _CRFactoryVisits)
            {
                InsertOnSubmit(schema, _CRFactoryVisit);
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Rewrites every column except Id on the row whose Id matches the object's Id, and returns
        /// the context's ExecuteNonQuery result unchanged.
        /// </summary>
        public int Update(string schema, CRFactoryVisit _CRFactoryVisit)
        {
            try
            {
                // @Id is bound last and appears only in the WHERE clause, so this overload cannot
                // change a row's Id. CreateUser and CreateDate are overwritten from the object
                // too, so the object must carry the values meant to be kept.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRFactoryVisit] SET FK_Customer=@FK_Customer, FK_CustomerContact=@FK_CustomerContact, FK_Sale=@FK_Sale, FK_Factory=@FK_Factory, Reason=@Reason, Note=@Note, VisitDate=@VisitDate, StartTime=@StartTime, EndTime=@EndTime, IsAllDay=@IsAllDay, FK_FactoryVisitStatus=@FK_FactoryVisitStatus, MeetingContent=@MeetingContent, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, IsOrdered=@IsOrdered, RelatedSubDepartments=@RelatedSubDepartments WHERE Id=@Id", "@FK_Customer", _CRFactoryVisit.FK_Customer, "@FK_CustomerContact", _CRFactoryVisit.FK_CustomerContact, "@FK_Sale", _CRFactoryVisit.FK_Sale, "@FK_Factory", _CRFactoryVisit.FK_Factory, "@Reason", _CRFactoryVisit.Reason, "@Note", _CRFactoryVisit.Note, "@VisitDate", _dataContext.ConvertDateString(_CRFactoryVisit.VisitDate), "@StartTime", _dataContext.ConvertDateString(_CRFactoryVisit.StartTime), "@EndTime", _dataContext.ConvertDateString(_CRFactoryVisit.EndTime), "@IsAllDay", _CRFactoryVisit.IsAllDay, "@FK_FactoryVisitStatus", _CRFactoryVisit.FK_FactoryVisitStatus, "@MeetingContent", _CRFactoryVisit.MeetingContent, "@CreateUser", _CRFactoryVisit.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRFactoryVisit.CreateDate), "@ModifyUser", _CRFactoryVisit.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRFactoryVisit.ModifyDate), "@Inactive", _CRFactoryVisit.Inactive, "@IsOrdered", _CRFactoryVisit.IsOrdered, "@RelatedSubDepartments", _CRFactoryVisit.RelatedSubDepartments, "@Id", _CRFactoryVisit.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates each item separately, in list order, through the Id-based overload. Per-item
        /// results are discarded, so an item that matched no row goes unreported, and the first
        /// exception ends the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRFactoryVisit> _CRFactoryVisits)
        {
            foreach (CRFactoryVisit _CRFactoryVisit in _CRFactoryVisits)
            {
                Update(schema, _CRFactoryVisit);
            }
        }
        
        public int Update(string schema, CRFactoryVisit _CRFactoryVisit, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRFactoryVisit] SET Id=@Id, FK_Customer=@FK_Customer, FK_CustomerContact=@FK_CustomerContact, FK_Sale=@FK_Sale, FK_Factory=@FK_Factory, Reason=@Reason, Note=@Note, VisitDate=@VisitDate, StartTime=@StartTime, EndTime=@EndTime, IsAllDay=@IsAllDay, FK_FactoryVisitStatus=@FK_FactoryVisitStatus, MeetingContent=@MeetingContent, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, IsOrdered=@IsOrdered, RelatedSubDepartments=@RelatedSubDepartments " + condition, "@Id", _CRFactoryVisit.Id, "@FK_Customer", _CRFactoryVisit.FK_Customer, "@FK_CustomerContact", _CRFactoryVisit.FK_CustomerContact, "@FK_Sale", _CRFactoryVisit.FK_Sale, "@FK_Factory", _CRFactoryVisit.FK_Factory, "@Reason", _CRFactoryVisit.Reason, "@Note", _CRFactoryVisit.Note, "@VisitDate", _dataContext.ConvertDateString(_CRFactoryVisit.VisitDate), "@StartTime", _dataContext.ConvertDateString(_CRFactoryVisit.StartTime), "@EndTime", _dataContext.ConvertDateString(_CRFactoryVisit.EndTime), "@IsAllDay", _CRFactoryVisit.IsAllDay, "@FK_FactoryVisitStatus", _CRFactoryVisit.FK_FactoryVisitStatus, "@MeetingContent", _CRFactoryVisit.MeetingContent, "@CreateUser", _CRFactoryVisit.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRFactoryVisit.CreateDate), "@ModifyUser", _CRFactoryVisit.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRFactoryVisit.ModifyDate), "@Inactive", _CRFactoryVisit.Inactive, "@IsOrdered", _CRFactoryVisit.IsOrdered, "@RelatedSubDepartments", _CRFactoryVisit.RelatedSubDepartments);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes by Id and returns the context's result unchanged. In SQL, a DELETE that matches
        /// no row is not an error.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRFactoryVisit] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's Id is used, so its other properties need not match the stored row. A
        /// null object throws NullReferenceException before any query runs.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRFactoryVisit _CRFactoryVisit)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRFactoryVisit] WHERE Id=@Id", "@Id", _CRFactoryVisit.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Appends the condition to DELETE FROM with no alias and passes the caller's parameters
        /// through. An empty condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRFactoryVisit] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes item by item through the object overload, in list order. Counts are discarded,
        /// the first exception stops the loop, and this method does not restore rows already
        /// deleted.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRFactoryVisit> _CRFactoryVisits)
        {
            foreach (CRFactoryVisit _CRFactoryVisit in _CRFactoryVisits)
            {
                DeleteOnSubmit(schema, _CRFactoryVisit);
            }
        }
        #endregion
    }
}
