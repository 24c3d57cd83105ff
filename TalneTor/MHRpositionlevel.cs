/*
 * Reads and writes rows of the HRPositionLevel table, with an integer Id and a LevelName, in a
 * caller-named schema through an injected IDataContext. Statements are built by concatenating the
 * schema and any caller-supplied columns or condition into the SQL text, while values go as
 * name/value parameter pairs. Hand-written mapping covers the two columns with null and DBNull
 * checks, and the Limit methods defer to the ToList and ToObject extensions. The batch methods
 * loop over the single-row insert, update and delete calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using T=ElleDor.HRPositionLevel;
using Text = System.Text;
using System.Data.SqlClient;
using System.Data;
namespace TalneTor
{
	public class MHRpositionlevel:IHRpositionlevel
	{
		/// <summary>
		/// Set once by the constructor; every query and command in this class goes through it.
		/// </summary>
		private IDataContext _dataContext;
		public MHRpositionlevel(IDataContext dataContext)
		{
			_dataContext=dataContext;
		}
		
		#region Select
		
		public DataTable GetDataTable(string schema)
		{
			try{
            	string strQuery = "SELECT * FROM "+schema+".[HRPositionLevel]";
            	return _dataContext.GetData(strQuery);
            }catch
			{
				throw;
			} 
		}
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try{
            	string strQuery = "SELECT * FROM "+schema+".[HRPositionLevel] " + condition;
            	return _dataContext.GetData(strQuery, parameters);
            }catch
			{
				throw;
			}
		}
		public List<T> GetListObject(string schema)
		{
			try{
				List<T> _HRPositionLevel = new List<T>();
            	string strQuery = "SELECT * FROM "+schema+".[HRPositionLevel]";
				DataTable dt= _dataContext.GetData(strQuery);
				// A null or DBNull column is skipped, leaving the property at the new object's
				// starting value; Convert.ToInt32 lets Id come from any numeric column type.
				foreach (DataRow dr in dt.Rows)
				{
					var blo = new T();
					if (dr["Id"]!=null && dr["Id"]!=System.DBNull.Value) {
						blo.Id = Convert.ToInt32(dr["Id"]);
					}
					if (dr["LevelName"]!=null && dr["LevelName"]!=System.DBNull.Value) {
						blo.LevelName = Convert.ToString(dr["LevelName"]);
					}
        			_HRPositionLevel.Add(blo);
				}
				return _HRPositionLevel;
            }catch
			{
				throw;
			}
		}
		public List<T> GetListObject(string schema, string condition, params object[] parameters)
		{
			try{
				List<T> _HRPositionLevel = new List<T>();
            	// The table is aliased A, so condition may use A.Id; the mapping below matches the
            	// other three hand-written mappings and must change with them.
            	string strQuery = "SELECT A.* FROM "+schema+".[HRPositionLevel] A " + condition;
				DataTable dt= _dataContext.GetData(strQuery, parameters);
				
				foreach (DataRow dr in dt.Rows)
				{
					var blo = new T();
					if (dr["Id"]!=null && dr["Id"]!=System.DBNull.Value) {
						blo.Id = Convert.ToInt32(dr["Id"]);
					}
					if (dr["LevelName"]!=null && dr["LevelName"]!=System.DBNull.Value) {
						blo.LevelName = Convert.ToString(dr["LevelName"]);
					}
        			_HRPositionLevel.Add(blo);
				}
				return _HRPositionLevel;
            }catch
			{
				throw;
			}
		}
		public List<T> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try{
				DataTable dt;
				// A take of zero or less returns the full result via GetData and ignores skip;
				// otherwise GetDataRows receives skip before take, so skip 0 and take 5 pass 0
				// then 5.
				if(take <= 0 || (take == 0 && skip == 0)){
					string strQuery = "SELECT "+ columns + " FROM "+schema+".[HRPositionLevel] A " + condition;
					dt= _dataContext.GetData(strQuery, parameters);
				}
				else{
					string strQuery = "SELECT "+ columns + " FROM "+schema+".[HRPositionLevel] A " + condition;
					dt= _dataContext.GetDataRows(strQuery, skip, take, parameters);
				}
				return dt.ToList<T>();
            }catch
			{
				throw;
			}
		}
		public T GetObject(string schema, int Id)
		{
			try{
            	string strQuery = "SELECT * FROM "+schema+".[HRPositionLevel] where Id=@Id";
				DataTable dt= _dataContext.GetData(strQuery,"@Id", Id);
				
				if (dt.Rows.Count>0){
					var blo = new T();
					// Only the first row is mapped before the break; a query with no rows returns
					// null.
					foreach (DataRow dr in dt.Rows)
					{
					if (dr["Id"]!=null && dr["Id"]!=System.DBNull.Value) {
						blo.Id = Convert.ToInt32(dr["Id"]);
					}
					if (dr["LevelName"]!=null && dr["LevelName"]!=System.DBNull.Value) {
						blo.LevelName = Convert.ToString(dr["LevelName"]);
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
		public T GetObject(string schema, string condition, params object[] parameters)
		{
			try{
            	string strQuery = "SELECT A.* FROM "+schema+".[HRPositionLevel] A " + condition;
				DataTable dt= _dataContext.GetData(strQuery, parameters);
				
				if (dt.Rows.Count>0){
					var blo = new T();
					// The first row condition selects wins, so ordering within condition decides
					// which level comes back when several match.
					foreach (DataRow dr in dt.Rows)
					{
					if (dr["Id"]!=null && dr["Id"]!=System.DBNull.Value) {
						blo.Id = Convert.ToInt32(dr["Id"]);
					}
					if (dr["LevelName"]!=null && dr["LevelName"]!=System.DBNull.Value) {
						blo.LevelName = Convert.ToString(dr["LevelName"]);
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
		/// Returns null for no rows; otherwise ToObject builds the object, filling only what
		/// columns selected.
		/// </summary>
		public T GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try{
           		string strQuery = "SELECT "+ columns + " FROM "+schema+".[HRPositionLevel] A " + condition;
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
		/// Id is written explicitly from the object rather than generated here; returns true
		/// whenever no exception is thrown.
		/// </summary>
		public bool InsertOnSubmit(string schema, T _HRPositionLevel)
		{
			try{
            	string strSql = "INSERT INTO "+schema+".[HRPositionLevel](Id, LevelName) VALUES(@Id, @LevelName)";
            	_dataContext.ExecuteNonQuery(strSql,"@Id", _HRPositionLevel.Id,"@LevelName", _HRPositionLevel.LevelName);
				return true;
			}catch {
				throw;	
			}
		}
		public void InsertAllSubmit(string schema, List<T> _HRPositionLevels)
		{
			foreach (var _HRPositionLevel in _HRPositionLevels)
			{
				InsertOnSubmit(schema, _HRPositionLevel);
			}
		}
		#endregion
		
		#region Update
		/// <summary>
		/// Matches on Id and rewrites only LevelName, so Id cannot change through this overload.
		/// </summary>
		public int Update(string schema, T _HRPositionLevel)
		{
			try{
            	string strSql = "UPDATE "+schema+".[HRPositionLevel] SET LevelName=@LevelName WHERE Id=@Id";
            	return _dataContext.ExecuteNonQuery(strSql,"@LevelName", _HRPositionLevel.LevelName,"@Id", _HRPositionLevel.Id);
			}catch {
				throw;	
			}       
		}
		public void UpdateAllSubmit(string schema, List<T> _HRPositionLevels)
		{
			foreach (var _HRPositionLevel in _HRPositionLevels)
			{
				Update(schema, _HRPositionLevel);
			}       
		}
		public int Update(string schema, T _HRPositionLevel, string condition)
		{
			try{
            	string strSql = "UPDATE "+schema+".[HRPositionLevel] SET Id=@Id, LevelName=@LevelName " + condition;
            	return _dataContext.ExecuteNonQuery(strSql,"@Id", _HRPositionLevel.Id,"@LevelName", _HRPositionLevel.LevelName);
			}catch {
				throw;	
			}       
		}
		#endregion
		
		#region Delete
		public int DeleteOnSubmit(string schema, int Id)
		{
			try{
            	string strSql = "DELETE FROM "+schema+".[HRPositionLevel] WHERE Id=@Id";
				return _dataContext.ExecuteNonQuery(strSql,"@Id", Id);
			}catch {
				throw;	
			}		
		}
		public int DeleteOnSubmit(string schema, T _HRPositionLevel)
		{
			try{
            	string strSql = "DELETE FROM "+schema+".[HRPositionLevel] WHERE Id=@Id";
				return _dataContext.ExecuteNonQuery(strSql,"@Id", _HRPositionLevel.Id);
			}catch {
				throw;	
			}		
		}
		/// <summary>
		/// An empty condition leaves a DELETE without WHERE, which removes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try{
            	string strSql = "DELETE FROM "+schema+".[HRPositionLevel] " + condition;
				return _dataContext.ExecuteNonQuery(strSql, parameters);
			}catch {
				throw;	
			}		
		}
		/// <summary>
		/// Deletes each item by its Id in list order; only Id is read, and an exception on any item
		/// stops the loop.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<T> _HRPositionLevels)
		{
			foreach (var _HRPositionLevel in _HRPositionLevels)
			{
				DeleteOnSubmit(schema, _HRPositionLevel);
			}		
		}
		#endregion
	}
}
