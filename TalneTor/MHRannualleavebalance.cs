/*
 * Reads and writes rows of the HRAnnualLeaveBalance table inside a schema chosen by the caller,
 * through an injected IDataContext, turning result rows into ElleDor.HRAnnualLeaveBalance objects
 * and objects back into parameterised INSERT, UPDATE and DELETE statements. Every statement is
 * built by placing the schema string in front of the bracketed table name. The overloads that take
 * a condition append that text verbatim, so callers write their own WHERE or ORDER BY clauses and
 * pass the matching parameters. The full-row readers copy twelve named columns by hand and skip
 * database NULLs, while the Limit variants select the columns the caller names and convert through
 * ToList or ToObject. The batch methods call the single-row method once per list item, and every
 * method except InsertReturnAutonumber lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Bson;
using MongoDB.Driver;

namespace TalneTor
{
    /// <summary>
    /// Holds no state besides the injected data context, so each call is independent and its result
    /// depends only on its arguments and what the database holds at that moment.
    /// </summary>
    public class MHRannualleavebalance : IHRannualleavebalance
    {
        #region -> private properties

        /// <summary>
        /// The only field; every query and command in the class runs through it, and the date
        /// conversion used by inserts and updates is also delegated to it.
        /// </summary>
        private IDataContext _dataContext;

        #endregion

        #region -> Constructor

        public MHRannualleavebalance(IDataContext dataContext)
        {
            // No null check is made here, so a null context is only detected when a method first
            // dereferences the field.
            this._dataContext = dataContext;
        }
        #endregion
        #region -> IHRannualleavebalance Members

        /// <summary>
        /// Returns the whole table untyped with no filter, so inactive rows are included; with
        /// schema "dbo" the SQL is SELECT * FROM dbo.[HRAnnualLeaveBalance].
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRAnnualLeaveBalance]");

            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace intact, so
                // callers see exactly what the data context threw; the same pattern recurs in the
                // methods below.
                throw;
            }
        }

        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRAnnualLeaveBalance] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        
        }

        /// <summary>
        /// Loads every row and copies each into a new entity; an empty table yields an empty list,
        /// not null.
        /// </summary>
        public List<ElleDor.HRAnnualLeaveBalance> GetListObject(string schema)
        {
            try
            {
                // SELECT * guarantees that every column read below is present, which matters
                // because the DataRow indexer throws when a named column is missing from the
                // result.
                DataTable dtb = _dataContext.GetData("SELECT * FROM " + schema + ".[HRAnnualLeaveBalance]");
                List<ElleDor.HRAnnualLeaveBalance> lst = new List<ElleDor.HRAnnualLeaveBalance>();
                foreach (DataRow drw in dtb.Rows)
                {
                    // A fresh object for each row; any property whose column holds NULL keeps the
                    // default the entity type gives it.
                    ElleDor.HRAnnualLeaveBalance _HRAnnualLeaveBalance = new ElleDor.HRAnnualLeaveBalance();
                    // A database NULL appears in a DataRow as DBNull.Value, and that case skips
                    // the assignment. The Guid cast is a direct unbox, so the column must hold a
                    // Guid; any other stored type throws InvalidCastException.
                    if (drw["LeaveBalanceID"] != null && drw["LeaveBalanceID"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.LeaveBalanceID = (System.Guid)drw["LeaveBalanceID"];
                    if (drw["FK_EmployeeID"] != null && drw["FK_EmployeeID"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.FK_EmployeeID = (System.Guid)drw["FK_EmployeeID"];
                    // Convert.ToInt32 accepts any numeric value, so a smallint or decimal Year
                    // column still converts; a value outside Int32 range throws OverflowException.
                    if (drw["Year"] != null && drw["Year"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.Year = Convert.ToInt32(drw["Year"]);
                    // Day counts are read as decimal, so fractional values such as 12.5 survive.
                    // RemainingDays is read from its own column below, not computed here from
                    // TotalDays and UsedDays.
                    if (drw["TotalDays"] != null && drw["TotalDays"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.TotalDays = Convert.ToDecimal(drw["TotalDays"]);
                    if (drw["UsedDays"] != null && drw["UsedDays"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.UsedDays = Convert.ToDecimal(drw["UsedDays"]);
                    if (drw["RemainingDays"] != null && drw["RemainingDays"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.RemainingDays = Convert.ToDecimal(drw["RemainingDays"]);
                    if (drw["CreatedDate"] != null && drw["CreatedDate"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.CreatedDate = Convert.ToDateTime(drw["CreatedDate"]);
                    if (drw["CreateUser"] != null && drw["CreateUser"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.CreateUser = Convert.ToString(drw["CreateUser"]);
                    if (drw["LastModifyDate"] != null && drw["LastModifyDate"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.LastModifyDate = Convert.ToDateTime(drw["LastModifyDate"]);
                    if (drw["LastModifyUser"] != null && drw["LastModifyUser"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.LastModifyUser = Convert.ToString(drw["LastModifyUser"]);
                    // Convert.ToBoolean turns a bit column into a bool; a numeric value converts
                    // to true when it is nonzero.
                    if (drw["Inactive"] != null && drw["Inactive"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.Inactive = Convert.ToBoolean(drw["Inactive"]);
                    // RowVersion is read back here even though neither the inserts nor the updates
                    // in this class write it.
                    if (drw["RowVersion"] != null && drw["RowVersion"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.RowVersion = (byte[])drw["RowVersion"];
                    lst.Add(_HRAnnualLeaveBalance);
						
                }
                return lst;

            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.HRAnnualLeaveBalance> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtb = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRAnnualLeaveBalance] A " + condition, parameters);
                List<ElleDor.HRAnnualLeaveBalance> lst = new List<ElleDor.HRAnnualLeaveBalance>();
                foreach (DataRow drw in dtb.Rows)
                {
                    ElleDor.HRAnnualLeaveBalance _HRAnnualLeaveBalance = new ElleDor.HRAnnualLeaveBalance();
                    if (drw["LeaveBalanceID"] != null && drw["LeaveBalanceID"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.LeaveBalanceID = (System.Guid)drw["LeaveBalanceID"];
                    if (drw["FK_EmployeeID"] != null && drw["FK_EmployeeID"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.FK_EmployeeID = (System.Guid)drw["FK_EmployeeID"];
                    if (drw["Year"] != null && drw["Year"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.Year = Convert.ToInt32(drw["Year"]);
                    if (drw["TotalDays"] != null && drw["TotalDays"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.TotalDays = Convert.ToDecimal(drw["TotalDays"]);
                    if (drw["UsedDays"] != null && drw["UsedDays"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.UsedDays = Convert.ToDecimal(drw["UsedDays"]);
                    if (drw["RemainingDays"] != null && drw["RemainingDays"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.RemainingDays = Convert.ToDecimal(drw["RemainingDays"]);
                    if (drw["CreatedDate"] != null && drw["CreatedDate"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.CreatedDate = Convert.ToDateTime(drw["CreatedDate"]);
                    if (drw["CreateUser"] != null && drw["CreateUser"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.CreateUser = Convert.ToString(drw["CreateUser"]);
                    if (drw["LastModifyDate"] != null && drw["LastModifyDate"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.LastModifyDate = Convert.ToDateTime(drw["LastModifyDate"]);
                    if (drw["LastModifyUser"] != null && drw["LastModifyUser"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.LastModifyUser = Convert.ToString(drw["LastModifyUser"]);
                    if (drw["Inactive"] != null && drw["Inactive"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.Inactive = Convert.ToBoolean(drw["Inactive"]);
                    if (drw["RowVersion"] != null && drw["RowVersion"] != System.DBNull.Value)
                        _HRAnnualLeaveBalance.RowVersion = (byte[])drw["RowVersion"];
                    lst.Add(_HRAnnualLeaveBalance);
						
                }
                return lst;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the columns the caller lists, for example "A.LeaveBalanceID,
        /// A.RemainingDays", and hands the table to the ToList extension instead of the
        /// hand-written reads, which require all twelve columns.
        /// </summary>
        public List<ElleDor.HRAnnualLeaveBalance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dtb = null;
                // A take of zero or less reads the whole result and ignores skip, so take 0 with
                // skip 20 still returns every row. With take 10 and skip 20, GetDataRows receives
                // skip 20 and then take 10.
                if (take <= 0 || (take == 0 && skip == 0))
                    dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRAnnualLeaveBalance] A " + condition, parameters);
                else
                    dtb = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRAnnualLeaveBalance] A " + condition, skip, take, parameters);
                return dtb.ToList<ElleDor.HRAnnualLeaveBalance>();
            }
            catch
            {
                throw;
            }

        }
        public ElleDor.HRAnnualLeaveBalance GetObject(string schema, Guid LeaveBalanceID)
        {
            try
            {
                DataTable dtb = _dataContext.GetData("SELECT * FROM " + schema + ".[HRAnnualLeaveBalance] where LeaveBalanceID=@LeaveBalanceID", "@LeaveBalanceID", LeaveBalanceID);
                if (dtb.Rows.Count > 0)
                {
                    ElleDor.HRAnnualLeaveBalance _HRAnnualLeaveBalance = new ElleDor.HRAnnualLeaveBalance();
                    // The loop maps the first row and breaks, so if several rows match, only the
                    // first is returned.
                    foreach (DataRow drw in dtb.Rows)
                    {
                        if (drw["LeaveBalanceID"] != null && drw["LeaveBalanceID"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.LeaveBalanceID = (System.Guid)drw["LeaveBalanceID"];
                        if (drw["FK_EmployeeID"] != null && drw["FK_EmployeeID"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.FK_EmployeeID = (System.Guid)drw["FK_EmployeeID"];
                        if (drw["Year"] != null && drw["Year"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.Year = Convert.ToInt32(drw["Year"]);
                        if (drw["TotalDays"] != null && drw["TotalDays"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.TotalDays = Convert.ToDecimal(drw["TotalDays"]);
                        if (drw["UsedDays"] != null && drw["UsedDays"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.UsedDays = Convert.ToDecimal(drw["UsedDays"]);
                        if (drw["RemainingDays"] != null && drw["RemainingDays"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.RemainingDays = Convert.ToDecimal(drw["RemainingDays"]);
                        if (drw["CreatedDate"] != null && drw["CreatedDate"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.CreatedDate = Convert.ToDateTime(drw["CreatedDate"]);
                        if (drw["CreateUser"] != null && drw["CreateUser"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.CreateUser = Convert.ToString(drw["CreateUser"]);
                        if (drw["LastModifyDate"] != null && drw["LastModifyDate"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.LastModifyDate = Convert.ToDateTime(drw["LastModifyDate"]);
                        if (drw["LastModifyUser"] != null && drw["LastModifyUser"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.LastModifyUser = Convert.ToString(drw["LastModifyUser"]);
                        if (drw["Inactive"] != null && drw["Inactive"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.Inactive = Convert.ToBoolean(drw["Inactive"]);
                        if (drw["RowVersion"] != null && drw["RowVersion"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.RowVersion = (byte[])drw["RowVersion"];
                        break;
                    }
                    return _HRAnnualLeaveBalance;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps only the first row, as the keyed overload does, but selects through a caller
        /// condition on alias A. Without an ORDER BY in the condition, the database decides which
        /// matching row comes first.
        /// </summary>
        public ElleDor.HRAnnualLeaveBalance GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtb = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRAnnualLeaveBalance] A " + condition, parameters);
                if (dtb.Rows.Count > 0)
                {
                    ElleDor.HRAnnualLeaveBalance _HRAnnualLeaveBalance = new ElleDor.HRAnnualLeaveBalance();
                    foreach (DataRow drw in dtb.Rows)
                    {
                        if (drw["LeaveBalanceID"] != null && drw["LeaveBalanceID"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.LeaveBalanceID = (System.Guid)drw["LeaveBalanceID"];
                        if (drw["FK_EmployeeID"] != null && drw["FK_EmployeeID"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.FK_EmployeeID = (System.Guid)drw["FK_EmployeeID"];
                        if (drw["Year"] != null && drw["Year"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.Year = Convert.ToInt32(drw["Year"]);
                        if (drw["TotalDays"] != null && drw["TotalDays"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.TotalDays = Convert.ToDecimal(drw["TotalDays"]);
                        if (drw["UsedDays"] != null && drw["UsedDays"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.UsedDays = Convert.ToDecimal(drw["UsedDays"]);
                        if (drw["RemainingDays"] != null && drw["RemainingDays"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.RemainingDays = Convert.ToDecimal(drw["RemainingDays"]);
                        if (drw["CreatedDate"] != null && drw["CreatedDate"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.CreatedDate = Convert.ToDateTime(drw["CreatedDate"]);
                        if (drw["CreateUser"] != null && drw["CreateUser"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.CreateUser = Convert.ToString(drw["CreateUser"]);
                        if (drw["LastModifyDate"] != null && drw["LastModifyDate"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.LastModifyDate = Convert.ToDateTime(drw["LastModifyDate"]);
                        if (drw["LastModifyUser"] != null && drw["LastModifyUser"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.LastModifyUser = Convert.ToString(drw["LastModifyUser"]);
                        if (drw["Inactive"] != null && drw["Inactive"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.Inactive = Convert.ToBoolean(drw["Inactive"]);
                        if (drw["RowVersion"] != null && drw["RowVersion"] != System.DBNull.Value)
                            _HRAnnualLeaveBalance.RowVersion = (byte[])drw["RowVersion"];
                        break;
                    }
                    return _HRAnnualLeaveBalance;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-row counterpart of GetListObjectLimit: it selects only the named columns and
        /// calls ToObject when at least one row comes back; zero rows return null without calling
        /// it.
        /// </summary>
        public ElleDor.HRAnnualLeaveBalance GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRAnnualLeaveBalance] A " + condition, parameters);
                if (dtb.Rows.Count > 0)
                {
                    return dtb.ToObject<ElleDor.HRAnnualLeaveBalance>();
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// LeaveBalanceID is taken from the entity as given and is not generated here, so the
        /// caller must assign it before the call.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.HRAnnualLeaveBalance _HRAnnualLeaveBalance)
        {
            try
            {

                // Both dates pass through the data context's ConvertDateString instead of being
                // bound as DateTime values. The update statements do the same, so a change to that
                // conversion affects every write.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRAnnualLeaveBalance](LeaveBalanceID, FK_EmployeeID, Year, TotalDays, UsedDays, RemainingDays, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@LeaveBalanceID, @FK_EmployeeID, @Year, @TotalDays, @UsedDays, @RemainingDays, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)", "@LeaveBalanceID", _HRAnnualLeaveBalance.LeaveBalanceID, "@FK_EmployeeID", _HRAnnualLeaveBalance.FK_EmployeeID, "@Year", _HRAnnualLeaveBalance.Year, "@TotalDays", _HRAnnualLeaveBalance.TotalDays, "@UsedDays", _HRAnnualLeaveBalance.UsedDays, "@RemainingDays", _HRAnnualLeaveBalance.RemainingDays, "@CreatedDate", _dataContext.ConvertDateString(_HRAnnualLeaveBalance.CreatedDate), "@CreateUser", _HRAnnualLeaveBalance.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRAnnualLeaveBalance.LastModifyDate), "@LastModifyUser", _HRAnnualLeaveBalance.LastModifyUser, "@Inactive", _HRAnnualLeaveBalance.Inactive);
                // Returns true only after the insert has run; any failure throws, so this method
                // never returns false.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts the items one at a time in list order. If an insert throws, the loop stops,
        /// later items are not attempted and nothing here undoes the earlier inserts. An empty list
        /// does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.HRAnnualLeaveBalance> _HRAnnualLeaveBalances)
        {
            foreach (ElleDor.HRAnnualLeaveBalance _HRAnnualLeaveBalance in _HRAnnualLeaveBalances)
                InsertOnSubmit(schema, _HRAnnualLeaveBalance);
        }

        /// <summary>
        /// Runs the same insert as InsertOnSubmit, but the bare catch also discards the exception,
        /// so the caller loses its cause.
        /// </summary>
        public int InsertReturnAutonumber(string schema, ElleDor.HRAnnualLeaveBalance _HRAnnualLeaveBalance)
        {
            try
            {
                // RowVersion is not in the column list; the database sets it.
                int affected = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRAnnualLeaveBalance](LeaveBalanceID, FK_EmployeeID, Year, TotalDays, UsedDays, RemainingDays, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@LeaveBalanceID, @FK_EmployeeID, @Year, @TotalDays, @UsedDays, @RemainingDays, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)", "@LeaveBalanceID", _HRAnnualLeaveBalance.LeaveBalanceID, "@FK_EmployeeID", _HRAnnualLeaveBalance.FK_EmployeeID, "@Year", _HRAnnualLeaveBalance.Year, "@TotalDays", _HRAnnualLeaveBalance.TotalDays, "@UsedDays", _HRAnnualLeaveBalance.UsedDays, "@RemainingDays", _HRAnnualLeaveBalance.RemainingDays, "@CreatedDate", _dataContext.ConvertDateString(_HRAnnualLeaveBalance.CreatedDate), "@CreateUser", _HRAnnualLeaveBalance.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRAnnualLeaveBalance.LastModifyDate), "@LastModifyUser", _HRAnnualLeaveBalance.LastModifyUser, "@Inactive", _HRAnnualLeaveBalance.Inactive);
                // On any failure this method returns -1 instead of throwing, so callers must treat -1
                // as a failed insert. On success the affected row count is returned.
                return affected;
            }
            catch
            { return -1; }
        }
        /// <summary>
        /// Matches the row by LeaveBalanceID and overwrites the other ten written columns,
        /// including CreatedDate and CreateUser, so the entity must carry their current values or
        /// they are replaced. Returns the affected row count, which is 0 when no row has that id.
        /// </summary>
        public int Update(string schema, ElleDor.HRAnnualLeaveBalance _HRAnnualLeaveBalance)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRAnnualLeaveBalance] SET FK_EmployeeID=@FK_EmployeeID, Year=@Year, TotalDays=@TotalDays, UsedDays=@UsedDays, RemainingDays=@RemainingDays, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive WHERE LeaveBalanceID=@LeaveBalanceID", "@FK_EmployeeID", _HRAnnualLeaveBalance.FK_EmployeeID, "@Year", _HRAnnualLeaveBalance.Year, "@TotalDays", _HRAnnualLeaveBalance.TotalDays, "@UsedDays", _HRAnnualLeaveBalance.UsedDays, "@RemainingDays", _HRAnnualLeaveBalance.RemainingDays, "@CreatedDate", _dataContext.ConvertDateString(_HRAnnualLeaveBalance.CreatedDate), "@CreateUser", _HRAnnualLeaveBalance.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRAnnualLeaveBalance.LastModifyDate), "@LastModifyUser", _HRAnnualLeaveBalance.LastModifyUser, "@Inactive", _HRAnnualLeaveBalance.Inactive, "@LeaveBalanceID", _HRAnnualLeaveBalance.LeaveBalanceID);
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Updates each item separately and discards the counts, so an item whose id matches no row
        /// passes unnoticed. An exception stops the loop and leaves the earlier updates in place.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.HRAnnualLeaveBalance> _HRAnnualLeaveBalances)
        {
            foreach (ElleDor.HRAnnualLeaveBalance _HRAnnualLeaveBalance in _HRAnnualLeaveBalances)
                Update(schema, _HRAnnualLeaveBalance);
        }
        public int Update(string schema, ElleDor.HRAnnualLeaveBalance _HRAnnualLeaveBalance, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRAnnualLeaveBalance] SET LeaveBalanceID=@LeaveBalanceID, FK_EmployeeID=@FK_EmployeeID, Year=@Year, TotalDays=@TotalDays, UsedDays=@UsedDays, RemainingDays=@RemainingDays, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive " + condition, "@LeaveBalanceID", _HRAnnualLeaveBalance.LeaveBalanceID, "@FK_EmployeeID", _HRAnnualLeaveBalance.FK_EmployeeID, "@Year", _HRAnnualLeaveBalance.Year, "@TotalDays", _HRAnnualLeaveBalance.TotalDays, "@UsedDays", _HRAnnualLeaveBalance.UsedDays, "@RemainingDays", _HRAnnualLeaveBalance.RemainingDays, "@CreatedDate", _dataContext.ConvertDateString(_HRAnnualLeaveBalance.CreatedDate), "@CreateUser", _HRAnnualLeaveBalance.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRAnnualLeaveBalance.LastModifyDate), "@LastModifyUser", _HRAnnualLeaveBalance.LastModifyUser, "@Inactive", _HRAnnualLeaveBalance.Inactive);
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Removes rows with the given id and returns the affected count, so 0 means nothing
        /// matched.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid LeaveBalanceID)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRAnnualLeaveBalance] WHERE LeaveBalanceID=@LeaveBalanceID", "@LeaveBalanceID", LeaveBalanceID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the entity's LeaveBalanceID is used; no other field, RowVersion included, plays any
        /// part in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.HRAnnualLeaveBalance _HRAnnualLeaveBalance)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRAnnualLeaveBalance] WHERE LeaveBalanceID=@LeaveBalanceID", "@LeaveBalanceID", _HRAnnualLeaveBalance.LeaveBalanceID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the table name with no alias, so it must use bare column
        /// names; an empty condition removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRAnnualLeaveBalance] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes through the entity overload one item at a time and drops the counts; an
        /// exception stops the loop after the earlier deletes have already run.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.HRAnnualLeaveBalance> _HRAnnualLeaveBalances)
        {
            foreach (ElleDor.HRAnnualLeaveBalance _HRAnnualLeaveBalance in _HRAnnualLeaveBalances)
                DeleteOnSubmit(schema, _HRAnnualLeaveBalance);
        }
        #endregion
    }
}
