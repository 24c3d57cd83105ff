/*
 * Reads and writes rows of the HRDependent table in a schema the caller names, through the
 * IDataContext that every method uses, converting between DataRow values and HRDependent objects.
 * Reads fetch a DataTable and either copy twelve columns by hand, casting the two key columns
 * directly to Guid and RowVersion to a byte array, or hand chosen columns to the ToList and
 * ToObject extensions. Writes send eleven columns as @-named parameter pairs to ExecuteNonQuery.
 * The three date properties pass through ConvertDateString first, and RowVersion is never written.
 * Failures are rethrown, except in InsertReturnAutonumber, which turns them into -1.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor{
	public class MHRdependent:IHRdependent{
		/// <summary>
		/// Set once by the constructor and used by every query; a null context fails on the first
		/// call with a NullReferenceException.
		/// </summary>
		private IDataContext _dataContext;
		public MHRdependent(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Returns every column of every row as GetData delivers them, RowVersion included, with no
		/// conversion to objects.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
					DataTable datatables = new DataTable();
					datatables = _dataContext.GetData(@"SELECT * FROM " + schema + ".["+ "HRDependent"+ "]");
					return datatables;	
			}
			catch
			{	
				// A bare throw keeps the original exception and its stack trace, so the caller
				// sees the data context's own failure.
				throw; ;
			}
		}
		/// <summary>
		/// The condition follows the bracketed table name with no alias, so it must name columns
		/// plainly rather than as A.column; the parameters pass to GetData unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
					DataTable datatables = new DataTable();
				datatables = _dataContext.GetData(@"SELECT * FROM " + schema + ".[" + "HRDependent" + "] "+condition+"", parameters);
				return datatables;
			}
			catch
			{	
				throw; ;
			}
		}
		/// <summary>
		/// Builds a new HRDependent for each row; a DBNull column leaves that property at its
		/// default, and if any of the twelve named columns is missing from the result, the DataRow
		/// indexer throws ArgumentException.
		/// </summary>
		public List<HRDependent> GetListObject(string schema)
		{
			try
			{
				DataTable datatables = _dataContext.GetData(@"SELECT * FROM " + schema + ".["+ "HRDependent"+ "]");
				List<HRDependent> lists = new List<HRDependent>();
				HRDependent _HRDependents;
				foreach( DataRow datarow in datatables.Rows)
						{	
							_HRDependents = new HRDependent();
							if (datarow["DependentID"] != null && (datarow["DependentID"] != System.DBNull.Value))
							{
								// An unboxing cast, not a conversion: it succeeds only when the
								// column value is a Guid, so a key stored as text throws
								// InvalidCastException here even though it could be parsed.
								_HRDependents.DependentID = (Guid)datarow["DependentID"];
							}
							if (datarow["FK_EmployeeID"] != null && (datarow["FK_EmployeeID"] != System.DBNull.Value))
							{
								// Reaching this line means the value is not DBNull, so the
								// nullable result always holds a Guid; FK_EmployeeID stays null on
								// the object only when the column was DBNull.
								_HRDependents.FK_EmployeeID = (Guid?)datarow["FK_EmployeeID"];
							}
							if (datarow["FullName"] != null && (datarow["FullName"] != System.DBNull.Value))
							{
								_HRDependents.FullName = Convert.ToString(datarow["FullName"]);
							}
							if (datarow["Relationship"] != null && (datarow["Relationship"] != System.DBNull.Value))
							{
								_HRDependents.Relationship = Convert.ToString(datarow["Relationship"]);
							}
							if (datarow["CCCD"] != null && (datarow["CCCD"] != System.DBNull.Value))
							{
								_HRDependents.CCCD = Convert.ToString(datarow["CCCD"]);
							}
							if (datarow["DateOfBirth"] != null && (datarow["DateOfBirth"] != System.DBNull.Value))
							{
								// Convert.ToDateTime also accepts strings, parsing them under the
								// current culture, so a text date maps only if its format parses
								// there; otherwise FormatException aborts the whole list.
								_HRDependents.DateOfBirth = Convert.ToDateTime(datarow["DateOfBirth"]);
							}
							if (datarow["CreatedDate"] != null && (datarow["CreatedDate"] != System.DBNull.Value))
							{
								_HRDependents.CreatedDate = Convert.ToDateTime(datarow["CreatedDate"]);
							}
							if (datarow["CreateUser"] != null && (datarow["CreateUser"] != System.DBNull.Value))
							{
								_HRDependents.CreateUser = Convert.ToString(datarow["CreateUser"]);
							}
							if (datarow["LastModifyDate"] != null && (datarow["LastModifyDate"] != System.DBNull.Value))
							{
								_HRDependents.LastModifyDate = Convert.ToDateTime(datarow["LastModifyDate"]);
							}
							if (datarow["LastModifyUser"] != null && (datarow["LastModifyUser"] != System.DBNull.Value))
							{
								_HRDependents.LastModifyUser = Convert.ToString(datarow["LastModifyUser"]);
							}
							if (datarow["Inactive"] != null && (datarow["Inactive"] != System.DBNull.Value))
							{
								// Convert.ToBoolean takes a bit value as bool, a number as
								// nonzero-is-true, or the strings True and False in any case;
								// other text throws FormatException.
								_HRDependents.Inactive = Convert.ToBoolean(datarow["Inactive"]);
							}
							if (datarow["RowVersion"] != null && (datarow["RowVersion"] != System.DBNull.Value))
							{
								// Read here but never written by any INSERT or UPDATE below, so
								// changing RowVersion on an object does not alter the table.
								_HRDependents.RowVersion = (byte[])datarow["RowVersion"];
							}
							lists.Add(_HRDependents);
						}
				return lists;
			}
			catch
			{	
				throw; ;
			}
		}
		/// <summary>
		/// Aliases the table as A, so a condition can use A.FK_EmployeeID and similar; an empty
		/// condition returns every row.
		/// </summary>
		public List<HRDependent> GetListObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				DataTable datatables = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[" + "HRDependent" + "] A "+ condition +"", parameters);
				List<HRDependent> lists = new List<HRDependent>();
				HRDependent _HRDependents;
				foreach( DataRow datarow in datatables.Rows)
						{	
							_HRDependents = new HRDependent();
							if (datarow["DependentID"] != null && (datarow["DependentID"] != System.DBNull.Value))
							{
								_HRDependents.DependentID = (Guid)datarow["DependentID"];
							}
							if (datarow["FK_EmployeeID"] != null && (datarow["FK_EmployeeID"] != System.DBNull.Value))
							{
								_HRDependents.FK_EmployeeID = (Guid?)datarow["FK_EmployeeID"];
							}
							if (datarow["FullName"] != null && (datarow["FullName"] != System.DBNull.Value))
							{
								_HRDependents.FullName = Convert.ToString(datarow["FullName"]);
							}
							if (datarow["Relationship"] != null && (datarow["Relationship"] != System.DBNull.Value))
							{
								_HRDependents.Relationship = Convert.ToString(datarow["Relationship"]);
							}
							if (datarow["CCCD"] != null && (datarow["CCCD"] != System.DBNull.Value))
							{
								_HRDependents.CCCD = Convert.ToString(datarow["CCCD"]);
							}
							if (datarow["DateOfBirth"] != null && (datarow["DateOfBirth"] != System.DBNull.Value))
							{
								_HRDependents.DateOfBirth = Convert.ToDateTime(datarow["DateOfBirth"]);
							}
							if (datarow["CreatedDate"] != null && (datarow["CreatedDate"] != System.DBNull.Value))
							{
								_HRDependents.CreatedDate = Convert.ToDateTime(datarow["CreatedDate"]);
							}
							if (datarow["CreateUser"] != null && (datarow["CreateUser"] != System.DBNull.Value))
							{
								_HRDependents.CreateUser = Convert.ToString(datarow["CreateUser"]);
							}
							if (datarow["LastModifyDate"] != null && (datarow["LastModifyDate"] != System.DBNull.Value))
							{
								_HRDependents.LastModifyDate = Convert.ToDateTime(datarow["LastModifyDate"]);
							}
							if (datarow["LastModifyUser"] != null && (datarow["LastModifyUser"] != System.DBNull.Value))
							{
								_HRDependents.LastModifyUser = Convert.ToString(datarow["LastModifyUser"]);
							}
							if (datarow["Inactive"] != null && (datarow["Inactive"] != System.DBNull.Value))
							{
								_HRDependents.Inactive = Convert.ToBoolean(datarow["Inactive"]);
							}
							if (datarow["RowVersion"] != null && (datarow["RowVersion"] != System.DBNull.Value))
							{
								_HRDependents.RowVersion = (byte[])datarow["RowVersion"];
							}
							lists.Add(_HRDependents);
						}
				return lists;
			}
			catch
			{	
				throw; ;
			}
		}
		/// <summary>
		/// Selects only the named columns and maps through the ToList extension instead of the
		/// hand-written twelve-column copy, so the column list need not include every field.
		/// </summary>
		public List<HRDependent> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable datatables;
			    // Any take of zero or less reads all matching rows through GetData, whatever skip
			    // is; a positive take calls GetDataRows with skip before take, so take 25 with
			    // skip 50 passes 50 and then 25.
			    if (take <= 0 || (take == 0 && skip == 0)) 
					datatables = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[" + "HRDependent" + "] A "+ condition +"", parameters); 
				else
					datatables = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[" + "HRDependent" + "] A " + condition + "",skip,take, parameters);
				return datatables.ToList<HRDependent>();
			}
			catch
			{	
				throw; ;
			}
		}
		public HRDependent GetObject(string schema, Guid DependentID)
		{
			try
			{
				DataTable datatables = _dataContext.GetData(@"SELECT * FROM " + schema + ".[" + "HRDependent" + "] where DependentID=@DependentID", "@DependentID",DependentID);
				if (datatables.Rows.Count > 0)
				{ 				
					HRDependent _HRDependent = new HRDependent();
					foreach( DataRow datarow in datatables.Rows )
					{	
							if (datarow["DependentID"] != null && (datarow["DependentID"] != System.DBNull.Value))
							{
								_HRDependent.DependentID = (Guid)datarow["DependentID"];
							}
							if (datarow["FK_EmployeeID"] != null && (datarow["FK_EmployeeID"] != System.DBNull.Value))
							{
								_HRDependent.FK_EmployeeID = (Guid?)datarow["FK_EmployeeID"];
							}
							if (datarow["FullName"] != null && (datarow["FullName"] != System.DBNull.Value))
							{
								_HRDependent.FullName = Convert.ToString(datarow["FullName"]);
							}
							if (datarow["Relationship"] != null && (datarow["Relationship"] != System.DBNull.Value))
							{
								_HRDependent.Relationship = Convert.ToString(datarow["Relationship"]);
							}
							if (datarow["CCCD"] != null && (datarow["CCCD"] != System.DBNull.Value))
							{
								_HRDependent.CCCD = Convert.ToString(datarow["CCCD"]);
							}
							if (datarow["DateOfBirth"] != null && (datarow["DateOfBirth"] != System.DBNull.Value))
							{
								_HRDependent.DateOfBirth = Convert.ToDateTime(datarow["DateOfBirth"]);
							}
							if (datarow["CreatedDate"] != null && (datarow["CreatedDate"] != System.DBNull.Value))
							{
								_HRDependent.CreatedDate = Convert.ToDateTime(datarow["CreatedDate"]);
							}
							if (datarow["CreateUser"] != null && (datarow["CreateUser"] != System.DBNull.Value))
							{
								_HRDependent.CreateUser = Convert.ToString(datarow["CreateUser"]);
							}
							if (datarow["LastModifyDate"] != null && (datarow["LastModifyDate"] != System.DBNull.Value))
							{
								_HRDependent.LastModifyDate = Convert.ToDateTime(datarow["LastModifyDate"]);
							}
							if (datarow["LastModifyUser"] != null && (datarow["LastModifyUser"] != System.DBNull.Value))
							{
								_HRDependent.LastModifyUser = Convert.ToString(datarow["LastModifyUser"]);
							}
							if (datarow["Inactive"] != null && (datarow["Inactive"] != System.DBNull.Value))
							{
								_HRDependent.Inactive = Convert.ToBoolean(datarow["Inactive"]);
							}
							if (datarow["RowVersion"] != null && (datarow["RowVersion"] != System.DBNull.Value))
							{
								_HRDependent.RowVersion = (byte[])datarow["RowVersion"];
							}
					break;
					}
				        return _HRDependent;
				}
				else
				    return null;
			}
			catch
			{	
				throw; ;
			}
		}
		/// <summary>
		/// Same single-row copy, driven by a caller condition on alias A; if several rows match,
		/// the first one the query returns wins, so add an ORDER BY to the condition when the
		/// choice matters.
		/// </summary>
		public HRDependent GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable datatables = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[" + "HRDependent" + "] A " + condition, parameters);
				if (datatables.Rows.Count > 0)
				{ 				
					HRDependent _HRDependent = new HRDependent();
					foreach( DataRow datarow in datatables.Rows )
					{	
							if (datarow["DependentID"] != null && (datarow["DependentID"] != System.DBNull.Value))
							{
								_HRDependent.DependentID = (Guid)datarow["DependentID"];
							}
							if (datarow["FK_EmployeeID"] != null && (datarow["FK_EmployeeID"] != System.DBNull.Value))
							{
								_HRDependent.FK_EmployeeID = (Guid?)datarow["FK_EmployeeID"];
							}
							if (datarow["FullName"] != null && (datarow["FullName"] != System.DBNull.Value))
							{
								_HRDependent.FullName = Convert.ToString(datarow["FullName"]);
							}
							if (datarow["Relationship"] != null && (datarow["Relationship"] != System.DBNull.Value))
							{
								_HRDependent.Relationship = Convert.ToString(datarow["Relationship"]);
							}
							if (datarow["CCCD"] != null && (datarow["CCCD"] != System.DBNull.Value))
							{
								_HRDependent.CCCD = Convert.ToString(datarow["CCCD"]);
							}
							if (datarow["DateOfBirth"] != null && (datarow["DateOfBirth"] != System.DBNull.Value))
							{
								_HRDependent.DateOfBirth = Convert.ToDateTime(datarow["DateOfBirth"]);
							}
							if (datarow["CreatedDate"] != null && (datarow["CreatedDate"] != System.DBNull.Value))
							{
								_HRDependent.CreatedDate = Convert.ToDateTime(datarow["CreatedDate"]);
							}
							if (datarow["CreateUser"] != null && (datarow["CreateUser"] != System.DBNull.Value))
							{
								_HRDependent.CreateUser = Convert.ToString(datarow["CreateUser"]);
							}
							if (datarow["LastModifyDate"] != null && (datarow["LastModifyDate"] != System.DBNull.Value))
							{
								_HRDependent.LastModifyDate = Convert.ToDateTime(datarow["LastModifyDate"]);
							}
							if (datarow["LastModifyUser"] != null && (datarow["LastModifyUser"] != System.DBNull.Value))
							{
								_HRDependent.LastModifyUser = Convert.ToString(datarow["LastModifyUser"]);
							}
							if (datarow["Inactive"] != null && (datarow["Inactive"] != System.DBNull.Value))
							{
								_HRDependent.Inactive = Convert.ToBoolean(datarow["Inactive"]);
							}
							if (datarow["RowVersion"] != null && (datarow["RowVersion"] != System.DBNull.Value))
							{
								_HRDependent.RowVersion = (byte[])datarow["RowVersion"];
							}
							break;
					}
				        return _HRDependent;
				}
				else
				    return null;
			}
			catch
			{	
				throw; ;
			}
		}
		/// <summary>
		/// Returns null on an empty result; otherwise ToObject builds the object from the selected
		/// columns.
		/// </summary>
		public HRDependent GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable datatables = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[" + "HRDependent" + "] A " + condition, parameters);
				if (datatables.Rows.Count > 0)
				{
					return datatables.ToObject<HRDependent>();
				}
				else
				    return null;
			}
			catch
			{	
				throw; ;
			}
		}
		/// <summary>
		/// Returns true once ExecuteNonQuery completes and lets any failure propagate.
		/// </summary>
		public bool InsertOnSubmit(string schema, HRDependent _HRDependent)
		{
			try
			{
				// Lists eleven columns and omits RowVersion, so that column gets whatever value
				// the database gives an omitted column. DependentID must be set by the caller, and
				// the three dates are sent as ConvertDateString results rather than DateTime
				// values.
				_dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[" + "HRDependent" + "](["+ "DependentID" +"], ["+ "FK_EmployeeID" +"], ["+ "FullName" +"], ["+ "Relationship" +"], ["+ "CCCD" +"], ["+ "DateOfBirth" +"], ["+ "CreatedDate" +"], ["+ "CreateUser" +"], ["+ "LastModifyDate" +"], ["+ "LastModifyUser" +"], ["+ "Inactive" +"]) VALUES(@DependentID, @FK_EmployeeID, @FullName, @Relationship, @CCCD, @DateOfBirth, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)",
					"@DependentID" , _HRDependent.DependentID ,
					"@FK_EmployeeID" , _HRDependent.FK_EmployeeID ,
					"@FullName" , _HRDependent.FullName ,
					"@Relationship" , _HRDependent.Relationship ,
					"@CCCD" , _HRDependent.CCCD ,
					"@DateOfBirth" , _dataContext.ConvertDateString(_HRDependent.DateOfBirth) ,
					"@CreatedDate" , _dataContext.ConvertDateString(_HRDependent.CreatedDate) ,
					"@CreateUser" , _HRDependent.CreateUser ,
					"@LastModifyDate" , _dataContext.ConvertDateString(_HRDependent.LastModifyDate) ,
					"@LastModifyUser" , _HRDependent.LastModifyUser ,
					"@Inactive" , _HRDependent.Inactive );
				return true;
				}
				catch
				{	
					throw; 
				}
		}
		/// <summary>
		/// Inserts item by item with no transaction opened here; an exception from one item stops
		/// the loop, leaving the earlier items already sent and the later ones untried.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRDependent> _HRDependents)
		{
			foreach(HRDependent _HRDependent in _HRDependents)
			{
				this.InsertOnSubmit(schema, _HRDependent);
			}
		}
		/// <summary>
		/// Sends the same INSERT as InsertOnSubmit but returns the ExecuteNonQuery result instead
		/// of true. DependentID still comes from the caller, and no generated key is read back.
		/// </summary>
		public int InsertReturnAutonumber(string schema, HRDependent _HRDependent)
		{
			try
			{
				int affected = _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[" + "HRDependent" + "](["+ "DependentID" +"], ["+ "FK_EmployeeID" +"], ["+ "FullName" +"], ["+ "Relationship" +"], ["+ "CCCD" +"], ["+ "DateOfBirth" +"], ["+ "CreatedDate" +"], ["+ "CreateUser" +"], ["+ "LastModifyDate" +"], ["+ "LastModifyUser" +"], ["+ "Inactive" +"]) VALUES(@DependentID, @FK_EmployeeID, @FullName, @Relationship, @CCCD, @DateOfBirth, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)",
					"@DependentID" , _HRDependent.DependentID ,
					"@FK_EmployeeID" , _HRDependent.FK_EmployeeID ,
					"@FullName" , _HRDependent.FullName ,
					"@Relationship" , _HRDependent.Relationship ,
					"@CCCD" , _HRDependent.CCCD ,
					"@DateOfBirth" , _dataContext.ConvertDateString( _HRDependent.DateOfBirth) ,
					"@CreatedDate" , _dataContext.ConvertDateString( _HRDependent.CreatedDate) ,
					"@CreateUser" , _HRDependent.CreateUser ,
					"@LastModifyDate" , _dataContext.ConvertDateString( _HRDependent.LastModifyDate) ,
					"@LastModifyUser" , _HRDependent.LastModifyUser ,
					"@Inactive" , _HRDependent.Inactive );
				return affected;
			}
			catch
			{	
				// Every exception becomes -1 with its detail discarded, so callers must test for
				// -1, whereas the other write methods throw.
				return -1; ;
			}
		}	
		/// <summary>
		/// Matches on DependentID and rewrites the other ten written columns, CreatedDate and
		/// CreateUser included. The object should therefore be loaded first: one built from scratch
		/// would replace the stored creation values with its own.
		/// </summary>
		public int Update(string schema, HRDependent _HRDependent)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[" + "HRDependent" + "] SET ["+ "FK_EmployeeID" +"]=@FK_EmployeeID, ["+ "FullName" +"]=@FullName, ["+ "Relationship" +"]=@Relationship, ["+ "CCCD" +"]=@CCCD, ["+ "DateOfBirth" +"]=@DateOfBirth, ["+ "CreatedDate" +"]=@CreatedDate, ["+ "CreateUser" +"]=@CreateUser, ["+ "LastModifyDate" +"]=@LastModifyDate, ["+ "LastModifyUser" +"]=@LastModifyUser, ["+ "Inactive" +"]=@Inactive WHERE ["+ "DependentID" +"]=@DependentID",
					"@FK_EmployeeID" , _HRDependent.FK_EmployeeID ,
					"@FullName" , _HRDependent.FullName ,
					"@Relationship" , _HRDependent.Relationship ,
					"@CCCD" , _HRDependent.CCCD ,
					"@DateOfBirth" , _dataContext.ConvertDateString( _HRDependent.DateOfBirth) ,
					"@CreatedDate" , _dataContext.ConvertDateString( _HRDependent.CreatedDate) ,
					"@CreateUser" , _HRDependent.CreateUser ,
					"@LastModifyDate" , _dataContext.ConvertDateString( _HRDependent.LastModifyDate) ,
					"@LastModifyUser" , _HRDependent.LastModifyUser ,
					"@Inactive" , _HRDependent.Inactive , 
					"@DependentID" , _HRDependent.DependentID);	
			}
			catch
			{	
				throw; ;
			}
		}
		/// <summary>
		/// Calls Update for each item and ignores the returned values, so a dependent whose
		/// DependentID matches no row produces no error here; an exception stops the loop partway.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRDependent> _HRDependents)
		{
			foreach(HRDependent _HRDependent in _HRDependents)
			{
				this.Update(schema, _HRDependent);
			}
		}
		/// <summary>
		/// Also sets DependentID, on every row the unaliased condition selects. Only the eleven
		/// parameters built here are passed, so the condition can use only those names, and an
		/// empty condition writes identical values, the same DependentID included, into every row.
		/// </summary>
		public int Update(string schema, HRDependent _HRDependent, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[" + "HRDependent" + "] SET ["+ "DependentID" +"]=@DependentID, ["+ "FK_EmployeeID" +"]=@FK_EmployeeID, ["+ "FullName" +"]=@FullName, ["+ "Relationship" +"]=@Relationship, ["+ "CCCD" +"]=@CCCD, ["+ "DateOfBirth" +"]=@DateOfBirth, ["+ "CreatedDate" +"]=@CreatedDate, ["+ "CreateUser" +"]=@CreateUser, ["+ "LastModifyDate" +"]=@LastModifyDate, ["+ "LastModifyUser" +"]=@LastModifyUser, ["+ "Inactive" +"]=@Inactive " + condition,
					"@DependentID" , _HRDependent.DependentID ,
					"@FK_EmployeeID" , _HRDependent.FK_EmployeeID ,
					"@FullName" , _HRDependent.FullName ,
					"@Relationship" , _HRDependent.Relationship ,
					"@CCCD" , _HRDependent.CCCD ,
					"@DateOfBirth" , _dataContext.ConvertDateString( _HRDependent.DateOfBirth) ,
					"@CreatedDate" , _dataContext.ConvertDateString( _HRDependent.CreatedDate) ,
					"@CreateUser" , _HRDependent.CreateUser ,
					"@LastModifyDate" , _dataContext.ConvertDateString( _HRDependent.LastModifyDate) ,
					"@LastModifyUser" , _HRDependent.LastModifyUser ,
					"@Inactive" , _HRDependent.Inactive );	
			}
			catch
			{	
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, Guid DependentID)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[" + "HRDependent" + "] WHERE ["+ "DependentID" +"]=@DependentID","@DependentID" , DependentID);
			}
			catch
			{	
				throw; 
			}
		}
		/// <summary>
		/// Uses only the object's DependentID; its other fields do not affect which row is removed.
		/// </summary>
		public int DeleteOnSubmit(string schema, HRDependent _HRDependent)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[" + "HRDependent" + "] WHERE ["+ "DependentID" +"]=@DependentID","@DependentID" , _HRDependent.DependentID);
			}
			catch
			{	
				throw; ;
			}
		}
		/// <summary>
		/// Appends the condition without an alias; an empty condition removes every row in the
		/// table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[" + "HRDependent" + "] " + condition, parameters);
			}
			catch
			{	
				throw; ;
			}
		}
		/// <summary>
		/// Deletes each item by its DependentID in turn; an exception ends the loop, with the
		/// earlier deletes already sent.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRDependent> _HRDependents)
		{
			foreach(HRDependent _HRDependent in _HRDependents)
			{
				this.DeleteOnSubmit(schema, _HRDependent);
			}
		}
	}
}
