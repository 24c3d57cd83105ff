/*
 * Reads and writes rows of the HRPayrollDeduction table in a caller-chosen schema through an
 * injected IDataContext. It turns DataTable rows into HRPayrollDeduction objects, and objects back
 * into parameterized INSERT, UPDATE and DELETE statements. The SQL text of each statement joins
 * the schema name, and in some overloads a caller-supplied condition or column list, directly into
 * the string. Values travel as name-then-value pairs to GetData, GetDataRows or ExecuteNonQuery.
 * The only state is the data context given to the constructor, shared by all calls, and the batch
 * methods loop over the single-row insert, update and delete methods one item at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
	public class MHRpayrolldeduction : IHRpayrolldeduction
	{
		/// <summary>
		/// The single data source for every query and command; it is set once in the constructor
		/// and never replaced.
		/// </summary>
		private IDataContext _dataContext;

        /// <summary>
        /// The context is stored without a null check, so a null argument only shows up as a
        /// NullReferenceException on the first query or command.
        /// </summary>
        public MHRpayrolldeduction(IDataContext dataContext)
		{			
			this._dataContext = dataContext;
		}
/// <summary>
/// Returns the whole table unfiltered. schema is placed verbatim before .[HRPayrollDeduction], so a
/// value of dbo yields SELECT * FROM dbo.[HRPayrollDeduction]; it must already be a valid schema
/// name, bracketed if needed.
/// </summary>
public System.Data.DataTable GetDataTable (string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollDeduction]");
            }
            catch
            {
                // A bare throw rethrows with the original stack trace, so this try/catch passes
                // data-context errors through unchanged; the same pattern recurs in most methods
                // below.
                throw;
            }
        }
        public System.Data.DataTable GetDataTable(string schema, string condition, params  object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollDeduction] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one HRPayrollDeduction per row of the full table, in the order the DataTable
        /// holds them; an empty table yields an empty list, never null.
        /// </summary>
        public List<HRPayrollDeduction> GetListObject(string schema)
        {
            try
            {
                System.Data.DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollDeduction]");
                List<HRPayrollDeduction> list = new List<HRPayrollDeduction>();
                HRPayrollDeduction _HRPayrollDeduction;
                foreach (DataRow row in table.Rows)
                {
                    _HRPayrollDeduction = new HRPayrollDeduction();
                    // Each column is copied only when it holds a value; a NULL column leaves the
                    // property at whatever a new HRPayrollDeduction starts with. DeductionID and
                    // RowVersion are unboxed by direct cast, so they must come back as a Guid and
                    // a byte array or the cast throws, while the other columns go through Convert.
                    // A column absent from the result makes the DataRow indexer throw.
                    if (row["DeductionID"] != null && row["DeductionID"] != DBNull.Value) _HRPayrollDeduction.DeductionID = (System.Guid)(row["DeductionID"]);
                    if (row["FK_DeductionTypeID"] != null && row["FK_DeductionTypeID"] != DBNull.Value) _HRPayrollDeduction.FK_DeductionTypeID = Convert.ToString(row["FK_DeductionTypeID"]);
                    if (row["Amount"] != null && row["Amount"] != DBNull.Value) _HRPayrollDeduction.Amount = Convert.ToDecimal(row["Amount"]);
                    if (row["Note"] != null && row["Note"] != DBNull.Value) _HRPayrollDeduction.Note = Convert.ToString(row["Note"]);
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value) _HRPayrollDeduction.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HRPayrollDeduction.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value) _HRPayrollDeduction.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value) _HRPayrollDeduction.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _HRPayrollDeduction.Inactive = Convert.ToBoolean(row["Inactive"]);
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value) _HRPayrollDeduction.RowVersion = ((byte[])(row["RowVersion"]));
                    if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value) _HRPayrollDeduction.FK_EmployeeId = Convert.ToString(row["FK_EmployeeId"]);
                    // A row whose columns are all NULL still produces an object and is still
                    // added.
                    list.Add(_HRPayrollDeduction);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same mapping as the unfiltered overload, but the table is aliased A so
        /// condition may refer to A.Column or join other tables. Only A.* is selected, so joined
        /// tables add no columns, though a join can return the same deduction once per matching
        /// row.
        /// </summary>
        public List<HRPayrollDeduction> GetListObject(string schema, string condition, params  object[] parameters)
        {
            try
            {
                System.Data.DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRPayrollDeduction] A " + condition, parameters);
                List<HRPayrollDeduction> list = new List<HRPayrollDeduction>();
                HRPayrollDeduction _HRPayrollDeduction;
                foreach (DataRow row in table.Rows)
                {
                    _HRPayrollDeduction = new HRPayrollDeduction();
                    if (row["DeductionID"] != null && row["DeductionID"] != DBNull.Value) _HRPayrollDeduction.DeductionID = (System.Guid)(row["DeductionID"]);
                    if (row["FK_DeductionTypeID"] != null && row["FK_DeductionTypeID"] != DBNull.Value) _HRPayrollDeduction.FK_DeductionTypeID = Convert.ToString(row["FK_DeductionTypeID"]);
                    if (row["Amount"] != null && row["Amount"] != DBNull.Value) _HRPayrollDeduction.Amount = Convert.ToDecimal(row["Amount"]);
                    if (row["Note"] != null && row["Note"] != DBNull.Value) _HRPayrollDeduction.Note = Convert.ToString(row["Note"]);
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value) _HRPayrollDeduction.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HRPayrollDeduction.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value) _HRPayrollDeduction.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value) _HRPayrollDeduction.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _HRPayrollDeduction.Inactive = Convert.ToBoolean(row["Inactive"]);
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value) _HRPayrollDeduction.RowVersion = ((byte[])(row["RowVersion"]));
                    if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value) _HRPayrollDeduction.FK_EmployeeId = Convert.ToString(row["FK_EmployeeId"]);
                    list.Add(_HRPayrollDeduction);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Returns only the requested columns, optionally one page at a time. columns is inserted
        /// verbatim, e.g. "A.DeductionID, A.Amount", and condition follows the alias A.
        /// </summary>
        public List<HRPayrollDeduction> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params  object[] parameters)
        {
            try
            {
                System.Data.DataTable table;
                // Any take of zero or below fetches every matching row through GetData and ignores
                // skip; for example take 0 with skip 20 still returns the whole result. Only a
                // positive take goes to GetDataRows, which receives skip before take, e.g. skip 20
                // then take 10.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRPayrollDeduction] A " + condition, parameters);
                }
                else
                {
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRPayrollDeduction] A " + condition, skip, take, parameters);
                }
                // Mapping is left to MapperExtensionClass rather than the column-by-column copy
                // used above, which would throw on any column left out of columns.
                return MapperExtensionClass.ToList<HRPayrollDeduction>(table);
            }
            catch
            {
                throw;
            }
        }

        public HRPayrollDeduction GetObject(string schema, System.Guid DeductionID)
         {
            try
            {
                System.Data.DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollDeduction] where DeductionID=@DeductionID", "@DeductionID", DeductionID);
                if (table.Rows.Count > 0)
                {
                    HRPayrollDeduction _HRPayrollDeduction = new HRPayrollDeduction();
                    // The break makes the loop run at most once, so only the first row is mapped
                    // and any further rows are ignored.
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["DeductionID"] != null && row["DeductionID"] != DBNull.Value) _HRPayrollDeduction.DeductionID = (System.Guid)(row["DeductionID"]);
                        if (row["FK_DeductionTypeID"] != null && row["FK_DeductionTypeID"] != DBNull.Value) _HRPayrollDeduction.FK_DeductionTypeID = Convert.ToString(row["FK_DeductionTypeID"]);
                        if (row["Amount"] != null && row["Amount"] != DBNull.Value) _HRPayrollDeduction.Amount = Convert.ToDecimal(row["Amount"]);
                        if (row["Note"] != null && row["Note"] != DBNull.Value) _HRPayrollDeduction.Note = Convert.ToString(row["Note"]);
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value) _HRPayrollDeduction.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HRPayrollDeduction.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value) _HRPayrollDeduction.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                        if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value) _HRPayrollDeduction.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _HRPayrollDeduction.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value) _HRPayrollDeduction.RowVersion = ((byte[])(row["RowVersion"]));
                        if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value) _HRPayrollDeduction.FK_EmployeeId = Convert.ToString(row["FK_EmployeeId"]);
                        break;
                    }
                    return _HRPayrollDeduction;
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
        /// Returns the first row that condition selects, or null when none does. Without an ORDER
        /// BY in condition, which row comes first is up to the database.
        /// </summary>
        public HRPayrollDeduction GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRPayrollDeduction] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    HRPayrollDeduction _HRPayrollDeduction = new HRPayrollDeduction();
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["DeductionID"] != null && row["DeductionID"] != DBNull.Value) _HRPayrollDeduction.DeductionID = (System.Guid)(row["DeductionID"]);
                        if (row["FK_DeductionTypeID"] != null && row["FK_DeductionTypeID"] != DBNull.Value) _HRPayrollDeduction.FK_DeductionTypeID = Convert.ToString(row["FK_DeductionTypeID"]);
                        if (row["Amount"] != null && row["Amount"] != DBNull.Value) _HRPayrollDeduction.Amount = Convert.ToDecimal(row["Amount"]);
                        if (row["Note"] != null && row["Note"] != DBNull.Value) _HRPayrollDeduction.Note = Convert.ToString(row["Note"]);
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value) _HRPayrollDeduction.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HRPayrollDeduction.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value) _HRPayrollDeduction.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                        if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value) _HRPayrollDeduction.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _HRPayrollDeduction.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value) _HRPayrollDeduction.RowVersion = ((byte[])(row["RowVersion"]));
                        if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value) _HRPayrollDeduction.FK_EmployeeId = Convert.ToString(row["FK_EmployeeId"]);
                        break;
                    }
                    return _HRPayrollDeduction;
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
        /// Works like GetObject with a condition, but selects only columns and maps through
        /// MapperExtensionClass.ToObject. That call is made only when at least one row exists, so
        /// an empty result gives null.
        /// </summary>
        public HRPayrollDeduction GetObjectLimit(string schema, string columns, string condition, params  object[] parameters)
        {
            try
            {
                System.Data.DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRPayrollDeduction] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<HRPayrollDeduction>(table);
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
        /// Inserts every column except RowVersion, which the statement does not list. DeductionID
        /// is written from the object as it stands and is not generated here. Returns true whenever
        /// ExecuteNonQuery does not throw, so failures surface as exceptions and never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRPayrollDeduction _HRPayrollDeduction)
        {
            // CreatedDate and LastModifyDate are passed through _dataContext.ConvertDateString
            // rather than as raw DateTime values, here and in both updates and
            // InsertReturnAutonumber.
            try
            { _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRPayrollDeduction](DeductionID, FK_DeductionTypeID, Amount, Note, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive"
                    + ", FK_EmployeeId) VALUES(@DeductionID, @FK_DeductionTypeID, @Amount, @Note, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive"
                    + ", @FK_EmployeeId)", "@DeductionID", _HRPayrollDeduction.DeductionID
                    , "@FK_DeductionTypeID", _HRPayrollDeduction.FK_DeductionTypeID
                    , "@Amount", _HRPayrollDeduction.Amount
                    , "@Note", _HRPayrollDeduction.Note
                    , "@CreatedDate", _dataContext.ConvertDateString(_HRPayrollDeduction.CreatedDate)
                    , "@CreateUser", _HRPayrollDeduction.CreateUser
                    , "@LastModifyDate", _dataContext.ConvertDateString(_HRPayrollDeduction.LastModifyDate)
                    , "@LastModifyUser", _HRPayrollDeduction.LastModifyUser
                    , "@Inactive", _HRPayrollDeduction.Inactive
                    , "@FK_EmployeeId", _HRPayrollDeduction.FK_EmployeeId
                ); return true; }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts items one by one, each through its own InsertOnSubmit call. The first exception
        /// stops the loop, so later items are not inserted, and a null list throws as soon as it is
        /// enumerated.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRPayrollDeduction> _HRPayrollDeductions)
        {
            foreach (var _HRPayrollDeduction in _HRPayrollDeductions)
            {
                InsertOnSubmit(schema, _HRPayrollDeduction);
            }
        }

        /// <summary>
        /// Runs the same INSERT as InsertOnSubmit, but reports the outcome as an int instead of a
        /// bool.
        /// </summary>
        public int InsertReturnAutonumber(string schema, HRPayrollDeduction _HRPayrollDeduction)
        {
            try
            {
int affected =_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRPayrollDeduction](DeductionID, FK_DeductionTypeID, Amount, Note, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive"
                    + ", FK_EmployeeId) VALUES(@DeductionID, @FK_DeductionTypeID, @Amount, @Note, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive"
                    + ", @FK_EmployeeId)", "@DeductionID", _HRPayrollDeduction.DeductionID
                    , "@FK_DeductionTypeID", _HRPayrollDeduction.FK_DeductionTypeID
                    , "@Amount", _HRPayrollDeduction.Amount
                    , "@Note", _HRPayrollDeduction.Note
                    , "@CreatedDate", _dataContext.ConvertDateString(_HRPayrollDeduction.CreatedDate)
                    , "@CreateUser", _HRPayrollDeduction.CreateUser
                    , "@LastModifyDate", _dataContext.ConvertDateString(_HRPayrollDeduction.LastModifyDate)
                    , "@LastModifyUser", _HRPayrollDeduction.LastModifyUser
                    , "@Inactive", _HRPayrollDeduction.Inactive
                    , "@FK_EmployeeId", _HRPayrollDeduction.FK_EmployeeId
                );
                // The affected row count is returned.
                return affected;

            }
            catch
            {
                // Any exception here is turned into -1 instead of being rethrown, so callers must test
                // for -1 rather than catch.
                return -1;
            }
        }
        /// <summary>
        /// Updates the row whose DeductionID matches the object and overwrites every other column
        /// except RowVersion, including CreatedDate and CreateUser, so the object must carry their
        /// stored values. Returns the affected row count, which is 0 when no row has that
        /// DeductionID.
        /// </summary>
        public int Update(string schema, HRPayrollDeduction _HRPayrollDeduction)
        {
            try
            { return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRPayrollDeduction] SET FK_DeductionTypeID=@FK_DeductionTypeID, Amount=@Amount, Note=@Note, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive"
                    + ", FK_EmployeeId=@FK_EmployeeId WHERE DeductionID=@DeductionID", "@FK_DeductionTypeID", _HRPayrollDeduction.FK_DeductionTypeID
                    , "@Amount", _HRPayrollDeduction.Amount
                    , "@Note", _HRPayrollDeduction.Note
                    , "@CreatedDate", _dataContext.ConvertDateString(_HRPayrollDeduction.CreatedDate)
                    , "@CreateUser", _HRPayrollDeduction.CreateUser
                    , "@LastModifyDate", _dataContext.ConvertDateString(_HRPayrollDeduction.LastModifyDate)
                    , "@LastModifyUser", _HRPayrollDeduction.LastModifyUser
                    , "@Inactive", _HRPayrollDeduction.Inactive
                    , "@FK_EmployeeId", _HRPayrollDeduction.FK_EmployeeId
                    , "@DeductionID", _HRPayrollDeduction.DeductionID
                ); }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls Update once per item and discards each row count, so items that match no row pass
        /// silently; an exception stops the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRPayrollDeduction> _HRPayrollDeductions)
        {
            foreach (var _HRPayrollDeduction in _HRPayrollDeductions)
            {
                Update(schema, _HRPayrollDeduction);
            }
        }

        public int Update(string schema, HRPayrollDeduction _HRPayrollDeduction, string condition)
        {
            try
            { return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRPayrollDeduction] SET DeductionID=@DeductionID, FK_DeductionTypeID=@FK_DeductionTypeID, Amount=@Amount, Note=@Note, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive"
                    + ", FK_EmployeeId=@FK_EmployeeId " + condition, "@DeductionID", _HRPayrollDeduction.DeductionID
                    , "@FK_DeductionTypeID", _HRPayrollDeduction.FK_DeductionTypeID
                    , "@Amount", _HRPayrollDeduction.Amount
                    , "@Note", _HRPayrollDeduction.Note
                    , "@CreatedDate", _dataContext.ConvertDateString(_HRPayrollDeduction.CreatedDate)
                    , "@CreateUser", _HRPayrollDeduction.CreateUser
                    , "@LastModifyDate", _dataContext.ConvertDateString(_HRPayrollDeduction.LastModifyDate)
                    , "@LastModifyUser", _HRPayrollDeduction.LastModifyUser
                    , "@Inactive", _HRPayrollDeduction.Inactive
                    , "@FK_EmployeeId", _HRPayrollDeduction.FK_EmployeeId
                ); }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns the affected row count, 0 when nothing matched.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid DeductionID)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayrollDeduction] WHERE DeductionID=@DeductionID", "@DeductionID", DeductionID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's DeductionID chooses the row; its other properties play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRPayrollDeduction _HRPayrollDeduction)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayrollDeduction] WHERE DeductionID=@DeductionID", "@DeductionID", _HRPayrollDeduction.DeductionID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// condition is appended after a space with no alias defined. An empty condition leaves
        /// DELETE without a WHERE clause and removes every row of the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params  object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayrollDeduction] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes items one at a time by their DeductionID and ignores each count; an exception
        /// from one delete stops the loop and leaves the rest untouched.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRPayrollDeduction> _HRPayrollDeductions)
        {
            
            foreach (var _HRPayrollDeduction in _HRPayrollDeductions)
            {
                DeleteOnSubmit(schema, _HRPayrollDeduction);
            }
        }

	}
}
