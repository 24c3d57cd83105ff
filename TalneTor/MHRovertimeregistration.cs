/*
 * Reads and writes rows of the HROvertimeRegistration table in a schema the caller chooses, and
 * sends every statement through one IDataContext supplied at construction. Read methods return
 * either the raw DataTable or HROvertimeRegistration objects, built by copying each row's thirteen
 * columns by hand or by the ToList and ToObject helpers. Write methods bind each object property
 * as a named parameter, and date properties pass through the context's ConvertDateString first.
 * The batch methods loop over the single-row insert, update and delete, so each row runs as its
 * own statement. Schema, column and condition text is spliced into the SQL as written, while
 * values travel separately in the parameter list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
 

namespace TalneTor
{
	/// <summary>
	/// Implements IHRovertimeregistration as a table gateway and holds no state other than the data
	/// context, so one instance can serve any number of schemas.
	/// </summary>
	public class MHRovertimeregistration : IHRovertimeregistration
    {
        /// <summary>
        /// Assigned once by the constructor and used by every query, insert, update and delete in
        /// the class.
        /// </summary>
        private IDataContext _dataContext;
        public MHRovertimeregistration(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column of the table with no filter. The schema text is placed
        /// before the bracketed table name, so "dbo" produces SELECT * FROM
        /// dbo.[HROvertimeRegistration].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // Each catch in this class rethrows with a bare throw, so exceptions from the data
            // context reach the caller with their original stack trace.
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema +  ".[HROvertimeRegistration]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after the bare table name with no alias, so it must name
        /// columns directly, for example "WHERE Inactive = 0". A condition written against alias A
        /// fails here even though the A-aliased methods below accept it.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Parameters pass straight through to GetData. Elsewhere in this class they are
                // written as alternating name and value entries, such as "@OvertimeID", id.
                return _dataContext.GetData(@"SELECT * FROM " + schema +  ".[HROvertimeRegistration] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps every table row into a new HROvertimeRegistration. The result is an empty list, not
        /// null, when the table has no rows.
        /// </summary>
        public System.Collections.Generic.List<HROvertimeRegistration> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema +  ".[HROvertimeRegistration]");
                List<HROvertimeRegistration> list = new System.Collections.Generic.List<HROvertimeRegistration>();
                // The row checks below test each column for both null and DBNull, so a database
                // NULL leaves that property at whatever value a newly constructed
                // HROvertimeRegistration holds.
                foreach (DataRow dr in dt.Rows)
                {
                    HROvertimeRegistration _HROvertimeRegistration = new HROvertimeRegistration();
                    // The DataRow indexer throws if the named column is missing from the result.
                    // SELECT * therefore needs all thirteen columns to exist in the table.
                    if (dr["OvertimeID"] != null && dr["OvertimeID"]!=DBNull.Value)
                    {
                       // This is a direct cast, not a Convert call, so the column must come back
                       // as a Guid. Any other stored type raises InvalidCastException.
                       _HROvertimeRegistration.OvertimeID = (Guid)dr["OvertimeID"];
                    }
                    if (dr["FK_EmployeeID"] != null && dr["FK_EmployeeID"]!=DBNull.Value)
                    {
                       _HROvertimeRegistration.FK_EmployeeID = (Guid)dr["FK_EmployeeID"];
                    }
                    if (dr["FK_ApproverID"] != null && dr["FK_ApproverID"]!=DBNull.Value)
                    {
                        // FK_ApproverID is read as a string, unlike FK_EmployeeID, which is read
                        // as a Guid. Any non-null value is turned into its text form.
                        _HROvertimeRegistration.FK_ApproverID = Convert.ToString(dr["FK_ApproverID"]);
                    }
                    if (dr["OvertimeDate"] != null && dr["OvertimeDate"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.OvertimeDate = Convert.ToDateTime(dr["OvertimeDate"]);
                    }
                    if (dr["StartTime"] != null && dr["StartTime"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.StartTime = Convert.ToDateTime(dr["StartTime"]);
                    }
                    if (dr["EndTime"] != null && dr["EndTime"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.EndTime = Convert.ToDateTime(dr["EndTime"]);
                    }
                    if (dr["Description"] != null && dr["Description"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"]!=DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bool and also numeric values, where zero
                        // gives false and any other number gives true.
                        _HROvertimeRegistration.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["IsApproved"] != null && dr["IsApproved"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.IsApproved = Convert.ToBoolean(dr["IsApproved"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }

                    // Each row gets its own new object, so the list items share no state.
                    list.Add(_HROvertimeRegistration);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        public System.Collections.Generic.List<HROvertimeRegistration> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A.* keeps only this table's columns even when the condition joins other tables,
                // so the thirteen column lookups below still resolve.
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema +  ".[HROvertimeRegistration] A " + condition, parameters);
                List<HROvertimeRegistration> list = new System.Collections.Generic.List<HROvertimeRegistration>();
                foreach (DataRow dr in dt.Rows)
                {
                    HROvertimeRegistration _HROvertimeRegistration = new HROvertimeRegistration();
                    if (dr["OvertimeID"] != null && dr["OvertimeID"]!=DBNull.Value)
                    {
                       _HROvertimeRegistration.OvertimeID = (Guid)dr["OvertimeID"];
                    }
                    if (dr["FK_EmployeeID"] != null && dr["FK_EmployeeID"]!=DBNull.Value)
                    {
                       _HROvertimeRegistration.FK_EmployeeID = (Guid)dr["FK_EmployeeID"];
                    }
                    if (dr["FK_ApproverID"] != null && dr["FK_ApproverID"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.FK_ApproverID = Convert.ToString(dr["FK_ApproverID"]);
                    }
                    if (dr["OvertimeDate"] != null && dr["OvertimeDate"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.OvertimeDate = Convert.ToDateTime(dr["OvertimeDate"]);
                    }
                    if (dr["StartTime"] != null && dr["StartTime"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.StartTime = Convert.ToDateTime(dr["StartTime"]);
                    }
                    if (dr["EndTime"] != null && dr["EndTime"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.EndTime = Convert.ToDateTime(dr["EndTime"]);
                    }
                    if (dr["Description"] != null && dr["Description"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["IsApproved"] != null && dr["IsApproved"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.IsApproved = Convert.ToBoolean(dr["IsApproved"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"]!=DBNull.Value)
                    {
                        _HROvertimeRegistration.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }

                    list.Add(_HROvertimeRegistration);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns a page of rows that holds only the requested columns. The columns text is
        /// spliced in as is, for example "A.OvertimeID, A.StartTime", and properties whose columns
        /// were not selected are left to ToList's handling.
        /// </summary>
        public System.Collections.Generic.List<HROvertimeRegistration> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less sends the statement through GetData and ignores skip.
                // For example, take 0 with skip 5 returns every matching row, while take 10 with
                // skip 20 calls GetDataRows with skip 20 and take 10.
                if(take <= 0 || (take == 0 && skip == 0))
                {
                   dt  = _dataContext.GetData(@"SELECT " + columns +  " FROM " + schema +  ".[HROvertimeRegistration] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, which is the reverse of this method's
                    // own parameter order.
                    dt  = _dataContext.GetDataRows(@"SELECT " + columns +  " FROM " + schema +  ".[HROvertimeRegistration] A " + condition, skip, take, parameters);
                }
                // The typed mapping is done by the ToList extension on DataTable, not by the
                // manual column copying used in GetListObject.
                return dt.ToList<HROvertimeRegistration>();
            }
            catch
            {
                throw;
            }
        }

		public    HROvertimeRegistration GetObject(string schema, Guid OvertimeID)
        {
            try
            {
               DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema +  ".[HROvertimeRegistration] where OvertimeID=@OvertimeID", "@OvertimeID", OvertimeID);
                // The null return is reached only when the row count is zero. Otherwise an object
                // is always built and returned.
                if (dt.Rows.Count > 0)
                {
                    HROvertimeRegistration _HROvertimeRegistration = new HROvertimeRegistration();
                    // The loop runs at most once because of the break at its end, so only the
                    // first returned row is mapped.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["OvertimeID"] != null && dr["OvertimeID"]!=DBNull.Value)
                        {
                           _HROvertimeRegistration.OvertimeID = (Guid)dr["OvertimeID"];
                        }
                        if (dr["FK_EmployeeID"] != null && dr["FK_EmployeeID"]!=DBNull.Value)
                        {
                           _HROvertimeRegistration.FK_EmployeeID = (Guid)dr["FK_EmployeeID"];
                        }
                        if (dr["FK_ApproverID"] != null && dr["FK_ApproverID"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.FK_ApproverID = Convert.ToString(dr["FK_ApproverID"]);
                        }
                        if (dr["OvertimeDate"] != null && dr["OvertimeDate"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.OvertimeDate = Convert.ToDateTime(dr["OvertimeDate"]);
                        }
                        if (dr["StartTime"] != null && dr["StartTime"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.StartTime = Convert.ToDateTime(dr["StartTime"]);
                        }
                        if (dr["EndTime"] != null && dr["EndTime"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.EndTime = Convert.ToDateTime(dr["EndTime"]);
                        }
                        if (dr["Description"] != null && dr["Description"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.Description = Convert.ToString(dr["Description"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["IsApproved"] != null && dr["IsApproved"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.IsApproved = Convert.ToBoolean(dr["IsApproved"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }

                        // Stops after the first row. When the key matches several rows, the later
                        // ones are silently dropped.
                        break;
                    }
                    return _HROvertimeRegistration;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row matching a condition written against alias A, or null when nothing
        /// matches. Without an ORDER BY in the condition, the database decides which row comes
        /// first.
        /// </summary>
        public  HROvertimeRegistration GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is the only filter, so an empty condition selects the whole table
                // and the first row returned is mapped.
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema +  ".[HROvertimeRegistration] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    HROvertimeRegistration _HROvertimeRegistration = new HROvertimeRegistration();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["OvertimeID"] != null && dr["OvertimeID"]!=DBNull.Value)
                        {
                           _HROvertimeRegistration.OvertimeID = (Guid)dr["OvertimeID"];
                        }
                        if (dr["FK_EmployeeID"] != null && dr["FK_EmployeeID"]!=DBNull.Value)
                        {
                           _HROvertimeRegistration.FK_EmployeeID = (Guid)dr["FK_EmployeeID"];
                        }
                        if (dr["FK_ApproverID"] != null && dr["FK_ApproverID"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.FK_ApproverID = Convert.ToString(dr["FK_ApproverID"]);
                        }
                        if (dr["OvertimeDate"] != null && dr["OvertimeDate"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.OvertimeDate = Convert.ToDateTime(dr["OvertimeDate"]);
                        }
                        if (dr["StartTime"] != null && dr["StartTime"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.StartTime = Convert.ToDateTime(dr["StartTime"]);
                        }
                        if (dr["EndTime"] != null && dr["EndTime"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.EndTime = Convert.ToDateTime(dr["EndTime"]);
                        }
                        if (dr["Description"] != null && dr["Description"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.Description = Convert.ToString(dr["Description"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["IsApproved"] != null && dr["IsApproved"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.IsApproved = Convert.ToBoolean(dr["IsApproved"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"]!=DBNull.Value)
                        {
                            _HROvertimeRegistration.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }

                        // Ends the loop after the first row, for the same reason as in the
                        // key-based overload.
                        break;
                    }
                    return _HROvertimeRegistration;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-row counterpart of GetListObjectLimit, with a spliced column list and condition
        /// against alias A. An empty result gives null, and otherwise the table goes to the
        /// ToObject extension for mapping.
        /// </summary>
        public HROvertimeRegistration GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
           try
            {
                DataTable dt = _dataContext.GetData(@"SELECT " + columns +  " FROM " + schema +  ".[HROvertimeRegistration] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return  dt.ToObject<HROvertimeRegistration>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one record with all thirteen columns, the key included. The caller must
        /// therefore set OvertimeID before calling, because the method assigns none.
        /// </summary>
        public bool InsertOnSubmit(string schema, HROvertimeRegistration _HROvertimeRegistration)
        {
            try
            {
				// Parameter names alternate with their values in the same order as the column
				// list. OvertimeDate, StartTime, EndTime, CreateDate and ModifyDate go through
				// ConvertDateString, and the other values are bound as they are.
				_dataContext.ExecuteNonQuery(@"INSERT INTO " + schema +  ".[HROvertimeRegistration](OvertimeID, FK_EmployeeID, FK_ApproverID, OvertimeDate, StartTime, EndTime, Description, Inactive, IsApproved, CreateUser, CreateDate, ModifyUser, ModifyDate) VALUES(@OvertimeID, @FK_EmployeeID, @FK_ApproverID, @OvertimeDate, @StartTime, @EndTime, @Description, @Inactive, @IsApproved, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)", "@OvertimeID", _HROvertimeRegistration.OvertimeID, "@FK_EmployeeID", _HROvertimeRegistration.FK_EmployeeID, "@FK_ApproverID", _HROvertimeRegistration.FK_ApproverID, "@OvertimeDate", _dataContext.ConvertDateString(_HROvertimeRegistration.OvertimeDate), "@StartTime", _dataContext.ConvertDateString(_HROvertimeRegistration.StartTime), "@EndTime", _dataContext.ConvertDateString(_HROvertimeRegistration.EndTime), "@Description", _HROvertimeRegistration.Description, "@Inactive", _HROvertimeRegistration.Inactive, "@IsApproved", _HROvertimeRegistration.IsApproved, "@CreateUser", _HROvertimeRegistration.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_HROvertimeRegistration.CreateDate), "@ModifyUser", _HROvertimeRegistration.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_HROvertimeRegistration.ModifyDate));

                // Returns true whenever ExecuteNonQuery completes. A failure comes back as an
                // exception, never as false.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls InsertOnSubmit once per item, in list order. A failing item stops the loop, and
        /// this method does not undo the inserts already sent.
        /// </summary>
        public void InsertAllSubmit(string schema, System.Collections.Generic.List<HROvertimeRegistration> _HROvertimeRegistrations)
        {
            foreach (HROvertimeRegistration obj in _HROvertimeRegistrations)
            {
				InsertOnSubmit(schema, obj);
            }
        }

		/// <summary>
		/// Rewrites every column except the key for the row whose OvertimeID matches, then returns
		/// the count of affected rows. A key that matches no row gives 0, not an exception.
		/// </summary>
		public int Update(string schema, HROvertimeRegistration _HROvertimeRegistration)
        {
            try
            {
				// OvertimeID is bound last because it appears only in the WHERE clause. CreateUser
				// and CreateDate are overwritten as well, so the caller must carry their stored
				// values in the object to keep them.
				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema +  ".[HROvertimeRegistration] SET FK_EmployeeID=@FK_EmployeeID, FK_ApproverID=@FK_ApproverID, OvertimeDate=@OvertimeDate, StartTime=@StartTime, EndTime=@EndTime, Description=@Description, Inactive=@Inactive, IsApproved=@IsApproved, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE OvertimeID=@OvertimeID", "@FK_EmployeeID", _HROvertimeRegistration.FK_EmployeeID, "@FK_ApproverID", _HROvertimeRegistration.FK_ApproverID, "@OvertimeDate", _dataContext.ConvertDateString(_HROvertimeRegistration.OvertimeDate), "@StartTime", _dataContext.ConvertDateString(_HROvertimeRegistration.StartTime), "@EndTime", _dataContext.ConvertDateString(_HROvertimeRegistration.EndTime), "@Description", _HROvertimeRegistration.Description, "@Inactive", _HROvertimeRegistration.Inactive, "@IsApproved", _HROvertimeRegistration.IsApproved, "@CreateUser", _HROvertimeRegistration.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_HROvertimeRegistration.CreateDate), "@ModifyUser", _HROvertimeRegistration.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_HROvertimeRegistration.ModifyDate), "@OvertimeID", _HROvertimeRegistration.OvertimeID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls the key-based Update for each item and discards the row counts. An item whose key
        /// is missing updates nothing and gives no sign, and an exception stops the loop partway
        /// through.
        /// </summary>
        public void UpdateAllSubmit(string schema, System.Collections.Generic.List<HROvertimeRegistration> _HROvertimeRegistrations)
        {
            try
            {
                foreach (HROvertimeRegistration obj in _HROvertimeRegistrations)
                {
					Update(schema, obj);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sets all thirteen columns, the key included, on every row the condition selects. An
        /// empty condition applies the statement to every row in the table.
        /// </summary>
        public int Update(string schema, HROvertimeRegistration _HROvertimeRegistration, string condition)
        {
            try
            {
				// No extra parameters are accepted. The condition can only refer to the thirteen
				// bound names, for example "WHERE OvertimeID = @OvertimeID", or to literal values.
				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema +  ".[HROvertimeRegistration] SET OvertimeID=@OvertimeID, FK_EmployeeID=@FK_EmployeeID, FK_ApproverID=@FK_ApproverID, OvertimeDate=@OvertimeDate, StartTime=@StartTime, EndTime=@EndTime, Description=@Description, Inactive=@Inactive, IsApproved=@IsApproved, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition, "@OvertimeID", _HROvertimeRegistration.OvertimeID, "@FK_EmployeeID", _HROvertimeRegistration.FK_EmployeeID, "@FK_ApproverID", _HROvertimeRegistration.FK_ApproverID, "@OvertimeDate", _dataContext.ConvertDateString(_HROvertimeRegistration.OvertimeDate), "@StartTime", _dataContext.ConvertDateString(_HROvertimeRegistration.StartTime), "@EndTime", _dataContext.ConvertDateString(_HROvertimeRegistration.EndTime), "@Description", _HROvertimeRegistration.Description, "@Inactive", _HROvertimeRegistration.Inactive, "@IsApproved", _HROvertimeRegistration.IsApproved, "@CreateUser", _HROvertimeRegistration.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_HROvertimeRegistration.CreateDate), "@ModifyUser", _HROvertimeRegistration.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_HROvertimeRegistration.ModifyDate));
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Deletes by key and returns the number of rows removed, which is 0 when the key does not
		/// exist.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid OvertimeID)
        {
            try
            {
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema +  ".[HROvertimeRegistration] WHERE OvertimeID=@OvertimeID", "@OvertimeID", OvertimeID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only OvertimeID from the object, so the other properties have no effect on which
        /// row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, HROvertimeRegistration _HROvertimeRegistration)
        {
            try
            {
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema +  ".[HROvertimeRegistration] WHERE OvertimeID=@OvertimeID", "@OvertimeID", _HROvertimeRegistration.OvertimeID);
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// The condition follows the bare table name with no alias. An empty condition deletes
        /// every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema +  ".[HROvertimeRegistration] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes item by item through the object overload, ignoring each row count. Any exception
        /// ends the loop, and rows already deleted stay deleted.
        /// </summary>
        public void DeleteAllSubmit(string schema, System.Collections.Generic.List<HROvertimeRegistration> _HROvertimeRegistrations)
        {
            foreach (HROvertimeRegistration obj in _HROvertimeRegistrations)
            {
				DeleteOnSubmit(schema, obj);
            }
        }
	}
}
