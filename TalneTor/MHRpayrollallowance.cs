/*
 * Reads, inserts, updates and deletes rows of the HRPayrollAllowance table through one
 * IDataContext given to the constructor, in a schema the caller names on every call. Each
 * statement puts the schema text directly before .[HRPayrollAllowance]. The condition overloads
 * append the caller's text unchanged after the table, so that text must begin with a clause such
 * as WHERE or ORDER BY, and its @names must match the parameters passed. Read methods return the
 * raw DataTable, copy each row column by column into HRPayrollAllowance objects, or pass the table
 * to the ToList and ToObject extensions when the caller chooses the columns. InsertAllSubmit,
 * UpdateAllSubmit and DeleteAllSubmit call the single-row methods once per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Class MHRpayrollallowance for view attribute of [HRPayrollAllowance]
	/// </summary>
	public class MHRpayrollallowance : IHRpayrollallowance
	{
        /// <summary>
        /// Every method goes through this context. Only the constructor assigns it, so one instance
        /// always works against the context the caller supplied.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored without any check, so a null value fails only when the first
        /// method uses it.
        /// </summary>
        public MHRpayrollallowance(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

		#region GetData
		/// <summary>
		/// Function GetDataTable
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
       		try {
			    // The schema is inserted as plain text. For example, schema "dbo" gives SELECT *
			    // FROM dbo.[HRPayrollAllowance]. The whole table comes back unfiltered.
			    return _dataContext.GetData("SELECT * FROM "+ schema +".[HRPayrollAllowance]");
			}
			catch {
				// A bare throw rethrows the original exception with its stack trace, so this
				// try/catch does not change what callers see. The same pattern appears in the
				// methods below.
				throw;
			}
		}

		/// <summary>
		/// Function GetDataTable with Condition and Parameter
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
       		try {
       		    // No alias is declared here, so the condition must name columns without the A.
       		    // prefix that the aliased overloads allow. Parameters are passed as alternating
       		    // name and value, for example "WHERE Amount > @min" with "@min", 100m.
       		    return _dataContext.GetData("SELECT * FROM "+ schema +".[HRPayrollAllowance] "+condition+"", parameters);
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Function GetObject List with all items
		/// </summary>
		public List<HRPayrollAllowance> GetListObject(string schema)
		{
       		try {
				// This runs the same unfiltered query as GetDataTable(schema), then turns each row
				// into an object.
				DataTable result = _dataContext.GetData("SELECT * FROM "+ schema +".[HRPayrollAllowance]");
				List<HRPayrollAllowance> _HRPayrollAllowances = new List<HRPayrollAllowance>();
               	// One object is built per row, in the order the table returns them. An empty table
               	// gives an empty list, not null.
               	foreach (DataRow row in result.Rows)
               	{
                    	HRPayrollAllowance _HRPayrollAllowance = new HRPayrollAllowance();
                    	// A column is copied only when it is not DBNull, so a NULL leaves the
                    	// property at its default. The DataRow indexer throws ArgumentException
                    	// for a missing column, which SELECT * avoids. The Guid and byte[] casts
                    	// need the stored values to already have those types, while the other
                    	// columns go through Convert.
                    	if (row["AllowanceID"] != null && row["AllowanceID"] != DBNull.Value) _HRPayrollAllowance.AllowanceID = (Guid)(row["AllowanceID"]);
                    	if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value) _HRPayrollAllowance.FK_EmployeeId = (Guid)(row["FK_EmployeeId"]);
                    	if (row["FK_AllowanceTypeID"] != null && row["FK_AllowanceTypeID"] != DBNull.Value) _HRPayrollAllowance.FK_AllowanceTypeID = Convert.ToString(row["FK_AllowanceTypeID"]);
                    	if (row["Amount"] != null && row["Amount"] != DBNull.Value) _HRPayrollAllowance.Amount = Convert.ToDecimal(row["Amount"]);
                    	if (row["Note"] != null && row["Note"] != DBNull.Value) _HRPayrollAllowance.Note = Convert.ToString(row["Note"]);
                    	if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value) _HRPayrollAllowance.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    	if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HRPayrollAllowance.CreateUser = Convert.ToString(row["CreateUser"]);
                    	if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value) _HRPayrollAllowance.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                    	if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value) _HRPayrollAllowance.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    	if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _HRPayrollAllowance.Inactive = Convert.ToBoolean(row["Inactive"]);
                    	// RowVersion is read back here, but the insert and update statements below
                    	// never write it.
                    	if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value) _HRPayrollAllowance.RowVersion = (byte[])(row["RowVersion"]);
                    	if (row["ValidDate"] != null && row["ValidDate"] != DBNull.Value) _HRPayrollAllowance.ValidDate = Convert.ToDateTime(row["ValidDate"]);
                    	_HRPayrollAllowances.Add(_HRPayrollAllowance);
               	};
               	return _HRPayrollAllowances;
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Function GetListObject with condition and parameter
		/// </summary>
		public List<HRPayrollAllowance> GetListObject(string schema, string condition, params object[] parameters)
		{
       		try {
				// The condition is appended right after alias A, so it can refer to A.column, for
				// example "WHERE A.FK_EmployeeId=@emp" with "@emp", id. A.* keeps the result
				// limited to this table's columns, which the per-column copying below needs.
				DataTable	result = _dataContext.GetData("SELECT A.* FROM "+ schema +".[HRPayrollAllowance] A "+condition+"", parameters);

				List<HRPayrollAllowance> _HRPayrollAllowances = new List<HRPayrollAllowance>();
               	// The row-to-object copying matches GetListObject(schema) exactly, so a column
               	// change has to be made in both loops and in both GetObject overloads.
               	foreach (DataRow row in result.Rows)
               	{
                    	HRPayrollAllowance _HRPayrollAllowance = new HRPayrollAllowance();
                    	if (row["AllowanceID"] != null && row["AllowanceID"] != DBNull.Value) _HRPayrollAllowance.AllowanceID = (Guid)(row["AllowanceID"]);
                    	if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value) _HRPayrollAllowance.FK_EmployeeId = (Guid)(row["FK_EmployeeId"]);
                    	if (row["FK_AllowanceTypeID"] != null && row["FK_AllowanceTypeID"] != DBNull.Value) _HRPayrollAllowance.FK_AllowanceTypeID = Convert.ToString(row["FK_AllowanceTypeID"]);
                    	if (row["Amount"] != null && row["Amount"] != DBNull.Value) _HRPayrollAllowance.Amount = Convert.ToDecimal(row["Amount"]);
                    	if (row["Note"] != null && row["Note"] != DBNull.Value) _HRPayrollAllowance.Note = Convert.ToString(row["Note"]);
                    	if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value) _HRPayrollAllowance.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    	if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HRPayrollAllowance.CreateUser = Convert.ToString(row["CreateUser"]);
                    	if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value) _HRPayrollAllowance.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                    	if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value) _HRPayrollAllowance.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    	if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _HRPayrollAllowance.Inactive = Convert.ToBoolean(row["Inactive"]);
                    	if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value) _HRPayrollAllowance.RowVersion = (byte[])(row["RowVersion"]);
                    	if (row["ValidDate"] != null && row["ValidDate"] != DBNull.Value) _HRPayrollAllowance.ValidDate = Convert.ToDateTime(row["ValidDate"]);
                    	_HRPayrollAllowances.Add(_HRPayrollAllowance);
               	};
               	return _HRPayrollAllowances;
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Function GetListObjectLimit with condition and parameter
		/// </summary>
		public List<HRPayrollAllowance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
       		try {
				DataTable	result;
				// When take is zero or negative, every matching row is loaded through GetData and
				// skip is ignored. Otherwise GetDataRows receives skip and then take. For example,
				// take 10 and skip 20 passes 20, 10.
				if(take <= 0 || (take == 0 && skip == 0))
				{ result = _dataContext.GetData("SELECT "+ columns +" FROM "+ schema +".[HRPayrollAllowance] A "+condition+"", parameters); }
				else
				{ result = _dataContext.GetDataRows("SELECT "+ columns +" FROM "+ schema +".[HRPayrollAllowance] A "+condition+"", skip, take, parameters); }
				// Conversion is left to the ToList extension because columns may be a subset. The
				// explicit copying used above would throw on the first column that was not
				// selected.
				return result.ToList<HRPayrollAllowance>();
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Get Object with all field and 1 condition
		/// </summary>
		public HRPayrollAllowance GetObject(string schema, Guid AllowanceID)
		{
       		try {
				// The parameter is passed as one name and value pair, so the key is bound rather
				// than pasted into the SQL text.
				DataTable result = _dataContext.GetData("SELECT * FROM "+ schema +".[HRPayrollAllowance] where AllowanceID=@AllowanceID", "@AllowanceID", AllowanceID);
				// When no row has the key, the method returns null rather than an empty object, so
				// callers must check for null.
				if (result.Rows.Count > 0)
				{
                    	HRPayrollAllowance _HRPayrollAllowance = new HRPayrollAllowance();
                    	foreach (DataRow row in result.Rows)
                    	{
                    		if (row["AllowanceID"] != null && row["AllowanceID"] != DBNull.Value) _HRPayrollAllowance.AllowanceID = (Guid)(row["AllowanceID"]);        
                    		if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value) _HRPayrollAllowance.FK_EmployeeId = (Guid)(row["FK_EmployeeId"]);        
                    		if (row["FK_AllowanceTypeID"] != null && row["FK_AllowanceTypeID"] != DBNull.Value) _HRPayrollAllowance.FK_AllowanceTypeID = Convert.ToString(row["FK_AllowanceTypeID"]);        
                    		if (row["Amount"] != null && row["Amount"] != DBNull.Value) _HRPayrollAllowance.Amount = Convert.ToDecimal(row["Amount"]);        
                    		if (row["Note"] != null && row["Note"] != DBNull.Value) _HRPayrollAllowance.Note = Convert.ToString(row["Note"]);        
                    		if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value) _HRPayrollAllowance.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);        
                    		if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HRPayrollAllowance.CreateUser = Convert.ToString(row["CreateUser"]);        
                    		if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value) _HRPayrollAllowance.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);        
                    		if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value) _HRPayrollAllowance.LastModifyUser = Convert.ToString(row["LastModifyUser"]);        
                    		if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _HRPayrollAllowance.Inactive = Convert.ToBoolean(row["Inactive"]);        
                    		if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value) _HRPayrollAllowance.RowVersion = (byte[])(row["RowVersion"]);        
                    		if (row["ValidDate"] != null && row["ValidDate"] != DBNull.Value) _HRPayrollAllowance.ValidDate = Convert.ToDateTime(row["ValidDate"]);        
                    		// Only the first row is copied, because break ends the loop. Any
                    		// further rows with the same AllowanceID are ignored.
                    		break;
                    	}
                    	return _HRPayrollAllowance;
				}
				return null;
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Get Object with all field and condition
		/// </summary>
		public HRPayrollAllowance GetObject(string schema, string condition, params object[] parameters)
		{
       		try {
        		    // The condition may match many rows, but only the first in result order is
        		    // returned. Put an ORDER BY in the condition when it matters which row that
        		    // is.
        		    DataTable result = _dataContext.GetData("SELECT A.* FROM "+ schema +".[HRPayrollAllowance] A "+condition+"", parameters);
				if (result.Rows.Count > 0)
				{
                    	HRPayrollAllowance _HRPayrollAllowance = new HRPayrollAllowance();
                    	foreach (DataRow row in result.Rows)
                    	{
                    		if (row["AllowanceID"] != null && row["AllowanceID"] != DBNull.Value) _HRPayrollAllowance.AllowanceID = (Guid)(row["AllowanceID"]);        
                    		if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value) _HRPayrollAllowance.FK_EmployeeId = (Guid)(row["FK_EmployeeId"]);        
                    		if (row["FK_AllowanceTypeID"] != null && row["FK_AllowanceTypeID"] != DBNull.Value) _HRPayrollAllowance.FK_AllowanceTypeID = Convert.ToString(row["FK_AllowanceTypeID"]);        
                    		if (row["Amount"] != null && row["Amount"] != DBNull.Value) _HRPayrollAllowance.Amount = Convert.ToDecimal(row["Amount"]);        
                    		if (row["Note"] != null && row["Note"] != DBNull.Value) _HRPayrollAllowance.Note = Convert.ToString(row["Note"]);        
                    		if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value) _HRPayrollAllowance.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);        
                    		if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _HRPayrollAllowance.CreateUser = Convert.ToString(row["CreateUser"]);        
                    		if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value) _HRPayrollAllowance.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);        
                    		if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value) _HRPayrollAllowance.LastModifyUser = Convert.ToString(row["LastModifyUser"]);        
                    		if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _HRPayrollAllowance.Inactive = Convert.ToBoolean(row["Inactive"]);        
                    		if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value) _HRPayrollAllowance.RowVersion = (byte[])(row["RowVersion"]);        
                    		if (row["ValidDate"] != null && row["ValidDate"] != DBNull.Value) _HRPayrollAllowance.ValidDate = Convert.ToDateTime(row["ValidDate"]);        
                    		// The loop stops after the first row, exactly as in the keyed
                    		// GetObject above.
                    		break;
                    	}
                    	return _HRPayrollAllowance;
				}
				return null;
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Get Object by fields and condition with parammeters
		/// </summary>
		public HRPayrollAllowance GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
       		try {
				// The caller chooses the column list, so the query can fetch only some fields and
				// still use alias A in the condition.
				DataTable result = _dataContext.GetData("SELECT "+ columns +" FROM "+ schema +".[HRPayrollAllowance] A "+condition+"", parameters);
				if (result.Rows.Count > 0)          
				{
					// The whole result table is passed to the ToObject extension, even when the
					// condition matched several rows.
					return result.ToObject<HRPayrollAllowance>();
				}
				// A null return means nothing matched the condition.
				return null;
			}
			catch {
				throw;
			}
		}
		#endregion

		#region Insert
		/// <summary>
		/// Function Insert object _HRPayrollAllowance
		/// </summary>
		public bool InsertOnSubmit(string schema, HRPayrollAllowance _HRPayrollAllowance)
		{
			try {
				// AllowanceID comes from the caller and is inserted as given. RowVersion is not in
				// the column list. The three date values go through ConvertDateString before
				// binding, and the other values are bound unchanged.
				_dataContext.ExecuteNonQuery("INSERT INTO "+ schema +".[HRPayrollAllowance](AllowanceID, FK_EmployeeId, FK_AllowanceTypeID, Amount, Note, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, ValidDate) VALUES(@AllowanceID, @FK_EmployeeId, @FK_AllowanceTypeID, @Amount, @Note, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @ValidDate)", "@AllowanceID", _HRPayrollAllowance.AllowanceID, "@FK_EmployeeId", _HRPayrollAllowance.FK_EmployeeId, "@FK_AllowanceTypeID", _HRPayrollAllowance.FK_AllowanceTypeID, "@Amount", _HRPayrollAllowance.Amount, "@Note", _HRPayrollAllowance.Note, "@CreatedDate", _dataContext.ConvertDateString(_HRPayrollAllowance.CreatedDate), "@CreateUser", _HRPayrollAllowance.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRPayrollAllowance.LastModifyDate), "@LastModifyUser", _HRPayrollAllowance.LastModifyUser, "@Inactive", _HRPayrollAllowance.Inactive, "@ValidDate", _dataContext.ConvertDateString(_HRPayrollAllowance.ValidDate));
				// The method returns true whenever no exception occurs, whatever row count the
				// statement reports. Failures reach the caller only as exceptions.
				return true;
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Function InsertAllSubmit
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRPayrollAllowance> _HRPayrollAllowances)
		{
			// No try/catch is used here, so an exception from one item ends the loop. Items
			// already inserted stay inserted, and later items are not attempted. A null list
			// throws when the loop starts.
			foreach(HRPayrollAllowance _HRPayrollAllowance in _HRPayrollAllowances) InsertOnSubmit(schema, _HRPayrollAllowance);
		}

		/// <summary>
		/// Insert object and return the affected row count
		/// </summary>

		public int InsertReturnAutonumber(string schema, HRPayrollAllowance _HRPayrollAllowance)
		{
			try {
				// Unlike InsertOnSubmit, this method never throws. Any failure comes back as -1, so
				// callers must test for -1 rather than catch exceptions.
				int affected = _dataContext.ExecuteNonQuery("INSERT INTO "+ schema +".[HRPayrollAllowance](AllowanceID, FK_EmployeeId, FK_AllowanceTypeID, Amount, Note, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, ValidDate) VALUES(@AllowanceID, @FK_EmployeeId, @FK_AllowanceTypeID, @Amount, @Note, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @ValidDate)", "@AllowanceID", _HRPayrollAllowance.AllowanceID, "@FK_EmployeeId", _HRPayrollAllowance.FK_EmployeeId, "@FK_AllowanceTypeID", _HRPayrollAllowance.FK_AllowanceTypeID, "@Amount", _HRPayrollAllowance.Amount, "@Note", _HRPayrollAllowance.Note, "@CreatedDate", _dataContext.ConvertDateString(_HRPayrollAllowance.CreatedDate), "@CreateUser", _HRPayrollAllowance.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRPayrollAllowance.LastModifyDate), "@LastModifyUser", _HRPayrollAllowance.LastModifyUser, "@Inactive", _HRPayrollAllowance.Inactive, "@ValidDate", _dataContext.ConvertDateString(_HRPayrollAllowance.ValidDate));
				// The affected row count is returned.
				return affected;
			}
			catch {
				return -1;
			}
		}
		#endregion
		#region Update
		/// <summary>
		/// Function Update object _HRPayrollAllowance
		/// </summary>
		public int Update(string schema, HRPayrollAllowance _HRPayrollAllowance)
		{
			try {
				// AllowanceID appears only in the WHERE clause, so this overload cannot change the
				// key. Every other column except RowVersion is overwritten, including CreatedDate
				// and CreateUser, so the object must carry the stored values for those. A return
				// of 0 means no row had that AllowanceID.
				return _dataContext.ExecuteNonQuery("UPDATE "+ schema +".[HRPayrollAllowance] SET FK_EmployeeId=@FK_EmployeeId, FK_AllowanceTypeID=@FK_AllowanceTypeID, Amount=@Amount, Note=@Note, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, ValidDate=@ValidDate WHERE AllowanceID=@AllowanceID", "@FK_EmployeeId", _HRPayrollAllowance.FK_EmployeeId, "@FK_AllowanceTypeID", _HRPayrollAllowance.FK_AllowanceTypeID, "@Amount", _HRPayrollAllowance.Amount, "@Note", _HRPayrollAllowance.Note, "@CreatedDate", _dataContext.ConvertDateString(_HRPayrollAllowance.CreatedDate), "@CreateUser", _HRPayrollAllowance.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRPayrollAllowance.LastModifyDate), "@LastModifyUser", _HRPayrollAllowance.LastModifyUser, "@Inactive", _HRPayrollAllowance.Inactive, "@ValidDate", _dataContext.ConvertDateString(_HRPayrollAllowance.ValidDate), "@AllowanceID", _HRPayrollAllowance.AllowanceID);
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Function UpdateAllSubmit
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRPayrollAllowance> _HRPayrollAllowances)
		{
			// The row counts from Update are discarded, so an item whose AllowanceID matches no
			// row is skipped silently. An exception stops the loop at that item.
			foreach(HRPayrollAllowance _HRPayrollAllowance in _HRPayrollAllowances) Update(schema, _HRPayrollAllowance);
		}

		/// <summary>
		/// Function UpdateDynamic object _HRPayrollAllowance
		/// </summary>
		public int Update(string schema, HRPayrollAllowance _HRPayrollAllowance, string condition)
		{
			try {
				// Unlike the keyed Update, this overload also sets AllowanceID and has no WHERE
				// clause of its own. Because it takes no extra parameters, the condition can use
				// only the eleven names bound here, such as WHERE AllowanceID=@AllowanceID, or
				// literal values. An empty condition updates every row in the table.
				return _dataContext.ExecuteNonQuery("UPDATE "+ schema +".[HRPayrollAllowance] SET AllowanceID=@AllowanceID, FK_EmployeeId=@FK_EmployeeId, FK_AllowanceTypeID=@FK_AllowanceTypeID, Amount=@Amount, Note=@Note, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, ValidDate=@ValidDate "+condition, "@AllowanceID", _HRPayrollAllowance.AllowanceID, "@FK_EmployeeId", _HRPayrollAllowance.FK_EmployeeId, "@FK_AllowanceTypeID", _HRPayrollAllowance.FK_AllowanceTypeID, "@Amount", _HRPayrollAllowance.Amount, "@Note", _HRPayrollAllowance.Note, "@CreatedDate", _dataContext.ConvertDateString(_HRPayrollAllowance.CreatedDate), "@CreateUser", _HRPayrollAllowance.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRPayrollAllowance.LastModifyDate), "@LastModifyUser", _HRPayrollAllowance.LastModifyUser, "@Inactive", _HRPayrollAllowance.Inactive, "@ValidDate", _dataContext.ConvertDateString(_HRPayrollAllowance.ValidDate));
			}
			catch {
				throw;
			}
		}
		#endregion
		#region Delete
		/// <summary>
		/// Function Delete by key with Parameter
		/// </summary>

		public int DeleteOnSubmit(string schema, Guid AllowanceID)
		{
			try {
				// The method returns the number of rows deleted, which is 0 when the key matches
				// nothing.
				return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema +".[HRPayrollAllowance] WHERE AllowanceID=@AllowanceID", "@AllowanceID", AllowanceID);
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Function Delete HRPayrollAllowance
		/// </summary>
		public int DeleteOnSubmit(string schema, HRPayrollAllowance _HRPayrollAllowance)
		{
			try {
				// Only AllowanceID is read from the object, and its other fields are ignored. A
				// null object throws before any SQL runs.
				return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema +".[HRPayrollAllowance] WHERE AllowanceID=@AllowanceID", "@AllowanceID", _HRPayrollAllowance.AllowanceID);
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Function Delete with parameter,
		/// condition Sample: where Username=@Username
		/// parameters: params object[] parameters
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try {
				// The condition is appended without an alias, so it cannot use the A. prefix. An
				// empty condition leaves the DELETE without a WHERE clause, so it removes every
				// row of the table in that schema.
				return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema +".[HRPayrollAllowance] "+condition, parameters);
			}
			catch {
				throw;
			}
		}

		/// <summary>
		/// Function DeleteAllSubmit HRPayrollAllowance
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRPayrollAllowance> _HRPayrollAllowances)
		{
			// Items are deleted one at a time through the object overload, and the returned counts
			// are discarded. An exception ends the loop, and the earlier deletes stay in effect.
			foreach(HRPayrollAllowance _HRPayrollAllowance in _HRPayrollAllowances) DeleteOnSubmit(schema, _HRPayrollAllowance);
		}
		#endregion
}
}
