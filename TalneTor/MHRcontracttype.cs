/*
 * Reads and writes rows of the HRContractType table in a schema the caller names, turning rows
 * into HRContractType objects and objects into parameterised INSERT, UPDATE and DELETE statements.
 * Every method builds its SQL by joining the schema, the table name and, where given, a SQL
 * fragment from the caller, then sends it through the single IDataContext held by the class.
 * Parameters travel as one flat object array of alternating name and value, as the keyed and
 * insert calls build them. Most reads map columns by hand and leave a property untouched when its
 * column is null or DBNull, while the Limit variants hand the table to generic ToList and ToObject
 * helpers. The batch methods loop over the single-row ones in list order.
 */
using System.Data;
using ElleDor;
using System.Collections.Generic;
using System;
namespace TalneTor
{
	public class MHRcontracttype : IHRcontracttype
	{
		/// <summary>
		/// Set once by the constructor and used by every method; the class keeps no other state, so
		/// its methods need no particular call order.
		/// </summary>
		private IDataContext _dataContext;
		
        public MHRcontracttype(IDataContext dataContext)
		{            
		    _dataContext = dataContext;
		}

        /// <summary>
        /// Returns every row and column as a raw DataTable, passing an empty parameter array
        /// because the query has no placeholders.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {			
			try{ 
               return _dataContext.GetData("SELECT * FROM " +schema+ ".[HRContractType]", new object[] { });
			}
			catch { throw; }		
        }
		
