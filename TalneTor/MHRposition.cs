/*
 * Reads and writes rows of the HRPosition table in a caller-named schema through an injected
 * IDataContext, converting between DataTable rows and HRPosition objects. Each statement is built
 * by concatenating the schema into the SQL text, and in some methods a caller-supplied column list
 * or trailing condition as well. Values travel as name/value parameter pairs to GetData,
 * GetDataRows or ExecuteNonQuery. Select methods return the raw DataTable, map each column by hand
 * with null and DBNull checks, or hand the table to the ToList/ToObject extensions. The batch
 * methods loop over the single-row insert, update and delete calls, and no state is kept between
 * calls apart from the data context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using T=ElleDor.HRPosition;
using Text = System.Text;
using System.Data.SqlClient;
using System.Data;
namespace TalneTor
{
	public class MHRposition:IHRposition
	{
		/// <summary>
		/// Set once in the constructor and used by every method; all SQL in this class runs through
		/// it.
		/// </summary>
		private IDataContext _dataContext;
		public MHRposition(IDataContext dataContext)
		{
			_dataContext=dataContext;
		}
		
		#region Select
		
		/// <summary>
		/// Returns every row and column of HRPosition; schema is pasted in front of the bracketed
		/// table name, so it must be a valid schema name such as dbo.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try{
            	string strQuery = "SELECT * FROM "+schema+".[HRPosition]";
            	return _dataContext.GetData(strQuery);
            }catch
			{
				throw;
			} 
		}
		/// <summary>
		/// condition is appended after the table name with no alias, so it must be a complete
		/// clause such as WHERE or ORDER BY and cannot qualify columns with A; parameters go to
		/// GetData unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try{
            	string strQuery = "SELECT * FROM "+schema+".[HRPosition] " + condition;
            	return _dataContext.GetData(strQuery, parameters);
            }catch
			{
				throw;
			}
		}
		public List<T> GetListObject(string schema)
		{
			try{
				List<T> _HRPosition = new List<T>();
            	string strQuery = "SELECT * FROM "+schema+".[HRPosition]";
				DataTable dt= _dataContext.GetData(strQuery);
				// Each row becomes a new HRPosition; a column that is null or DBNull is skipped,
				// leaving that property at the value the new object starts with.
				foreach (DataRow dr in dt.Rows)
				{
					var blo = new T();
					if (dr["PositionID"]!=null && dr["PositionID"]!=System.DBNull.Value) {
						// A direct cast rather than Convert, so the column must already hold a
						// Guid; any other type throws InvalidCastException.
						blo.PositionID = (Guid) dr["PositionID"];
					}
					if (dr["ShortCode"]!=null && dr["ShortCode"]!=System.DBNull.Value) {
						blo.ShortCode = Convert.ToString(dr["ShortCode"]);
					}
					if (dr["PositionName"]!=null && dr["PositionName"]!=System.DBNull.Value) {
						blo.PositionName = Convert.ToString(dr["PositionName"]);
					}
					if (dr["Level"]!=null && dr["Level"]!=System.DBNull.Value) {
						// Convert.ToInt32 also accepts other numeric column types, so a decimal
						// 3.0 becomes 3.
						blo.Level = Convert.ToInt32(dr["Level"]);
					}
					if (dr["CreatedDate"]!=null && dr["CreatedDate"]!=System.DBNull.Value) {
						blo.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
					}
					if (dr["CreateUser"]!=null && dr["CreateUser"]!=System.DBNull.Value) {
						blo.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["LastModifyDate"]!=null && dr["LastModifyDate"]!=System.DBNull.Value) {
						blo.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
					}
					if (dr["LastModifyUser"]!=null && dr["LastModifyUser"]!=System.DBNull.Value) {
						blo.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
					}
					if (dr["Inactive"]!=null && dr["Inactive"]!=System.DBNull.Value) {
						blo.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if (dr["RowVersion"]!=null && dr["RowVersion"]!=System.DBNull.Value) {
						// RowVersion is copied as the raw byte array; it is read here, but none of
						// the insert or update statements in this class write it.
						blo.RowVersion = (byte[]) dr["RowVersion"];
					}
        			_HRPosition.Add(blo);
				}
				return _HRPosition;
            }catch
			{
				throw;
			}
		}
		/// <summary>
		/// Unlike the overload above, the table is aliased A, so condition may qualify columns as
		/// A.Level; an empty condition returns all rows.
		/// </summary>
		public List<T> GetListObject(string schema, string condition, params object[] parameters)
		{
			try{
				List<T> _HRPosition = new List<T>();
            	string strQuery = "SELECT A.* FROM "+schema+".[HRPosition] A " + condition;
				DataTable dt= _dataContext.GetData(strQuery, parameters);
				
				// Same per-column mapping as GetListObject(schema); a change to the table's
				// columns needs all four hand-written mappings in this class updated together.
				foreach (DataRow dr in dt.Rows)
				{
					var blo = new T();
					if (dr["PositionID"]!=null && dr["PositionID"]!=System.DBNull.Value) {
						blo.PositionID = (Guid) dr["PositionID"];
					}
					if (dr["ShortCode"]!=null && dr["ShortCode"]!=System.DBNull.Value) {
						blo.ShortCode = Convert.ToString(dr["ShortCode"]);
					}
					if (dr["PositionName"]!=null && dr["PositionName"]!=System.DBNull.Value) {
						blo.PositionName = Convert.ToString(dr["PositionName"]);
					}
					if (dr["Level"]!=null && dr["Level"]!=System.DBNull.Value) {
						blo.Level = Convert.ToInt32(dr["Level"]);
					}
					if (dr["CreatedDate"]!=null && dr["CreatedDate"]!=System.DBNull.Value) {
						blo.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
					}
					if (dr["CreateUser"]!=null && dr["CreateUser"]!=System.DBNull.Value) {
						blo.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["LastModifyDate"]!=null && dr["LastModifyDate"]!=System.DBNull.Value) {
						blo.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
					}
					if (dr["LastModifyUser"]!=null && dr["LastModifyUser"]!=System.DBNull.Value) {
						blo.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
					}
					if (dr["Inactive"]!=null && dr["Inactive"]!=System.DBNull.Value) {
						blo.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if (dr["RowVersion"]!=null && dr["RowVersion"]!=System.DBNull.Value) {
						blo.RowVersion = (byte[]) dr["RowVersion"];
					}
        			_HRPosition.Add(blo);
				}
				return _HRPosition;
            }catch
			{
				throw;
			}
		}
		/// <summary>
		/// columns is inserted verbatim as the select list, for example A.PositionID,
		/// A.PositionName, and the result is mapped by the ToList extension rather than by hand.
		/// </summary>
		public List<T> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try{
				DataTable dt;
				// Any take of zero or less reads the whole result through GetData, whatever skip
				// is, so skip has no effect then.
				if(take <= 0 || (take == 0 && skip == 0)){
					string strQuery = "SELECT "+ columns + " FROM "+schema+".[HRPosition] A " + condition;
					dt= _dataContext.GetData(strQuery, parameters);
				}
				else{
					string strQuery = "SELECT "+ columns + " FROM "+schema+".[HRPosition] A " + condition;
					// Argument order is skip before take, so take 10 and skip 20 become
					// GetDataRows(query, 20, 10, parameters).
					dt= _dataContext.GetDataRows(strQuery, skip, take, parameters);
				}
				return dt.ToList<T>();
            }catch
			{
				throw;
			}
		}
		public T GetObject(string schema, Guid PositionID)
		{
			try{
            	string strQuery = "SELECT * FROM "+schema+".[HRPosition] where PositionID=@PositionID";
				DataTable dt= _dataContext.GetData(strQuery,"@PositionID", PositionID);
				
				if (dt.Rows.Count>0){
					var blo = new T();
					// The loop maps only the first row and then breaks, so if several rows match
					// only the first is returned; with no rows the method returns null.
					foreach (DataRow dr in dt.Rows)
					{
					if (dr["PositionID"]!=null && dr["PositionID"]!=System.DBNull.Value) {
						blo.PositionID = (Guid) dr["PositionID"];
					}
					if (dr["ShortCode"]!=null && dr["ShortCode"]!=System.DBNull.Value) {
						blo.ShortCode = Convert.ToString(dr["ShortCode"]);
					}
					if (dr["PositionName"]!=null && dr["PositionName"]!=System.DBNull.Value) {
						blo.PositionName = Convert.ToString(dr["PositionName"]);
					}
					if (dr["Level"]!=null && dr["Level"]!=System.DBNull.Value) {
						blo.Level = Convert.ToInt32(dr["Level"]);
					}
					if (dr["CreatedDate"]!=null && dr["CreatedDate"]!=System.DBNull.Value) {
						blo.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
					}
					if (dr["CreateUser"]!=null && dr["CreateUser"]!=System.DBNull.Value) {
						blo.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["LastModifyDate"]!=null && dr["LastModifyDate"]!=System.DBNull.Value) {
						blo.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
					}
					if (dr["LastModifyUser"]!=null && dr["LastModifyUser"]!=System.DBNull.Value) {
						blo.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
					}
					if (dr["Inactive"]!=null && dr["Inactive"]!=System.DBNull.Value) {
						blo.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if (dr["RowVersion"]!=null && dr["RowVersion"]!=System.DBNull.Value) {
						blo.RowVersion = (byte[]) dr["RowVersion"];
					}
						break;
					}
					return blo;
				}
				return null;
            }catch
			{
				throw;
			}
		}
		/// <summary>
		/// The first row of whatever condition selects is mapped, so an ORDER BY in condition
		/// decides which row is returned when several match.
		/// </summary>
		public T GetObject(string schema, string condition, params object[] parameters)
		{
			try{
            	string strQuery = "SELECT A.* FROM "+schema+".[HRPosition] A " + condition;
				DataTable dt= _dataContext.GetData(strQuery, parameters);
				
				if (dt.Rows.Count>0){
					var blo = new T();
					foreach (DataRow dr in dt.Rows)
					{
					if (dr["PositionID"]!=null && dr["PositionID"]!=System.DBNull.Value) {
						blo.PositionID = (Guid) dr["PositionID"];
					}
					if (dr["ShortCode"]!=null && dr["ShortCode"]!=System.DBNull.Value) {
						blo.ShortCode = Convert.ToString(dr["ShortCode"]);
					}
					if (dr["PositionName"]!=null && dr["PositionName"]!=System.DBNull.Value) {
						blo.PositionName = Convert.ToString(dr["PositionName"]);
					}
					if (dr["Level"]!=null && dr["Level"]!=System.DBNull.Value) {
						blo.Level = Convert.ToInt32(dr["Level"]);
					}
					if (dr["CreatedDate"]!=null && dr["CreatedDate"]!=System.DBNull.Value) {
						blo.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
					}
					if (dr["CreateUser"]!=null && dr["CreateUser"]!=System.DBNull.Value) {
						blo.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["LastModifyDate"]!=null && dr["LastModifyDate"]!=System.DBNull.Value) {
						blo.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
					}
					if (dr["LastModifyUser"]!=null && dr["LastModifyUser"]!=System.DBNull.Value) {
						blo.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
					}
					if (dr["Inactive"]!=null && dr["Inactive"]!=System.DBNull.Value) {
						blo.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if (dr["RowVersion"]!=null && dr["RowVersion"]!=System.DBNull.Value) {
						blo.RowVersion = (byte[]) dr["RowVersion"];
					}
						break;
					}
					return blo;
				}
				return null;
            }catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null when the query yields no rows; otherwise the ToObject extension builds the
		/// object from the table, so columns determines which properties it can fill.
		/// </summary>
		public T GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try{
           		string strQuery = "SELECT "+ columns + " FROM "+schema+".[HRPosition] A " + condition;
				DataTable dt= _dataContext.GetData(strQuery, parameters);
				if (dt.Rows.Count>0){
					return dt.ToObject<T>();
				}
				return null;
            }catch
			{
				throw;
			}
		}
		#endregion
		
		#region Insert
		/// <summary>
		/// Inserts nine columns, leaving RowVersion out; both dates pass through ConvertDateString
		/// before being sent. The result is true whenever the insert completes, since any exception
		/// is rethrown rather than turned into false.
		/// </summary>
		public bool InsertOnSubmit(string schema, T _HRPosition)
		{
			try{
            	string strSql = "INSERT INTO "+schema+".[HRPosition](PositionID, ShortCode, PositionName, Level, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@PositionID, @ShortCode, @PositionName, @Level, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)";
            	_dataContext.ExecuteNonQuery(strSql,"@PositionID", _HRPosition.PositionID,"@ShortCode", _HRPosition.ShortCode,"@PositionName", _HRPosition.PositionName,"@Level", _HRPosition.Level,"@CreatedDate", _dataContext.ConvertDateString(_HRPosition.CreatedDate),"@CreateUser", _HRPosition.CreateUser,"@LastModifyDate", _dataContext.ConvertDateString(_HRPosition.LastModifyDate),"@LastModifyUser", _HRPosition.LastModifyUser,"@Inactive", _HRPosition.Inactive);
				return true;
			}catch {
				throw;	
			}
		}
		/// <summary>
		/// Runs one insert per item in list order; an exception on any item propagates and stops
		/// the loop, so later items are not attempted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<T> _HRPositions)
		{
			foreach (var _HRPosition in _HRPositions)
			{
				InsertOnSubmit(schema, _HRPosition);
			}
		}
		/// <summary>
		/// Same insert as InsertOnSubmit, but it returns what ExecuteNonQuery reports and catches
		/// every exception, returning -1, so callers must test for -1 rather than catch.
		/// </summary>
		public int InsertReturnAutonumber(string schema, T _HRPosition)
		{
			try{
            	string strSql = "INSERT INTO "+schema+".[HRPosition](PositionID, ShortCode, PositionName, Level, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@PositionID, @ShortCode, @PositionName, @Level, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)";
            	int affected=_dataContext.ExecuteNonQuery(strSql,"@PositionID", _HRPosition.PositionID,"@ShortCode", _HRPosition.ShortCode,"@PositionName", _HRPosition.PositionName,"@Level", _HRPosition.Level,"@CreatedDate", _dataContext.ConvertDateString(_HRPosition.CreatedDate),"@CreateUser", _HRPosition.CreateUser,"@LastModifyDate", _dataContext.ConvertDateString(_HRPosition.LastModifyDate),"@LastModifyUser", _HRPosition.LastModifyUser,"@Inactive", _HRPosition.Inactive);
				return affected;
			}catch {
				return -1;	
			}       
		}
		#endregion
		
		#region Update
		/// <summary>
		/// Matches on PositionID and rewrites the other eight written columns from the object;
		/// PositionID is not in the SET list, so this overload cannot change a key. The returned
		/// count comes from ExecuteNonQuery.
		/// </summary>
		public int Update(string schema, T _HRPosition)
		{
			try{
            	string strSql = "UPDATE "+schema+".[HRPosition] SET ShortCode=@ShortCode, PositionName=@PositionName, Level=@Level, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive WHERE PositionID=@PositionID";
            	return _dataContext.ExecuteNonQuery(strSql,"@ShortCode", _HRPosition.ShortCode,"@PositionName", _HRPosition.PositionName,"@Level", _HRPosition.Level,"@CreatedDate", _dataContext.ConvertDateString(_HRPosition.CreatedDate),"@CreateUser", _HRPosition.CreateUser,"@LastModifyDate", _dataContext.ConvertDateString(_HRPosition.LastModifyDate),"@LastModifyUser", _HRPosition.LastModifyUser,"@Inactive", _HRPosition.Inactive,"@PositionID", _HRPosition.PositionID);
			}catch {
				throw;	
			}       
		}
		/// <summary>
		/// Issues one Update per item and discards each returned count, so an item whose PositionID
		/// matches no row raises nothing here.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<T> _HRPositions)
		{
			foreach (var _HRPosition in _HRPositions)
			{
				Update(schema, _HRPosition);
			}       
		}
		/// <summary>
		/// Here PositionID is in the SET list and the WHERE comes from condition, so every row
		/// condition selects receives all nine values, including the same PositionID. condition can
		/// refer only to these nine parameter names, since the method accepts no extra parameters.
		/// </summary>
		public int Update(string schema, T _HRPosition, string condition)
		{
			try{
            	string strSql = "UPDATE "+schema+".[HRPosition] SET PositionID=@PositionID, ShortCode=@ShortCode, PositionName=@PositionName, Level=@Level, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive " + condition;
            	return _dataContext.ExecuteNonQuery(strSql,"@PositionID", _HRPosition.PositionID,"@ShortCode", _HRPosition.ShortCode,"@PositionName", _HRPosition.PositionName,"@Level", _HRPosition.Level,"@CreatedDate", _dataContext.ConvertDateString(_HRPosition.CreatedDate),"@CreateUser", _HRPosition.CreateUser,"@LastModifyDate", _dataContext.ConvertDateString(_HRPosition.LastModifyDate),"@LastModifyUser", _HRPosition.LastModifyUser,"@Inactive", _HRPosition.Inactive);
			}catch {
				throw;	
			}       
		}
		#endregion
		
		#region Delete
		/// <summary>
		/// Deletes by key and returns the ExecuteNonQuery result.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid PositionID)
		{
			try{
            	string strSql = "DELETE FROM "+schema+".[HRPosition] WHERE PositionID=@PositionID";
				return _dataContext.ExecuteNonQuery(strSql,"@PositionID", PositionID);
			}catch {
				throw;	
			}		
		}
		/// <summary>
		/// Only the object's PositionID is used; its other properties are ignored.
		/// </summary>
		public int DeleteOnSubmit(string schema, T _HRPosition)
		{
			try{
            	string strSql = "DELETE FROM "+schema+".[HRPosition] WHERE PositionID=@PositionID";
				return _dataContext.ExecuteNonQuery(strSql,"@PositionID", _HRPosition.PositionID);
			}catch {
				throw;	
			}		
		}
		/// <summary>
		/// condition is appended after the table name without an alias and must carry its own
		/// WHERE; an empty condition leaves a DELETE with no WHERE clause, which removes every row
		/// in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try{
            	string strSql = "DELETE FROM "+schema+".[HRPosition] " + condition;
				return _dataContext.ExecuteNonQuery(strSql, parameters);
			}catch {
				throw;	
			}		
		}
		/// <summary>
		/// Deletes each item by its PositionID in list order; an exception on any item stops the
		/// loop.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<T> _HRPositions)
		{
			foreach (var _HRPosition in _HRPositions)
			{
				DeleteOnSubmit(schema, _HRPosition);
			}		
		}
		#endregion
	}
}
