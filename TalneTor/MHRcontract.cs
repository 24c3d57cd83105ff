/*
 * Reads and writes rows of the HRContract table for a schema the caller chooses, building SQL text
 * and passing it with @-named parameters to an injected IDataContext. Read methods either return
 * the raw DataTable or copy the sixteen known columns of each row into a new HRContract, skipping
 * DBNull values. The Limit variants let the caller choose the column list and leave the mapping to
 * the ToList and ToObject extensions. Write methods bind every field of an HRContract and pass the
 * four dates through ConvertDateString first. The batch methods call the single-record method once
 * per list item, and the class keeps no state besides the data context, so calls may come in any
 * order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
    /// <summary>
    /// Every public method wraps its work in a catch that only rethrows, so exceptions from the
    /// data context or from a column cast reach the caller unchanged, with their original stack
    /// trace.
    /// </summary>
    public class MHRcontract : IHRcontract
    {
        /// <summary>
        /// The only state the class holds; it is assigned once in the constructor and used by every
        /// query, so what each method does at run time depends on the IDataContext that was
        /// injected.
        /// </summary>
        private IDataContext _dataContext;
        public MHRcontract(IDataContext dataContext)
        {
            // A null context is not rejected here; it surfaces as a NullReferenceException on the
            // first method call that uses it.
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column of the table unmapped. The schema is pasted in front of the
        /// table name, so schema "dbo" gives SELECT * FROM dbo.[HRContract].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[HRContract]";
                return _dataContext.GetData(sql);
            }
            catch
            {
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[HRContract] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole table and copies each row into a new HRContract, giving one object per
        /// row in the order GetData returns them; an empty table yields an empty list, not null.
        /// </summary>
        public List<HRContract> GetListObject(string schema)
        {
            try
            {
                DataTable table;
                var sql = "SELECT * FROM " + schema + ".[HRContract]";
                table = _dataContext.GetData(sql);
                List<HRContract> lstHRContract = new List<HRContract>();
                foreach (DataRow row in table.Rows)
                {
                    HRContract _HRContract = new HRContract();
                    // A DBNull column is skipped, leaving the property at the value a new
                    // HRContract starts with. Guid columns use a direct cast, which throws
                    // InvalidCastException if the provider returns another type, while text, date
                    // and integer columns go through Convert. Reading a column the result lacks
                    // throws ArgumentException, so the query must return all sixteen names.
                    if (row["ContractID"] != null && row["ContractID"] != DBNull.Value) _HRContract.ContractID = (Guid)row["ContractID"];

                    if (row["ContractCode"] != null && row["ContractCode"] != DBNull.Value) _HRContract.ContractCode = Convert.ToString(row["ContractCode"]);
                    if (row["ContractName"] != null && row["ContractName"] != DBNull.Value) _HRContract.ContractName = Convert.ToString(row["ContractName"]);
                    if (row["FK_Employee"] != null && row["FK_Employee"] != DBNull.Value) _HRContract.FK_Employee = (Guid)row["FK_Employee"];
                    if (row["FK_ContractTypeId"] != null && row["FK_ContractTypeId"] != DBNull.Value) _HRContract.FK_ContractTypeId = (Guid)row["FK_ContractTypeId"];
                    if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value) _HRContract.FK_OrganizationId = (Guid)row["FK_OrganizationId"];
                    if (row["FK_SignNameId"] != null && row["FK_SignNameId"] != DBNull.Value) _HRContract.FK_SignNameId = (Guid)row["FK_SignNameId"];
                    // Dates are read with Convert.ToDateTime and stored as read; the mapper does
                    // not compare BeginDate, EndDate and MonthCount with each other.
                    if (row["BeginDate"] != null && row["BeginDate"] != DBNull.Value) _HRContract.BeginDate = Convert.ToDateTime(row["BeginDate"]);
                    if (row["EndDate"] != null && row["EndDate"] != DBNull.Value) _HRContract.EndDate = Convert.ToDateTime(row["EndDate"]);
                    // Convert.ToInt32 accepts numeric columns of other widths, but a value outside
                    // the Int32 range throws OverflowException.
                    if (row["MonthCount"] != null && row["MonthCount"] != DBNull.Value) _HRContract.MonthCount = Convert.ToInt32(row["MonthCount"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _HRContract.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HRContract.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["UploadDate"] != null && row["UploadDate"] != DBNull.Value) _HRContract.UploadDate = Convert.ToDateTime(row["UploadDate"]);
                    if (row["UploadUser"] != null && row["UploadUser"] != DBNull.Value) _HRContract.UploadUser = Convert.ToString(row["UploadUser"]);
                    if (row["ContractSignFileNameWithExt"] != null && row["ContractSignFileNameWithExt"] != DBNull.Value) _HRContract.ContractSignFileNameWithExt = Convert.ToString(row["ContractSignFileNameWithExt"]);
                    if (row["ContractSignFilePath"] != null && row["ContractSignFilePath"] != DBNull.Value) _HRContract.ContractSignFilePath = Convert.ToString(row["ContractSignFilePath"]);
                    lstHRContract.Add(_HRContract);
                }
                return lstHRContract;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same row copy as the unfiltered overload, but the table is aliased A and only A.* is
        /// selected, so condition may join other tables and filter on them without their columns
        /// reaching the mapping.
        /// </summary>
        public List<HRContract> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                DataTable table;
                // Example: schema dbo, condition "WHERE A.FK_Employee=@Emp" and parameters "@Emp",
                // id give SELECT A.* FROM dbo.[HRContract] A WHERE A.FK_Employee=@Emp.
                var sql = "SELECT A.* FROM " + schema + ".[HRContract] A " + condition;
                table = _dataContext.GetData(sql, parameters);
                List<HRContract> lstHRContract = new List<HRContract>();
                foreach (DataRow row in table.Rows)
                {
                    HRContract _HRContract = new HRContract();
                    if (row["ContractID"] != null && row["ContractID"] != DBNull.Value) _HRContract.ContractID = (Guid)row["ContractID"];
                    if (row["ContractCode"] != null && row["ContractCode"] != DBNull.Value) _HRContract.ContractCode = Convert.ToString(row["ContractCode"]);
                    if (row["ContractName"] != null && row["ContractName"] != DBNull.Value) _HRContract.ContractName = Convert.ToString(row["ContractName"]);
                    if (row["FK_Employee"] != null && row["FK_Employee"] != DBNull.Value) _HRContract.FK_Employee = (Guid)row["FK_Employee"];
                    if (row["FK_ContractTypeId"] != null && row["FK_ContractTypeId"] != DBNull.Value) _HRContract.FK_ContractTypeId = (Guid)row["FK_ContractTypeId"];
                    if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value) _HRContract.FK_OrganizationId = (Guid)row["FK_OrganizationId"];
                    if (row["FK_SignNameId"] != null && row["FK_SignNameId"] != DBNull.Value) _HRContract.FK_SignNameId = (Guid)row["FK_SignNameId"];
                    if (row["BeginDate"] != null && row["BeginDate"] != DBNull.Value) _HRContract.BeginDate = Convert.ToDateTime(row["BeginDate"]);
                    if (row["EndDate"] != null && row["EndDate"] != DBNull.Value) _HRContract.EndDate = Convert.ToDateTime(row["EndDate"]);
                    if (row["MonthCount"] != null && row["MonthCount"] != DBNull.Value) _HRContract.MonthCount = Convert.ToInt32(row["MonthCount"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _HRContract.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HRContract.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["UploadDate"] != null && row["UploadDate"] != DBNull.Value) _HRContract.UploadDate = Convert.ToDateTime(row["UploadDate"]);
                    if (row["UploadUser"] != null && row["UploadUser"] != DBNull.Value) _HRContract.UploadUser = Convert.ToString(row["UploadUser"]);
                    if (row["ContractSignFileNameWithExt"] != null && row["ContractSignFileNameWithExt"] != DBNull.Value) _HRContract.ContractSignFileNameWithExt = Convert.ToString(row["ContractSignFileNameWithExt"]);
                    if (row["ContractSignFilePath"] != null && row["ContractSignFilePath"] != DBNull.Value) _HRContract.ContractSignFilePath = Convert.ToString(row["ContractSignFilePath"]);
                    lstHRContract.Add(_HRContract);
                }
                return lstHRContract;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// columns replaces the select list verbatim and may refer to alias A; the rows are mapped
        /// by the ToList&lt;HRContract&gt; extension rather than the fixed sixteen-column copy used
        /// above.
        /// </summary>
        public List<HRContract> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters)
        {
            try
            {
                DataTable table;
                // Any take of zero or below runs the plain query and ignores skip, so take 0 with
                // skip 5 returns every matching row; only a positive take pages the result.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[HRContract] A " + condition;
                    table = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[HRContract] A " + condition;
                    // With take 10 and skip 20, GetDataRows receives skip 20 then take 10, the
                    // reverse of this method's own parameter order; how the page is cut is up to
                    // the data context.
                    table = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                return table.ToList<HRContract>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one contract by its key, binding ContractID as a parameter instead of pasting
        /// it into the text; returns null when no row matches.
        /// </summary>
        public HRContract GetObject(string schema, Guid ContractID)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[HRContract] where ContractID=@ContractID";
                // The key is passed as a single name/value pair, the same convention the params
                // overloads expect from their callers.
                DataTable table = _dataContext.GetData(sql, "@ContractID", ContractID);
                if (table.Rows.Count > 0)
                {
                    HRContract _HRContract = new HRContract();
                    // The loop body ends in break, so only the first row is copied; any further
                    // rows in the result are ignored.
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["ContractID"] != null && row["ContractID"] != DBNull.Value) _HRContract.ContractID = (Guid)row["ContractID"];
                        if (row["ContractCode"] != null && row["ContractCode"] != DBNull.Value) _HRContract.ContractCode = Convert.ToString(row["ContractCode"]);
                        if (row["ContractName"] != null && row["ContractName"] != DBNull.Value) _HRContract.ContractName = Convert.ToString(row["ContractName"]);
                        if (row["FK_Employee"] != null && row["FK_Employee"] != DBNull.Value) _HRContract.FK_Employee = (Guid)row["FK_Employee"];
                        if (row["FK_ContractTypeId"] != null && row["FK_ContractTypeId"] != DBNull.Value) _HRContract.FK_ContractTypeId = (Guid)row["FK_ContractTypeId"];
                        if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value) _HRContract.FK_OrganizationId = (Guid)row["FK_OrganizationId"];
                        if (row["FK_SignNameId"] != null && row["FK_SignNameId"] != DBNull.Value) _HRContract.FK_SignNameId = (Guid)row["FK_SignNameId"];
                        if (row["BeginDate"] != null && row["BeginDate"] != DBNull.Value) _HRContract.BeginDate = Convert.ToDateTime(row["BeginDate"]);
                        if (row["EndDate"] != null && row["EndDate"] != DBNull.Value) _HRContract.EndDate = Convert.ToDateTime(row["EndDate"]);
                        if (row["MonthCount"] != null && row["MonthCount"] != DBNull.Value) _HRContract.MonthCount = Convert.ToInt32(row["MonthCount"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _HRContract.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HRContract.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["UploadDate"] != null && row["UploadDate"] != DBNull.Value) _HRContract.UploadDate = Convert.ToDateTime(row["UploadDate"]);
                        if (row["UploadUser"] != null && row["UploadUser"] != DBNull.Value) _HRContract.UploadUser = Convert.ToString(row["UploadUser"]);
                        if (row["ContractSignFileNameWithExt"] != null && row["ContractSignFileNameWithExt"] != DBNull.Value) _HRContract.ContractSignFileNameWithExt = Convert.ToString(row["ContractSignFileNameWithExt"]);
                        if (row["ContractSignFilePath"] != null && row["ContractSignFilePath"] != DBNull.Value) _HRContract.ContractSignFilePath = Convert.ToString(row["ContractSignFilePath"]);
                        break;
                    }
                    return _HRContract;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Like the key lookup but with a caller-written condition against alias A; when several
        /// rows match, the first one GetData returns is the one mapped, so a caller that needs a
        /// particular row should order the result in condition.
        /// </summary>
        public HRContract GetObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[HRContract] A " + condition;
                DataTable table = _dataContext.GetData(sql, parameters);
                if (table.Rows.Count > 0)
                {
                    HRContract _HRContract = new HRContract();
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["ContractID"] != null && row["ContractID"] != DBNull.Value) _HRContract.ContractID = (Guid)row["ContractID"];

                        if (row["ContractCode"] != null && row["ContractCode"] != DBNull.Value) _HRContract.ContractCode = Convert.ToString(row["ContractCode"]);

                        if (row["ContractName"] != null && row["ContractName"] != DBNull.Value) _HRContract.ContractName = Convert.ToString(row["ContractName"]);

                        if (row["FK_Employee"] != null && row["FK_Employee"] != DBNull.Value) _HRContract.FK_Employee = (Guid)row["FK_Employee"];

                        if (row["FK_ContractTypeId"] != null && row["FK_ContractTypeId"] != DBNull.Value) _HRContract.FK_ContractTypeId = (Guid)row["FK_ContractTypeId"];

                        if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value) _HRContract.FK_OrganizationId = (Guid)row["FK_OrganizationId"];

                        if (row["FK_SignNameId"] != null && row["FK_SignNameId"] != DBNull.Value) _HRContract.FK_SignNameId = (Guid)row["FK_SignNameId"];

                        if (row["BeginDate"] != null && row["BeginDate"] != DBNull.Value) _HRContract.BeginDate = Convert.ToDateTime(row["BeginDate"]);

                        if (row["EndDate"] != null && row["EndDate"] != DBNull.Value) _HRContract.EndDate = Convert.ToDateTime(row["EndDate"]);

                        if (row["MonthCount"] != null && row["MonthCount"] != DBNull.Value) _HRContract.MonthCount = Convert.ToInt32(row["MonthCount"]);

                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _HRContract.CreateDate = Convert.ToDateTime(row["CreateDate"]);

                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HRContract.CreateUser = Convert.ToString(row["CreateUser"]);

                        if (row["UploadDate"] != null && row["UploadDate"] != DBNull.Value) _HRContract.UploadDate = Convert.ToDateTime(row["UploadDate"]);

                        if (row["UploadUser"] != null && row["UploadUser"] != DBNull.Value) _HRContract.UploadUser = Convert.ToString(row["UploadUser"]);

                        if (row["ContractSignFileNameWithExt"] != null && row["ContractSignFileNameWithExt"] != DBNull.Value) _HRContract.ContractSignFileNameWithExt = Convert.ToString(row["ContractSignFileNameWithExt"]);

                        if (row["ContractSignFilePath"] != null && row["ContractSignFilePath"] != DBNull.Value) _HRContract.ContractSignFilePath = Convert.ToString(row["ContractSignFilePath"]);

                        // Leaves after the first row, so the returned object holds values from
                        // that row only.
                        break;
                    }
                    return _HRContract;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects the caller's columns and hands the whole table to ToObject&lt;HRContract&gt;;
        /// the row-count check makes an empty result return null without calling the extension.
        /// </summary>
        public HRContract GetObjectLimit(string schema, string columns, string condition, params Object[] parameters)
        {
            try
            {
                var sql = "SELECT " + columns + " FROM " + schema + ".[HRContract] A " + condition;
                DataTable table = _dataContext.GetData(sql, parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<HRContract>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all sixteen fields including ContractID, so the caller must set the key before
        /// calling; nothing here generates one. Returns true whenever ExecuteNonQuery returns
        /// without throwing and never inspects its result, so a failure reaches the caller only as
        /// an exception.
        /// </summary>
        public Boolean InsertOnSubmit(string schema, HRContract _HRContract)
        {
            try
            {
                var sql = "INSERT INTO " + schema + ".[HRContract](ContractID, ContractCode, ContractName, FK_Employee, FK_ContractTypeId, FK_OrganizationId, FK_SignNameId, BeginDate, EndDate, MonthCount, CreateDate, CreateUser, UploadDate, UploadUser, ContractSignFileNameWithExt, ContractSignFilePath) VALUES(@ContractID, @ContractCode, @ContractName, @FK_Employee, @FK_ContractTypeId, @FK_OrganizationId, @FK_SignNameId, @BeginDate, @EndDate, @MonthCount, @CreateDate, @CreateUser, @UploadDate, @UploadUser, @ContractSignFileNameWithExt, @ContractSignFilePath)";
                // The four date fields pass through ConvertDateString before binding, while Guid,
                // text and MonthCount values are bound as they are; each name in this list must
                // stay in step with an @-name in the statement.
                _dataContext.ExecuteNonQuery(sql,
                "@ContractID", _HRContract.ContractID, "@ContractCode", _HRContract.ContractCode, "@ContractName", _HRContract.ContractName, "@FK_Employee", _HRContract.FK_Employee, "@FK_ContractTypeId", _HRContract.FK_ContractTypeId, "@FK_OrganizationId", _HRContract.FK_OrganizationId, "@FK_SignNameId", _HRContract.FK_SignNameId, "@BeginDate", _dataContext.ConvertDateString(_HRContract.BeginDate), "@EndDate", _dataContext.ConvertDateString(_HRContract.EndDate), "@MonthCount", _HRContract.MonthCount, "@CreateDate", _dataContext.ConvertDateString(_HRContract.CreateDate), "@CreateUser", _HRContract.CreateUser, "@UploadDate", _dataContext.ConvertDateString(_HRContract.UploadDate), "@UploadUser", _HRContract.UploadUser, "@ContractSignFileNameWithExt", _HRContract.ContractSignFileNameWithExt, "@ContractSignFilePath", _HRContract.ContractSignFilePath);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one record at a time through InsertOnSubmit. Nothing here opens a transaction,
        /// so an exception stops the loop with earlier records already sent; a null list throws
        /// NullReferenceException and an empty one does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRContract> _HRContracts)
        {
            foreach (HRContract _HRContract in _HRContracts)
            {
                InsertOnSubmit(schema, _HRContract);
            }
        }
        /// <summary>
        /// Overwrites every column except ContractID in the row whose key equals the object's
        /// ContractID, and returns the Int32 from ExecuteNonQuery without checking it.
        /// </summary>
        public Int32 Update(string schema, HRContract _HRContract)
        {
            try
            {
                var sql = "UPDATE " + schema + ".[HRContract] SET ContractCode=@ContractCode, ContractName=@ContractName, FK_Employee=@FK_Employee, FK_ContractTypeId=@FK_ContractTypeId, FK_OrganizationId=@FK_OrganizationId, FK_SignNameId=@FK_SignNameId, BeginDate=@BeginDate, EndDate=@EndDate, MonthCount=@MonthCount, CreateDate=@CreateDate, CreateUser=@CreateUser, UploadDate=@UploadDate, UploadUser=@UploadUser, ContractSignFileNameWithExt=@ContractSignFileNameWithExt, ContractSignFilePath=@ContractSignFilePath WHERE ContractID=@ContractID";
                return _dataContext.ExecuteNonQuery(sql,
                "@ContractCode", _HRContract.ContractCode, "@ContractName", _HRContract.ContractName, "@FK_Employee", _HRContract.FK_Employee, "@FK_ContractTypeId", _HRContract.FK_ContractTypeId, "@FK_OrganizationId", _HRContract.FK_OrganizationId, "@FK_SignNameId", _HRContract.FK_SignNameId, "@BeginDate", _dataContext.ConvertDateString(_HRContract.BeginDate), "@EndDate", _dataContext.ConvertDateString(_HRContract.EndDate), "@MonthCount", _HRContract.MonthCount, "@CreateDate", _dataContext.ConvertDateString(_HRContract.CreateDate), "@CreateUser", _HRContract.CreateUser, "@UploadDate", _dataContext.ConvertDateString(_HRContract.UploadDate), "@UploadUser", _HRContract.UploadUser, "@ContractSignFileNameWithExt", _HRContract.ContractSignFileNameWithExt, "@ContractSignFilePath", _HRContract.ContractSignFilePath, "@ContractID", _HRContract.ContractID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls Update once per record and discards each returned count, so this method gives no
        /// way to tell how many rows changed; an exception stops the loop with earlier updates
        /// already sent.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRContract> _HRContracts)
        {
            foreach (HRContract _HRContract in _HRContracts)
            {
                Update(schema, _HRContract);
            }
        }
        /// <summary>
        /// condition supplies the WHERE clause, and ContractID is in the SET list, so this overload
        /// can change a row's key. Only the sixteen field parameters are bound, so condition can
        /// refer only to those @-names; an empty condition makes the statement apply to every row.
        /// </summary>
        public Int32 Update(string schema, HRContract _HRContract, String condition)
        {
            try
            {
                var sql = "UPDATE " + schema + ".[HRContract] SET ContractID=@ContractID, ContractCode=@ContractCode, ContractName=@ContractName, FK_Employee=@FK_Employee, FK_ContractTypeId=@FK_ContractTypeId, FK_OrganizationId=@FK_OrganizationId, FK_SignNameId=@FK_SignNameId, BeginDate=@BeginDate, EndDate=@EndDate, MonthCount=@MonthCount, CreateDate=@CreateDate, CreateUser=@CreateUser, UploadDate=@UploadDate, UploadUser=@UploadUser, ContractSignFileNameWithExt=@ContractSignFileNameWithExt, ContractSignFilePath=@ContractSignFilePath " + condition;
                return _dataContext.ExecuteNonQuery(sql,
                "@ContractID", _HRContract.ContractID, "@ContractCode", _HRContract.ContractCode, "@ContractName", _HRContract.ContractName, "@FK_Employee", _HRContract.FK_Employee, "@FK_ContractTypeId", _HRContract.FK_ContractTypeId, "@FK_OrganizationId", _HRContract.FK_OrganizationId, "@FK_SignNameId", _HRContract.FK_SignNameId, "@BeginDate", _dataContext.ConvertDateString(_HRContract.BeginDate), "@EndDate", _dataContext.ConvertDateString(_HRContract.EndDate), "@MonthCount", _HRContract.MonthCount, "@CreateDate", _dataContext.ConvertDateString(_HRContract.CreateDate), "@CreateUser", _HRContract.CreateUser, "@UploadDate", _dataContext.ConvertDateString(_HRContract.UploadDate), "@UploadUser", _HRContract.UploadUser, "@ContractSignFileNameWithExt", _HRContract.ContractSignFileNameWithExt, "@ContractSignFilePath", _HRContract.ContractSignFilePath);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns the Int32 from ExecuteNonQuery.
        /// </summary>
        public Int32 DeleteOnSubmit(string schema, Guid ContractID)
        {
            try
            {
                var sql = "DELETE FROM " + schema + ".[HRContract] WHERE ContractID=@ContractID";
                return _dataContext.ExecuteNonQuery(sql, "@ContractID", ContractID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's ContractID is used; its other fields play no part in which row is
        /// deleted.
        /// </summary>
        public Int32 DeleteOnSubmit(string schema, HRContract _HRContract)
        {
            try
            {
                var sql = "DELETE FROM " + schema + ".[HRContract] WHERE ContractID=@ContractID";
                return _dataContext.ExecuteNonQuery(sql, "@ContractID", _HRContract.ContractID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// condition follows the unaliased table name, so it uses bare column names; an empty
        /// condition turns the statement into a delete of every row in the table.
        /// </summary>
        public Int32 DeleteOnSubmit(string schema, String condition, params Object[] parameters)
        {
            try
            {
                var sql = "DELETE FROM " + schema + ".[HRContract] " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each record by its ContractID through the object overload and discards the
        /// counts; an exception stops the loop with earlier deletions already sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRContract> _HRContracts)
        {
            foreach (HRContract _HRContract in _HRContracts)
            {
                DeleteOnSubmit(schema, _HRContract);
            }
        }
    }
}
