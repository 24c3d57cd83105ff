/*
 * Reads and writes rows of the HREquipmentAssignment table, in a schema the caller names, through
 * an injected IDataContext, and turns those rows into HREquipmentAssignment objects. Reads build a
 * SELECT from the schema, an optional column list and condition text written by the caller. They
 * then return the raw DataTable, copy each row into a new object field by field, or hand the table
 * to the ToList/ToObject helpers. Writes bind each field as alternating name/value parameter
 * pairs, passing the four date fields through the context's ConvertDateString first. The context
 * given at construction is the only state, and the batch methods call the single-row methods in
 * list order, one statement per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IHRequipmentassignment. Every statement targets schema.[HREquipmentAssignment],
    /// with schema written straight in front of the bracketed table name, so passing dbo yields
    /// dbo.[HREquipmentAssignment].
    /// </summary>
    public class MHRequipmentassignment: IHRequipmentassignment
    {        
        /// <summary>
        /// The one dependency every query and command goes through; it is set once in the
        /// constructor and never reassigned.
        /// </summary>
        private IDataContext _dataContext;
        public MHRequipmentassignment(IDataContext dataContext)
        {
            // There is no null check here, so a null context only fails later, with a
            // NullReferenceException on the first method call.
            _dataContext = dataContext; 
        }     

        /// <summary>
        /// Returns the whole table unmapped, as whatever DataTable the context produces.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // An empty parameter array is passed because this statement has no placeholders.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentAssignment]", new object[] {  });
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack intact, so callers
                // see the context's own error; the same pattern recurs in most methods below.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentAssignment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads every row and copies each one into a fresh HREquipmentAssignment; an empty table
        /// gives an empty list, not null.
        /// </summary>
        public List<HREquipmentAssignment> GetListObject(string schema)
        {
            try
            {
                DataTable result = _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentAssignment]", new object[] {  });

                List<HREquipmentAssignment> _list = new List<HREquipmentAssignment>();

                // Each column is read by name, so the result must contain all fourteen mapped
                // columns. A missing column makes the DataRow indexer throw, while a DBNull value
                // just leaves that property as a new HREquipmentAssignment starts.
                foreach (DataRow row in result.Rows)
                {
                    HREquipmentAssignment _HREquipmentAssignment = new HREquipmentAssignment();

                    if (row["AssignmentID"] != null && row["AssignmentID"] != DBNull.Value)
                        _HREquipmentAssignment.AssignmentID = (Guid)row["AssignmentID"];

                    if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
                        _HREquipmentAssignment.FK_EmployeeID = (Guid?)row["FK_EmployeeID"];

                    if (row["FK_EquipmentID"] != null && row["FK_EquipmentID"] != DBNull.Value)
                        _HREquipmentAssignment.FK_EquipmentID = (Guid?)row["FK_EquipmentID"];

                    if (row["FK_EquipmentStatusID"] != null && row["FK_EquipmentStatusID"] != DBNull.Value)
                        _HREquipmentAssignment.FK_EquipmentStatusID = (Guid?)row["FK_EquipmentStatusID"];

                    if (row["FK_HREquipmentAssignmentCouponID"] != null && row["FK_HREquipmentAssignmentCouponID"] != DBNull.Value)
                        _HREquipmentAssignment.FK_HREquipmentAssignmentCouponID = (Guid?)row["FK_HREquipmentAssignmentCouponID"];

                    if (row["AssignedDate"] != null && row["AssignedDate"] != DBNull.Value)
                        _HREquipmentAssignment.AssignedDate = Convert.ToDateTime(row["AssignedDate"]);

                    if (row["ReturnedDate"] != null && row["ReturnedDate"] != DBNull.Value)
                        _HREquipmentAssignment.ReturnedDate = Convert.ToDateTime(row["ReturnedDate"]);

                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                        _HREquipmentAssignment.Note = Convert.ToString(row["Note"]);

                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        _HREquipmentAssignment.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _HREquipmentAssignment.CreateUser = Convert.ToString(row["CreateUser"]);

                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                        _HREquipmentAssignment.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);

                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                        _HREquipmentAssignment.LastModifyUser = Convert.ToString(row["LastModifyUser"]);

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        _HREquipmentAssignment.Inactive = Convert.ToBoolean(row["Inactive"]);

                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        _HREquipmentAssignment.RowVersion = (Byte[])row["RowVersion"];


                    // One object is added per row, in the row order the table returns.
                    _list.Add(_HREquipmentAssignment);

                }

                return _list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same mapping as the overload above, but the table is aliased A and only A.* is
        /// selected. The condition may therefore join other tables and filter on them without their
        /// columns reaching the mapper.
        /// </summary>
        public List<HREquipmentAssignment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HREquipmentAssignment] A " + condition, parameters);

                List<HREquipmentAssignment> _list = new List<HREquipmentAssignment>();

                // This mapping matches the other GetListObject overload and both GetObject
                // overloads column for column, so a column change needs the same edit in all four.
                foreach (DataRow row in result.Rows)
                {
                    HREquipmentAssignment _HREquipmentAssignment = new HREquipmentAssignment();

                    if (row["AssignmentID"] != null && row["AssignmentID"] != DBNull.Value)
                        _HREquipmentAssignment.AssignmentID = (Guid)row["AssignmentID"];

                    if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
                        _HREquipmentAssignment.FK_EmployeeID = (Guid?)row["FK_EmployeeID"];

                    if (row["FK_EquipmentID"] != null && row["FK_EquipmentID"] != DBNull.Value)
                        _HREquipmentAssignment.FK_EquipmentID = (Guid?)row["FK_EquipmentID"];

                    if (row["FK_EquipmentStatusID"] != null && row["FK_EquipmentStatusID"] != DBNull.Value)
                        _HREquipmentAssignment.FK_EquipmentStatusID = (Guid?)row["FK_EquipmentStatusID"];

                    if (row["FK_HREquipmentAssignmentCouponID"] != null && row["FK_HREquipmentAssignmentCouponID"] != DBNull.Value)
                        _HREquipmentAssignment.FK_HREquipmentAssignmentCouponID = (Guid?)row["FK_HREquipmentAssignmentCouponID"];

                    if (row["AssignedDate"] != null && row["AssignedDate"] != DBNull.Value)
                        _HREquipmentAssignment.AssignedDate = Convert.ToDateTime(row["AssignedDate"]);

                    if (row["ReturnedDate"] != null && row["ReturnedDate"] != DBNull.Value)
                        _HREquipmentAssignment.ReturnedDate = Convert.ToDateTime(row["ReturnedDate"]);

                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                        _HREquipmentAssignment.Note = Convert.ToString(row["Note"]);

                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        _HREquipmentAssignment.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _HREquipmentAssignment.CreateUser = Convert.ToString(row["CreateUser"]);

                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                        _HREquipmentAssignment.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);

                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                        _HREquipmentAssignment.LastModifyUser = Convert.ToString(row["LastModifyUser"]);

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        _HREquipmentAssignment.Inactive = Convert.ToBoolean(row["Inactive"]);

                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        _HREquipmentAssignment.RowVersion = (Byte[])row["RowVersion"];


                    _list.Add(_HREquipmentAssignment);

                }

                return _list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Both columns and condition are spliced into the statement, so columns can list
        /// A-qualified fields, e.g. "A.AssignmentID, A.Note".
        /// </summary>
        public List<HREquipmentAssignment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable result;
                // Paging is skipped whenever take is not positive. With take=0 and skip=10, every
                // matching row is fetched and skip is ignored; with take=20 and skip=40, the call
                // goes to GetDataRows with skip passed before take.
                if (take <= 0 || take == 0 && skip == 0)
                    result = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREquipmentAssignment] A " + condition, parameters);
                else
                    result = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HREquipmentAssignment] A " + condition, skip, take, parameters);

                // Unlike the GetListObject overloads, rows become objects through the ToList
                // extension on DataTable, not the column-by-column copy, so whatever columns were
                // chosen go to that helper as they are.
                return result.ToList<HREquipmentAssignment>();
            }
            catch
            {
                throw;
            }
        }

        public HREquipmentAssignment GetObject(string schema, Guid AssignmentID)
        {
            try
            {
                // The key goes in as the @AssignmentID pair. SELECT * still means the result must
                // hold all fourteen mapped columns.
                DataTable result = _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentAssignment] where AssignmentID=@AssignmentID", "@AssignmentID", AssignmentID);

                // With zero rows the method skips mapping and returns null, so callers must check
                // for null before use.
                if (result.Rows.Count > 0)
                {
                    HREquipmentAssignment _HREquipmentAssignment = new HREquipmentAssignment();

                    // The loop runs at most once; only the first row is mapped.
                    foreach (DataRow row in result.Rows)
                    {
                        if (row["AssignmentID"] != null && row["AssignmentID"] != DBNull.Value)
                            _HREquipmentAssignment.AssignmentID = (Guid)row["AssignmentID"];

                        if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
                            _HREquipmentAssignment.FK_EmployeeID = (Guid?)row["FK_EmployeeID"];

                        if (row["FK_EquipmentID"] != null && row["FK_EquipmentID"] != DBNull.Value)
                            _HREquipmentAssignment.FK_EquipmentID = (Guid?)row["FK_EquipmentID"];

                        if (row["FK_EquipmentStatusID"] != null && row["FK_EquipmentStatusID"] != DBNull.Value)
                            _HREquipmentAssignment.FK_EquipmentStatusID = (Guid?)row["FK_EquipmentStatusID"];

                        if (row["FK_HREquipmentAssignmentCouponID"] != null && row["FK_HREquipmentAssignmentCouponID"] != DBNull.Value)
                            _HREquipmentAssignment.FK_HREquipmentAssignmentCouponID = (Guid?)row["FK_HREquipmentAssignmentCouponID"];

                        if (row["AssignedDate"] != null && row["AssignedDate"] != DBNull.Value)
                            _HREquipmentAssignment.AssignedDate = Convert.ToDateTime(row["AssignedDate"]);

                        if (row["ReturnedDate"] != null && row["ReturnedDate"] != DBNull.Value)
                            _HREquipmentAssignment.ReturnedDate = Convert.ToDateTime(row["ReturnedDate"]);

                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                            _HREquipmentAssignment.Note = Convert.ToString(row["Note"]);

                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                            _HREquipmentAssignment.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);

                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _HREquipmentAssignment.CreateUser = Convert.ToString(row["CreateUser"]);

                        if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                            _HREquipmentAssignment.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);

                        if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                            _HREquipmentAssignment.LastModifyUser = Convert.ToString(row["LastModifyUser"]);

                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                            _HREquipmentAssignment.Inactive = Convert.ToBoolean(row["Inactive"]);

                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                            _HREquipmentAssignment.RowVersion = (Byte[])row["RowVersion"];


                        // Without this break, a second row would overwrite every non-null field,
                        // leaving a mix of values from both rows.
                        break;

                    }

                    return _HREquipmentAssignment;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row matching the caller's condition, with the table aliased A. When
        /// several rows match, which one comes first depends on the order the database returns
        /// them, which an ORDER BY inside condition can settle.
        /// </summary>
        public HREquipmentAssignment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HREquipmentAssignment] A " + condition, parameters);

                if (result.Rows.Count > 0)
                {
                    HREquipmentAssignment _HREquipmentAssignment = new HREquipmentAssignment();

                    foreach (DataRow row in result.Rows)
                    {
                        if (row["AssignmentID"] != null && row["AssignmentID"] != DBNull.Value)
                            _HREquipmentAssignment.AssignmentID = (Guid)row["AssignmentID"];

                        if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
                            _HREquipmentAssignment.FK_EmployeeID = (Guid?)row["FK_EmployeeID"];

                        if (row["FK_EquipmentID"] != null && row["FK_EquipmentID"] != DBNull.Value)
                            _HREquipmentAssignment.FK_EquipmentID = (Guid?)row["FK_EquipmentID"];

                        if (row["FK_EquipmentStatusID"] != null && row["FK_EquipmentStatusID"] != DBNull.Value)
                            _HREquipmentAssignment.FK_EquipmentStatusID = (Guid?)row["FK_EquipmentStatusID"];

                        if (row["FK_HREquipmentAssignmentCouponID"] != null && row["FK_HREquipmentAssignmentCouponID"] != DBNull.Value)
                            _HREquipmentAssignment.FK_HREquipmentAssignmentCouponID = (Guid?)row["FK_HREquipmentAssignmentCouponID"];

                        if (row["AssignedDate"] != null && row["AssignedDate"] != DBNull.Value)
                            _HREquipmentAssignment.AssignedDate = Convert.ToDateTime(row["AssignedDate"]);

                        if (row["ReturnedDate"] != null && row["ReturnedDate"] != DBNull.Value)
                            _HREquipmentAssignment.ReturnedDate = Convert.ToDateTime(row["ReturnedDate"]);

                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                            _HREquipmentAssignment.Note = Convert.ToString(row["Note"]);

                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                            _HREquipmentAssignment.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);

                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _HREquipmentAssignment.CreateUser = Convert.ToString(row["CreateUser"]);

                        if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                            _HREquipmentAssignment.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);

                        if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                            _HREquipmentAssignment.LastModifyUser = Convert.ToString(row["LastModifyUser"]);

                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                            _HREquipmentAssignment.Inactive = Convert.ToBoolean(row["Inactive"]);

                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                            _HREquipmentAssignment.RowVersion = (Byte[])row["RowVersion"];


                        // The same single-row rule as the key lookup applies: only the first row
                        // is copied.
                        break;

                    }

                    return _HREquipmentAssignment;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the given columns and, if any row comes back, passes the whole table to the
        /// ToObject extension; an empty result returns null without calling it.
        /// </summary>
        public HREquipmentAssignment GetObjectLimitCon(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable result = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREquipmentAssignment] A " + condition, parameters);

                if (result.Rows.Count > 0)
                {

                    return result.ToObject<HREquipmentAssignment>();
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes one new row from the object's thirteen fields; RowVersion is not in the column
        /// list. Dates go through ConvertDateString before binding, while the other values are
        /// bound as they are, in name/value pairs that match the @ placeholders.
        /// </summary>
        public Boolean InsertOnSubmit(string schema, HREquipmentAssignment _HREquipmentAssignment)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HREquipmentAssignment](AssignmentID, FK_EmployeeID, FK_EquipmentID, FK_EquipmentStatusID, FK_HREquipmentAssignmentCouponID, AssignedDate, ReturnedDate, Note, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@AssignmentID, @FK_EmployeeID, @FK_EquipmentID, @FK_EquipmentStatusID, @FK_HREquipmentAssignmentCouponID, @AssignedDate, @ReturnedDate, @Note, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)",
                    "@AssignmentID", _HREquipmentAssignment.AssignmentID, "@FK_EmployeeID", _HREquipmentAssignment.FK_EmployeeID, "@FK_EquipmentID", _HREquipmentAssignment.FK_EquipmentID, "@FK_EquipmentStatusID", _HREquipmentAssignment.FK_EquipmentStatusID, "@FK_HREquipmentAssignmentCouponID", _HREquipmentAssignment.FK_HREquipmentAssignmentCouponID, "@AssignedDate", _dataContext.ConvertDateString(_HREquipmentAssignment.AssignedDate), "@ReturnedDate", _dataContext.ConvertDateString(_HREquipmentAssignment.ReturnedDate), "@Note", _HREquipmentAssignment.Note, "@CreatedDate", _dataContext.ConvertDateString(_HREquipmentAssignment.CreatedDate), "@CreateUser", _HREquipmentAssignment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipmentAssignment.LastModifyDate), "@LastModifyUser", _HREquipmentAssignment.LastModifyUser, "@Inactive", _HREquipmentAssignment.Inactive);

                // Returns true once the command runs; any failure surfaces as the rethrown
                // exception, so false is never returned.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs one insert statement per item, in list order. An exception stops the loop, leaving
        /// earlier items already sent and later ones not tried, and a null list throws before any
        /// insert.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HREquipmentAssignment> _HREquipmentAssignments)
        {
            foreach (HREquipmentAssignment _HREquipmentAssignment in _HREquipmentAssignments)
            {
                InsertOnSubmit(schema, _HREquipmentAssignment);
            }
        }

        /// <summary>
        /// Runs the same INSERT as InsertOnSubmit and returns the int that the context's
        /// ExecuteNonQuery gives back for it.
        /// </summary>
        public Int32 InsertReturnAutonumber(string schema, HREquipmentAssignment _HREquipmentAssignment)
        {
            try
            {
                int affected = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HREquipmentAssignment](AssignmentID, FK_EmployeeID, FK_EquipmentID, FK_EquipmentStatusID, FK_HREquipmentAssignmentCouponID, AssignedDate, ReturnedDate, Note, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@AssignmentID, @FK_EmployeeID, @FK_EquipmentID, @FK_EquipmentStatusID, @FK_HREquipmentAssignmentCouponID, @AssignedDate, @ReturnedDate, @Note, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)",
                    "@AssignmentID", _HREquipmentAssignment.AssignmentID, "@FK_EmployeeID", _HREquipmentAssignment.FK_EmployeeID, "@FK_EquipmentID", _HREquipmentAssignment.FK_EquipmentID, "@FK_EquipmentStatusID", _HREquipmentAssignment.FK_EquipmentStatusID, "@FK_HREquipmentAssignmentCouponID", _HREquipmentAssignment.FK_HREquipmentAssignmentCouponID, "@AssignedDate", _dataContext.ConvertDateString(_HREquipmentAssignment.AssignedDate), "@ReturnedDate", _dataContext.ConvertDateString(_HREquipmentAssignment.ReturnedDate), "@Note", _HREquipmentAssignment.Note, "@CreatedDate", _dataContext.ConvertDateString(_HREquipmentAssignment.CreatedDate), "@CreateUser", _HREquipmentAssignment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipmentAssignment.LastModifyDate), "@LastModifyUser", _HREquipmentAssignment.LastModifyUser, "@Inactive", _HREquipmentAssignment.Inactive);
                return affected;
            }
            catch
            {
                // Unlike the other methods, failures are swallowed here: any exception turns into
                // -1, so callers must test for that value rather than catch.
                return -1;
            }
        }

        /// <summary>
        /// The SET list includes AssignmentID, while the row is found by the separate key, so this
        /// overload can change a row's key. For example, key K1 with an object holding K2 turns row
        /// K1 into K2.
        /// </summary>
        public Int32 Update(string schema, HREquipmentAssignment _HREquipmentAssignment, Guid AssignmentID)
        {
            try
            {
                // The lookup key travels as @Key_AssignmentID so that it stays distinct from the
                // @AssignmentID value being written.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HREquipmentAssignment] SET AssignmentID=@AssignmentID, FK_EmployeeID=@FK_EmployeeID, FK_EquipmentID=@FK_EquipmentID, FK_EquipmentStatusID=@FK_EquipmentStatusID, FK_HREquipmentAssignmentCouponID=@FK_HREquipmentAssignmentCouponID, AssignedDate=@AssignedDate, ReturnedDate=@ReturnedDate, Note=@Note, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive WHERE AssignmentID=@Key_AssignmentID",
                    "@AssignmentID", _HREquipmentAssignment.AssignmentID, "@FK_EmployeeID", _HREquipmentAssignment.FK_EmployeeID, "@FK_EquipmentID", _HREquipmentAssignment.FK_EquipmentID, "@FK_EquipmentStatusID", _HREquipmentAssignment.FK_EquipmentStatusID, "@FK_HREquipmentAssignmentCouponID", _HREquipmentAssignment.FK_HREquipmentAssignmentCouponID, "@AssignedDate", _dataContext.ConvertDateString(_HREquipmentAssignment.AssignedDate), "@ReturnedDate", _dataContext.ConvertDateString(_HREquipmentAssignment.ReturnedDate), "@Note", _HREquipmentAssignment.Note, "@CreatedDate", _dataContext.ConvertDateString(_HREquipmentAssignment.CreatedDate), "@CreateUser", _HREquipmentAssignment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipmentAssignment.LastModifyDate), "@LastModifyUser", _HREquipmentAssignment.LastModifyUser, "@Inactive", _HREquipmentAssignment.Inactive, "@Key_AssignmentID", AssignmentID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Finds the row by the object's own AssignmentID and leaves that column out of SET, so the
        /// key cannot change through this overload. A key that matches no row updates nothing.
        /// </summary>
        public Int32 Update(string schema, HREquipmentAssignment _HREquipmentAssignment)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HREquipmentAssignment] SET FK_EmployeeID=@FK_EmployeeID, FK_EquipmentID=@FK_EquipmentID, FK_EquipmentStatusID=@FK_EquipmentStatusID, FK_HREquipmentAssignmentCouponID=@FK_HREquipmentAssignmentCouponID, AssignedDate=@AssignedDate, ReturnedDate=@ReturnedDate, Note=@Note, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive WHERE AssignmentID=@AssignmentID",
                    "@FK_EmployeeID", _HREquipmentAssignment.FK_EmployeeID, "@FK_EquipmentID", _HREquipmentAssignment.FK_EquipmentID, "@FK_EquipmentStatusID", _HREquipmentAssignment.FK_EquipmentStatusID, "@FK_HREquipmentAssignmentCouponID", _HREquipmentAssignment.FK_HREquipmentAssignmentCouponID, "@AssignedDate", _dataContext.ConvertDateString(_HREquipmentAssignment.AssignedDate), "@ReturnedDate", _dataContext.ConvertDateString(_HREquipmentAssignment.ReturnedDate), "@Note", _HREquipmentAssignment.Note, "@CreatedDate", _dataContext.ConvertDateString(_HREquipmentAssignment.CreatedDate), "@CreateUser", _HREquipmentAssignment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipmentAssignment.LastModifyDate), "@LastModifyUser", _HREquipmentAssignment.LastModifyUser, "@Inactive", _HREquipmentAssignment.Inactive, "@AssignmentID", _HREquipmentAssignment.AssignmentID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Applies the key-from-object Update to each item in order. The per-row results are
        /// discarded, so a row that matched nothing goes unnoticed, and the first exception stops
        /// the rest.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HREquipmentAssignment> _HREquipmentAssignments)
        {
            foreach (HREquipmentAssignment _HREquipmentAssignment in _HREquipmentAssignments)
            {
                Update(schema, _HREquipmentAssignment);
            }
        }

        public Int32 UpdateCon(string schema, HREquipmentAssignment _HREquipmentAssignment, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HREquipmentAssignment] SET AssignmentID=@AssignmentID, FK_EmployeeID=@FK_EmployeeID, FK_EquipmentID=@FK_EquipmentID, FK_EquipmentStatusID=@FK_EquipmentStatusID, FK_HREquipmentAssignmentCouponID=@FK_HREquipmentAssignmentCouponID, AssignedDate=@AssignedDate, ReturnedDate=@ReturnedDate, Note=@Note, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive " + condition,
                    "@AssignmentID", _HREquipmentAssignment.AssignmentID, "@FK_EmployeeID", _HREquipmentAssignment.FK_EmployeeID, "@FK_EquipmentID", _HREquipmentAssignment.FK_EquipmentID, "@FK_EquipmentStatusID", _HREquipmentAssignment.FK_EquipmentStatusID, "@FK_HREquipmentAssignmentCouponID", _HREquipmentAssignment.FK_HREquipmentAssignmentCouponID, "@AssignedDate", _dataContext.ConvertDateString(_HREquipmentAssignment.AssignedDate), "@ReturnedDate", _dataContext.ConvertDateString(_HREquipmentAssignment.ReturnedDate), "@Note", _HREquipmentAssignment.Note, "@CreatedDate", _dataContext.ConvertDateString(_HREquipmentAssignment.CreatedDate), "@CreateUser", _HREquipmentAssignment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipmentAssignment.LastModifyDate), "@LastModifyUser", _HREquipmentAssignment.LastModifyUser, "@Inactive", _HREquipmentAssignment.Inactive);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the row with this key and returns the context's ExecuteNonQuery result; a key
        /// that matches no row deletes nothing.
        /// </summary>
        public Int32 DeleteOnSubmit(string schema, Guid AssignmentID)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipmentAssignment] WHERE AssignmentID=@AssignmentID", "@AssignmentID", AssignmentID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the same DELETE with the key taken from the object. Only AssignmentID is read, so
        /// the other fields may hold anything, and a null object throws before the command runs.
        /// </summary>
        public Int32 DeleteOnSubmit(string schema, HREquipmentAssignment _HREquipmentAssignment)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipmentAssignment] WHERE AssignmentID=@AssignmentID", "@AssignmentID", _HREquipmentAssignment.AssignmentID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name directly and must hold the WHERE clause, with its
        /// placeholders supplied in parameters. An empty condition leaves a DELETE with no WHERE,
        /// which removes every row of the table in that schema.
        /// </summary>
        public Int32 DeleteOnSubmitCon(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipmentAssignment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its AssignmentID, in list order, through the object overload. The
        /// counts are discarded, and the first exception stops the remaining deletes.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HREquipmentAssignment> _HREquipmentAssignments)
        {
            foreach (HREquipmentAssignment _HREquipmentAssignment in _HREquipmentAssignments)
            {
                DeleteOnSubmit(schema, _HREquipmentAssignment);
            }
        }

    }
}
