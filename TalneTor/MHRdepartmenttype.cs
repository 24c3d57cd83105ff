/*
 * Maps the HRDepartmentType table in a schema the caller names to HRDepartmentType objects,
 * through the IDataContext that the constructor stores and every method uses. Reads build a SELECT
 * and get a DataTable from GetData, or from GetDataRows when paging. Some reads return that table
 * as it is; others copy the Id, Typename and Pritoty columns into new objects, skipping DBNull
 * values. Writes send INSERT, UPDATE or DELETE text to ExecuteNonQuery, with entity values passed
 * as alternating name/value pairs such as "@Id", Id. The schema string and any condition text are
 * joined into the SQL as given, and exceptions reach the caller unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor{
	public class MHRdepartmenttype:IHRdepartmenttype{
		/// <summary>
		/// Set once by the constructor and read by every query; nothing here checks it for null, so
		/// a null context fails on the first call with a NullReferenceException.
		/// </summary>
		private IDataContext _dataContext;
		public MHRdepartmenttype(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Returns every row and column of the table exactly as GetData delivers them, with no
		/// conversion to objects.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
					DataTable datatables = new DataTable();
					datatables = _dataContext.GetData(@"SELECT * FROM " + schema + ".["+ "HRDepartmentType"+ "]");
					return datatables;	
			}
			catch
			{	
				// A bare throw rethrows the original exception with its stack trace intact, so the
				// caller sees the data context's failure as it was raised.
				throw; ;
			}
		}
		/// <summary>
		/// The condition follows the bracketed table name with a leading space but no alias, so
		/// unlike the A-aliased overloads it must name columns plainly; the parameters go to
		/// GetData unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
					DataTable datatables = new DataTable();
				datatables = _dataContext.GetData(@"SELECT * FROM " + schema + ".[" + "HRDepartmentType" + "] "+condition+"", parameters);
				return datatables;
			}
			catch
			{	
				throw; ;
			}
		}
		/// <summary>
		/// Builds one new object per row; a DBNull column leaves that property at its default, and
		/// if Id, Typename or Pritoty is missing from the result, the DataRow indexer throws
		/// ArgumentException.
		/// </summary>
		public List<HRDepartmentType> GetListObject(string schema)
		{
			try
			{
				DataTable datatables = _dataContext.GetData(@"SELECT * FROM " + schema + ".["+ "HRDepartmentType"+ "]");
				List<HRDepartmentType> lists = new List<HRDepartmentType>();
				HRDepartmentType _HRDepartmentTypes;
				foreach( DataRow datarow in datatables.Rows)
						{	
							_HRDepartmentTypes = new HRDepartmentType();
							if (datarow["Id"] != null && (datarow["Id"] != System.DBNull.Value))
							{
								_HRDepartmentTypes.Id = Convert.ToString(datarow["Id"]);
							}
							if (datarow["Typename"] != null && (datarow["Typename"] != System.DBNull.Value))
							{
								_HRDepartmentTypes.Typename = Convert.ToString(datarow["Typename"]);
							}
							if (datarow["Pritoty"] != null && (datarow["Pritoty"] != System.DBNull.Value))
							{
								// Convert.ToInt32 accepts any numeric value, or numeric string,
								// that fits in an int; a stored 3000000000 throws
								// OverflowException, which aborts the whole list.
								_HRDepartmentTypes.Pritoty = Convert.ToInt32(datarow["Pritoty"]);
							}
							lists.Add(_HRDepartmentTypes);
						}
				return lists;
			}
			catch
			{	
				throw; ;
			}
		}
		public List<HRDepartmentType> GetListObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				DataTable datatables = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[" + "HRDepartmentType" + "] A "+ condition +"", parameters);
				List<HRDepartmentType> lists = new List<HRDepartmentType>();
				HRDepartmentType _HRDepartmentTypes;
				foreach( DataRow datarow in datatables.Rows)
						{	
							_HRDepartmentTypes = new HRDepartmentType();
							if (datarow["Id"] != null && (datarow["Id"] != System.DBNull.Value))
							{
								_HRDepartmentTypes.Id = Convert.ToString(datarow["Id"]);
							}
							if (datarow["Typename"] != null && (datarow["Typename"] != System.DBNull.Value))
							{
								_HRDepartmentTypes.Typename = Convert.ToString(datarow["Typename"]);
							}
							if (datarow["Pritoty"] != null && (datarow["Pritoty"] != System.DBNull.Value))
							{
								_HRDepartmentTypes.Pritoty = Convert.ToInt32(datarow["Pritoty"]);
							}
							lists.Add(_HRDepartmentTypes);
						}
				return lists;
			}
			catch
			{	
				throw; ;
			}
		}
		/// <summary>
		/// Selects only the named columns and leaves the row-to-object copy to the ToList extension
		/// instead of the hand-written loop, so the column list need not include all three fields.
		/// </summary>
		public List<HRDepartmentType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable datatables;
			    // Any take of zero or less reads every matching row through GetData, whatever skip
			    // is; otherwise GetDataRows gets skip before take, so take 10 with skip 20 passes
			    // 20 and then 10.
			    if (take <= 0 || (take == 0 && skip == 0)) 
					datatables = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[" + "HRDepartmentType" + "] A "+ condition +"", parameters); 
				else
					datatables = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[" + "HRDepartmentType" + "] A " + condition + "",skip,take, parameters);
				return datatables.ToList<HRDepartmentType>();
			}
			catch
			{	
				throw; ;
			}
		}
		public HRDepartmentType GetObject(string schema, string Id)
		{
			try
			{
				DataTable datatables = _dataContext.GetData(@"SELECT * FROM " + schema + ".[" + "HRDepartmentType" + "] where Id=@Id", "@Id",Id);
				if (datatables.Rows.Count > 0)
				{ 				
					HRDepartmentType _HRDepartmentType = new HRDepartmentType();
					foreach( DataRow datarow in datatables.Rows )
					{	
							if (datarow["Id"] != null && (datarow["Id"] != System.DBNull.Value))
							{
								_HRDepartmentType.Id = Convert.ToString(datarow["Id"]);
							}
							if (datarow["Typename"] != null && (datarow["Typename"] != System.DBNull.Value))
							{
								_HRDepartmentType.Typename = Convert.ToString(datarow["Typename"]);
							}
							if (datarow["Pritoty"] != null && (datarow["Pritoty"] != System.DBNull.Value))
							{
								_HRDepartmentType.Pritoty = Convert.ToInt32(datarow["Pritoty"]);
							}
					break;
					}
				        return _HRDepartmentType;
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
		/// Uses the same single-row copy with a caller condition on alias A; when several rows
		/// match, the first row the query returns is used, so without an ORDER BY the choice
		/// follows the database's row order.
		/// </summary>
		public HRDepartmentType GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable datatables = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[" + "HRDepartmentType" + "] A " + condition, parameters);
				if (datatables.Rows.Count > 0)
				{ 				
					HRDepartmentType _HRDepartmentType = new HRDepartmentType();
					foreach( DataRow datarow in datatables.Rows )
					{	
							if (datarow["Id"] != null && (datarow["Id"] != System.DBNull.Value))
							{
								_HRDepartmentType.Id = Convert.ToString(datarow["Id"]);
							}
							if (datarow["Typename"] != null && (datarow["Typename"] != System.DBNull.Value))
							{
								_HRDepartmentType.Typename = Convert.ToString(datarow["Typename"]);
							}
							if (datarow["Pritoty"] != null && (datarow["Pritoty"] != System.DBNull.Value))
							{
								_HRDepartmentType.Pritoty = Convert.ToInt32(datarow["Pritoty"]);
							}
							break;
					}
				        return _HRDepartmentType;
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
		/// Returns null on an empty result; otherwise ToObject builds the object from whichever
		/// columns were selected.
		/// </summary>
		public HRDepartmentType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable datatables = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[" + "HRDepartmentType" + "] A " + condition, parameters);
				if (datatables.Rows.Count > 0)
				{
					return datatables.ToObject<HRDepartmentType>();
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
		/// Writes all three columns, Id included, so the caller supplies the key; returns true
		/// whenever ExecuteNonQuery completes, and any failure propagates as an exception.
		/// </summary>
		public bool InsertOnSubmit(string schema, HRDepartmentType _HRDepartmentType)
		{
			try
			{
				_dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[" + "HRDepartmentType" + "](["+ "Id" +"], ["+ "Typename" +"], ["+ "Pritoty" +"]) VALUES(@Id, @Typename, @Pritoty)",
					"@Id" , _HRDepartmentType.Id ,
					"@Typename" , _HRDepartmentType.Typename ,
					"@Pritoty" , _HRDepartmentType.Pritoty );
				return true;
				}
				catch
				{	
					throw; 
				}
		}
		/// <summary>
		/// Inserts one item per statement and opens no transaction of its own; an exception from
		/// one item ends the loop, with the earlier items already sent and the later ones never
		/// tried.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRDepartmentType> _HRDepartmentTypes)
		{
			foreach(HRDepartmentType _HRDepartmentType in _HRDepartmentTypes)
			{
				this.InsertOnSubmit(schema, _HRDepartmentType);
			}
		}
		/// <summary>
		/// Finds the row by Id in the WHERE clause and rewrites only Typename and Pritoty; the Id
		/// itself is never changed by this overload.
		/// </summary>
		public int Update(string schema, HRDepartmentType _HRDepartmentType)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[" + "HRDepartmentType" + "] SET ["+ "Typename" +"]=@Typename, ["+ "Pritoty" +"]=@Pritoty WHERE ["+ "Id" +"]=@Id",
					"@Typename" , _HRDepartmentType.Typename ,
					"@Pritoty" , _HRDepartmentType.Pritoty , 
					"@Id" , _HRDepartmentType.Id);	
			}
			catch
			{	
				throw; ;
			}
		}
		/// <summary>
		/// Calls Update for each item and discards every result, so the caller gets no per-item
		/// outcome; an exception stops the loop partway.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRDepartmentType> _HRDepartmentTypes)
		{
			foreach(HRDepartmentType _HRDepartmentType in _HRDepartmentTypes)
			{
				this.Update(schema, _HRDepartmentType);
			}
		}
		public int Update(string schema, HRDepartmentType _HRDepartmentType, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[" + "HRDepartmentType" + "] SET ["+ "Id" +"]=@Id, ["+ "Typename" +"]=@Typename, ["+ "Pritoty" +"]=@Pritoty " + condition,
					"@Id" , _HRDepartmentType.Id ,
					"@Typename" , _HRDepartmentType.Typename ,
					"@Pritoty" , _HRDepartmentType.Pritoty );	
			}
			catch
			{	
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, string Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[" + "HRDepartmentType" + "] WHERE ["+ "Id" +"]=@Id","@Id" , Id);
			}
			catch
			{	
				throw; 
			}
		}
		/// <summary>
		/// Reads only the object's Id; its other fields play no part in which row is removed.
		/// </summary>
		public int DeleteOnSubmit(string schema, HRDepartmentType _HRDepartmentType)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[" + "HRDepartmentType" + "] WHERE ["+ "Id" +"]=@Id","@Id" , _HRDepartmentType.Id);
			}
			catch
			{	
				throw; ;
			}
		}
		/// <summary>
		/// Appends the condition without an alias; an empty condition deletes every row of the
		/// table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[" + "HRDepartmentType" + "] " + condition, parameters);
			}
			catch
			{	
				throw; ;
			}
		}
		/// <summary>
		/// Deletes the items one by one by Id; as with InsertAllSubmit, an exception leaves the
		/// earlier deletes already sent.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRDepartmentType> _HRDepartmentTypes)
		{
			foreach(HRDepartmentType _HRDepartmentType in _HRDepartmentTypes)
			{
				this.DeleteOnSubmit(schema, _HRDepartmentType);
			}
		}
	}
}
