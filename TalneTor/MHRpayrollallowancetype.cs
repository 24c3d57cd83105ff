/*
 * Reads and writes rows of the HRPayrollAllowanceType table in a schema the caller names,
 * converting between rows and HRPayrollAllowanceType objects, and sends every SQL statement
 * through the injected IDataContext. Reads return raw DataTables, lists or single objects. These
 * are filled column by column with NULL values skipped, or mapped by the ToList/ToObject helpers
 * when the caller picks the columns. Writes use named parameters keyed on AllowanceTypeID, and the
 * AllSubmit methods repeat the single-row call for each list item. Schema and condition text are
 * pasted into the SQL, so a condition must be a complete trailing clause, such as a WHERE.
 */
using System;
using System.Data;
using System.Collections.Generic;

using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Holds no state besides the data context, so every method can be called in any order; each
	/// call runs its own statement.
	/// </summary>
	public class MHRpayrollallowancetype : IHRpayrollallowancetype
	{
		/// <summary>
		/// Assigned once in the constructor and used by every query and command below; nothing here
		/// checks it for null, so a null context fails on the first call.
		/// </summary>
		private IDataContext _dataContext;
		
		#region Methods
		
		public MHRpayrollallowancetype(IDataContext dataContext)
		{
			_dataContext = dataContext; 
		}
		
		/// <summary>
		/// Returns every column of every row with no filter; an empty table yields an empty
		/// DataTable from the context rather than null here.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			// The catch only rethrows, so database and conversion exceptions reach the caller
			// unchanged in every method of this class.
			try
			{
				string cmdText = "SELECT * FROM " + schema +  ".[HRPayrollAllowanceType]";
				DataTable dt = _dataContext.GetData(cmdText);
				return dt;
			}
			catch{throw;}
		}
		
		/// <summary>
		/// The table has no alias here, so the condition must use plain column names; parameters go
		/// to GetData as given, in the name, value pairs seen elsewhere in this class.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				string cmdText = "SELECT * FROM " + schema +  ".[HRPayrollAllowanceType] " + condition;
				DataTable dt = _dataContext.GetData(cmdText, parameters);
				return dt;
			}
			catch{throw;}
		}
		
		/// <summary>
		/// Builds one object per row in result order; no rows gives an empty list, not null.
		/// </summary>
		public List<HRPayrollAllowanceType> GetListObject(string schema)
		{
			try
			{
				string cmdText = "SELECT * FROM " + schema + ".[HRPayrollAllowanceType]";
				DataTable dt = _dataContext.GetData(cmdText);
				List<HRPayrollAllowanceType> _HRPayrollAllowanceTypes = new List<HRPayrollAllowanceType>();
				
				foreach (DataRow dr in dt.Rows)
				{
					HRPayrollAllowanceType  _HRPayrollAllowanceType = new HRPayrollAllowanceType();
					// Each column is copied only when it is not DBNull, so a NULL SortIndex leaves
					// the new object's default in place; a value that cannot be converted, such as
					// text in an integer column, throws instead.
					if (dr["AllowanceTypeID"] != null && dr["AllowanceTypeID"] != DBNull.Value)
						_HRPayrollAllowanceType.AllowanceTypeID = Convert.ToString(dr["AllowanceTypeID"]);
					if (dr["AllowanceName"] != null && dr["AllowanceName"] != DBNull.Value)
						_HRPayrollAllowanceType.AllowanceName = Convert.ToString(dr["AllowanceName"]);
					if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
						_HRPayrollAllowanceType.SortIndex = Convert.ToInt32(dr["SortIndex"]);
					if (dr["Description"] != null && dr["Description"] != DBNull.Value)
						_HRPayrollAllowanceType.Description = Convert.ToString(dr["Description"]);
					if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
						_HRPayrollAllowanceType.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						_HRPayrollAllowanceType.CreateUser = Convert.ToString(dr["CreateUser"]);
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						_HRPayrollAllowanceType.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if (dr["IsPerDay"] != null && dr["IsPerDay"] != DBNull.Value)
						_HRPayrollAllowanceType.IsPerDay = Convert.ToBoolean(dr["IsPerDay"]);
					_HRPayrollAllowanceTypes.Add(_HRPayrollAllowanceType);
				}
				return _HRPayrollAllowanceTypes;
			}
			catch{throw;}
		}
		
		/// <summary>
		/// Same mapping as the unfiltered list, but the table is aliased A, so the condition can
		/// refer to columns as A.SortIndex and may add an ORDER BY to fix the list order.
		/// </summary>
		public List<HRPayrollAllowanceType> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string cmdText = "SELECT A.* FROM " + schema + ".[HRPayrollAllowanceType] A " + condition;
				DataTable dt = _dataContext.GetData(cmdText, parameters);
				List<HRPayrollAllowanceType> _HRPayrollAllowanceTypes = new List<HRPayrollAllowanceType>();
				
				foreach (DataRow dr in dt.Rows)
				{
					HRPayrollAllowanceType  _HRPayrollAllowanceType = new HRPayrollAllowanceType();
					if (dr["AllowanceTypeID"] != null && dr["AllowanceTypeID"] != DBNull.Value)
						_HRPayrollAllowanceType.AllowanceTypeID = Convert.ToString(dr["AllowanceTypeID"]);
					if (dr["AllowanceName"] != null && dr["AllowanceName"] != DBNull.Value)
						_HRPayrollAllowanceType.AllowanceName = Convert.ToString(dr["AllowanceName"]);
					if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
						_HRPayrollAllowanceType.SortIndex = Convert.ToInt32(dr["SortIndex"]);
					if (dr["Description"] != null && dr["Description"] != DBNull.Value)
						_HRPayrollAllowanceType.Description = Convert.ToString(dr["Description"]);
					if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
						_HRPayrollAllowanceType.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						_HRPayrollAllowanceType.CreateUser = Convert.ToString(dr["CreateUser"]);
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						_HRPayrollAllowanceType.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if (dr["IsPerDay"] != null && dr["IsPerDay"] != DBNull.Value)
						_HRPayrollAllowanceType.IsPerDay = Convert.ToBoolean(dr["IsPerDay"]);
					_HRPayrollAllowanceTypes.Add(_HRPayrollAllowanceType);
				}
				return _HRPayrollAllowanceTypes;
			}
			catch{throw;}
		}
		
		/// <summary>
		/// The columns text replaces the column list as written, and the result is mapped by the
		/// ToList helper instead of the field-by-field copy, so only the selected columns reach the
		/// objects.
		/// </summary>
		public List<HRPayrollAllowanceType> GetListObjectLimit(string schema, string columns,  string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				string cmdText = "SELECT " +columns+ " FROM " + schema + ".[HRPayrollAllowanceType] A " + condition;
				DataTable dt;
				// A take of zero or less fetches the whole result and ignores skip; for example,
				// take 10 and skip 20 go to GetDataRows as skip 20 and take 10, while take 0 and
				// skip 20 return every row.
				if(take <= 0 || (take == 0 && skip == 0)){
					dt = _dataContext.GetData(cmdText, parameters);
				}
				else{
					dt = _dataContext.GetDataRows (cmdText, skip, take, parameters);
				}
				List<HRPayrollAllowanceType> _HRPayrollAllowanceTypes;
                _HRPayrollAllowanceTypes = dt.ToList<HRPayrollAllowanceType>();
				return _HRPayrollAllowanceTypes;
			}
			catch{throw;}
		}

		/// <summary>
		/// Looks up one allowance type by its key and binds the id as a parameter rather than
		/// pasting it into the SQL.
		/// </summary>
		public HRPayrollAllowanceType GetObject(string schema, string AllowanceTypeID)
		{
			try
			{
				string cmdText = "SELECT * FROM " + schema +  ".[HRPayrollAllowanceType] where AllowanceTypeID=@AllowanceTypeID";
				DataTable dt = _dataContext.GetData(cmdText, "@AllowanceTypeID", AllowanceTypeID);
				if (dt.Rows.Count > 0)
				{
					HRPayrollAllowanceType _HRPayrollAllowanceType = new HRPayrollAllowanceType();
					// The loop runs once at most because of the break below, so only the first row
					// is copied even if several rows share the key.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["AllowanceTypeID"] != null && dr["AllowanceTypeID"] != DBNull.Value)
							_HRPayrollAllowanceType.AllowanceTypeID = Convert.ToString(dr["AllowanceTypeID"]);
						if (dr["AllowanceName"] != null && dr["AllowanceName"] != DBNull.Value)
							_HRPayrollAllowanceType.AllowanceName = Convert.ToString(dr["AllowanceName"]);
						if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
							_HRPayrollAllowanceType.SortIndex = Convert.ToInt32(dr["SortIndex"]);
						if (dr["Description"] != null && dr["Description"] != DBNull.Value)
							_HRPayrollAllowanceType.Description = Convert.ToString(dr["Description"]);
						if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
							_HRPayrollAllowanceType.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
							_HRPayrollAllowanceType.CreateUser = Convert.ToString(dr["CreateUser"]);
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
							_HRPayrollAllowanceType.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if (dr["IsPerDay"] != null && dr["IsPerDay"] != DBNull.Value)
							_HRPayrollAllowanceType.IsPerDay = Convert.ToBoolean(dr["IsPerDay"]);
						break;
					}
					return _HRPayrollAllowanceType;
				}
				// No matching row gives null, so callers must check before using the result.
				return null;
			}
			catch{throw;}
		}
		
		/// <summary>
		/// Returns the first row the condition yields, so an ORDER BY in the condition decides
		/// which row wins when several match; no match gives null.
		/// </summary>
		public HRPayrollAllowanceType GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string cmdText = "SELECT A.* FROM " + schema + ".[HRPayrollAllowanceType] A " + condition;
				DataTable dt = _dataContext.GetData(cmdText,parameters);
				if (dt.Rows.Count > 0)
				{
					HRPayrollAllowanceType _HRPayrollAllowanceType = new HRPayrollAllowanceType();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["AllowanceTypeID"] != null && dr["AllowanceTypeID"] != DBNull.Value)
							_HRPayrollAllowanceType.AllowanceTypeID = Convert.ToString(dr["AllowanceTypeID"]);
						if (dr["AllowanceName"] != null && dr["AllowanceName"] != DBNull.Value)
							_HRPayrollAllowanceType.AllowanceName = Convert.ToString(dr["AllowanceName"]);
						if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
							_HRPayrollAllowanceType.SortIndex = Convert.ToInt32(dr["SortIndex"]);
						if (dr["Description"] != null && dr["Description"] != DBNull.Value)
							_HRPayrollAllowanceType.Description = Convert.ToString(dr["Description"]);
						if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
							_HRPayrollAllowanceType.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
							_HRPayrollAllowanceType.CreateUser = Convert.ToString(dr["CreateUser"]);
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
							_HRPayrollAllowanceType.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if (dr["IsPerDay"] != null && dr["IsPerDay"] != DBNull.Value)
							_HRPayrollAllowanceType.IsPerDay = Convert.ToBoolean(dr["IsPerDay"]);
						break;
					}
					return _HRPayrollAllowanceType;
				}
				return null;
			}
			catch{throw;}
		}
		
		/// <summary>
		/// Like the filtered single lookup, but with caller-chosen columns mapped by ToObject; it
		/// is called only when at least one row exists and otherwise null is returned.
		/// </summary>
		public HRPayrollAllowanceType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				string cmdText = "SELECT " +columns+ " FROM " + schema + ".[HRPayrollAllowanceType] A " + condition;
				DataTable dt = _dataContext.GetData(cmdText, parameters);
				if (dt.Rows.Count > 0)
				{
					HRPayrollAllowanceType _HRPayrollAllowanceType = dt.ToObject<HRPayrollAllowanceType>();
					return _HRPayrollAllowanceType;
				}
				return null;
			}
			catch{throw;}
		}

		/// <summary>
		/// Returns true whenever the command runs; a failure surfaces as an exception, never as
		/// false.
		/// </summary>
		public Boolean InsertOnSubmit(string schema, HRPayrollAllowanceType _HRPayrollAllowanceType)
		{
			try
			{
				string cmdText = "INSERT INTO " + schema + ".[HRPayrollAllowanceType](AllowanceTypeID, AllowanceName, SortIndex, Description, CreatedDate, CreateUser, Inactive, IsPerDay) " +
				                    		 "VALUES(@AllowanceTypeID, @AllowanceName, @SortIndex, @Description, @CreatedDate, @CreateUser, @Inactive, @IsPerDay)";
				// Parameters are passed as alternating name and value pairs whose names must match
				// the placeholders above; CreatedDate is first turned into text by the context's
				// ConvertDateString.
				_dataContext.ExecuteNonQuery(cmdText, 
											"@AllowanceTypeID", _HRPayrollAllowanceType.AllowanceTypeID , "@AllowanceName", _HRPayrollAllowanceType.AllowanceName , "@SortIndex", _HRPayrollAllowanceType.SortIndex , "@Description", _HRPayrollAllowanceType.Description , "@CreatedDate", _dataContext.ConvertDateString(_HRPayrollAllowanceType.CreatedDate) , "@CreateUser", _HRPayrollAllowanceType.CreateUser , "@Inactive", _HRPayrollAllowanceType.Inactive , "@IsPerDay", _HRPayrollAllowanceType.IsPerDay );
				return true;
			}
			catch{throw;}
		}
		
		/// <summary>
		/// Items are inserted one by one; an exception stops the loop, later items are skipped, and
		/// rows already inserted are not removed by this method.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRPayrollAllowanceType> _HRPayrollAllowanceTypes)
		{
			foreach(HRPayrollAllowanceType _HRPayrollAllowanceType in _HRPayrollAllowanceTypes)
			{
				this.InsertOnSubmit(schema, _HRPayrollAllowanceType);
			}
		}

		/// <summary>
		/// Matches on AllowanceTypeID and overwrites every other column, so a property left at its
		/// default overwrites the stored value; the key itself is never changed here.
		/// </summary>
		public int Update(string schema, HRPayrollAllowanceType _HRPayrollAllowanceType)
		{
			try
			{
				string cmdText = "UPDATE " + schema + ".[HRPayrollAllowanceType] SET AllowanceName=@AllowanceName, SortIndex=@SortIndex, Description=@Description, CreatedDate=@CreatedDate, CreateUser=@CreateUser, Inactive=@Inactive, IsPerDay=@IsPerDay " +
				                    		 "WHERE AllowanceTypeID=@AllowanceTypeID";
				// The count is 0 when no row has the given id, which is how a caller can tell that
				// nothing was updated.
				int rowAffected = _dataContext.ExecuteNonQuery(cmdText,  "@AllowanceName", _HRPayrollAllowanceType.AllowanceName , "@SortIndex", _HRPayrollAllowanceType.SortIndex , "@Description", _HRPayrollAllowanceType.Description , "@CreatedDate", _dataContext.ConvertDateString(_HRPayrollAllowanceType.CreatedDate) , "@CreateUser", _HRPayrollAllowanceType.CreateUser , "@Inactive", _HRPayrollAllowanceType.Inactive , "@IsPerDay", _HRPayrollAllowanceType.IsPerDay , 
															"@AllowanceTypeID", _HRPayrollAllowanceType.AllowanceTypeID );
				return rowAffected;
			}
			catch{throw;}
		}
		
		/// <summary>
		/// Row counts from each update are discarded, and an exception stops the loop with earlier
		/// updates left in place.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRPayrollAllowanceType> _HRPayrollAllowanceTypes)
		{
			foreach(HRPayrollAllowanceType _HRPayrollAllowanceType in _HRPayrollAllowanceTypes)
			{
				this.Update(schema, _HRPayrollAllowanceType);
			}
		}

		/// <summary>
		/// Unlike the keyed update, this also sets AllowanceTypeID; the condition is the only
		/// filter, so an empty condition applies the same values, key included, to every row.
		/// </summary>
		public int Update(string schema, HRPayrollAllowanceType _HRPayrollAllowanceType, string condition)
		{
			try
			{
				string cmdText = "UPDATE " + schema + ".[HRPayrollAllowanceType] SET AllowanceTypeID=@AllowanceTypeID, AllowanceName=@AllowanceName, SortIndex=@SortIndex, Description=@Description, CreatedDate=@CreatedDate, CreateUser=@CreateUser, Inactive=@Inactive, IsPerDay=@IsPerDay " + condition;
				int rowAffected = _dataContext.ExecuteNonQuery(cmdText,  "@AllowanceTypeID", _HRPayrollAllowanceType.AllowanceTypeID , "@AllowanceName", _HRPayrollAllowanceType.AllowanceName , "@SortIndex", _HRPayrollAllowanceType.SortIndex , "@Description", _HRPayrollAllowanceType.Description , "@CreatedDate", _dataContext.ConvertDateString(_HRPayrollAllowanceType.CreatedDate) , "@CreateUser", _HRPayrollAllowanceType.CreateUser , "@Inactive", _HRPayrollAllowanceType.Inactive , "@IsPerDay", _HRPayrollAllowanceType.IsPerDay );
				return rowAffected;
			}
			catch{throw;}
		}

		/// <summary>
		/// Deletes by key and returns the number of rows removed, 0 when the id does not exist.
		/// </summary>
		public int DeleteOnSubmit(string schema, string AllowanceTypeID)
		{
			try
			{
				string cmdText = "DELETE FROM " + schema + ".[HRPayrollAllowanceType] WHERE AllowanceTypeID=@AllowanceTypeID";
				int rowAffected = _dataContext.ExecuteNonQuery(cmdText, "@AllowanceTypeID", AllowanceTypeID);
				return rowAffected;
			}
			catch{throw;}
		}	
		
		/// <summary>
		/// Uses only the object's AllowanceTypeID; all other properties are ignored.
		/// </summary>
		public int DeleteOnSubmit(string schema, HRPayrollAllowanceType _HRPayrollAllowanceType)
		{
			try
			{
				string cmdText = "DELETE FROM " + schema + ".[HRPayrollAllowanceType] WHERE AllowanceTypeID=@AllowanceTypeID";
				int rowAffected = _dataContext.ExecuteNonQuery(cmdText, "@AllowanceTypeID", _HRPayrollAllowanceType.AllowanceTypeID);
				return rowAffected;
			}
			catch{throw;}
		}
		
		/// <summary>
		/// The table has no alias, so the condition uses plain column names; an empty condition
		/// removes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				string cmdText = "DELETE FROM " + schema + ".[HRPayrollAllowanceType] " + condition;
				int rowAffected = _dataContext.ExecuteNonQuery(cmdText, parameters);
				return rowAffected;
			}
			catch{throw;}
		}
		
		/// <summary>
		/// Deletes each item by its key; counts are discarded and an exception ends the loop after
		/// the rows already deleted.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRPayrollAllowanceType> _HRPayrollAllowanceTypes)
		{
			foreach(HRPayrollAllowanceType _HRPayrollAllowanceType in _HRPayrollAllowanceTypes)
			{
				this.DeleteOnSubmit(schema, _HRPayrollAllowanceType);
			}
		}
		#endregion Methods
	}
}
