/*
 * Reads and writes rows of the HRSalaryAdvance table in whatever schema the caller names, using an
 * injected IDataContext as the only state the class keeps. Queries are built by joining the
 * schema, the bracketed table name and, in many methods, a caller-written clause, then run through
 * GetData or GetDataRows. The object-returning readers turn each DataRow into an HRSalaryAdvance,
 * either by a hand-written field-by-field copy or through the ToList and ToObject extensions.
 * Writes send INSERT, UPDATE or DELETE text with alternating parameter names and values to
 * ExecuteNonQuery, and the batch methods loop over the single-row ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IHRsalaryadvance; each method takes the schema as its first argument and puts it
    /// before [HRSalaryAdvance], so one instance can serve several schemas. For example, schema
    /// "dbo" produces the table reference dbo.[HRSalaryAdvance].
    /// </summary>
    public class MHRsalaryadvance : IHRsalaryadvance
    {
        //khai bao bien
        private IDataContext _dataContext;
        
        /// <summary>
        /// Keeps the data context that every query and command below goes through; no rows or
        /// results are cached between calls, so each method reads the database afresh.
        /// </summary>
        public MHRsalaryadvance(IDataContext dataContext)
        {
            _dataContext = dataContext;   
        }
        
        public DataTable GetDataTable(string schema)
        {
            try
            {                
                // Returns the raw table with every column and row, unfiltered and unmapped; the
                // caller works with DataRow values directly.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRSalaryAdvance]");               
            }
            catch
            {
                // The bare throw rethrows the caught exception unchanged with its stack trace, so
                // callers see the data context's own error; the other try blocks below follow the
                // same pattern.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {                
                // The condition is appended after the table name and a space, so it must be a
                // complete clause such as "WHERE FK_Employee=@emp", and its parameters are
                // forwarded to GetData as given. No alias A is declared in this query, so a
                // condition written against A.Column would not resolve here, unlike the list and
                // object readers.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRSalaryAdvance] " + condition,parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<HRSalaryAdvance> GetListObject(string schema)
        {
            try
            {
                // Loads every row of the table, then copies each column into a new object by hand
                // rather than through an extension.
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[HRSalaryAdvance]");
                List<HRSalaryAdvance> lst = new List<HRSalaryAdvance>();
                HRSalaryAdvance _HRSalaryAdvance;
                // An empty table gives an empty list, never null, so callers can iterate the
                // result without a null check.
                foreach (DataRow dr in dataTable.Rows)
                {
                   // A fresh object per row means no value carries over from the previous row; a
                   // column that holds DBNull leaves the property at whatever a new
                   // HRSalaryAdvance starts with.
                   _HRSalaryAdvance = new HRSalaryAdvance();
                   // DataRow's indexer returns DBNull.Value for a SQL NULL and throws
                   // ArgumentException if the column is absent, so the query must return all
                   // twenty columns read below. The Guid values use a direct unboxing cast, so the
                   // column must already hold a Guid; any other type throws InvalidCastException
                   // instead of being converted.
                   if (dr["SalaryAdvanceId"] != null && dr["SalaryAdvanceId"] != System.DBNull.Value)
               _HRSalaryAdvance.SalaryAdvanceId = (System.Guid)dr["SalaryAdvanceId"];
                   if (dr["FK_Employee"] != null && dr["FK_Employee"] != System.DBNull.Value)
                _HRSalaryAdvance.FK_Employee = (System.Guid)dr["FK_Employee"];
                   // Convert.ToInt32 accepts any numeric type; if the column holds a decimal or
                   // double, it rounds to the nearest integer with halves going to even, so 2.5
                   // becomes 2 and 3.5 becomes 4, and a value outside the Int32 range throws
                   // OverflowException.
                   if (dr["Amount"] != null && dr["Amount"] != System.DBNull.Value)
                _HRSalaryAdvance.Amount = System.Convert.ToInt32(dr["Amount"]);
                   if (dr["Reason"] != null && dr["Reason"] != System.DBNull.Value)
                _HRSalaryAdvance.Reason = System.Convert.ToString(dr["Reason"]);
                   if (dr["FK_SalaryAdvStatus"] != null && dr["FK_SalaryAdvStatus"] != System.DBNull.Value)
                _HRSalaryAdvance.FK_SalaryAdvStatus = System.Convert.ToInt32(dr["FK_SalaryAdvStatus"]);
                   // Unlike FK_Employee, this key is read through Convert.ToString, so if the
                   // column holds a Guid the property receives its text form rather than the Guid
                   // itself.
                   if (dr["FK_HeadEmployee"] != null && dr["FK_HeadEmployee"] != System.DBNull.Value)
                _HRSalaryAdvance.FK_HeadEmployee = System.Convert.ToString(dr["FK_HeadEmployee"]);
                   // Convert.ToDateTime passes a DateTime value through unchanged; a string value
                   // would be parsed using the current culture.
                   if (dr["HeadApproveDate"] != null && dr["HeadApproveDate"] != System.DBNull.Value)
                _HRSalaryAdvance.HeadApproveDate = System.Convert.ToDateTime(dr["HeadApproveDate"]);
                   if (dr["HeadApproveAmount"] != null && dr["HeadApproveAmount"] != System.DBNull.Value)
                _HRSalaryAdvance.HeadApproveAmount = System.Convert.ToInt32(dr["HeadApproveAmount"]);
                   if (dr["HeadNote"] != null && dr["HeadNote"] != System.DBNull.Value)
                _HRSalaryAdvance.HeadNote = System.Convert.ToString(dr["HeadNote"]);
                   if (dr["FK_HumanResource"] != null && dr["FK_HumanResource"] != System.DBNull.Value)
                _HRSalaryAdvance.FK_HumanResource = System.Convert.ToString(dr["FK_HumanResource"]);
                   if (dr["HumanResourceDate"] != null && dr["HumanResourceDate"] != System.DBNull.Value)
                _HRSalaryAdvance.HumanResourceDate = System.Convert.ToDateTime(dr["HumanResourceDate"]);
                   if (dr["HumanResourceAmount"] != null && dr["HumanResourceAmount"] != System.DBNull.Value)
                _HRSalaryAdvance.HumanResourceAmount = System.Convert.ToInt32(dr["HumanResourceAmount"]);
                   if (dr["HumanResourceNote"] != null && dr["HumanResourceNote"] != System.DBNull.Value)
                _HRSalaryAdvance.HumanResourceNote = System.Convert.ToString(dr["HumanResourceNote"]);
                   if (dr["FK_Accountant"] != null && dr["FK_Accountant"] != System.DBNull.Value)
                _HRSalaryAdvance.FK_Accountant = System.Convert.ToString(dr["FK_Accountant"]);
                   if (dr["AccountantDate"] != null && dr["AccountantDate"] != System.DBNull.Value)
                _HRSalaryAdvance.AccountantDate = System.Convert.ToDateTime(dr["AccountantDate"]);
                   if (dr["AccountantAmount"] != null && dr["AccountantAmount"] != System.DBNull.Value)
                _HRSalaryAdvance.AccountantAmount = System.Convert.ToInt32(dr["AccountantAmount"]);
                   if (dr["AccountantNote"] != null && dr["AccountantNote"] != System.DBNull.Value)
                _HRSalaryAdvance.AccountantNote = System.Convert.ToString(dr["AccountantNote"]);
                   if (dr["CreateUser"] != null && dr["CreateUser"] != System.DBNull.Value)
                _HRSalaryAdvance.CreateUser = System.Convert.ToString(dr["CreateUser"]);
                   if (dr["CreateDate"] != null && dr["CreateDate"] != System.DBNull.Value)
                _HRSalaryAdvance.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
                   // Convert.ToBoolean takes a bool as is and maps a numeric value to true
                   // whenever it is non-zero, so 0 gives false and 1 or 2 give true.
                   if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                _HRSalaryAdvance.Inactive = System.Convert.ToBoolean(dr["Inactive"]);

                    lst.Add(_HRSalaryAdvance);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        public List<HRSalaryAdvance> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Same field copy as the unfiltered overload, but the table is aliased A and only
                // A's columns are selected, so the condition may refer to A and may even join
                // other tables without their columns reaching the mapping below.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRSalaryAdvance] A " + condition, parameters);
                List<HRSalaryAdvance> lst = new List<HRSalaryAdvance>();
                HRSalaryAdvance _HRSalaryAdvance;
                // Rows are added in the order the DataTable holds them, which follows any ORDER BY
                // in the condition; without one the database decides the order.
                foreach (DataRow dr in dataTable.Rows)
                {
                   _HRSalaryAdvance = new HRSalaryAdvance();
                   // This field-by-field copy is repeated in four readers of this class, so a
                   // column added to or removed from the table has to be changed in each copy.
                   if (dr["SalaryAdvanceId"] != null && dr["SalaryAdvanceId"] != System.DBNull.Value)
               _HRSalaryAdvance.SalaryAdvanceId = (System.Guid)dr["SalaryAdvanceId"];
                   if (dr["FK_Employee"] != null && dr["FK_Employee"] != System.DBNull.Value)
                _HRSalaryAdvance.FK_Employee = (System.Guid)dr["FK_Employee"];
                   if (dr["Amount"] != null && dr["Amount"] != System.DBNull.Value)
                _HRSalaryAdvance.Amount = System.Convert.ToInt32(dr["Amount"]);
                   if (dr["Reason"] != null && dr["Reason"] != System.DBNull.Value)
                _HRSalaryAdvance.Reason = System.Convert.ToString(dr["Reason"]);
                   if (dr["FK_SalaryAdvStatus"] != null && dr["FK_SalaryAdvStatus"] != System.DBNull.Value)
                _HRSalaryAdvance.FK_SalaryAdvStatus = System.Convert.ToInt32(dr["FK_SalaryAdvStatus"]);
                   if (dr["FK_HeadEmployee"] != null && dr["FK_HeadEmployee"] != System.DBNull.Value)
                _HRSalaryAdvance.FK_HeadEmployee = System.Convert.ToString(dr["FK_HeadEmployee"]);
                   if (dr["HeadApproveDate"] != null && dr["HeadApproveDate"] != System.DBNull.Value)
                _HRSalaryAdvance.HeadApproveDate = System.Convert.ToDateTime(dr["HeadApproveDate"]);
                   if (dr["HeadApproveAmount"] != null && dr["HeadApproveAmount"] != System.DBNull.Value)
                _HRSalaryAdvance.HeadApproveAmount = System.Convert.ToInt32(dr["HeadApproveAmount"]);
                   if (dr["HeadNote"] != null && dr["HeadNote"] != System.DBNull.Value)
                _HRSalaryAdvance.HeadNote = System.Convert.ToString(dr["HeadNote"]);
                   if (dr["FK_HumanResource"] != null && dr["FK_HumanResource"] != System.DBNull.Value)
                _HRSalaryAdvance.FK_HumanResource = System.Convert.ToString(dr["FK_HumanResource"]);
                   if (dr["HumanResourceDate"] != null && dr["HumanResourceDate"] != System.DBNull.Value)
                _HRSalaryAdvance.HumanResourceDate = System.Convert.ToDateTime(dr["HumanResourceDate"]);
                   if (dr["HumanResourceAmount"] != null && dr["HumanResourceAmount"] != System.DBNull.Value)
                _HRSalaryAdvance.HumanResourceAmount = System.Convert.ToInt32(dr["HumanResourceAmount"]);
                   if (dr["HumanResourceNote"] != null && dr["HumanResourceNote"] != System.DBNull.Value)
                _HRSalaryAdvance.HumanResourceNote = System.Convert.ToString(dr["HumanResourceNote"]);
                   if (dr["FK_Accountant"] != null && dr["FK_Accountant"] != System.DBNull.Value)
                _HRSalaryAdvance.FK_Accountant = System.Convert.ToString(dr["FK_Accountant"]);
                   if (dr["AccountantDate"] != null && dr["AccountantDate"] != System.DBNull.Value)
                _HRSalaryAdvance.AccountantDate = System.Convert.ToDateTime(dr["AccountantDate"]);
                   if (dr["AccountantAmount"] != null && dr["AccountantAmount"] != System.DBNull.Value)
                _HRSalaryAdvance.AccountantAmount = System.Convert.ToInt32(dr["AccountantAmount"]);
                   if (dr["AccountantNote"] != null && dr["AccountantNote"] != System.DBNull.Value)
                _HRSalaryAdvance.AccountantNote = System.Convert.ToString(dr["AccountantNote"]);
                   if (dr["CreateUser"] != null && dr["CreateUser"] != System.DBNull.Value)
                _HRSalaryAdvance.CreateUser = System.Convert.ToString(dr["CreateUser"]);
                   if (dr["CreateDate"] != null && dr["CreateDate"] != System.DBNull.Value)
                _HRSalaryAdvance.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
                   if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                _HRSalaryAdvance.Inactive = System.Convert.ToBoolean(dr["Inactive"]);

                    lst.Add(_HRSalaryAdvance);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        public List<HRSalaryAdvance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip,params object[] parameters)
        {
            try
            {
		DataTable dataTable;
                // A take of zero or less selects the unpaged branch, where skip is ignored and all
                // matching rows come back; any positive take pages. For example, take=20 and
                // skip=40 asks for 20 rows after the first 40, while take=0 and skip=40 returns
                // every matching row.
                if (take <= 0 || (take==0&&skip==0))
                {
                    // The columns text is placed straight after SELECT, so it is written against
                    // alias A, e.g. "A.SalaryAdvanceId, A.Amount", or "A.*" for everything.
                    dataTable = _dataContext.GetData("SELECT " + columns +" FROM " + schema + ".[HRSalaryAdvance] A " + condition, parameters);                   
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order, so the two must not be swapped when editing the call.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns +" FROM " + schema + ".[HRSalaryAdvance] A " + condition, skip, take, parameters);                    
                }
                // Mapping is handed to the ToList extension rather than the hand copy used above,
                // because the chosen columns may cover only some fields; how missing columns are
                // treated is decided by that extension.
                return dataTable.ToList<HRSalaryAdvance>();
            }
            catch
            {
                throw;
            }

        }

        public HRSalaryAdvance GetObject(string schema, System.Guid SalaryAdvanceId)
        {
            try
            {
                // The key is sent as the @SalaryAdvanceId parameter rather than written into the
                // SQL text, and the name and value are passed as one pair.
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[HRSalaryAdvance] where SalaryAdvanceId=@SalaryAdvanceId", "@SalaryAdvanceId",SalaryAdvanceId);
                // No matching row returns null, so callers must test the result for null before
                // reading any field.
                if (dataTable.Rows.Count > 0)
                {
                    HRSalaryAdvance _HRSalaryAdvance = new HRSalaryAdvance();
                    // The loop body always ends in break, so only the first row is ever copied;
                    // any further rows in the result are ignored.
                    foreach (DataRow dr in dataTable.Rows)
                    {
                   
                         if (dr["SalaryAdvanceId"] != null && dr["SalaryAdvanceId"] != System.DBNull.Value)
                   _HRSalaryAdvance.SalaryAdvanceId = (System.Guid)dr["SalaryAdvanceId"];
                         if (dr["FK_Employee"] != null && dr["FK_Employee"] != System.DBNull.Value)
                    _HRSalaryAdvance.FK_Employee = (System.Guid)dr["FK_Employee"];
                         if (dr["Amount"] != null && dr["Amount"] != System.DBNull.Value)
                    _HRSalaryAdvance.Amount = System.Convert.ToInt32(dr["Amount"]);
                         if (dr["Reason"] != null && dr["Reason"] != System.DBNull.Value)
                    _HRSalaryAdvance.Reason = System.Convert.ToString(dr["Reason"]);
                         if (dr["FK_SalaryAdvStatus"] != null && dr["FK_SalaryAdvStatus"] != System.DBNull.Value)
                    _HRSalaryAdvance.FK_SalaryAdvStatus = System.Convert.ToInt32(dr["FK_SalaryAdvStatus"]);
                         if (dr["FK_HeadEmployee"] != null && dr["FK_HeadEmployee"] != System.DBNull.Value)
                    _HRSalaryAdvance.FK_HeadEmployee = System.Convert.ToString(dr["FK_HeadEmployee"]);
                         if (dr["HeadApproveDate"] != null && dr["HeadApproveDate"] != System.DBNull.Value)
                    _HRSalaryAdvance.HeadApproveDate = System.Convert.ToDateTime(dr["HeadApproveDate"]);
                         if (dr["HeadApproveAmount"] != null && dr["HeadApproveAmount"] != System.DBNull.Value)
                    _HRSalaryAdvance.HeadApproveAmount = System.Convert.ToInt32(dr["HeadApproveAmount"]);
                         if (dr["HeadNote"] != null && dr["HeadNote"] != System.DBNull.Value)
                    _HRSalaryAdvance.HeadNote = System.Convert.ToString(dr["HeadNote"]);
                         if (dr["FK_HumanResource"] != null && dr["FK_HumanResource"] != System.DBNull.Value)
                    _HRSalaryAdvance.FK_HumanResource = System.Convert.ToString(dr["FK_HumanResource"]);
                         if (dr["HumanResourceDate"] != null && dr["HumanResourceDate"] != System.DBNull.Value)
                    _HRSalaryAdvance.HumanResourceDate = System.Convert.ToDateTime(dr["HumanResourceDate"]);
                         if (dr["HumanResourceAmount"] != null && dr["HumanResourceAmount"] != System.DBNull.Value)
                    _HRSalaryAdvance.HumanResourceAmount = System.Convert.ToInt32(dr["HumanResourceAmount"]);
                         if (dr["HumanResourceNote"] != null && dr["HumanResourceNote"] != System.DBNull.Value)
                    _HRSalaryAdvance.HumanResourceNote = System.Convert.ToString(dr["HumanResourceNote"]);
                         if (dr["FK_Accountant"] != null && dr["FK_Accountant"] != System.DBNull.Value)
                    _HRSalaryAdvance.FK_Accountant = System.Convert.ToString(dr["FK_Accountant"]);
                         if (dr["AccountantDate"] != null && dr["AccountantDate"] != System.DBNull.Value)
                    _HRSalaryAdvance.AccountantDate = System.Convert.ToDateTime(dr["AccountantDate"]);
                         if (dr["AccountantAmount"] != null && dr["AccountantAmount"] != System.DBNull.Value)
                    _HRSalaryAdvance.AccountantAmount = System.Convert.ToInt32(dr["AccountantAmount"]);
                         if (dr["AccountantNote"] != null && dr["AccountantNote"] != System.DBNull.Value)
                    _HRSalaryAdvance.AccountantNote = System.Convert.ToString(dr["AccountantNote"]);
                         if (dr["CreateUser"] != null && dr["CreateUser"] != System.DBNull.Value)
                    _HRSalaryAdvance.CreateUser = System.Convert.ToString(dr["CreateUser"]);
                         if (dr["CreateDate"] != null && dr["CreateDate"] != System.DBNull.Value)
                    _HRSalaryAdvance.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
                         if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                    _HRSalaryAdvance.Inactive = System.Convert.ToBoolean(dr["Inactive"]);

                        break;
                    }
                    return _HRSalaryAdvance;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
            
        }

        public HRSalaryAdvance GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Same first-row-or-null result as the key lookup, but filtered by a caller
                // condition against alias A; without an ORDER BY in the condition, which row
                // counts as first is left to the database.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRSalaryAdvance] A " + condition,parameters);
                if (dataTable.Rows.Count > 0)
                {
                    HRSalaryAdvance _HRSalaryAdvance = new HRSalaryAdvance();
                    foreach (DataRow dr in dataTable.Rows)
                    {
                   
                         if (dr["SalaryAdvanceId"] != null && dr["SalaryAdvanceId"] != System.DBNull.Value)
                   _HRSalaryAdvance.SalaryAdvanceId = (System.Guid)dr["SalaryAdvanceId"];
                         if (dr["FK_Employee"] != null && dr["FK_Employee"] != System.DBNull.Value)
                    _HRSalaryAdvance.FK_Employee = (System.Guid)dr["FK_Employee"];
                         if (dr["Amount"] != null && dr["Amount"] != System.DBNull.Value)
                    _HRSalaryAdvance.Amount = System.Convert.ToInt32(dr["Amount"]);
                         if (dr["Reason"] != null && dr["Reason"] != System.DBNull.Value)
                    _HRSalaryAdvance.Reason = System.Convert.ToString(dr["Reason"]);
                         if (dr["FK_SalaryAdvStatus"] != null && dr["FK_SalaryAdvStatus"] != System.DBNull.Value)
                    _HRSalaryAdvance.FK_SalaryAdvStatus = System.Convert.ToInt32(dr["FK_SalaryAdvStatus"]);
                         if (dr["FK_HeadEmployee"] != null && dr["FK_HeadEmployee"] != System.DBNull.Value)
                    _HRSalaryAdvance.FK_HeadEmployee = System.Convert.ToString(dr["FK_HeadEmployee"]);
                         if (dr["HeadApproveDate"] != null && dr["HeadApproveDate"] != System.DBNull.Value)
                    _HRSalaryAdvance.HeadApproveDate = System.Convert.ToDateTime(dr["HeadApproveDate"]);
                         if (dr["HeadApproveAmount"] != null && dr["HeadApproveAmount"] != System.DBNull.Value)
                    _HRSalaryAdvance.HeadApproveAmount = System.Convert.ToInt32(dr["HeadApproveAmount"]);
                         if (dr["HeadNote"] != null && dr["HeadNote"] != System.DBNull.Value)
                    _HRSalaryAdvance.HeadNote = System.Convert.ToString(dr["HeadNote"]);
                         if (dr["FK_HumanResource"] != null && dr["FK_HumanResource"] != System.DBNull.Value)
                    _HRSalaryAdvance.FK_HumanResource = System.Convert.ToString(dr["FK_HumanResource"]);
                         if (dr["HumanResourceDate"] != null && dr["HumanResourceDate"] != System.DBNull.Value)
                    _HRSalaryAdvance.HumanResourceDate = System.Convert.ToDateTime(dr["HumanResourceDate"]);
                         if (dr["HumanResourceAmount"] != null && dr["HumanResourceAmount"] != System.DBNull.Value)
                    _HRSalaryAdvance.HumanResourceAmount = System.Convert.ToInt32(dr["HumanResourceAmount"]);
                         if (dr["HumanResourceNote"] != null && dr["HumanResourceNote"] != System.DBNull.Value)
                    _HRSalaryAdvance.HumanResourceNote = System.Convert.ToString(dr["HumanResourceNote"]);
                         if (dr["FK_Accountant"] != null && dr["FK_Accountant"] != System.DBNull.Value)
                    _HRSalaryAdvance.FK_Accountant = System.Convert.ToString(dr["FK_Accountant"]);
                         if (dr["AccountantDate"] != null && dr["AccountantDate"] != System.DBNull.Value)
                    _HRSalaryAdvance.AccountantDate = System.Convert.ToDateTime(dr["AccountantDate"]);
                         if (dr["AccountantAmount"] != null && dr["AccountantAmount"] != System.DBNull.Value)
                    _HRSalaryAdvance.AccountantAmount = System.Convert.ToInt32(dr["AccountantAmount"]);
                         if (dr["AccountantNote"] != null && dr["AccountantNote"] != System.DBNull.Value)
                    _HRSalaryAdvance.AccountantNote = System.Convert.ToString(dr["AccountantNote"]);
                         if (dr["CreateUser"] != null && dr["CreateUser"] != System.DBNull.Value)
                    _HRSalaryAdvance.CreateUser = System.Convert.ToString(dr["CreateUser"]);
                         if (dr["CreateDate"] != null && dr["CreateDate"] != System.DBNull.Value)
                    _HRSalaryAdvance.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
                         if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                    _HRSalaryAdvance.Inactive = System.Convert.ToBoolean(dr["Inactive"]);

                        break;
                    }
                    return _HRSalaryAdvance;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
            
        }

        public HRSalaryAdvance GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Selects only the requested columns; the Rows.Count test returns null for an
                // empty result before ToObject is reached, so ToObject only ever sees a table with
                // at least one row.
                DataTable dataTable = _dataContext.GetData("SELECT " + columns +" FROM " + schema + ".[HRSalaryAdvance] A " + condition,parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<HRSalaryAdvance>();
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
            
        }
        
        public bool InsertOnSubmit(string schema, HRSalaryAdvance _HRSalaryAdvance)
        {
            try
            {
               // All twenty columns are written, the key included, so the caller must set
               // SalaryAdvanceId before calling; this method does not generate one.
               string sqlCmd = "INSERT INTO " + schema + ".[HRSalaryAdvance](SalaryAdvanceId, FK_Employee, Amount, Reason, FK_SalaryAdvStatus, FK_HeadEmployee, HeadApproveDate, HeadApproveAmount, HeadNote, FK_HumanResource, HumanResourceDate, HumanResourceAmount, HumanResourceNote, FK_Accountant, AccountantDate, AccountantAmount, AccountantNote, CreateUser, CreateDate, Inactive) VALUES(@SalaryAdvanceId, @FK_Employee, @Amount, @Reason, @FK_SalaryAdvStatus, @FK_HeadEmployee, @HeadApproveDate, @HeadApproveAmount, @HeadNote, @FK_HumanResource, @HumanResourceDate, @HumanResourceAmount, @HumanResourceNote, @FK_Accountant, @AccountantDate, @AccountantAmount, @AccountantNote, @CreateUser, @CreateDate, @Inactive)";
	           // Arguments alternate parameter name and value; the four date fields pass through
	           // ConvertDateString before being sent, while every other value goes as the property
	           // holds it.
	           _dataContext.ExecuteNonQuery(sqlCmd,
	           "@SalaryAdvanceId",_HRSalaryAdvance.SalaryAdvanceId,
	           "@FK_Employee",_HRSalaryAdvance.FK_Employee,
	           "@Amount",_HRSalaryAdvance.Amount,
	           "@Reason",_HRSalaryAdvance.Reason,
	           "@FK_SalaryAdvStatus",_HRSalaryAdvance.FK_SalaryAdvStatus,
	           "@FK_HeadEmployee",_HRSalaryAdvance.FK_HeadEmployee,
	           "@HeadApproveDate",_dataContext.ConvertDateString(_HRSalaryAdvance.HeadApproveDate),
	           "@HeadApproveAmount",_HRSalaryAdvance.HeadApproveAmount,
	           "@HeadNote",_HRSalaryAdvance.HeadNote,
	           "@FK_HumanResource",_HRSalaryAdvance.FK_HumanResource,
	           "@HumanResourceDate",_dataContext.ConvertDateString(_HRSalaryAdvance.HumanResourceDate),
	           "@HumanResourceAmount",_HRSalaryAdvance.HumanResourceAmount,
	           "@HumanResourceNote",_HRSalaryAdvance.HumanResourceNote,
	           "@FK_Accountant",_HRSalaryAdvance.FK_Accountant,
	           "@AccountantDate",_dataContext.ConvertDateString(_HRSalaryAdvance.AccountantDate),
	           "@AccountantAmount",_HRSalaryAdvance.AccountantAmount,
	           "@AccountantNote",_HRSalaryAdvance.AccountantNote,
	           "@CreateUser",_HRSalaryAdvance.CreateUser,
	           "@CreateDate",_dataContext.ConvertDateString(_HRSalaryAdvance.CreateDate),
	           "@Inactive",_HRSalaryAdvance.Inactive
	           );
               // The count returned by ExecuteNonQuery is discarded: success returns true and any
               // failure escapes as an exception, so this method never returns false.
               return true;
            }
            catch
            {
                throw;
            }
        }
        public void InsertAllSubmit(string schema, List<HRSalaryAdvance> _HRSalaryAdvances)
        {
            // Each item is inserted by its own InsertOnSubmit call; an exception stops the loop,
            // leaving later items unsent, and nothing here removes rows already inserted. A null
            // list throws NullReferenceException when the foreach starts.
            foreach (var item in _HRSalaryAdvances)
            {
                InsertOnSubmit(schema, item);
            }
        }
        
        public int Update(string schema, HRSalaryAdvance _HRSalaryAdvance)
        {
            try
            {
               // The key appears only in the WHERE clause, so this overload never changes
               // SalaryAdvanceId; every other column, CreateUser and CreateDate included, is
               // overwritten from the object, so a partly filled object blanks the fields it
               // leaves unset.
               string sqlCmd = "UPDATE " + schema + ".[HRSalaryAdvance] SET FK_Employee=@FK_Employee, Amount=@Amount, Reason=@Reason, FK_SalaryAdvStatus=@FK_SalaryAdvStatus, FK_HeadEmployee=@FK_HeadEmployee, HeadApproveDate=@HeadApproveDate, HeadApproveAmount=@HeadApproveAmount, HeadNote=@HeadNote, FK_HumanResource=@FK_HumanResource, HumanResourceDate=@HumanResourceDate, HumanResourceAmount=@HumanResourceAmount, HumanResourceNote=@HumanResourceNote, FK_Accountant=@FK_Accountant, AccountantDate=@AccountantDate, AccountantAmount=@AccountantAmount, AccountantNote=@AccountantNote, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive WHERE SalaryAdvanceId=@SalaryAdvanceId";
	           // ExecuteNonQuery's int result is returned to the caller unchanged, with the same
	           // date conversions as the insert applied to the four date fields.
	           return _dataContext.ExecuteNonQuery(sqlCmd,
	           "@FK_Employee",_HRSalaryAdvance.FK_Employee,
	           "@Amount",_HRSalaryAdvance.Amount,
	           "@Reason",_HRSalaryAdvance.Reason,
	           "@FK_SalaryAdvStatus",_HRSalaryAdvance.FK_SalaryAdvStatus,
	           "@FK_HeadEmployee",_HRSalaryAdvance.FK_HeadEmployee,
	           "@HeadApproveDate",_dataContext.ConvertDateString(_HRSalaryAdvance.HeadApproveDate),
	           "@HeadApproveAmount",_HRSalaryAdvance.HeadApproveAmount,
	           "@HeadNote",_HRSalaryAdvance.HeadNote,
	           "@FK_HumanResource",_HRSalaryAdvance.FK_HumanResource,
	           "@HumanResourceDate",_dataContext.ConvertDateString(_HRSalaryAdvance.HumanResourceDate),
	           "@HumanResourceAmount",_HRSalaryAdvance.HumanResourceAmount,
	           "@HumanResourceNote",_HRSalaryAdvance.HumanResourceNote,
	           "@FK_Accountant",_HRSalaryAdvance.FK_Accountant,
	           "@AccountantDate",_dataContext.ConvertDateString(_HRSalaryAdvance.AccountantDate),
	           "@AccountantAmount",_HRSalaryAdvance.AccountantAmount,
	           "@AccountantNote",_HRSalaryAdvance.AccountantNote,
	           "@CreateUser",_HRSalaryAdvance.CreateUser,
	           "@CreateDate",_dataContext.ConvertDateString(_HRSalaryAdvance.CreateDate),
	           "@Inactive",_HRSalaryAdvance.Inactive,
	           "@SalaryAdvanceId",_HRSalaryAdvance.SalaryAdvanceId
	           );
            }
            catch
            {
                throw;
            }
        }
        public void UpdateAllSubmit(string schema, List<HRSalaryAdvance> _HRSalaryAdvances)
        {
            // Calls Update once per item and discards each returned count, so an item whose key
            // matches no row passes without notice; an exception stops the remaining updates.
            foreach (var item in _HRSalaryAdvances)
            {
                Update(schema, item);
            }
        }

        public int Update(string schema, HRSalaryAdvance _HRSalaryAdvance,string condition)
        {
            try
            {
                // Unlike the key-based Update, this also sets SalaryAdvanceId and takes its filter
                // from the caller's condition, appended after the Inactive assignment, so it must
                // start with WHERE. An empty condition adds no WHERE, and every row in the table
                // is updated.
                string sqlCmd = "UPDATE " + schema + ".[HRSalaryAdvance] SET SalaryAdvanceId=@SalaryAdvanceId, FK_Employee=@FK_Employee, Amount=@Amount, Reason=@Reason, FK_SalaryAdvStatus=@FK_SalaryAdvStatus, FK_HeadEmployee=@FK_HeadEmployee, HeadApproveDate=@HeadApproveDate, HeadApproveAmount=@HeadApproveAmount, HeadNote=@HeadNote, FK_HumanResource=@FK_HumanResource, HumanResourceDate=@HumanResourceDate, HumanResourceAmount=@HumanResourceAmount, HumanResourceNote=@HumanResourceNote, FK_Accountant=@FK_Accountant, AccountantDate=@AccountantDate, AccountantAmount=@AccountantAmount, AccountantNote=@AccountantNote, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive " + condition;
                // No extra parameters are accepted, so the condition can only use the @ names
                // bound here, e.g. "WHERE SalaryAdvanceId=@SalaryAdvanceId", or literal values.
                return _dataContext.ExecuteNonQuery(sqlCmd,
                "@SalaryAdvanceId", _HRSalaryAdvance.SalaryAdvanceId,
                "@FK_Employee", _HRSalaryAdvance.FK_Employee,
                "@Amount", _HRSalaryAdvance.Amount,
                "@Reason", _HRSalaryAdvance.Reason,
                "@FK_SalaryAdvStatus", _HRSalaryAdvance.FK_SalaryAdvStatus,
                "@FK_HeadEmployee", _HRSalaryAdvance.FK_HeadEmployee,
                "@HeadApproveDate", _dataContext.ConvertDateString(_HRSalaryAdvance.HeadApproveDate),
                "@HeadApproveAmount", _HRSalaryAdvance.HeadApproveAmount,
                "@HeadNote", _HRSalaryAdvance.HeadNote,
                "@FK_HumanResource", _HRSalaryAdvance.FK_HumanResource,
                "@HumanResourceDate", _dataContext.ConvertDateString(_HRSalaryAdvance.HumanResourceDate),
                "@HumanResourceAmount", _HRSalaryAdvance.HumanResourceAmount,
                "@HumanResourceNote", _HRSalaryAdvance.HumanResourceNote,
                "@FK_Accountant", _HRSalaryAdvance.FK_Accountant,
                "@AccountantDate", _dataContext.ConvertDateString(_HRSalaryAdvance.AccountantDate),
                "@AccountantAmount", _HRSalaryAdvance.AccountantAmount,
                "@AccountantNote", _HRSalaryAdvance.AccountantNote,
                "@CreateUser", _HRSalaryAdvance.CreateUser,
                "@CreateDate", _dataContext.ConvertDateString(_HRSalaryAdvance.CreateDate),
                "@Inactive", _HRSalaryAdvance.Inactive
                );
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema,System.Guid SalaryAdvanceId)
        {
            try
            {
               // Deletes by key alone and returns ExecuteNonQuery's result for the caller to
               // inspect.
               string sqlCmd = "DELETE FROM " + schema + ".[HRSalaryAdvance] WHERE SalaryAdvanceId=@SalaryAdvanceId";
	            return _dataContext.ExecuteNonQuery(sqlCmd,
	           "@SalaryAdvanceId",SalaryAdvanceId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema,HRSalaryAdvance _HRSalaryAdvance)
        {
            try
            {
               // Only the object's SalaryAdvanceId is read; its other fields play no part in
               // choosing the row, and a null object throws NullReferenceException when that id is
               // read.
               string sqlCmd = "DELETE FROM " + schema + ".[HRSalaryAdvance] WHERE SalaryAdvanceId=@SalaryAdvanceId";
	            return _dataContext.ExecuteNonQuery(sqlCmd,
	           "@SalaryAdvanceId",_HRSalaryAdvance.SalaryAdvanceId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows the table name directly with no alias A, so it must name
                // columns unqualified; an empty condition deletes every row in the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSalaryAdvance] " + condition,parameters);
            }
            catch
            {
                throw;
            }
        }
       public void DeleteAllSubmit(string schema, List<HRSalaryAdvance> _HRSalaryAdvances)
        {
            // Deletes item by item through the object overload and ignores each count; a failing
            // item, including a null one, stops the loop and leaves earlier deletions in place.
            foreach (var item in _HRSalaryAdvances)
            {
                DeleteOnSubmit(schema, item);
            }
        }
    }
}
