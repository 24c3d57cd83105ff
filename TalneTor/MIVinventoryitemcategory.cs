/*
 * Maps the IVInventoryItemCategory table, in whatever schema name the caller passes, to and from
 * IVInventoryItemCategory objects through the IDataContext given at construction. Read methods
 * build a SELECT and get a DataTable from GetData or GetDataRows. They then return that table as
 * it is, copy its columns by hand into objects, or pass it to the ToList and ToObject extensions.
 * Write methods build INSERT, UPDATE or DELETE text and run it with ExecuteNonQuery, binding
 * values as an object array of alternating name and value entries. The batch methods loop over the
 * single-row ones, one database call per item, and every catch block rethrows, so errors reach the
 * caller unchanged.
 */
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System;
using ElleDor;
using TalneTor;
namespace TalneTor
{
    public  class MIVinventoryitemcategory : IIVinventoryitemcategory
    {
		/// <summary>
		/// Set once by the constructor and used by every query and command in the class.
		/// </summary>
		private IDataContext _dataContext;
        public MIVinventoryitemcategory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }		
		
		/// <summary>
		/// Returns every row and column of the table with no filter. The schema is joined into the
		/// SQL text as written, not bound as a parameter, so it has to be a name the database
		/// accepts in front of the bracketed table name.
		/// </summary>
		public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable Results= _dataContext.GetData("SELECT * FROM "+schema+".[IVInventoryItemCategory]");
                return Results;
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// The condition is appended straight after the table name with no alias, so it must carry
		/// its own keyword, such as WHERE, and cannot refer to A as the GetListObject and GetObject
		/// overloads can. The parameters go to GetData unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable Results= _dataContext.GetData("SELECT * FROM "+schema+".[IVInventoryItemCategory] "+condition, parameters);
                return Results;
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// Copies each row into a new IVInventoryItemCategory field by field. An empty table gives
		/// an empty list, not null.
		/// </summary>
		public List<IVInventoryItemCategory> GetListObject(string schema)
		{
			try
			{
				DataTable dtb = _dataContext.GetData("SELECT * FROM "+schema+".[IVInventoryItemCategory]");
				List<IVInventoryItemCategory> _IVInventoryItemCategorys = new List<IVInventoryItemCategory>();
				foreach (DataRow dr in dtb.Rows)
				{
					IVInventoryItemCategory _IVInventoryItemCategory = new IVInventoryItemCategory();
					// A column holding DBNull is skipped, so that property keeps the value a new
					// object starts with. The direct cast needs the column to hold a Guid and
					// throws InvalidCastException otherwise, while the Convert calls below attempt
					// a conversion instead.
					if (dr["CategoryId"] != null && dr["CategoryId"] != DBNull.Value) { _IVInventoryItemCategory.CategoryId = (Guid)dr["CategoryId"]; } 
					if (dr["CategoryCode"] != null && dr["CategoryCode"] != DBNull.Value) { _IVInventoryItemCategory.CategoryCode = Convert.ToString(dr["CategoryCode"]); } 
					if (dr["CategoryName"] != null && dr["CategoryName"] != DBNull.Value) { _IVInventoryItemCategory.CategoryName = Convert.ToString(dr["CategoryName"]); } 
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { _IVInventoryItemCategory.Inactive = Convert.ToBoolean(dr["Inactive"]); } 
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { _IVInventoryItemCategory.CreateUser = Convert.ToString(dr["CreateUser"]); } 
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { _IVInventoryItemCategory.CreateDate = Convert.ToDateTime(dr["CreateDate"]); } 
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { _IVInventoryItemCategory.ModifyUser = Convert.ToString(dr["ModifyUser"]); } 
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { _IVInventoryItemCategory.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); } 
					if (dr["Description"] != null && dr["Description"] != DBNull.Value) { _IVInventoryItemCategory.Description = Convert.ToString(dr["Description"]); } 
					_IVInventoryItemCategorys.Add(_IVInventoryItemCategory);
				}
				return _IVInventoryItemCategorys;
			}
			catch 
			{ 
				throw; 
			}
		}
		
		/// <summary>
		/// Uses the same mapping as the unfiltered overload, but the table is aliased A, so the
		/// condition may use A.column, joins or ORDER BY. Every matching row is mapped and
		/// returned.
		/// </summary>
		public List<IVInventoryItemCategory> GetListObject(string schema ,string condition, params object[] parameters)
		{
			try
			{
				DataTable dtb = _dataContext.GetData("SELECT A.* FROM "+schema+".[IVInventoryItemCategory] A "+condition, parameters);
				List<IVInventoryItemCategory> _IVInventoryItemCategorys = new List<IVInventoryItemCategory>();
				foreach (DataRow dr in dtb.Rows)
				{
					IVInventoryItemCategory _IVInventoryItemCategory = new IVInventoryItemCategory();
					if (dr["CategoryId"] != null && dr["CategoryId"] != DBNull.Value) { _IVInventoryItemCategory.CategoryId = (Guid)dr["CategoryId"]; } 
					if (dr["CategoryCode"] != null && dr["CategoryCode"] != DBNull.Value) { _IVInventoryItemCategory.CategoryCode = Convert.ToString(dr["CategoryCode"]); } 
					if (dr["CategoryName"] != null && dr["CategoryName"] != DBNull.Value) { _IVInventoryItemCategory.CategoryName = Convert.ToString(dr["CategoryName"]); } 
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { _IVInventoryItemCategory.Inactive = Convert.ToBoolean(dr["Inactive"]); } 
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { _IVInventoryItemCategory.CreateUser = Convert.ToString(dr["CreateUser"]); } 
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { _IVInventoryItemCategory.CreateDate = Convert.ToDateTime(dr["CreateDate"]); } 
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { _IVInventoryItemCategory.ModifyUser = Convert.ToString(dr["ModifyUser"]); } 
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { _IVInventoryItemCategory.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); } 
					if (dr["Description"] != null && dr["Description"] != DBNull.Value) { _IVInventoryItemCategory.Description = Convert.ToString(dr["Description"]); } 
					_IVInventoryItemCategorys.Add(_IVInventoryItemCategory);
				}
				return _IVInventoryItemCategorys;
			}
			catch 
			{ 
				throw; 
			}
		}
    /// <summary>
    /// Returns only the requested columns, mapped by the ToList extension. The columns text is
    /// inserted as written, so it must name real columns and may use the A alias.
    /// </summary>
    public List<ElleDor.IVInventoryItemCategory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dtb;
                // A take of zero or below fetches every matching row and drops skip, so take 0
                // with skip 20 goes to GetData. A positive take, such as take 10 with skip 20,
                // goes to GetDataRows with skip and take passed in that order.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVInventoryItemCategory] A " + condition, parameters);
                }
                else
                {
                    dtb = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVInventoryItemCategory] A " + condition, skip, take, parameters);
                }
                return dtb.ToList<ElleDor.IVInventoryItemCategory>();
            }
            catch
            {
                throw;
            }
        }
		
		public IVInventoryItemCategory GetObject(string schema , Guid CategoryId)
		{
			try
			{
				IVInventoryItemCategory _IVInventoryItemCategory = new IVInventoryItemCategory();
				DataTable dtb = _dataContext.GetData("SELECT * FROM "+schema+".[IVInventoryItemCategory] where CategoryId=@CategoryId", new object[] { "@CategoryId", CategoryId });
				if (dtb.Rows.Count > 0)
				{
					// The break keeps only the first row's values, so if several rows shared a
					// CategoryId, only the first one returned would be mapped.
					foreach (DataRow dr in dtb.Rows)
					{
						if (dr["CategoryId"] != null && dr["CategoryId"] != DBNull.Value) { _IVInventoryItemCategory.CategoryId = (Guid)dr["CategoryId"]; } 
						if (dr["CategoryCode"] != null && dr["CategoryCode"] != DBNull.Value) { _IVInventoryItemCategory.CategoryCode = Convert.ToString(dr["CategoryCode"]); } 
						if (dr["CategoryName"] != null && dr["CategoryName"] != DBNull.Value) { _IVInventoryItemCategory.CategoryName = Convert.ToString(dr["CategoryName"]); } 
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { _IVInventoryItemCategory.Inactive = Convert.ToBoolean(dr["Inactive"]); } 
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { _IVInventoryItemCategory.CreateUser = Convert.ToString(dr["CreateUser"]); } 
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { _IVInventoryItemCategory.CreateDate = Convert.ToDateTime(dr["CreateDate"]); } 
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { _IVInventoryItemCategory.ModifyUser = Convert.ToString(dr["ModifyUser"]); } 
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { _IVInventoryItemCategory.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); } 
						if (dr["Description"] != null && dr["Description"] != DBNull.Value) { _IVInventoryItemCategory.Description = Convert.ToString(dr["Description"]); } 
						break;
					}
					return _IVInventoryItemCategory;
				}
				else
				{
					return null;
				}
			}
			catch 
			{ 
				throw; 
			}
		}

		/// <summary>
		/// Returns the first row matched by the condition, mapped the same way, or null when
		/// nothing matches. Without an ORDER BY in the condition, the database decides which row
		/// comes first.
		/// </summary>
		public IVInventoryItemCategory GetObject(string schema , string condition, params object[] parameters)
		{
			try
			{
				IVInventoryItemCategory _IVInventoryItemCategory = new IVInventoryItemCategory();
				DataTable dtb = _dataContext.GetData("SELECT A.* FROM "+schema+".[IVInventoryItemCategory] A "+condition, parameters);
				if (dtb.Rows.Count > 0)
				{
					foreach (DataRow dr in dtb.Rows)
					{
						if (dr["CategoryId"] != null && dr["CategoryId"] != DBNull.Value) { _IVInventoryItemCategory.CategoryId = (Guid)dr["CategoryId"]; } 
						if (dr["CategoryCode"] != null && dr["CategoryCode"] != DBNull.Value) { _IVInventoryItemCategory.CategoryCode = Convert.ToString(dr["CategoryCode"]); } 
						if (dr["CategoryName"] != null && dr["CategoryName"] != DBNull.Value) { _IVInventoryItemCategory.CategoryName = Convert.ToString(dr["CategoryName"]); } 
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { _IVInventoryItemCategory.Inactive = Convert.ToBoolean(dr["Inactive"]); } 
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { _IVInventoryItemCategory.CreateUser = Convert.ToString(dr["CreateUser"]); } 
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { _IVInventoryItemCategory.CreateDate = Convert.ToDateTime(dr["CreateDate"]); } 
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { _IVInventoryItemCategory.ModifyUser = Convert.ToString(dr["ModifyUser"]); } 
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { _IVInventoryItemCategory.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); } 
						if (dr["Description"] != null && dr["Description"] != DBNull.Value) { _IVInventoryItemCategory.Description = Convert.ToString(dr["Description"]); } 
						break;
					}
					return _IVInventoryItemCategory;
				}
				else
				{
					return null;
				}
			}
			catch 
			{ 
				throw; 
			}
		}	
    /// <summary>
    /// Fetches only the named columns and maps them with the ToObject extension. The row count is
    /// checked first, so an empty result gives null.
    /// </summary>
    public ElleDor.IVInventoryItemCategory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVInventoryItemCategory] A " + condition, parameters);
                if (dtb.Rows.Count > 0)
                {
                    return dtb.ToObject<ElleDor.IVInventoryItemCategory>();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Writes every property, including CategoryId, so the caller must set the key before
		/// inserting. Both dates pass through ConvertDateString before binding. Returns true
		/// whenever ExecuteNonQuery returns, so a failed insert shows up only as an exception.
		/// </summary>
		public bool InsertOnSubmit(string schema,IVInventoryItemCategory _IVInventoryItemCategory)
		{
			try
			{
				int out_put = _dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[IVInventoryItemCategory](CategoryId, CategoryCode, CategoryName, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, Description) VALUES(@CategoryId, @CategoryCode, @CategoryName, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Description)",new object[] { "@CategoryId", _IVInventoryItemCategory.CategoryId, "@CategoryCode", _IVInventoryItemCategory.CategoryCode, "@CategoryName", _IVInventoryItemCategory.CategoryName, "@Inactive", _IVInventoryItemCategory.Inactive, "@CreateUser", _IVInventoryItemCategory.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVInventoryItemCategory.CreateDate), "@ModifyUser", _IVInventoryItemCategory.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVInventoryItemCategory.ModifyDate), "@Description", _IVInventoryItemCategory.Description});
				return true ;
			}
			catch 
			{ 
				throw; 
			}
		}

		/// <summary>
		/// Inserts items one at a time in list order. An exception on one item ends the loop, so
		/// later items are not attempted while earlier ones have already been sent. A null list
		/// throws at the foreach.
		/// </summary>
		public void InsertAllSubmit(string schema,List<IVInventoryItemCategory> _IVInventoryItemCategorys)
		{
			foreach (IVInventoryItemCategory _IVInventoryItemCategory in _IVInventoryItemCategorys)
			{
				InsertOnSubmit(schema,_IVInventoryItemCategory);
			}
		}
		/// <summary>
		/// Overwrites every column except CategoryId in the row whose CategoryId matches the
		/// object's. Returns the count that ExecuteNonQuery reports.
		/// </summary>
		public int Update(string schema,IVInventoryItemCategory _IVInventoryItemCategory)
		{
			try
			{
				int out_put = _dataContext.ExecuteNonQuery("UPDATE "+schema+".[IVInventoryItemCategory] SET CategoryCode=@CategoryCode, CategoryName=@CategoryName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Description=@Description WHERE CategoryId=@CategoryId",new object[] { "@CategoryCode", _IVInventoryItemCategory.CategoryCode, "@CategoryName", _IVInventoryItemCategory.CategoryName, "@Inactive", _IVInventoryItemCategory.Inactive, "@CreateUser", _IVInventoryItemCategory.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVInventoryItemCategory.CreateDate), "@ModifyUser", _IVInventoryItemCategory.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVInventoryItemCategory.ModifyDate), "@Description", _IVInventoryItemCategory.Description, "@CategoryId", _IVInventoryItemCategory.CategoryId});
				return out_put ;
			}
			catch 
			{ 
				throw; 
			}
		}

		/// <summary>
		/// Updates each item by its key in list order and discards the counts, so the caller cannot
		/// tell which items matched a row.
		/// </summary>
		public void UpdateAllSubmit(string schema,List<IVInventoryItemCategory> _IVInventoryItemCategorys)
		{
			foreach (IVInventoryItemCategory _IVInventoryItemCategory in _IVInventoryItemCategorys)
			{
				Update(schema,_IVInventoryItemCategory);
			}
		}

		/// <summary>
		/// Unlike the keyed Update, this overload also writes CategoryId and takes its WHERE clause
		/// from the condition, with no alias available. The method has no parameter array, so the
		/// condition can refer only to the names bound here or to literals. An empty condition
		/// leaves the UPDATE without a WHERE, and every row gets these values.
		/// </summary>
		public int Update(string schema,IVInventoryItemCategory _IVInventoryItemCategory ,string condition)
		{
			try
			{
				int out_put = _dataContext.ExecuteNonQuery("UPDATE "+schema+".[IVInventoryItemCategory] SET CategoryId=@CategoryId, CategoryCode=@CategoryCode, CategoryName=@CategoryName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Description=@Description "+condition,new object[] { "@CategoryId", _IVInventoryItemCategory.CategoryId, "@CategoryCode", _IVInventoryItemCategory.CategoryCode, "@CategoryName", _IVInventoryItemCategory.CategoryName, "@Inactive", _IVInventoryItemCategory.Inactive, "@CreateUser", _IVInventoryItemCategory.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVInventoryItemCategory.CreateDate), "@ModifyUser", _IVInventoryItemCategory.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVInventoryItemCategory.ModifyDate), "@Description", _IVInventoryItemCategory.Description});
				return out_put ;
			}
			catch 
			{ 
				throw; 
			}
		}

		/// <summary>
		/// Deletes by key alone and returns the count that ExecuteNonQuery reports.
		/// </summary>
		public int DeleteOnSubmit(string schema,Guid CategoryId)
		{
			try
			{
				int out_put = _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[IVInventoryItemCategory] WHERE CategoryId=@CategoryId",new object[] { "@CategoryId", CategoryId });
				return out_put ;
			}
			catch 
			{ 
				throw; 
			}
		}
		
        /// <summary>
        /// Only the object's CategoryId chooses the row; its other properties play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema,IVInventoryItemCategory _IVInventoryItemCategory)
        {
			try
			{
				int out_put = _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[IVInventoryItemCategory] WHERE CategoryId=@CategoryId",new object[] { "@CategoryId", _IVInventoryItemCategory.CategoryId });
				return out_put ;
			}
			catch 
			{ 
				throw; 
			}
        }
		/// <summary>
		/// The condition follows the table name with no alias. An empty condition makes a DELETE
		/// with no WHERE, which removes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema ,string condition, params object[] parameters)
		{
			try
			{
				int out_put = _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[IVInventoryItemCategory] "+condition, parameters);
				return out_put ;
			}
			catch 
			{ 
				throw; 
			}
		}

        /// <summary>
        /// Deletes each item by its CategoryId in list order. As in the other batch methods, an
        /// exception stops the loop, and no counts are returned.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVInventoryItemCategory> _IVInventoryItemCategorys)
        {
            foreach (IVInventoryItemCategory _IVInventoryItemCategory in _IVInventoryItemCategorys)
            {
                DeleteOnSubmit(schema, _IVInventoryItemCategory);
            }   
        }
    }
}