		 /// <summary>
		 /// The condition follows the bare table name with no alias, so it must be a complete
		 /// clause such as WHERE or ORDER BY and cannot refer to A as the other conditioned reads
		 /// can; the parameters must match its placeholders.
		 /// </summary>
		 public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
			try{ 
               return _dataContext.GetData("SELECT * FROM " +schema+ ".[HRContractType] " + condition, parameters);
			}
			catch { throw; }		
        }

        /// <summary>
        /// Builds one new HRContractType per row, in row order; a table with no rows gives an empty
        /// list rather than null.
        /// </summary>
        public List<HRContractType> GetListObject(string schema)
        {
			 try{ 
               DataTable tbl = _dataContext.GetData("SELECT * FROM " +schema+ ".[HRContractType]", new object[] {});
			   var convertedList = new List<HRContractType>();
			   HRContractType entity;
			   foreach(DataRow dr in tbl.Rows)
                 {
				     entity = new HRContractType();
				     // ContractTypeId is cast directly rather than converted, so the column must
				     // hold a Guid or an InvalidCastException is thrown; each check here leaves
				     // the property as the new object set it when the value is null or DBNull.
				     if (dr["ContractTypeId"] != null && dr["ContractTypeId"] != DBNull.Value) entity.ContractTypeId = (System.Guid) dr["ContractTypeId"];
				     if (dr["ContractTypeName"] != null && dr["ContractTypeName"] != DBNull.Value) entity.ContractTypeName = Convert.ToString(dr["ContractTypeName"]);
				     // Convert.ToInt32 accepts numeric or numeric-string values, so a value
				     // outside the int range throws OverflowException at this step.
				     if (dr["Month"] != null && dr["Month"] != DBNull.Value) entity.Month = Convert.ToInt32(dr["Month"]);
				     if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value) entity.FilePath = Convert.ToString(dr["FilePath"]);
				     if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value) entity.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
				     if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) entity.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
				     if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) entity.CreateUser = Convert.ToString(dr["CreateUser"]);
				     if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) entity.Inactive = Convert.ToBoolean(dr["Inactive"]);
				     if (dr["ContractTypeFullName"] != null && dr["ContractTypeFullName"] != DBNull.Value) entity.ContractTypeFullName = Convert.ToString(dr["ContractTypeFullName"]);

                     convertedList.Add(entity);
                 }
			   return convertedList;
                
			}
			catch { throw; }
        }
		
		 /// <summary>
		 /// The mapping matches the one-argument overload, but the table carries alias A, so the
		 /// condition may name columns as A.Column or join other tables while A.* keeps the mapped
		 /// columns in the result.
		 /// </summary>
		 public List<HRContractType> GetListObject(string schema, string condition, params object[] parameters) 
		 {
			 try{ 
               DataTable tbl = _dataContext.GetData("SELECT A.* FROM " +schema+ ".[HRContractType] A " +condition, parameters);
			   var convertedList = new List<HRContractType>();
			   HRContractType entity;
			   foreach(DataRow dr in tbl.Rows)
                 {
				     entity = new HRContractType();
				     if (dr["ContractTypeId"] != null && dr["ContractTypeId"] != DBNull.Value) entity.ContractTypeId = (System.Guid) dr["ContractTypeId"];
				     if (dr["ContractTypeName"] != null && dr["ContractTypeName"] != DBNull.Value) entity.ContractTypeName = Convert.ToString(dr["ContractTypeName"]);
				     if (dr["Month"] != null && dr["Month"] != DBNull.Value) entity.Month = Convert.ToInt32(dr["Month"]);
				     if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value) entity.FilePath = Convert.ToString(dr["FilePath"]);
				     if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value) entity.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
				     if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) entity.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
				     if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) entity.CreateUser = Convert.ToString(dr["CreateUser"]);
				     if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) entity.Inactive = Convert.ToBoolean(dr["Inactive"]);
				     if (dr["ContractTypeFullName"] != null && dr["ContractTypeFullName"] != DBNull.Value) entity.ContractTypeFullName = Convert.ToString(dr["ContractTypeFullName"]);

                     convertedList.Add(entity);
                 }
			   return convertedList;
                
			}
			catch { throw; }
		 }
		 
		 /// <summary>
		 /// Lets the caller choose the column list and page the rows, with mapping left to the
		 /// generic ToList helper instead of the hand-written checks above.
		 /// </summary>
		 public List<HRContractType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {
			try{ 
			
			   DataTable tbl;
			   // A take of zero or below, such as take 0 with skip 5, ignores skip and fetches
			   // every matching row through GetData; otherwise GetDataRows receives skip before
			   // take, so take 10 and skip 20 passes 20 and then 10.
			   if (take <= 0 || (take == 0 && skip == 0))
			     tbl = _dataContext.GetData("SELECT " +columns+ " FROM " +schema+ ".[HRContractType] A " +condition, parameters);
               else
			     tbl = _dataContext.GetDataRows("SELECT " +columns+ " FROM " +schema+ ".[HRContractType] A " +condition, skip, take, parameters);
			  
			   return tbl.ToList<HRContractType>();
                
			}
			catch { throw; }
		 }

        /// <summary>
        /// Looks up one row by key and returns null when no row matches.
        /// </summary>
        public HRContractType GetObject(string schema, Guid ContractTypeId)
        {
			try{ 
               // The key is sent as the named parameter @ContractTypeId rather than being written
               // into the SQL text.
               DataTable tbl = _dataContext.GetData("SELECT * FROM " +schema+ ".[HRContractType] where ContractTypeId=@ContractTypeId",
			   new object[] { "@ContractTypeId", ContractTypeId });
			   if (tbl.Rows.Count > 0) {
				     var entity = new HRContractType();
				     // The break below ends the loop after its first pass, so only the first
				     // returned row is mapped even when the query yields several.
				     foreach(DataRow dr in tbl.Rows)
                     {
				       if (dr["ContractTypeId"] != null && dr["ContractTypeId"] != DBNull.Value) entity.ContractTypeId = (System.Guid) dr["ContractTypeId"];
				       if (dr["ContractTypeName"] != null && dr["ContractTypeName"] != DBNull.Value) entity.ContractTypeName = Convert.ToString(dr["ContractTypeName"]);
				       if (dr["Month"] != null && dr["Month"] != DBNull.Value) entity.Month = Convert.ToInt32(dr["Month"]);
				       if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value) entity.FilePath = Convert.ToString(dr["FilePath"]);
				       if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value) entity.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
				       if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) entity.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
				       if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) entity.CreateUser = Convert.ToString(dr["CreateUser"]);
				       if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) entity.Inactive = Convert.ToBoolean(dr["Inactive"]);
				       if (dr["ContractTypeFullName"] != null && dr["ContractTypeFullName"] != DBNull.Value) entity.ContractTypeFullName = Convert.ToString(dr["ContractTypeFullName"]);

                       break;
                     }

                    return entity;
               } else {  return null; }
			}
			catch { throw; }
        }		
		
		 /// <summary>
		 /// Returns the first row that matches the condition, or null; unless the condition
		 /// includes an ORDER BY, the database decides which row comes first.
		 /// </summary>
		 public HRContractType GetObject(string schema, string condition, params object[] parameters) {
			 try{ 
               DataTable tbl = _dataContext.GetData("SELECT A.* FROM " +schema+ ".[HRContractType] A " +condition, parameters);
			   if (tbl.Rows.Count > 0) {
				     var entity = new HRContractType();
				     foreach(DataRow dr in tbl.Rows)
                     {
				       if (dr["ContractTypeId"] != null && dr["ContractTypeId"] != DBNull.Value) entity.ContractTypeId = (System.Guid) dr["ContractTypeId"];
				       if (dr["ContractTypeName"] != null && dr["ContractTypeName"] != DBNull.Value) entity.ContractTypeName = Convert.ToString(dr["ContractTypeName"]);
				       if (dr["Month"] != null && dr["Month"] != DBNull.Value) entity.Month = Convert.ToInt32(dr["Month"]);
				       if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value) entity.FilePath = Convert.ToString(dr["FilePath"]);
				       if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value) entity.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
				       if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) entity.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
				       if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) entity.CreateUser = Convert.ToString(dr["CreateUser"]);
				       if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) entity.Inactive = Convert.ToBoolean(dr["Inactive"]);
				       if (dr["ContractTypeFullName"] != null && dr["ContractTypeFullName"] != DBNull.Value) entity.ContractTypeFullName = Convert.ToString(dr["ContractTypeFullName"]);

                       break;
                     }

                    return entity;
               } else {  return null; }
			}
			catch { throw; }
        }
		
		 /// <summary>
		 /// Tests the row count first so that an empty result returns null, and only a non-empty
		 /// table is handed to ToObject.
		 /// </summary>
		 public HRContractType GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
			 try{ 
               DataTable tbl = _dataContext.GetData("SELECT " +columns+ " FROM " +schema+ ".[HRContractType] A " + condition, parameters);

			   if (tbl.Rows.Count > 0) {
			         return tbl.ToObject<HRContractType>();
               } else {  return null; }
			}
			catch { throw; }
        }
		
        /// <summary>
        /// Writes all nine columns, including the key the caller supplies, and returns true
        /// whenever ExecuteNonQuery completes; a failure appears only as the exception it throws,
        /// never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRContractType _HRContractType)
        {
			try{ 
               // CreateDate is the only value passed through the context's ConvertDateString
               // instead of being sent as the raw property.
               _dataContext.ExecuteNonQuery("INSERT INTO " +schema+ ".[HRContractType](ContractTypeId, ContractTypeName, Month, FilePath, FileNameWithExt, CreateDate, CreateUser, Inactive, ContractTypeFullName) VALUES(@ContractTypeId, @ContractTypeName, @Month, @FilePath, @FileNameWithExt, @CreateDate, @CreateUser, @Inactive, @ContractTypeFullName)",
			   new object[] { "@ContractTypeId", _HRContractType.ContractTypeId,
"@ContractTypeName", _HRContractType.ContractTypeName,
"@Month", _HRContractType.Month,
"@FilePath", _HRContractType.FilePath,
"@FileNameWithExt", _HRContractType.FileNameWithExt,
"@CreateDate", _dataContext.ConvertDateString(_HRContractType.CreateDate),
"@CreateUser", _HRContractType.CreateUser,
"@Inactive", _HRContractType.Inactive,
"@ContractTypeFullName", _HRContractType.ContractTypeFullName }
			   );
               return true;
			}
			catch { throw; }
        }

        /// <summary>
        /// Inserts one item at a time in list order; an exception from any item ends the loop so
        /// the remaining items are not attempted, and a null list throws NullReferenceException.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRContractType> _HRContractTypes)
        {
            foreach (var _HRContractType in _HRContractTypes)
                InsertOnSubmit(schema, _HRContractType);
        }

        /// <summary>
        /// Finds the row by ContractTypeId and overwrites the other eight columns, so this overload
        /// cannot change the key; it returns the integer that ExecuteNonQuery gives back.
        /// </summary>
        public int Update(string schema, HRContractType _HRContractType)
        {
            try{ 
               return _dataContext.ExecuteNonQuery("UPDATE " +schema+ ".[HRContractType] SET ContractTypeName=@ContractTypeName, Month=@Month, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive, ContractTypeFullName=@ContractTypeFullName WHERE ContractTypeId=@ContractTypeId",
			   new object[] { "@ContractTypeName", _HRContractType.ContractTypeName,
"@Month", _HRContractType.Month,
"@FilePath", _HRContractType.FilePath,
"@FileNameWithExt", _HRContractType.FileNameWithExt,
"@CreateDate", _dataContext.ConvertDateString(_HRContractType.CreateDate),
"@CreateUser", _HRContractType.CreateUser,
"@Inactive", _HRContractType.Inactive,
"@ContractTypeFullName", _HRContractType.ContractTypeFullName,
"@ContractTypeId", _HRContractType.ContractTypeId }
			   );
			}
			catch { throw; }
        }

        /// <summary>
        /// Uses the same one-by-one loop as InsertAllSubmit and stops at the first exception.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRContractType> _HRContractTypes)
        {
            foreach (var _HRContractType in _HRContractTypes)
                Update(schema, _HRContractType);
        }
		
		 /// <summary>
		 /// Unlike the keyed overload, this one also sets ContractTypeId on every row the condition
		 /// selects: a condition that matches three rows gives all three the same id, and an empty
		 /// condition adds no WHERE, so every row in the table is overwritten. The condition can
		 /// use only these nine placeholder names, because the overload takes no extra parameters.
		 /// </summary>
		 public int Update(string schema, HRContractType _HRContractType, string condition) { 
			try{ 
               return _dataContext.ExecuteNonQuery("UPDATE " +schema+ ".[HRContractType] SET ContractTypeId=@ContractTypeId, ContractTypeName=@ContractTypeName, Month=@Month, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive, ContractTypeFullName=@ContractTypeFullName " + condition,
			   new object[] { "@ContractTypeId", _HRContractType.ContractTypeId,
"@ContractTypeName", _HRContractType.ContractTypeName,
"@Month", _HRContractType.Month,
"@FilePath", _HRContractType.FilePath,
"@FileNameWithExt", _HRContractType.FileNameWithExt,
"@CreateDate", _dataContext.ConvertDateString(_HRContractType.CreateDate),
"@CreateUser", _HRContractType.CreateUser,
"@Inactive", _HRContractType.Inactive,
"@ContractTypeFullName", _HRContractType.ContractTypeFullName }
			   );
			}
			catch { throw; }
        }
		
        /// <summary>
        /// Deletes by key alone and returns the integer from ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid ContractTypeId)
        {
			 try{ 
               return _dataContext.ExecuteNonQuery("DELETE FROM " +schema+ ".[HRContractType] WHERE ContractTypeId=@ContractTypeId",
			   new object[] { "@ContractTypeId", ContractTypeId }
			   );
			}
			catch { throw; }
        }

        /// <summary>
        /// Only ContractTypeId is read from the object, so its other values have no effect on which
        /// row is removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRContractType _HRContractType)
        {
			  try{ 
               return _dataContext.ExecuteNonQuery("DELETE FROM " +schema+ ".[HRContractType] WHERE ContractTypeId=@ContractTypeId",
			   new object[] { "@ContractTypeId", _HRContractType.ContractTypeId }
			   );
			}
			catch { throw; }
        }
		
		 /// <summary>
		 /// Deletes whatever the condition selects; the table has no alias here, and an empty
		 /// condition deletes every row.
		 /// </summary>
		 public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		 { 
			 try{ 
               return _dataContext.ExecuteNonQuery("DELETE FROM " +schema+ ".[HRContractType] " +condition, parameters);
			}
			catch { throw; }
        }

        /// <summary>
        /// Deletes through the object overload one item at a time, stopping at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRContractType> _HRContractTypes)
        {
            foreach (var _HRContractType in _HRContractTypes)
                DeleteOnSubmit(schema, _HRContractType);
        }
	}
}
