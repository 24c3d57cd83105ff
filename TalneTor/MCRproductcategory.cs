/*
 * Reads and writes rows of the [CRProductCategory] table in a caller-chosen schema through an
 * injected IDataContext, converting between DataRow values and ElleDor.CRProductCategory objects.
 * Each query string is built by putting the schema name in front of the table name and appending
 * any caller condition, while values travel separately as alternating name/value arguments to
 * GetData, GetDataRows or ExecuteNonQuery. Reads come in three shapes: a raw DataTable, objects
 * filled column by column, or objects filled by the ToList/ToObject extensions from a chosen
 * column list. Keyed writes match on CategoryId, and the list methods loop over the single-item
 * ones in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;


namespace TalneTor
{
	/// <summary>
	/// Implements ICRproductcategory; its only state is the data context, and the schema is passed
	/// on each call, so one instance serves any schema.
	/// </summary>
	public class MCRproductcategory: ICRproductcategory {
		/// <summary>
		/// Set once in the constructor and used by every method for queries and for date
		/// conversion; nothing here checks it, so a null context surfaces as a
		/// NullReferenceException on the first call.
		/// </summary>
		private IDataContext _dataContext;

		public MCRproductcategory(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}
		

		/// <summary>
		/// Returns every column of every row unfiltered; the schema text goes directly in front of
		/// the table name, so it must be a valid schema identifier such as dbo.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{

				return this._dataContext.GetData("SELECT * FROM " + schema + ".[CRProductCategory]");
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters )
		{
			try
			{

				return this._dataContext.GetData("SELECT * FROM " + schema + ".[CRProductCategory] " + condition, parameters);
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Maps each row by hand into a new object; a DBNull column is skipped, leaving that
		/// property at its default, and an empty table yields an empty list rather than null.
		/// </summary>
		public List<ElleDor.CRProductCategory> GetListObject(string schema)
		{
			try
			{
				var dt = this._dataContext.GetData("SELECT * FROM " +  schema + ".[CRProductCategory]");
				var results = new List<ElleDor.CRProductCategory>();
				ElleDor.CRProductCategory _CRProductCategory;
				foreach(DataRow r in dt.Rows)
				{
					_CRProductCategory = new ElleDor.CRProductCategory();
					if (r["CategoryId"]!= null && !(r["CategoryId"] is DBNull))
					{
						// Convert.ToInt32 accepts any numeric column value that fits in an int and
						// throws OverflowException for a larger one.
						_CRProductCategory.CategoryId = Convert.ToInt32(r["CategoryId"]);
					}
					if (r["CategoryCode"]!= null && !(r["CategoryCode"] is DBNull))
					{
						_CRProductCategory.CategoryCode = Convert.ToString(r["CategoryCode"]);
					}
					if (r["CatergoryName"]!= null && !(r["CatergoryName"] is DBNull))
					{
						_CRProductCategory.CatergoryName = Convert.ToString(r["CatergoryName"]);
					}
					if (r["Inactive"]!= null && !(r["Inactive"] is DBNull))
					{
						_CRProductCategory.Inactive = Convert.ToBoolean(r["Inactive"]);
					}
					if (r["CreateUser"]!= null && !(r["CreateUser"] is DBNull))
					{
						_CRProductCategory.CreateUser = Convert.ToString(r["CreateUser"]);
					}
					if (r["CreateDate"]!= null && !(r["CreateDate"] is DBNull))
					{
						_CRProductCategory.CreateDate = Convert.ToDateTime(r["CreateDate"]);
					}
					if (r["ModifyUser"]!= null && !(r["ModifyUser"] is DBNull))
					{
						_CRProductCategory.ModifyUser = Convert.ToString(r["ModifyUser"]);
					}
					if (r["ModifyDate"]!= null && !(r["ModifyDate"] is DBNull))
					{
						_CRProductCategory.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
					}

					results.Add(_CRProductCategory);
				}
				return results;
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		public List<ElleDor.CRProductCategory> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[CRProductCategory] A " + condition, parameters);
				var results = new List<ElleDor.CRProductCategory>();
				ElleDor.CRProductCategory _CRProductCategory;
				foreach(DataRow r in dt.Rows)
				{
					_CRProductCategory = new ElleDor.CRProductCategory();
					if (r["CategoryId"]!= null && !(r["CategoryId"] is DBNull))
					{
						_CRProductCategory.CategoryId = Convert.ToInt32(r["CategoryId"]);
					}
					if (r["CategoryCode"]!= null && !(r["CategoryCode"] is DBNull))
					{
						_CRProductCategory.CategoryCode = Convert.ToString(r["CategoryCode"]);
					}
					if (r["CatergoryName"]!= null && !(r["CatergoryName"] is DBNull))
					{
						_CRProductCategory.CatergoryName = Convert.ToString(r["CatergoryName"]);
					}
					if (r["Inactive"]!= null && !(r["Inactive"] is DBNull))
					{
						_CRProductCategory.Inactive = Convert.ToBoolean(r["Inactive"]);
					}
					if (r["CreateUser"]!= null && !(r["CreateUser"] is DBNull))
					{
						_CRProductCategory.CreateUser = Convert.ToString(r["CreateUser"]);
					}
					if (r["CreateDate"]!= null && !(r["CreateDate"] is DBNull))
					{
						_CRProductCategory.CreateDate = Convert.ToDateTime(r["CreateDate"]);
					}
					if (r["ModifyUser"]!= null && !(r["ModifyUser"] is DBNull))
					{
						_CRProductCategory.ModifyUser = Convert.ToString(r["ModifyUser"]);
					}
					if (r["ModifyDate"]!= null && !(r["ModifyDate"] is DBNull))
					{
						_CRProductCategory.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
					}

					results.Add(_CRProductCategory);
				}
				return results;
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Selects only the listed columns and leaves mapping to the ToList extension instead of
		/// the column-by-column code used by GetListObject.
		/// </summary>
		public List<ElleDor.CRProductCategory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Paging applies only when take is positive: take=0, skip=20 runs the plain query
				// and ignores skip, while take=10, skip=20 goes through GetDataRows with skip 20
				// and take 10.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRProductCategory] A " + condition, parameters);
				}
				else
				{
					// GetDataRows receives skip before take, the reverse of this method's own
					// parameter order.
					dt = this._dataContext.GetDataRows(
						"SELECT " + columns + " FROM " + schema + ".[CRProductCategory] A " + condition, skip, take, parameters);
				}
				return dt.ToList<ElleDor.CRProductCategory>();
				
			}
			catch (Exception)
			{
				throw;
			}
		}


		public ElleDor.CRProductCategory GetObject(string schema, int CategoryId)
		{
			try
			{
				var dt = this._dataContext.GetData("SELECT * FROM " +  schema + ".[CRProductCategory] where CategoryId=@CategoryId", "@CategoryId", CategoryId);
				
				// No matching row returns null instead of throwing, so callers must check for
				// null.
				if(dt.Rows.Count > 0)
				{
					ElleDor.CRProductCategory _CRProductCategory = new ElleDor.CRProductCategory();					foreach(DataRow r in dt.Rows)
					{
						if (r["CategoryId"]!= null && !(r["CategoryId"] is DBNull))
						{
							_CRProductCategory.CategoryId = Convert.ToInt32(r["CategoryId"]);
						}
						if (r["CategoryCode"]!= null && !(r["CategoryCode"] is DBNull))
						{
							_CRProductCategory.CategoryCode = Convert.ToString(r["CategoryCode"]);
						}
						if (r["CatergoryName"]!= null && !(r["CatergoryName"] is DBNull))
						{
							_CRProductCategory.CatergoryName = Convert.ToString(r["CatergoryName"]);
						}
						if (r["Inactive"]!= null && !(r["Inactive"] is DBNull))
						{
							_CRProductCategory.Inactive = Convert.ToBoolean(r["Inactive"]);
						}
						if (r["CreateUser"]!= null && !(r["CreateUser"] is DBNull))
						{
							_CRProductCategory.CreateUser = Convert.ToString(r["CreateUser"]);
						}
						if (r["CreateDate"]!= null && !(r["CreateDate"] is DBNull))
						{
							_CRProductCategory.CreateDate = Convert.ToDateTime(r["CreateDate"]);
						}
						if (r["ModifyUser"]!= null && !(r["ModifyUser"] is DBNull))
						{
							_CRProductCategory.ModifyUser = Convert.ToString(r["ModifyUser"]);
						}
						if (r["ModifyDate"]!= null && !(r["ModifyDate"] is DBNull))
						{
							_CRProductCategory.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
						}
						// Stops after the first row, so if several rows share the id only the
						// first one returned is mapped.
						break;
					}
					return _CRProductCategory;
				}
				return null;
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the first row the caller's condition matches, or null when none does; the
		/// condition can use alias A, and extra matching rows are ignored.
		/// </summary>
		public ElleDor.CRProductCategory GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[CRProductCategory] A " + condition, parameters);
				
				if(dt.Rows.Count > 0)
				{
					ElleDor.CRProductCategory _CRProductCategory = new ElleDor.CRProductCategory();					foreach(DataRow r in dt.Rows)
					{
						if (r["CategoryId"]!= null && !(r["CategoryId"] is DBNull))
						{
							_CRProductCategory.CategoryId = Convert.ToInt32(r["CategoryId"]);
						}
						if (r["CategoryCode"]!= null && !(r["CategoryCode"] is DBNull))
						{
							_CRProductCategory.CategoryCode = Convert.ToString(r["CategoryCode"]);
						}
						if (r["CatergoryName"]!= null && !(r["CatergoryName"] is DBNull))
						{
							_CRProductCategory.CatergoryName = Convert.ToString(r["CatergoryName"]);
						}
						if (r["Inactive"]!= null && !(r["Inactive"] is DBNull))
						{
							_CRProductCategory.Inactive = Convert.ToBoolean(r["Inactive"]);
						}
						if (r["CreateUser"]!= null && !(r["CreateUser"] is DBNull))
						{
							_CRProductCategory.CreateUser = Convert.ToString(r["CreateUser"]);
						}
						if (r["CreateDate"]!= null && !(r["CreateDate"] is DBNull))
						{
							_CRProductCategory.CreateDate = Convert.ToDateTime(r["CreateDate"]);
						}
						if (r["ModifyUser"]!= null && !(r["ModifyUser"] is DBNull))
						{
							_CRProductCategory.ModifyUser = Convert.ToString(r["ModifyUser"]);
						}
						if (r["ModifyDate"]!= null && !(r["ModifyDate"] is DBNull))
						{
							_CRProductCategory.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
						}
						break;
					}
					return _CRProductCategory;
				}
				return null;
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Like the conditional GetObject but selecting only the listed columns and mapping through
		/// ToObject; the row-count check turns an empty result into null.
		/// </summary>
		public ElleDor.CRProductCategory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRProductCategory] A " + condition, parameters);
				
				if(dt.Rows.Count > 0)
				{
					return dt.ToObject<ElleDor.CRProductCategory>();
				}
				return null;
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Writes all eight columns including CategoryId, so the caller supplies the key value;
		/// dates go through the context's ConvertDateString before binding, whereas reads use
		/// Convert.ToDateTime.
		/// </summary>
		public bool InsertOnSubmit(string schema, ElleDor.CRProductCategory _CRProductCategory)
		{
			try
			{

				var query = @"INSERT INTO " + schema + @".[CRProductCategory](CategoryId, CategoryCode, CatergoryName, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate) VALUES(@CategoryId, @CategoryCode, @CatergoryName, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)";
				this._dataContext.ExecuteNonQuery(query, "@CategoryId", _CRProductCategory.CategoryId, "@CategoryCode", _CRProductCategory.CategoryCode, "@CatergoryName", _CRProductCategory.CatergoryName, "@Inactive", _CRProductCategory.Inactive, "@CreateUser", _CRProductCategory.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_CRProductCategory.CreateDate), "@ModifyUser", _CRProductCategory.ModifyUser, "@ModifyDate", this._dataContext.ConvertDateString(_CRProductCategory.ModifyDate));
				// Returns true whenever ExecuteNonQuery does not throw; the affected-row count is
				// not examined, and a failure reaches the caller as an exception, never as false.
				return true;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts one item per call in list order; the first exception ends the loop, so later
		/// items are not attempted, and a null list throws before any insert.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.CRProductCategory> _CRProductCategorys)
		{
			foreach(var obj in _CRProductCategorys)
			{
				this.InsertOnSubmit(schema, obj);
			}
		}


		/// <summary>
		/// Updates by primary key: CategoryId appears only in the WHERE clause and is never changed
		/// here, and the count from ExecuteNonQuery is passed back as is.
		/// </summary>
		public int Update(string schema, ElleDor.CRProductCategory _CRProductCategory)
		{
			try
			{
				var query = @"UPDATE " + schema + @".[CRProductCategory] SET CategoryCode=@CategoryCode, CatergoryName=@CatergoryName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE CategoryId=@CategoryId";
				return this._dataContext.ExecuteNonQuery(query , "@CategoryCode", _CRProductCategory.CategoryCode, "@CatergoryName", _CRProductCategory.CatergoryName, "@Inactive", _CRProductCategory.Inactive, "@CreateUser", _CRProductCategory.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_CRProductCategory.CreateDate), "@ModifyUser", _CRProductCategory.ModifyUser, "@ModifyDate", this._dataContext.ConvertDateString(_CRProductCategory.ModifyDate), "@CategoryId", _CRProductCategory.CategoryId);
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Runs Update for each item in order and discards each returned count, so an id that
		/// matches no row goes unreported.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<ElleDor.CRProductCategory> _CRProductCategorys)
		{
			foreach(var obj in _CRProductCategorys)
			{
				this.Update(schema, obj);
			}
		}

		public int Update(string schema, ElleDor.CRProductCategory _CRProductCategory, string condition)
		{
			try
			{
				var query = @"UPDATE " + schema + @".[CRProductCategory] SET CategoryId=@CategoryId, CategoryCode=@CategoryCode, CatergoryName=@CatergoryName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition;
				return this._dataContext.ExecuteNonQuery(query , "@CategoryId", _CRProductCategory.CategoryId, "@CategoryCode", _CRProductCategory.CategoryCode, "@CatergoryName", _CRProductCategory.CatergoryName, "@Inactive", _CRProductCategory.Inactive, "@CreateUser", _CRProductCategory.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_CRProductCategory.CreateDate), "@ModifyUser", _CRProductCategory.ModifyUser, "@ModifyDate", this._dataContext.ConvertDateString(_CRProductCategory.ModifyDate));
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes by id and returns the result of ExecuteNonQuery unchanged.
		/// </summary>
		public int DeleteOnSubmit(string schema, int CategoryId)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProductCategory] WHERE CategoryId=@CategoryId", "@CategoryId", CategoryId);
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Only the object's CategoryId is read; its other properties take no part in the match.
		/// </summary>
		public int DeleteOnSubmit(string schema, ElleDor.CRProductCategory _CRProductCategory)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProductCategory] WHERE CategoryId=@CategoryId", "@CategoryId", _CRProductCategory.CategoryId);
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// No alias is declared here, so the condition names columns directly; an empty condition
		/// deletes every row of the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProductCategory] " + condition, parameters);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes item by item through the object overload; a null list throws at once, and a null
		/// element throws when its CategoryId is read, leaving later items untouched.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.CRProductCategory> _CRProductCategorys)
		{
			foreach(var obj in _CRProductCategorys)
			{
				this.DeleteOnSubmit(schema, obj);
			}
		}
	}
}
