/*
 * Moves CPComplaintCategory rows between the database and ElleDor.CPComplaintCategory objects,
 * using the same IDataContext pattern as the attachment mapper. Schema, column lists and
 * conditions are joined into the SQL text as given, while field values are bound as alternating
 * name and value parameters. Row-by-row readers copy the five fields and skip DBNull columns; the
 * Limit readers hand the table to ToList or ToObject instead. Writers return ExecuteNonQuery's
 * value, except insert, which returns true, and the list methods loop over the single-item ones.
 */
using MongoDB.Bson;
using MongoDB.Driver;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	public class MCPcomplaintcategory : ICPcomplaintcategory
	{
		/// <summary>
		/// Stored by the constructor without a null check and used by every method; it is the
		/// class's only state.
		/// </summary>
		private IDataContext _dataContext;
		
		public MCPcomplaintcategory(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		/// <summary>
		/// Unfiltered read of every column; schema is placed as given before [CPComplaintCategory].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				string sql = @"SELECT * FROM " + schema + ".[CPComplaintCategory]";
				
				return _dataContext.GetData(sql);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// No alias is given here, so condition must use bare column names and include its own
		/// WHERE or ORDER BY keyword.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = @"SELECT * FROM " + schema + ".[CPComplaintCategory] " + condition;
				
				return _dataContext.GetData(sql, parameters);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns one new object per row, or an empty list for an empty table. A DBNull column
		/// leaves that property at the value a new object starts with.
		/// </summary>
		public List<ElleDor.CPComplaintCategory> GetListObject(string schema)
		{
			try
			{
				string sql = @"SELECT * FROM " + schema + ".[CPComplaintCategory]";
				
				DataTable tbl = _dataContext.GetData(sql);
				
				List<ElleDor.CPComplaintCategory> _CPComplaintCategorys = new List<ElleDor.CPComplaintCategory>();
				
				foreach (DataRow row in tbl.Rows)
				{
					ElleDor.CPComplaintCategory obj = new ElleDor.CPComplaintCategory();
					
					if (row["CategoryID"] != null && row["CategoryID"] != System.DBNull.Value)
					{
						// Convert.ToInt32 accepts any numeric column type that fits, so a smallint
						// or bigint key is read without a cast error. A value outside the Int32
						// range throws OverflowException.
						obj.CategoryID = Convert.ToInt32(row["CategoryID"]);
					}
					
					if (row["CategoryCode"] != null && row["CategoryCode"] != System.DBNull.Value)
					{
						obj.CategoryCode = Convert.ToString(row["CategoryCode"]);
					}
					
					if (row["CategoryName"] != null && row["CategoryName"] != System.DBNull.Value)
					{
						obj.CategoryName = Convert.ToString(row["CategoryName"]);
					}
					
					if (row["Description"] != null && row["Description"] != System.DBNull.Value)
					{
						obj.Description = Convert.ToString(row["Description"]);
					}
					
					if (row["IsActive"] != null && row["IsActive"] != System.DBNull.Value)
					{
						// Convert.ToBoolean turns a bit column into true or false; a numeric value
						// gives true for anything but zero.
						obj.IsActive = Convert.ToBoolean(row["IsActive"]);
					}
					
					_CPComplaintCategorys.Add(obj);
				}
				
				return _CPComplaintCategorys;
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		public List<ElleDor.CPComplaintCategory> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = @"SELECT A.* FROM " + schema + ".[CPComplaintCategory] A " + condition;
				
				DataTable tbl = _dataContext.GetData(sql, parameters);
				
				List<ElleDor.CPComplaintCategory> _CPComplaintCategorys = new List<ElleDor.CPComplaintCategory>();
				
				foreach (DataRow row in tbl.Rows)
				{
					ElleDor.CPComplaintCategory obj = new ElleDor.CPComplaintCategory();
					
					if (row["CategoryID"] != null && row["CategoryID"] != System.DBNull.Value)
					{
						obj.CategoryID = Convert.ToInt32(row["CategoryID"]);
					}
					
					if (row["CategoryCode"] != null && row["CategoryCode"] != System.DBNull.Value)
					{
						obj.CategoryCode = Convert.ToString(row["CategoryCode"]);
					}
					
					if (row["CategoryName"] != null && row["CategoryName"] != System.DBNull.Value)
					{
						obj.CategoryName = Convert.ToString(row["CategoryName"]);
					}
					
					if (row["Description"] != null && row["Description"] != System.DBNull.Value)
					{
						obj.Description = Convert.ToString(row["Description"]);
					}
					
					if (row["IsActive"] != null && row["IsActive"] != System.DBNull.Value)
					{
						obj.IsActive = Convert.ToBoolean(row["IsActive"]);
					}
					
					_CPComplaintCategorys.Add(obj);
				}
				
				return _CPComplaintCategorys;
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Reads only the listed columns and lets ToList build the objects from whatever columns
		/// came back.
		/// </summary>
		public List<ElleDor.CPComplaintCategory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				string sql = @"SELECT " + columns + " FROM " + schema + ".[CPComplaintCategory] A " + condition;
				DataTable dt;
				// A take of zero or below returns all matching rows and ignores skip. Otherwise
				// GetDataRows gets skip first, then take: take 5 with skip 10 calls
				// GetDataRows(sql, 10, 5, ...).
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData(sql, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows(sql, skip, take, parameters);
				}
				
				return dt.ToList<ElleDor.CPComplaintCategory>();
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Looks up one category by its Int32 key and returns null when no row matches.
		/// </summary>
		public ElleDor.CPComplaintCategory GetObject(string schema, System.Int32 CategoryID)
		{
			try
			{
				string sql = @"SELECT * FROM " + schema + ".[CPComplaintCategory] where CategoryID=@CategoryID";
				
				DataTable tbl = _dataContext.GetData(sql, "@CategoryID", CategoryID);
				if (tbl.Rows.Count > 0)
				{
					ElleDor.CPComplaintCategory obj = new ElleDor.CPComplaintCategory();
					// The trailing break limits the loop to the first row, so only that row is
					// copied even if more came back.
					foreach (DataRow row in tbl.Rows)
					{
						if (row["CategoryID"] != null && row["CategoryID"] != System.DBNull.Value)
						{
							obj.CategoryID = Convert.ToInt32(row["CategoryID"]);
						}
						
						if (row["CategoryCode"] != null && row["CategoryCode"] != System.DBNull.Value)
						{
							obj.CategoryCode = Convert.ToString(row["CategoryCode"]);
						}
						
						if (row["CategoryName"] != null && row["CategoryName"] != System.DBNull.Value)
						{
							obj.CategoryName = Convert.ToString(row["CategoryName"]);
						}
						
						if (row["Description"] != null && row["Description"] != System.DBNull.Value)
						{
							obj.Description = Convert.ToString(row["Description"]);
						}
						
						if (row["IsActive"] != null && row["IsActive"] != System.DBNull.Value)
						{
							obj.IsActive = Convert.ToBoolean(row["IsActive"]);
						}
						break;
					}
					return obj;
				}
			}
			catch (Exception)
			{
				throw;
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the first row condition matches, or null when none does. Row order is only fixed
		/// if condition includes an ORDER BY.
		/// </summary>
		public ElleDor.CPComplaintCategory GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = @"SELECT A.* FROM " + schema + ".[CPComplaintCategory] A " + condition;
				
				DataTable tbl = _dataContext.GetData(sql, parameters);
				if (tbl.Rows.Count > 0)
				{
					ElleDor.CPComplaintCategory obj = new ElleDor.CPComplaintCategory();
					foreach (DataRow row in tbl.Rows)
					{
						if (row["CategoryID"] != null && row["CategoryID"] != System.DBNull.Value)
						{
							obj.CategoryID = Convert.ToInt32(row["CategoryID"]);
						}
						
						if (row["CategoryCode"] != null && row["CategoryCode"] != System.DBNull.Value)
						{
							obj.CategoryCode = Convert.ToString(row["CategoryCode"]);
						}
						
						if (row["CategoryName"] != null && row["CategoryName"] != System.DBNull.Value)
						{
							obj.CategoryName = Convert.ToString(row["CategoryName"]);
						}
						
						if (row["Description"] != null && row["Description"] != System.DBNull.Value)
						{
							obj.Description = Convert.ToString(row["Description"]);
						}
						
						if (row["IsActive"] != null && row["IsActive"] != System.DBNull.Value)
						{
							obj.IsActive = Convert.ToBoolean(row["IsActive"]);
						}
						break;
					}
					return obj;
				}
			}
			catch (Exception)
			{
				throw;
			}
			
			return null;
		}
		/// <summary>
		/// Returns null for an empty result; otherwise ToObject builds the single object from the
		/// selected columns.
		/// </summary>
		public ElleDor.CPComplaintCategory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				string sql = @"SELECT " + columns + " FROM " + schema + ".[CPComplaintCategory] A " + condition;
				
				DataTable dt = _dataContext.GetData(sql, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<ElleDor.CPComplaintCategory>();
				}
			}
			catch (Exception)
			{
				throw;
			}
			
			return null;
		}
		
		/// <summary>
		/// CategoryID is inserted from the object, so the caller must supply it. Returns true
		/// whenever ExecuteNonQuery does not throw, and ignores its return value.
		/// </summary>
		public bool InsertOnSubmit(string schema, ElleDor.CPComplaintCategory _CPComplaintCategory)
		{
			try
			{
				string sql = @"INSERT INTO " + schema + ".[CPComplaintCategory](CategoryID, CategoryCode, CategoryName, Description, IsActive) VALUES(@CategoryID, @CategoryCode, @CategoryName, @Description, @IsActive)";
				
				_dataContext.ExecuteNonQuery(sql, "@CategoryID", _CPComplaintCategory.CategoryID, "@CategoryCode", 
				                                   _CPComplaintCategory.CategoryCode, "@CategoryName", _CPComplaintCategory.CategoryName, 
				                                   "@Description", _CPComplaintCategory.Description, "@IsActive", _CPComplaintCategory.IsActive);
				
				return true;
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Inserts in list order and stops at the first exception, leaving later items unattempted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.CPComplaintCategory> _CPComplaintCategorys)
		{
			foreach(ElleDor.CPComplaintCategory _CPComplaintCategory  in _CPComplaintCategorys)
			{
				InsertOnSubmit(schema, _CPComplaintCategory);
			}
		}
		
		/// <summary>
		/// Sets code, name, description and active flag on the row whose CategoryID matches the
		/// object's. An unmatched key changes nothing here.
		/// </summary>
		public Int32 Update(string schema, ElleDor.CPComplaintCategory _CPComplaintCategory)
		{
			try
			{
				string sql = @"UPDATE " + schema + ".[CPComplaintCategory] SET CategoryCode=@CategoryCode, CategoryName=@CategoryName, Description=@Description, IsActive=@IsActive WHERE CategoryID=@CategoryID";
				
				return _dataContext.ExecuteNonQuery(sql, "@CategoryCode", _CPComplaintCategory.CategoryCode, "@CategoryName", 
				                                         _CPComplaintCategory.CategoryName, "@Description", _CPComplaintCategory.Description, 
				                                         "@IsActive", _CPComplaintCategory.IsActive, "@CategoryID", _CPComplaintCategory.CategoryID);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Calls Update per item, drops each result, and stops at the first exception.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<ElleDor.CPComplaintCategory> _CPComplaintCategorys)
		{
			foreach(ElleDor.CPComplaintCategory _CPComplaintCategory  in _CPComplaintCategorys)
			{
				Update(schema, _CPComplaintCategory);
			}
		}
		
		/// <summary>
		/// Writes all five fields, CategoryID included, to every row condition matches. Condition
		/// can only refer to these five parameters or literals and uses bare column names; an empty
		/// condition sets every row.
		/// </summary>
		public Int32 Update(string schema, ElleDor.CPComplaintCategory _CPComplaintCategory, string condition)
		{
			try
			{
				string sql = @"UPDATE " + schema + ".[CPComplaintCategory] SET CategoryID=@CategoryID, CategoryCode=@CategoryCode, CategoryName=@CategoryName, Description=@Description, IsActive=@IsActive " + condition;
				
				return _dataContext.ExecuteNonQuery(sql, "@CategoryID", _CPComplaintCategory.CategoryID, "@CategoryCode", 
				                                         _CPComplaintCategory.CategoryCode, "@CategoryName", _CPComplaintCategory.CategoryName, 
				                                         "@Description", _CPComplaintCategory.Description, "@IsActive", _CPComplaintCategory.IsActive);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		
		/// <summary>
		/// Deletes by key and returns ExecuteNonQuery's value.
		/// </summary>
		public Int32 DeleteOnSubmit(string schema, System.Int32 CategoryID)
		{
			try
			{
				string sql = @"DELETE FROM " + schema + ".[CPComplaintCategory] WHERE CategoryID=@CategoryID";
				
				return _dataContext.ExecuteNonQuery(sql, "@CategoryID", CategoryID);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Only CategoryID is read from the object to pick the row to delete.
		/// </summary>
		public Int32 DeleteOnSubmit(string schema, ElleDor.CPComplaintCategory _CPComplaintCategory)
		{
			try
			{
				string sql = @"DELETE FROM " + schema + ".[CPComplaintCategory] WHERE CategoryID=@CategoryID";
				
				return _dataContext.ExecuteNonQuery(sql, "@CategoryID", _CPComplaintCategory.CategoryID);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Condition is appended without an alias. An empty condition deletes every category.
		/// </summary>
		public Int32 DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = @"DELETE FROM " + schema + ".[CPComplaintCategory] " + condition;
				return _dataContext.ExecuteNonQuery(sql, parameters);
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each listed category by its key through the object overload, stopping at the
		/// first exception.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.CPComplaintCategory> _CPComplaintCategorys)
		{
			foreach(ElleDor.CPComplaintCategory _CPComplaintCategory   in _CPComplaintCategorys)
			{
				DeleteOnSubmit(schema, _CPComplaintCategory);
			}
		}
	}
}
