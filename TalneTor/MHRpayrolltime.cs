/*
 * Reads and writes rows of the [HRPayrollTime] table under a schema prefix that the caller passes
 * to every method, sending SQL text through the IDataContext given to the constructor. Read
 * methods take one of three forms: they return the raw DataTable, they copy each row column by
 * column into HRPayrollTime objects, or, when the caller picks the columns, they hand the table to
 * the ToList and ToObject extensions. Inserts and updates bind object properties as "@name", value
 * pairs, and date properties pass through ConvertDateString first. The list methods loop over
 * their items and call the single-row insert, update or delete once per item. Apart from the
 * context reference, no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IHRpayrolltime. Each single-row or single-statement method builds its SQL by
    /// joining the schema, the bracketed table name and, where one is taken, a condition string.
    /// Values travel separately as parameters and are never pasted into the text.
    /// </summary>
    public class MHRpayrolltime : IHRpayrolltime
    {
          /// <summary>
          /// This is the only field. It is set once in the constructor and used by every query.
          /// Nothing checks it for null, so a null context fails with NullReferenceException at the
          /// first query, not at construction.
          /// </summary>
          private IDataContext _dataContext;
          /// <summary>
          /// Stores the context and does nothing else. No connection is opened here, because each
          /// method hands its SQL to the context when it runs.
          /// </summary>
          public MHRpayrolltime(IDataContext dataContext)
          {
                _dataContext = dataContext;
          }

        /// <summary>
        /// Returns the whole table, unfiltered and unmapped. SELECT * means the DataTable columns
        /// carry the database column names as they are.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is pasted in as given, so schema "dbo" produces SELECT * FROM
                // dbo.[HRPayrollTime].
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollTime]");
            }
            catch
            {
                // A bare throw rethrows the same exception with its stack trace intact, so this
                // try/catch leaves errors exactly as the data context raised them.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // The params array is passed through untouched. Elsewhere in this class such
                // arrays hold alternating name and value entries, such as "@Emp", employeeGuid.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollTime] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads every row and maps each one by hand into a new HRPayrollTime. No ORDER BY is
        /// added, so the list order is whatever order the database returns.
        /// </summary>
        public List<HRPayrollTime> GetListObject(string schema)
        {
            try
            {
                // SELECT * must return every column that the mapping below reads. DataRow's string
                // indexer throws ArgumentException for a column name that is not in the table.
                DataTable tbl =  _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollTime]");
                // The list is created before the loop, so a table with no rows yields an empty
                // list, never null.
                List<HRPayrollTime> Coll = new List<HRPayrollTime>();
                // There is one pass over the rows, and each row produces exactly one object, in
                // table order.
                foreach(DataRow row in tbl.Rows)
                {
                    // A fresh object is made for each row. Any column that is NULL is skipped, so
                    // that property keeps whatever default the HRPayrollTime type gives it.
                    HRPayrollTime _HRPayrollTime = new HRPayrollTime();
                    // Database NULLs arrive as DBNull.Value, not as null, so the DBNull test is
                    // the one that filters them. The reference comparison works because
                    // DBNull.Value is a single shared instance.
                    if (row["PayrollTimeID"] != null && row["PayrollTimeID"] != DBNull.Value)
                        _HRPayrollTime.PayrollTimeID = (Guid)row["PayrollTimeID"];
                    // These casts unbox directly, so the column must hold a Guid. Any other stored
                    // type throws InvalidCastException, whereas the Convert calls below accept any
                    // convertible value.
                    if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
                        _HRPayrollTime.FK_EmployeeID = (Guid?)row["FK_EmployeeID"];
                    if (row["FK_PayrollPeriodID"] != null && row["FK_PayrollPeriodID"] != DBNull.Value)
                        _HRPayrollTime.FK_PayrollPeriodID = (Guid?)row["FK_PayrollPeriodID"];
                    // Convert.ToDateTime passes a DateTime value through unchanged. A string value
                    // would be parsed using the current culture.
                    if (row["WorkDate"] != null && row["WorkDate"] != DBNull.Value)
                        _HRPayrollTime.WorkDate = Convert.ToDateTime(row["WorkDate"]);
                    // Convert.ToDecimal accepts any numeric column type. A value outside the
                    // decimal range would throw OverflowException.
                    if (row["WorkingDays"] != null && row["WorkingDays"] != DBNull.Value)
                        _HRPayrollTime.WorkingDays = Convert.ToDecimal(row["WorkingDays"]);
                    if (row["OvertimeHours"] != null && row["OvertimeHours"] != DBNull.Value)
                        _HRPayrollTime.OvertimeHours = Convert.ToDecimal(row["OvertimeHours"]);
                    if (row["AdditionalDays"] != null && row["AdditionalDays"] != DBNull.Value)
                        _HRPayrollTime.AdditionalDays = Convert.ToDecimal(row["AdditionalDays"]);
                    // A NULL Note is skipped rather than turned into an empty string, so the
                    // property keeps its default.
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                        _HRPayrollTime.Note = Convert.ToString(row["Note"]);
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        _HRPayrollTime.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _HRPayrollTime.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                        _HRPayrollTime.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                        _HRPayrollTime.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        _HRPayrollTime.Inactive = Convert.ToBoolean(row["Inactive"]);
                    // RowVersion is cast straight to byte[], so the column must come back as
                    // binary. The readers fill it, but no insert or update statement in this class
                    // writes it.
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        _HRPayrollTime.RowVersion = (byte[])(row["RowVersion"]);
                    if (row["InW1"] != null && row["InW1"] != DBNull.Value)
                        _HRPayrollTime.InW1 = Convert.ToDateTime(row["InW1"]);
                    if (row["OutW1"] != null && row["OutW1"] != DBNull.Value)
                        _HRPayrollTime.OutW1 = Convert.ToDateTime(row["OutW1"]);
                    if (row["InW2"] != null && row["InW2"] != DBNull.Value)
                        _HRPayrollTime.InW2 = Convert.ToDateTime(row["InW2"]);
                    if (row["OutW2"] != null && row["OutW2"] != DBNull.Value)
                        _HRPayrollTime.OutW2 = Convert.ToDateTime(row["OutW2"]);
                    if (row["TangCa150Hour"] != null && row["TangCa150Hour"] != DBNull.Value)
                        _HRPayrollTime.TangCa150Hour = Convert.ToDecimal(row["TangCa150Hour"]);
                    if (row["CN200Hour"] != null && row["CN200Hour"] != DBNull.Value)
                        _HRPayrollTime.CN200Hour = Convert.ToDecimal(row["CN200Hour"]);
                    if (row["Holiday300Hour"] != null && row["Holiday300Hour"] != DBNull.Value)
                        _HRPayrollTime.Holiday300Hour = Convert.ToDecimal(row["Holiday300Hour"]);
                    if (row["DuocPhepTangCa"] != null && row["DuocPhepTangCa"] != DBNull.Value)
                        _HRPayrollTime.DuocPhepTangCa = Convert.ToBoolean(row["DuocPhepTangCa"]);
                    if (row["Night30Hour"] != null && row["Night30Hour"] != DBNull.Value)
                        _HRPayrollTime.Night30Hour = Convert.ToDecimal(row["Night30Hour"]);
                    if (row["Night50Hour"] != null && row["Night50Hour"] != DBNull.Value)
                        _HRPayrollTime.Night50Hour = Convert.ToDecimal(row["Night50Hour"]);
                    if (row["BoSung"] != null && row["BoSung"] != DBNull.Value)
                        _HRPayrollTime.BoSung = Convert.ToDecimal(row["BoSung"]);
                    if (row["InW3"] != null && row["InW3"] != DBNull.Value)
                        _HRPayrollTime.InW3 = Convert.ToDateTime(row["InW3"]);
                    if (row["OutW3"] != null && row["OutW3"] != DBNull.Value)
                        _HRPayrollTime.OutW3 = Convert.ToDateTime(row["OutW3"]);
                    // Convert.ToInt32 throws OverflowException for values outside the int range.
                    // It rounds a fractional value to the nearest even integer, so 2.5 becomes 2
                    // and 3.5 becomes 4.
                    if (row["RowStatus"] != null && row["RowStatus"] != DBNull.Value)
                        _HRPayrollTime.RowStatus = Convert.ToInt32(row["RowStatus"]);
                    // CalulationDate is read as text with Convert.ToString, not as a date. The
                    // write statements also bind it without ConvertDateString.
                    if (row["CalulationDate"] != null && row["CalulationDate"] != DBNull.Value)
                        _HRPayrollTime.CalulationDate = Convert.ToString(row["CalulationDate"]);
                    if (row["Som"] != null && row["Som"] != DBNull.Value)
                        _HRPayrollTime.Som = Convert.ToInt32(row["Som"]);
                    if (row["Tre"] != null && row["Tre"] != DBNull.Value)
                        _HRPayrollTime.Tre = Convert.ToInt32(row["Tre"]);
                    if (row["TongGio"] != null && row["TongGio"] != DBNull.Value)
                        _HRPayrollTime.TongGio = Convert.ToDecimal(row["TongGio"]);
                    if (row["Ca"] != null && row["Ca"] != DBNull.Value)
                        _HRPayrollTime.Ca = Convert.ToString(row["Ca"]);
                    if (row["RowIndex"] != null && row["RowIndex"] != DBNull.Value)
                        _HRPayrollTime.RowIndex = Convert.ToInt32(row["RowIndex"]);
                    if (row["MachineIn"] != null && row["MachineIn"] != DBNull.Value)
                        _HRPayrollTime.MachineIn = Convert.ToString(row["MachineIn"]);
                    if (row["MachineOut"] != null && row["MachineOut"] != DBNull.Value)
                        _HRPayrollTime.MachineOut = Convert.ToString(row["MachineOut"]);
                    // Convert.ToBoolean takes a bit column's bool directly. An integer value
                    // converts with zero as false and anything else as true.
                    if (row["ManualEdit"] != null && row["ManualEdit"] != DBNull.Value)
                        _HRPayrollTime.ManualEdit = Convert.ToBoolean(row["ManualEdit"]);
                    // The object is added only after every column has been checked, so a
                    // conversion error on any column aborts the whole call and no partial list is
                    // returned.
                    Coll.Add(_HRPayrollTime);
                }
                // The mapped list is returned in table order.
                return Coll;
            }
            catch
            {
                // Any failure in the query or the mapping reaches the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Uses the same hand mapping as the schema-only overload, but selects A.* from the table
        /// aliased A. The condition may therefore join other tables or filter with A-prefixed
        /// names, and the result still carries only HRPayrollTime columns.
        /// </summary>
        public List<HRPayrollTime> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // Example: with schema "dbo", condition "WHERE A.FK_PayrollPeriodID=@P" and
                // parameters "@P", periodId, the SQL is SELECT A.* FROM dbo.[HRPayrollTime] A
                // WHERE A.FK_PayrollPeriodID=@P.
                DataTable tbl =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRPayrollTime] A " + condition, parameters);
                // An empty result gives an empty list, never null.
                List<HRPayrollTime> Coll = new List<HRPayrollTime>();
                foreach (DataRow row in tbl.Rows)
                {
                    // One new object is made per row, and NULL columns keep their defaults as in
                    // the overload above.
                    HRPayrollTime _HRPayrollTime = new HRPayrollTime();
                    // This block repeats the first list reader's mapping line for line. A new
                    // column must be added to all four hand-written mappings in this class and to
                    // the insert and both update statements.
                    if (row["PayrollTimeID"] != null && row["PayrollTimeID"] != DBNull.Value)
                        _HRPayrollTime.PayrollTimeID = (Guid)row["PayrollTimeID"];
                    if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
                        _HRPayrollTime.FK_EmployeeID = (Guid?)row["FK_EmployeeID"];
                    if (row["FK_PayrollPeriodID"] != null && row["FK_PayrollPeriodID"] != DBNull.Value)
                        _HRPayrollTime.FK_PayrollPeriodID = (Guid?)row["FK_PayrollPeriodID"];
                    if (row["WorkDate"] != null && row["WorkDate"] != DBNull.Value)
                        _HRPayrollTime.WorkDate = Convert.ToDateTime(row["WorkDate"]);
                    if (row["WorkingDays"] != null && row["WorkingDays"] != DBNull.Value)
                        _HRPayrollTime.WorkingDays = Convert.ToDecimal(row["WorkingDays"]);
                    if (row["OvertimeHours"] != null && row["OvertimeHours"] != DBNull.Value)
                        _HRPayrollTime.OvertimeHours = Convert.ToDecimal(row["OvertimeHours"]);
                    if (row["AdditionalDays"] != null && row["AdditionalDays"] != DBNull.Value)
                        _HRPayrollTime.AdditionalDays = Convert.ToDecimal(row["AdditionalDays"]);
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                        _HRPayrollTime.Note = Convert.ToString(row["Note"]);
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        _HRPayrollTime.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _HRPayrollTime.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                        _HRPayrollTime.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                        _HRPayrollTime.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        _HRPayrollTime.Inactive = Convert.ToBoolean(row["Inactive"]);
                    // Same binary cast as above. The column must come back as byte[] or this row
                    // throws.
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        _HRPayrollTime.RowVersion = (byte[])(row["RowVersion"]);
                    if (row["InW1"] != null && row["InW1"] != DBNull.Value)
                        _HRPayrollTime.InW1 = Convert.ToDateTime(row["InW1"]);
                    if (row["OutW1"] != null && row["OutW1"] != DBNull.Value)
                        _HRPayrollTime.OutW1 = Convert.ToDateTime(row["OutW1"]);
                    if (row["InW2"] != null && row["InW2"] != DBNull.Value)
                        _HRPayrollTime.InW2 = Convert.ToDateTime(row["InW2"]);
                    if (row["OutW2"] != null && row["OutW2"] != DBNull.Value)
                        _HRPayrollTime.OutW2 = Convert.ToDateTime(row["OutW2"]);
                    if (row["TangCa150Hour"] != null && row["TangCa150Hour"] != DBNull.Value)
                        _HRPayrollTime.TangCa150Hour = Convert.ToDecimal(row["TangCa150Hour"]);
                    if (row["CN200Hour"] != null && row["CN200Hour"] != DBNull.Value)
                        _HRPayrollTime.CN200Hour = Convert.ToDecimal(row["CN200Hour"]);
                    if (row["Holiday300Hour"] != null && row["Holiday300Hour"] != DBNull.Value)
                        _HRPayrollTime.Holiday300Hour = Convert.ToDecimal(row["Holiday300Hour"]);
                    if (row["DuocPhepTangCa"] != null && row["DuocPhepTangCa"] != DBNull.Value)
                        _HRPayrollTime.DuocPhepTangCa = Convert.ToBoolean(row["DuocPhepTangCa"]);
                    if (row["Night30Hour"] != null && row["Night30Hour"] != DBNull.Value)
                        _HRPayrollTime.Night30Hour = Convert.ToDecimal(row["Night30Hour"]);
                    if (row["Night50Hour"] != null && row["Night50Hour"] != DBNull.Value)
                        _HRPayrollTime.Night50Hour = Convert.ToDecimal(row["Night50Hour"]);
                    if (row["BoSung"] != null && row["BoSung"] != DBNull.Value)
                        _HRPayrollTime.BoSung = Convert.ToDecimal(row["BoSung"]);
                    if (row["InW3"] != null && row["InW3"] != DBNull.Value)
                        _HRPayrollTime.InW3 = Convert.ToDateTime(row["InW3"]);
                    if (row["OutW3"] != null && row["OutW3"] != DBNull.Value)
                        _HRPayrollTime.OutW3 = Convert.ToDateTime(row["OutW3"]);
                    if (row["RowStatus"] != null && row["RowStatus"] != DBNull.Value)
                        _HRPayrollTime.RowStatus = Convert.ToInt32(row["RowStatus"]);
                    if (row["CalulationDate"] != null && row["CalulationDate"] != DBNull.Value)
                        _HRPayrollTime.CalulationDate = Convert.ToString(row["CalulationDate"]);
                    if (row["Som"] != null && row["Som"] != DBNull.Value)
                        _HRPayrollTime.Som = Convert.ToInt32(row["Som"]);
                    if (row["Tre"] != null && row["Tre"] != DBNull.Value)
                        _HRPayrollTime.Tre = Convert.ToInt32(row["Tre"]);
                    if (row["TongGio"] != null && row["TongGio"] != DBNull.Value)
                        _HRPayrollTime.TongGio = Convert.ToDecimal(row["TongGio"]);
                    if (row["Ca"] != null && row["Ca"] != DBNull.Value)
                        _HRPayrollTime.Ca = Convert.ToString(row["Ca"]);
                    if (row["RowIndex"] != null && row["RowIndex"] != DBNull.Value)
                        _HRPayrollTime.RowIndex = Convert.ToInt32(row["RowIndex"]);
                    if (row["MachineIn"] != null && row["MachineIn"] != DBNull.Value)
                        _HRPayrollTime.MachineIn = Convert.ToString(row["MachineIn"]);
                    if (row["MachineOut"] != null && row["MachineOut"] != DBNull.Value)
                        _HRPayrollTime.MachineOut = Convert.ToString(row["MachineOut"]);
                    // This is the last mapped column. Every column the statement returns that is
                    // not listed here is ignored.
                    if (row["ManualEdit"] != null && row["ManualEdit"] != DBNull.Value)
                        _HRPayrollTime.ManualEdit = Convert.ToBoolean(row["ManualEdit"]);
                    // The row is added only after it has been fully converted.
                    Coll.Add(_HRPayrollTime);
                }
                // Returns the filtered list, empty when the condition matched nothing.
                return Coll;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lets the caller choose the select list and page through the rows. The columns string is
        /// placed verbatim after SELECT, so it can be "*", "A.*" or a list such as
        /// "A.PayrollTimeID, A.WorkDate". Mapping is left to the ToList extension rather than done
        /// by hand here.
        /// </summary>
        public List<HRPayrollTime> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters)
        {
            try
            {
                DataTable tbl;
                // A take of zero or below fetches without paging and ignores skip. For example,
                // take=0 and skip=40 reads all matching rows through GetData, while take=20 and
                // skip=40 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // This is the unpaged path, the same query shape as the paged one but with no
                    // window.
                    tbl =  _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRPayrollTime] A " + condition, parameters);
                }
                else
                {
                    // Passes skip and then take after the SQL, with the caller's parameters last.
                    // How the window is applied to the result is decided inside the data context.
                    tbl =  _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRPayrollTime] A " + condition, skip, take, parameters);
                }
                // Both branches end here, so paged and unpaged results are converted the same way
                // by the ToList extension.
                return tbl.ToList<HRPayrollTime>();
            }
            catch
            {
                throw;
            }
        }

          public HRPayrollTime GetObject(string schema, Guid PayrollTimeID)
          {
                try
                {
                      // The key is given as a name/value pair, the same form used by the insert,
                      // update and delete calls below.
                      DataTable tbl =  _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollTime] where PayrollTimeID=@PayrollTimeID",
                                 "@PayrollTimeID",PayrollTimeID);
                      // The return inside the loop hands back the first row read and leaves the
                      // method. If several rows shared the key, only that first one would be
                      // returned.
                      foreach(DataRow row in tbl.Rows)
                      {
                            HRPayrollTime _HRPayrollTime = new HRPayrollTime();
                            // This is the same column-by-column mapping as in the list readers,
                            // with NULL columns skipped.
                            if (row["PayrollTimeID"] != null && row["PayrollTimeID"] != DBNull.Value)
                                    _HRPayrollTime.PayrollTimeID = (Guid)row["PayrollTimeID"];
                            if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
                                    _HRPayrollTime.FK_EmployeeID = (Guid?)row["FK_EmployeeID"];
                            if (row["FK_PayrollPeriodID"] != null && row["FK_PayrollPeriodID"] != DBNull.Value)
                                    _HRPayrollTime.FK_PayrollPeriodID = (Guid?)row["FK_PayrollPeriodID"];
                            if (row["WorkDate"] != null && row["WorkDate"] != DBNull.Value)
                                    _HRPayrollTime.WorkDate = Convert.ToDateTime(row["WorkDate"]);
                            if (row["WorkingDays"] != null && row["WorkingDays"] != DBNull.Value)
                                    _HRPayrollTime.WorkingDays = Convert.ToDecimal(row["WorkingDays"]);
                            if (row["OvertimeHours"] != null && row["OvertimeHours"] != DBNull.Value)
                                    _HRPayrollTime.OvertimeHours = Convert.ToDecimal(row["OvertimeHours"]);
                            if (row["AdditionalDays"] != null && row["AdditionalDays"] != DBNull.Value)
                                    _HRPayrollTime.AdditionalDays = Convert.ToDecimal(row["AdditionalDays"]);
                            if (row["Note"] != null && row["Note"] != DBNull.Value)
                                    _HRPayrollTime.Note = Convert.ToString(row["Note"]);
                            if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                                    _HRPayrollTime.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                            if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                                    _HRPayrollTime.CreateUser = Convert.ToString(row["CreateUser"]);
                            if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                                    _HRPayrollTime.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                            if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                                    _HRPayrollTime.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                                    _HRPayrollTime.Inactive = Convert.ToBoolean(row["Inactive"]);
                            if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                                    _HRPayrollTime.RowVersion = (byte[])(row["RowVersion"]);
                            if (row["InW1"] != null && row["InW1"] != DBNull.Value)
                                    _HRPayrollTime.InW1 = Convert.ToDateTime(row["InW1"]);
                            if (row["OutW1"] != null && row["OutW1"] != DBNull.Value)
                                    _HRPayrollTime.OutW1 = Convert.ToDateTime(row["OutW1"]);
                            if (row["InW2"] != null && row["InW2"] != DBNull.Value)
                                    _HRPayrollTime.InW2 = Convert.ToDateTime(row["InW2"]);
                            if (row["OutW2"] != null && row["OutW2"] != DBNull.Value)
                                    _HRPayrollTime.OutW2 = Convert.ToDateTime(row["OutW2"]);
                            if (row["TangCa150Hour"] != null && row["TangCa150Hour"] != DBNull.Value)
                                    _HRPayrollTime.TangCa150Hour = Convert.ToDecimal(row["TangCa150Hour"]);
                            if (row["CN200Hour"] != null && row["CN200Hour"] != DBNull.Value)
                                    _HRPayrollTime.CN200Hour = Convert.ToDecimal(row["CN200Hour"]);
                            if (row["Holiday300Hour"] != null && row["Holiday300Hour"] != DBNull.Value)
                                    _HRPayrollTime.Holiday300Hour = Convert.ToDecimal(row["Holiday300Hour"]);
                            if (row["DuocPhepTangCa"] != null && row["DuocPhepTangCa"] != DBNull.Value)
                                    _HRPayrollTime.DuocPhepTangCa = Convert.ToBoolean(row["DuocPhepTangCa"]);
                            if (row["Night30Hour"] != null && row["Night30Hour"] != DBNull.Value)
                                    _HRPayrollTime.Night30Hour = Convert.ToDecimal(row["Night30Hour"]);
                            if (row["Night50Hour"] != null && row["Night50Hour"] != DBNull.Value)
                                    _HRPayrollTime.Night50Hour = Convert.ToDecimal(row["Night50Hour"]);
                            if (row["BoSung"] != null && row["BoSung"] != DBNull.Value)
                                    _HRPayrollTime.BoSung = Convert.ToDecimal(row["BoSung"]);
                            if (row["InW3"] != null && row["InW3"] != DBNull.Value)
                                    _HRPayrollTime.InW3 = Convert.ToDateTime(row["InW3"]);
                            if (row["OutW3"] != null && row["OutW3"] != DBNull.Value)
                                    _HRPayrollTime.OutW3 = Convert.ToDateTime(row["OutW3"]);
                            if (row["RowStatus"] != null && row["RowStatus"] != DBNull.Value)
                                    _HRPayrollTime.RowStatus = Convert.ToInt32(row["RowStatus"]);
                            if (row["CalulationDate"] != null && row["CalulationDate"] != DBNull.Value)
                                    _HRPayrollTime.CalulationDate = Convert.ToString(row["CalulationDate"]);
                            if (row["Som"] != null && row["Som"] != DBNull.Value)
                                    _HRPayrollTime.Som = Convert.ToInt32(row["Som"]);
                            if (row["Tre"] != null && row["Tre"] != DBNull.Value)
                                    _HRPayrollTime.Tre = Convert.ToInt32(row["Tre"]);
                            if (row["TongGio"] != null && row["TongGio"] != DBNull.Value)
                                    _HRPayrollTime.TongGio = Convert.ToDecimal(row["TongGio"]);
                            if (row["Ca"] != null && row["Ca"] != DBNull.Value)
                                    _HRPayrollTime.Ca = Convert.ToString(row["Ca"]);
                            if (row["RowIndex"] != null && row["RowIndex"] != DBNull.Value)
                                    _HRPayrollTime.RowIndex = Convert.ToInt32(row["RowIndex"]);
                            if (row["MachineIn"] != null && row["MachineIn"] != DBNull.Value)
                                    _HRPayrollTime.MachineIn = Convert.ToString(row["MachineIn"]);
                            if (row["MachineOut"] != null && row["MachineOut"] != DBNull.Value)
                                    _HRPayrollTime.MachineOut = Convert.ToString(row["MachineOut"]);
                            if (row["ManualEdit"] != null && row["ManualEdit"] != DBNull.Value)
                                    _HRPayrollTime.ManualEdit = Convert.ToBoolean(row["ManualEdit"]);
                            // Returning from inside the loop stops after one row.
                            return _HRPayrollTime;
                      }
                }
                catch
                {
                        throw;
                }
                // Reached only when the query returned no rows, so a key that is not found yields
                // null rather than an exception.
                return null;
          }

        /// <summary>
        /// Works like the list reader that takes a condition but stops after the first mapped row.
        /// When several rows match and the condition has no ORDER BY, which row comes first is up
        /// to the database.
        /// </summary>
        public HRPayrollTime GetObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // The alias A lets the condition use A-prefixed names or joins, and A.* keeps the
                // mapped columns limited to this table.
                DataTable tbl =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRPayrollTime] A " + condition, parameters);
                // The loop runs at most once, because the first iteration returns.
                foreach (DataRow row in tbl.Rows)
                {
                    // Each property is set only from a non-NULL column. The rest keep their
                    // defaults.
                    HRPayrollTime _HRPayrollTime = new HRPayrollTime();
                    if (row["PayrollTimeID"] != null && row["PayrollTimeID"] != DBNull.Value)
                        _HRPayrollTime.PayrollTimeID = (Guid)row["PayrollTimeID"];
                    if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
                        _HRPayrollTime.FK_EmployeeID = (Guid?)row["FK_EmployeeID"];
                    if (row["FK_PayrollPeriodID"] != null && row["FK_PayrollPeriodID"] != DBNull.Value)
                        _HRPayrollTime.FK_PayrollPeriodID = (Guid?)row["FK_PayrollPeriodID"];
                    if (row["WorkDate"] != null && row["WorkDate"] != DBNull.Value)
                        _HRPayrollTime.WorkDate = Convert.ToDateTime(row["WorkDate"]);
                    if (row["WorkingDays"] != null && row["WorkingDays"] != DBNull.Value)
                        _HRPayrollTime.WorkingDays = Convert.ToDecimal(row["WorkingDays"]);
                    if (row["OvertimeHours"] != null && row["OvertimeHours"] != DBNull.Value)
                        _HRPayrollTime.OvertimeHours = Convert.ToDecimal(row["OvertimeHours"]);
                    if (row["AdditionalDays"] != null && row["AdditionalDays"] != DBNull.Value)
                        _HRPayrollTime.AdditionalDays = Convert.ToDecimal(row["AdditionalDays"]);
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                        _HRPayrollTime.Note = Convert.ToString(row["Note"]);
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        _HRPayrollTime.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _HRPayrollTime.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                        _HRPayrollTime.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                        _HRPayrollTime.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        _HRPayrollTime.Inactive = Convert.ToBoolean(row["Inactive"]);
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        _HRPayrollTime.RowVersion = (byte[])(row["RowVersion"]);
                    if (row["InW1"] != null && row["InW1"] != DBNull.Value)
                        _HRPayrollTime.InW1 = Convert.ToDateTime(row["InW1"]);
                    if (row["OutW1"] != null && row["OutW1"] != DBNull.Value)
                        _HRPayrollTime.OutW1 = Convert.ToDateTime(row["OutW1"]);
                    if (row["InW2"] != null && row["InW2"] != DBNull.Value)
                        _HRPayrollTime.InW2 = Convert.ToDateTime(row["InW2"]);
                    if (row["OutW2"] != null && row["OutW2"] != DBNull.Value)
                        _HRPayrollTime.OutW2 = Convert.ToDateTime(row["OutW2"]);
                    if (row["TangCa150Hour"] != null && row["TangCa150Hour"] != DBNull.Value)
                        _HRPayrollTime.TangCa150Hour = Convert.ToDecimal(row["TangCa150Hour"]);
                    if (row["CN200Hour"] != null && row["CN200Hour"] != DBNull.Value)
                        _HRPayrollTime.CN200Hour = Convert.ToDecimal(row["CN200Hour"]);
                    if (row["Holiday300Hour"] != null && row["Holiday300Hour"] != DBNull.Value)
                        _HRPayrollTime.Holiday300Hour = Convert.ToDecimal(row["Holiday300Hour"]);
                    if (row["DuocPhepTangCa"] != null && row["DuocPhepTangCa"] != DBNull.Value)
                        _HRPayrollTime.DuocPhepTangCa = Convert.ToBoolean(row["DuocPhepTangCa"]);
                    if (row["Night30Hour"] != null && row["Night30Hour"] != DBNull.Value)
                        _HRPayrollTime.Night30Hour = Convert.ToDecimal(row["Night30Hour"]);
                    if (row["Night50Hour"] != null && row["Night50Hour"] != DBNull.Value)
                        _HRPayrollTime.Night50Hour = Convert.ToDecimal(row["Night50Hour"]);
                    if (row["BoSung"] != null && row["BoSung"] != DBNull.Value)
                        _HRPayrollTime.BoSung = Convert.ToDecimal(row["BoSung"]);
                    if (row["InW3"] != null && row["InW3"] != DBNull.Value)
                        _HRPayrollTime.InW3 = Convert.ToDateTime(row["InW3"]);
                    if (row["OutW3"] != null && row["OutW3"] != DBNull.Value)
                        _HRPayrollTime.OutW3 = Convert.ToDateTime(row["OutW3"]);
                    if (row["RowStatus"] != null && row["RowStatus"] != DBNull.Value)
                        _HRPayrollTime.RowStatus = Convert.ToInt32(row["RowStatus"]);
                    if (row["CalulationDate"] != null && row["CalulationDate"] != DBNull.Value)
                        _HRPayrollTime.CalulationDate = Convert.ToString(row["CalulationDate"]);
                    if (row["Som"] != null && row["Som"] != DBNull.Value)
                        _HRPayrollTime.Som = Convert.ToInt32(row["Som"]);
                    if (row["Tre"] != null && row["Tre"] != DBNull.Value)
                        _HRPayrollTime.Tre = Convert.ToInt32(row["Tre"]);
                    if (row["TongGio"] != null && row["TongGio"] != DBNull.Value)
                        _HRPayrollTime.TongGio = Convert.ToDecimal(row["TongGio"]);
                    if (row["Ca"] != null && row["Ca"] != DBNull.Value)
                        _HRPayrollTime.Ca = Convert.ToString(row["Ca"]);
                    if (row["RowIndex"] != null && row["RowIndex"] != DBNull.Value)
                        _HRPayrollTime.RowIndex = Convert.ToInt32(row["RowIndex"]);
                    if (row["MachineIn"] != null && row["MachineIn"] != DBNull.Value)
                        _HRPayrollTime.MachineIn = Convert.ToString(row["MachineIn"]);
                    if (row["MachineOut"] != null && row["MachineOut"] != DBNull.Value)
                        _HRPayrollTime.MachineOut = Convert.ToString(row["MachineOut"]);
                    if (row["ManualEdit"] != null && row["ManualEdit"] != DBNull.Value)
                        _HRPayrollTime.ManualEdit = Convert.ToBoolean(row["ManualEdit"]);
                    // Returns the first matching row as soon as it is mapped.
                    return _HRPayrollTime;
                }
            }
            catch
            {
                throw;
            }
            // Reached only when nothing matched, so callers must check for null.
            return null;
        }

        /// <summary>
        /// Reads a single object built from caller-chosen columns. The conversion is done by the
        /// ToObject extension instead of the hand mapping used by the other readers.
        /// </summary>
        public HRPayrollTime GetObjectLimit(string schema, string columns, string condition, params Object[] parameters)
        {
            try
            {
                // The columns string and the condition are both pasted into the SQL, and the table
                // carries the alias A for either one to use.
                DataTable tbl =  _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRPayrollTime] A " + condition, parameters);
                // This check means an empty result returns null and ToObject is never called on a
                // table with no rows.
                if (tbl.Rows.Count > 0)
                {
                    // ToObject receives the whole table. Which row it reads when several matched
                    // is decided by that extension.
                    return tbl.ToObject<HRPayrollTime>();
                }
            }
            catch
            {
                // Errors from the query or from ToObject are rethrown unchanged.
                throw;
            }
            // Returned only for an empty result.
            return null;
        }

        /// <summary>
        /// Inserts one object as a new row, sending thirty-six columns: every column the readers
        /// map except RowVersion. PayrollTimeID is taken from the object, so the key comes from the
        /// caller rather than from the statement.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRPayrollTime _HRPayrollTime)
          {
                try
                {
                      // The column list and the VALUES placeholders follow the same order, and
                      // each placeholder has a matching name/value pair below. Adding a column
                      // means touching all three places. Date properties go through
                      // ConvertDateString before binding, and the rest are bound as the object
                      // holds them.
                      _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRPayrollTime]("
                                    + "PayrollTimeID, FK_EmployeeID, FK_PayrollPeriodID, WorkDate, WorkingDays, OvertimeHours, AdditionalDays, Note, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, InW1, OutW1, InW2, OutW2, TangCa150Hour, CN200Hour, Holiday300Hour, DuocPhepTangCa, Night30Hour, Night50Hour, BoSung, InW3, OutW3, RowStatus, CalulationDate, Som, Tre, TongGio, Ca, RowIndex, MachineIn, MachineOut, ManualEdit) "
                                    + "VALUES(@PayrollTimeID, @FK_EmployeeID, @FK_PayrollPeriodID, @WorkDate, @WorkingDays, @OvertimeHours, @AdditionalDays, @Note, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @InW1, @OutW1, @InW2, @OutW2, @TangCa150Hour, @CN200Hour, @Holiday300Hour, @DuocPhepTangCa, @Night30Hour, @Night50Hour, @BoSung, @InW3, @OutW3, @RowStatus, @CalulationDate, @Som, @Tre, @TongGio, @Ca, @RowIndex, @MachineIn, @MachineOut, @ManualEdit)",
                                 "@PayrollTimeID", _HRPayrollTime.PayrollTimeID,
                                 "@FK_EmployeeID", _HRPayrollTime.FK_EmployeeID,
                                 "@FK_PayrollPeriodID", _HRPayrollTime.FK_PayrollPeriodID,
                                 "@WorkDate", _dataContext.ConvertDateString(_HRPayrollTime.WorkDate),
                                 "@WorkingDays", _HRPayrollTime.WorkingDays,
                                 "@OvertimeHours", _HRPayrollTime.OvertimeHours,
                                 "@AdditionalDays", _HRPayrollTime.AdditionalDays,
                                 "@Note", _HRPayrollTime.Note,
                                 "@CreatedDate", _dataContext.ConvertDateString(_HRPayrollTime.CreatedDate),
                                 "@CreateUser", _HRPayrollTime.CreateUser,
                                 "@LastModifyDate", _dataContext.ConvertDateString(_HRPayrollTime.LastModifyDate),
                                 "@LastModifyUser", _HRPayrollTime.LastModifyUser,
                                 "@Inactive", _HRPayrollTime.Inactive,
                                 "@InW1", _dataContext.ConvertDateString(_HRPayrollTime.InW1),
                                 "@OutW1", _dataContext.ConvertDateString(_HRPayrollTime.OutW1),
                                 "@InW2", _dataContext.ConvertDateString(_HRPayrollTime.InW2),
                                 "@OutW2", _dataContext.ConvertDateString(_HRPayrollTime.OutW2),
                                 "@TangCa150Hour", _HRPayrollTime.TangCa150Hour,
                                 "@CN200Hour", _HRPayrollTime.CN200Hour,
                                 "@Holiday300Hour", _HRPayrollTime.Holiday300Hour,
                                 "@DuocPhepTangCa", _HRPayrollTime.DuocPhepTangCa,
                                 "@Night30Hour", _HRPayrollTime.Night30Hour,
                                 "@Night50Hour", _HRPayrollTime.Night50Hour,
                                 "@BoSung", _HRPayrollTime.BoSung,
                                 "@InW3", _dataContext.ConvertDateString(_HRPayrollTime.InW3),
                                 "@OutW3", _dataContext.ConvertDateString(_HRPayrollTime.OutW3),
                                 "@RowStatus", _HRPayrollTime.RowStatus,
                                 "@CalulationDate", _HRPayrollTime.CalulationDate,
                                 "@Som", _HRPayrollTime.Som,
                                 "@Tre", _HRPayrollTime.Tre,
                                 "@TongGio", _HRPayrollTime.TongGio,
                                 "@Ca", _HRPayrollTime.Ca,
                                 "@RowIndex", _HRPayrollTime.RowIndex,
                                 "@MachineIn", _HRPayrollTime.MachineIn,
                                 "@MachineOut", _HRPayrollTime.MachineOut,
                                 "@ManualEdit", _HRPayrollTime.ManualEdit
                                 );
                      // Returns true only after ExecuteNonQuery returns. A failure throws instead,
                      // so this method never returns false.
                      return true;
                }
                catch
                {
                      // Insert errors, such as a duplicate key, reach the caller unchanged.
                      throw;
                }
          }

        /// <summary>
        /// Inserts each item with its own statement, in list order. If one insert throws, the loop
        /// stops: items already sent are not undone here, and later items are not attempted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRPayrollTime> _HRPayrollTimes)
          {
                // Each call binds its own full set of parameters. Nothing is shared between
                // iterations.
                foreach(HRPayrollTime _HRPayrollTime in _HRPayrollTimes)
                     InsertOnSubmit(schema, _HRPayrollTime);
          }

          /// <summary>
          /// Runs the same insert as InsertOnSubmit but reports through the return value instead of
          /// exceptions.
          /// </summary>
          public int InsertReturnAutonumber(string schema, HRPayrollTime _HRPayrollTime)
          {
                try
                {
                      // The result is the integer ExecuteNonQuery gives back for this insert. No
                      // generated value is queried afterwards, because the key is supplied by the
                      // object.
                      int affected =  _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRPayrollTime]("
                                    + "PayrollTimeID, FK_EmployeeID, FK_PayrollPeriodID, WorkDate, WorkingDays, OvertimeHours, AdditionalDays, Note, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, InW1, OutW1, InW2, OutW2, TangCa150Hour, CN200Hour, Holiday300Hour, DuocPhepTangCa, Night30Hour, Night50Hour, BoSung, InW3, OutW3, RowStatus, CalulationDate, Som, Tre, TongGio, Ca, RowIndex, MachineIn, MachineOut, ManualEdit) "
                                    + "VALUES(@PayrollTimeID, @FK_EmployeeID, @FK_PayrollPeriodID, @WorkDate, @WorkingDays, @OvertimeHours, @AdditionalDays, @Note, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @InW1, @OutW1, @InW2, @OutW2, @TangCa150Hour, @CN200Hour, @Holiday300Hour, @DuocPhepTangCa, @Night30Hour, @Night50Hour, @BoSung, @InW3, @OutW3, @RowStatus, @CalulationDate, @Som, @Tre, @TongGio, @Ca, @RowIndex, @MachineIn, @MachineOut, @ManualEdit)",
                                 "@PayrollTimeID", _HRPayrollTime.PayrollTimeID,
                                 "@FK_EmployeeID", _HRPayrollTime.FK_EmployeeID,
                                 "@FK_PayrollPeriodID", _HRPayrollTime.FK_PayrollPeriodID,
                                 "@WorkDate", _dataContext.ConvertDateString(_HRPayrollTime.WorkDate),
                                 "@WorkingDays", _HRPayrollTime.WorkingDays,
                                 "@OvertimeHours", _HRPayrollTime.OvertimeHours,
                                 "@AdditionalDays", _HRPayrollTime.AdditionalDays,
                                 "@Note", _HRPayrollTime.Note,
                                 "@CreatedDate", _dataContext.ConvertDateString(_HRPayrollTime.CreatedDate),
                                 "@CreateUser", _HRPayrollTime.CreateUser,
                                 "@LastModifyDate", _dataContext.ConvertDateString(_HRPayrollTime.LastModifyDate),
                                 "@LastModifyUser", _HRPayrollTime.LastModifyUser,
                                 "@Inactive", _HRPayrollTime.Inactive,
                                 "@InW1", _dataContext.ConvertDateString(_HRPayrollTime.InW1),
                                 "@OutW1", _dataContext.ConvertDateString(_HRPayrollTime.OutW1),
                                 "@InW2", _dataContext.ConvertDateString(_HRPayrollTime.InW2),
                                 "@OutW2", _dataContext.ConvertDateString(_HRPayrollTime.OutW2),
                                 "@TangCa150Hour", _HRPayrollTime.TangCa150Hour,
                                 "@CN200Hour", _HRPayrollTime.CN200Hour,
                                 "@Holiday300Hour", _HRPayrollTime.Holiday300Hour,
                                 "@DuocPhepTangCa", _HRPayrollTime.DuocPhepTangCa,
                                 "@Night30Hour", _HRPayrollTime.Night30Hour,
                                 "@Night50Hour", _HRPayrollTime.Night50Hour,
                                 "@BoSung", _HRPayrollTime.BoSung,
                                 "@InW3", _dataContext.ConvertDateString(_HRPayrollTime.InW3),
                                 "@OutW3", _dataContext.ConvertDateString(_HRPayrollTime.OutW3),
                                 "@RowStatus", _HRPayrollTime.RowStatus,
                                 "@CalulationDate", _HRPayrollTime.CalulationDate,
                                 "@Som", _HRPayrollTime.Som,
                                 "@Tre", _HRPayrollTime.Tre,
                                 "@TongGio", _HRPayrollTime.TongGio,
                                 "@Ca", _HRPayrollTime.Ca,
                                 "@RowIndex", _HRPayrollTime.RowIndex,
                                 "@MachineIn", _HRPayrollTime.MachineIn,
                                 "@MachineOut", _HRPayrollTime.MachineOut,
                                 "@ManualEdit", _HRPayrollTime.ManualEdit
                                 );
                      // Passes that integer straight to the caller.
                      return affected;
                }
                catch
                {
                      // Any exception becomes -1, so callers must test for -1. The exception
                      // itself, including its message, is discarded.
                      return -1;
                }
          }

        /// <summary>
        /// Updates the row whose key equals the object's PayrollTimeID. It overwrites every other
        /// column the insert writes, so a property left unset on the object replaces the stored
        /// value with that property's default.
        /// </summary>
        public int Update(string schema, HRPayrollTime _HRPayrollTime)
          {
                try
                {
                      // The key appears only in the WHERE clause, never in SET, so this update
                      // cannot change a row's key. Its pair is listed last among the parameters.
                      return  _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRPayrollTime] SET "
                                + "FK_EmployeeID=@FK_EmployeeID, FK_PayrollPeriodID=@FK_PayrollPeriodID, WorkDate=@WorkDate, WorkingDays=@WorkingDays, OvertimeHours=@OvertimeHours, AdditionalDays=@AdditionalDays, Note=@Note, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, InW1=@InW1, OutW1=@OutW1, InW2=@InW2, OutW2=@OutW2, TangCa150Hour=@TangCa150Hour, CN200Hour=@CN200Hour, Holiday300Hour=@Holiday300Hour, DuocPhepTangCa=@DuocPhepTangCa, Night30Hour=@Night30Hour, Night50Hour=@Night50Hour, BoSung=@BoSung, InW3=@InW3, OutW3=@OutW3, RowStatus=@RowStatus, CalulationDate=@CalulationDate, Som=@Som, Tre=@Tre, TongGio=@TongGio, Ca=@Ca, RowIndex=@RowIndex, MachineIn=@MachineIn, MachineOut=@MachineOut, ManualEdit=@ManualEdit "
                                + " WHERE PayrollTimeID=@PayrollTimeID",
                                "@FK_EmployeeID", _HRPayrollTime.FK_EmployeeID,
                                "@FK_PayrollPeriodID", _HRPayrollTime.FK_PayrollPeriodID,
                                "@WorkDate", _dataContext.ConvertDateString(_HRPayrollTime.WorkDate),
                                "@WorkingDays", _HRPayrollTime.WorkingDays,
                                "@OvertimeHours", _HRPayrollTime.OvertimeHours,
                                "@AdditionalDays", _HRPayrollTime.AdditionalDays,
                                "@Note", _HRPayrollTime.Note,
                                "@CreatedDate", _dataContext.ConvertDateString(_HRPayrollTime.CreatedDate),
                                "@CreateUser", _HRPayrollTime.CreateUser,
                                "@LastModifyDate", _dataContext.ConvertDateString(_HRPayrollTime.LastModifyDate),
                                "@LastModifyUser", _HRPayrollTime.LastModifyUser,
                                "@Inactive", _HRPayrollTime.Inactive,
                                "@InW1", _dataContext.ConvertDateString(_HRPayrollTime.InW1),
                                "@OutW1", _dataContext.ConvertDateString(_HRPayrollTime.OutW1),
                                "@InW2", _dataContext.ConvertDateString(_HRPayrollTime.InW2),
                                "@OutW2", _dataContext.ConvertDateString(_HRPayrollTime.OutW2),
                                "@TangCa150Hour", _HRPayrollTime.TangCa150Hour,
                                "@CN200Hour", _HRPayrollTime.CN200Hour,
                                "@Holiday300Hour", _HRPayrollTime.Holiday300Hour,
                                "@DuocPhepTangCa", _HRPayrollTime.DuocPhepTangCa,
                                "@Night30Hour", _HRPayrollTime.Night30Hour,
                                "@Night50Hour", _HRPayrollTime.Night50Hour,
                                "@BoSung", _HRPayrollTime.BoSung,
                                "@InW3", _dataContext.ConvertDateString(_HRPayrollTime.InW3),
                                "@OutW3", _dataContext.ConvertDateString(_HRPayrollTime.OutW3),
                                "@RowStatus", _HRPayrollTime.RowStatus,
                                "@CalulationDate", _HRPayrollTime.CalulationDate,
                                "@Som", _HRPayrollTime.Som,
                                "@Tre", _HRPayrollTime.Tre,
                                "@TongGio", _HRPayrollTime.TongGio,
                                "@Ca", _HRPayrollTime.Ca,
                                "@RowIndex", _HRPayrollTime.RowIndex,
                                "@MachineIn", _HRPayrollTime.MachineIn,
                                "@MachineOut", _HRPayrollTime.MachineOut,
                                "@ManualEdit", _HRPayrollTime.ManualEdit,
                                "@PayrollTimeID", _HRPayrollTime.PayrollTimeID
                                );
                }
                catch
                {
                      // Update errors are rethrown unchanged.
                      throw;
                }
          }

        /// <summary>
        /// Calls Update once per item and ignores the counts it returns, so an item that matched no
        /// row is not reported to the caller.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRPayrollTime> _HRPayrollTimes)
          {
                // If any update throws, the loop stops, and earlier updates have already been
                // sent.
                foreach(HRPayrollTime _HRPayrollTime in _HRPayrollTimes)
                    Update(schema, _HRPayrollTime);
          }

          /// <summary>
          /// Here SET includes PayrollTimeID, so every row the condition matches receives the same
          /// values, the same key among them. The condition follows the SET list directly with no
          /// table alias, and an empty condition updates every row in the table.
          /// </summary>
          public int Update(string schema, HRPayrollTime _HRPayrollTime, string condition)
          {
                try
                {
                      // Only the object's own pairs are bound, so the condition can refer only to
                      // those names, such as "WHERE PayrollTimeID=@PayrollTimeID". A parameter
                      // named in the condition but not bound here has no value supplied by this
                      // method.
                      return  _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRPayrollTime] SET "
                                + "PayrollTimeID=@PayrollTimeID, FK_EmployeeID=@FK_EmployeeID, FK_PayrollPeriodID=@FK_PayrollPeriodID, WorkDate=@WorkDate, WorkingDays=@WorkingDays, OvertimeHours=@OvertimeHours, AdditionalDays=@AdditionalDays, Note=@Note, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, InW1=@InW1, OutW1=@OutW1, InW2=@InW2, OutW2=@OutW2, TangCa150Hour=@TangCa150Hour, CN200Hour=@CN200Hour, Holiday300Hour=@Holiday300Hour, DuocPhepTangCa=@DuocPhepTangCa, Night30Hour=@Night30Hour, Night50Hour=@Night50Hour, BoSung=@BoSung, InW3=@InW3, OutW3=@OutW3, RowStatus=@RowStatus, CalulationDate=@CalulationDate, Som=@Som, Tre=@Tre, TongGio=@TongGio, Ca=@Ca, RowIndex=@RowIndex, MachineIn=@MachineIn, MachineOut=@MachineOut, ManualEdit=@ManualEdit "
                                + condition,
                                "@PayrollTimeID", _HRPayrollTime.PayrollTimeID,
                                "@FK_EmployeeID", _HRPayrollTime.FK_EmployeeID,
                                "@FK_PayrollPeriodID", _HRPayrollTime.FK_PayrollPeriodID,
                                "@WorkDate", _dataContext.ConvertDateString(_HRPayrollTime.WorkDate),
                                "@WorkingDays", _HRPayrollTime.WorkingDays,
                                "@OvertimeHours", _HRPayrollTime.OvertimeHours,
                                "@AdditionalDays", _HRPayrollTime.AdditionalDays,
                                "@Note", _HRPayrollTime.Note,
                                "@CreatedDate", _dataContext.ConvertDateString(_HRPayrollTime.CreatedDate),
                                "@CreateUser", _HRPayrollTime.CreateUser,
                                "@LastModifyDate", _dataContext.ConvertDateString(_HRPayrollTime.LastModifyDate),
                                "@LastModifyUser", _HRPayrollTime.LastModifyUser,
                                "@Inactive", _HRPayrollTime.Inactive,
                                "@InW1", _dataContext.ConvertDateString(_HRPayrollTime.InW1),
                                "@OutW1", _dataContext.ConvertDateString(_HRPayrollTime.OutW1),
                                "@InW2", _dataContext.ConvertDateString(_HRPayrollTime.InW2),
                                "@OutW2", _dataContext.ConvertDateString(_HRPayrollTime.OutW2),
                                "@TangCa150Hour", _HRPayrollTime.TangCa150Hour,
                                "@CN200Hour", _HRPayrollTime.CN200Hour,
                                "@Holiday300Hour", _HRPayrollTime.Holiday300Hour,
                                "@DuocPhepTangCa", _HRPayrollTime.DuocPhepTangCa,
                                "@Night30Hour", _HRPayrollTime.Night30Hour,
                                "@Night50Hour", _HRPayrollTime.Night50Hour,
                                "@BoSung", _HRPayrollTime.BoSung,
                                "@InW3", _dataContext.ConvertDateString(_HRPayrollTime.InW3),
                                "@OutW3", _dataContext.ConvertDateString(_HRPayrollTime.OutW3),
                                "@RowStatus", _HRPayrollTime.RowStatus,
                                "@CalulationDate", _HRPayrollTime.CalulationDate,
                                "@Som", _HRPayrollTime.Som,
                                "@Tre", _HRPayrollTime.Tre,
                                "@TongGio", _HRPayrollTime.TongGio,
                                "@Ca", _HRPayrollTime.Ca,
                                "@RowIndex", _HRPayrollTime.RowIndex,
                                "@MachineIn", _HRPayrollTime.MachineIn,
                                "@MachineOut", _HRPayrollTime.MachineOut,
                                "@ManualEdit", _HRPayrollTime.ManualEdit
                                );
                }
                catch
                {
                      // Errors, including those caused by a malformed condition, are rethrown
                      // unchanged.
                      throw;
                }
          }

          /// <summary>
          /// Deletes by key and returns whatever ExecuteNonQuery reports.
          /// </summary>
          public int DeleteOnSubmit(string schema,Guid PayrollTimeID)
          {
                try
                {
                      // The key is bound as a parameter, like the lookup in GetObject.
                      return  _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayrollTime] WHERE PayrollTimeID=@PayrollTimeID",
                                "@PayrollTimeID",PayrollTimeID
                                );
                }
                catch
                {
                      throw;
                }
          }

        /// <summary>
        /// Runs the same keyed delete, taking the key from the object and ignoring its other
        /// properties. A null object throws NullReferenceException when the key is read, before any
        /// SQL is sent.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRPayrollTime _HRPayrollTime)
        {
            try
            {
                // Only PayrollTimeID is bound, so a row whose other columns differ from the object
                // is still deleted.
                return  _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayrollTime] WHERE PayrollTimeID=@PayrollTimeID",
                    "@PayrollTimeID", _HRPayrollTime.PayrollTimeID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended with no alias. An empty condition produces a DELETE with no
        /// WHERE clause, which by SQL rules removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // The caller's parameters are passed through as given, in the same name/value form
                // the other methods use.
                return  _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayrollTime] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its key, one statement per item, in list order.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRPayrollTime> _HRPayrollTimes)
          {
                // Uses the object overload, so a null entry throws, and deletes already sent for
                // earlier items are not undone here.
                foreach(HRPayrollTime _HRPayrollTime in _HRPayrollTimes)
                     DeleteOnSubmit(schema, _HRPayrollTime);
          }

    }
}
