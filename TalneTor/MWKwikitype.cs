/*
 * Maps rows of the WKWikiType table, in a schema the caller names, to ElleDor.WKWikiType objects
 * and back, through an injected IDataContext. Read methods build SELECT text from the schema, the
 * table and optional caller-supplied condition or column text. They run it through GetData or
 * GetDataRows, then either copy each column by hand or hand the table to the ToList/ToObject
 * extensions. Write methods build INSERT, UPDATE and DELETE text with named parameters and run it
 * with ExecuteNonQuery, after passing both date fields through ConvertDateString. The batch
 * methods call the single-row methods once per list item, and the data context set in the
 * constructor is the only state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
namespace TalneTor
{
	/// <summary>
	/// Repository for WKWikiType rows; every method takes the schema as raw text and puts it
	/// straight in front of the bracketed table name.
	/// </summary>
	public class MWKwikitype : IWKwikitype
    {
		/// <summary>
		/// Set once by the constructor and used by every query; this class never disposes it.
		/// </summary>
		private IDataContext _dataContext;
		public MWKwikitype(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		#region GetDatatable
		/// <summary>
		/// Returns every column and row of the table with no filter or ordering.
		/// </summary>
		public DataTable GetDataTable(string schema)
        {
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[WKWikiType]");
			}
			catch
			{
				throw;
			}
	    }
		/// <summary>
		/// The condition text follows the table name after one space, so it must start with its own
		/// clause such as WHERE or ORDER BY. No alias is declared here, so a condition written for
		/// the A alias of the other overloads will not match.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[WKWikiType] " + condition, parameters);
			}
			catch
			{
				throw;		
			}
	    }
		#endregion
		#region GetListObject
        public List<ElleDor.WKWikiType> GetListObject(string schema)
        {
			try
			{
				// Each row becomes a new object; a column holding DBNull is skipped, so that
				// property keeps the default of a freshly built object.
				var dt =_dataContext.GetData("SELECT * FROM " +schema+ ".[WKWikiType]");
				List<ElleDor.WKWikiType> lst = new List< ElleDor.WKWikiType >();
				ElleDor.WKWikiType obj;
 
			    foreach (DataRow dr in dt.Rows)
			    {
					obj = new ElleDor.WKWikiType();
					// The DataRow indexer throws if the column is missing from the result, so the
					// table must expose all nine column names. The (Guid) casts further down throw
					// InvalidCastException unless the column comes back as a Guid.
					if (dr["WikiTypeId"] != null && dr["WikiTypeId"] != DBNull.Value)
					{
						obj.WikiTypeId = (Guid)dr["WikiTypeId"];
					}
					if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
					{
						obj.TypeName = Convert.ToString(dr["TypeName"]);
					}
					if (dr["Description"] != null && dr["Description"] != DBNull.Value)
					{
						obj.Description = Convert.ToString(dr["Description"]);
					}
					if (dr["FK_WikiTypeParent"] != null && dr["FK_WikiTypeParent"] != DBNull.Value)
					{
						obj.FK_WikiTypeParent = (Guid)dr["FK_WikiTypeParent"];
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						obj.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						obj.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						obj.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					lst.Add(obj);
			    }
				return lst;
			}
			catch
			{
				throw;
			}
		}
		public List<ElleDor.WKWikiType> GetListObject(string schema, string condition, params object[] parameters)
        {
			try
			{
				// The table is aliased A, so the condition can refer to columns as A.Name or add
				// joins; SELECT A.* keeps joined tables' columns out of the result.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[WKWikiType] A " + condition, parameters);
				List<ElleDor.WKWikiType> lst = new List<ElleDor.WKWikiType>();
				ElleDor.WKWikiType obj;
				foreach (DataRow dr in dt.Rows)
				{
					obj = new ElleDor.WKWikiType();
					if (dr["WikiTypeId"] != null && dr["WikiTypeId"] != DBNull.Value)
					{
						obj.WikiTypeId = (Guid)dr["WikiTypeId"];
					}
					if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
					{
						obj.TypeName = Convert.ToString(dr["TypeName"]);
					}
					if (dr["Description"] != null && dr["Description"] != DBNull.Value)
					{
						obj.Description = Convert.ToString(dr["Description"]);
					}
					if (dr["FK_WikiTypeParent"] != null && dr["FK_WikiTypeParent"] != DBNull.Value)
					{
						obj.FK_WikiTypeParent = (Guid)dr["FK_WikiTypeParent"];
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						obj.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						obj.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						obj.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					lst.Add(obj);
				}
				return lst;
			}
			catch
			{
				throw;
			}
	    }
        public List<ElleDor.WKWikiType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging is used only when take is positive. For example, take 10 and skip 20
                // calls GetDataRows with skip 20 and take 10, while take 0 with any skip reads the
                // whole result through GetData and ignores skip.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns text is placed as-is after SELECT and may use the A alias;
                    // properties whose columns are left out are not filled from this row.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[WKWikiType] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[WKWikiType] A " + condition, skip, take, parameters);
                }
                // The object building here is left to the ToList extension on DataTable instead of
                // the hand-written column copy used above.
                return dt.ToList<ElleDor.WKWikiType>();
            }
            catch
            {
                throw;
            }
        }
		#endregion
		#region GetObject
		public ElleDor.WKWikiType GetObject(string schema, Guid WikiTypeId)
        {
			try
			{
				// Parameters go to GetData as a name followed by its value, here one pair for the
				// id.
				DataTable dt =_dataContext.GetData("SELECT * FROM " +schema+ ".[WKWikiType] where WikiTypeId=@WikiTypeId", "@WikiTypeId",WikiTypeId);
			    if (dt.Rows.Count > 0)
			    {
					ElleDor.WKWikiType _WKWikiType = new ElleDor.WKWikiType();
 
			        // The loop copies only the first row and then breaks, so if more rows came
			        // back the rest are ignored.
			        foreach (DataRow dr in dt.Rows)
			        {
					     if (dr["WikiTypeId"] != null && dr["WikiTypeId"] != DBNull.Value)
					     {
					      	 _WKWikiType.WikiTypeId = (Guid)dr["WikiTypeId"];
					     }
					     if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
					     {
					      	 _WKWikiType.TypeName = Convert.ToString(dr["TypeName"]);
					     }
					     if (dr["Description"] != null && dr["Description"] != DBNull.Value)
					     {
					      	 _WKWikiType.Description = Convert.ToString(dr["Description"]);
					     }
					     if (dr["FK_WikiTypeParent"] != null && dr["FK_WikiTypeParent"] != DBNull.Value)
					     {
					      	 _WKWikiType.FK_WikiTypeParent = (Guid)dr["FK_WikiTypeParent"];
					     }
					     if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					     {
					      	 _WKWikiType.CreateUser = Convert.ToString(dr["CreateUser"]);
					     }
					     if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					     {
					      	 _WKWikiType.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					     }
					     if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					     {
					      	 _WKWikiType.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					     }
					     if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					     {
					      	 _WKWikiType.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					     }
					     if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					     {
					      	 _WKWikiType.Inactive = Convert.ToBoolean(dr["Inactive"]);
					     }
						break;
			        }
					return _WKWikiType;
			    }
				// No matching row gives null rather than an empty object, so callers must check
				// for null.
				return null;
			}
			catch
			{
				throw;
			}
		}
		public ElleDor.WKWikiType GetObject(string schema, string condition, params object[] parameters)
        {
			try
			{
				// Same first-row-only mapping as the id lookup; which row is first depends on any
				// ORDER BY the condition carries.
				DataTable dt =_dataContext.GetData("SELECT A.* FROM " +schema+ ".[WKWikiType] A "   + condition, parameters);
			    if (dt.Rows.Count > 0)
			    {
					ElleDor.WKWikiType _WKWikiType = new ElleDor.WKWikiType();
 
					 foreach (DataRow dr in dt.Rows)
					 {
					     if (dr["WikiTypeId"] != null && dr["WikiTypeId"] != DBNull.Value)
					     {
					      	 _WKWikiType.WikiTypeId = (Guid)dr["WikiTypeId"];
					     }
					     if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
					     {
					      	 _WKWikiType.TypeName = Convert.ToString(dr["TypeName"]);
					     }
					     if (dr["Description"] != null && dr["Description"] != DBNull.Value)
					     {
					      	 _WKWikiType.Description = Convert.ToString(dr["Description"]);
					     }
					     if (dr["FK_WikiTypeParent"] != null && dr["FK_WikiTypeParent"] != DBNull.Value)
					     {
					      	 _WKWikiType.FK_WikiTypeParent = (Guid)dr["FK_WikiTypeParent"];
					     }
					     if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					     {
					      	 _WKWikiType.CreateUser = Convert.ToString(dr["CreateUser"]);
					     }
					     if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					     {
					      	 _WKWikiType.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					     }
					     if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					     {
					      	 _WKWikiType.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					     }
					     if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					     {
					      	 _WKWikiType.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					     }
					     if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					     {
					      	 _WKWikiType.Inactive = Convert.ToBoolean(dr["Inactive"]);
					     }
						break;
					 }
					return _WKWikiType;
			    }
				return null;
			}
			catch
			{
				throw;
			}
	    }
		/// <summary>
		/// Returns null on an empty result; otherwise the ToObject extension builds the object from
		/// the selected columns only.
		/// </summary>
		public ElleDor.WKWikiType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[WKWikiType] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ElleDor.WKWikiType>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
		#endregion
		#region InsertOnSubmit
		public bool InsertOnSubmit(string schema, ElleDor.WKWikiType _WKWikiType)
        {
			try
			{
				// All nine columns are written, including WikiTypeId, so the caller must set the
				// id before inserting; none is generated here.
				string sqlQuery = "INSERT INTO " +schema+ ".[WKWikiType](WikiTypeId, TypeName, Description, FK_WikiTypeParent, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive) VALUES(@WikiTypeId, @TypeName, @Description, @FK_WikiTypeParent, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive)";
				// Name/value pairs in the same order as the VALUES list; CreateDate and ModifyDate
				// go through ConvertDateString first, while the other values are passed unchanged.
				_dataContext.ExecuteNonQuery(sqlQuery,"@WikiTypeId", _WKWikiType.WikiTypeId,"@TypeName", _WKWikiType.TypeName,"@Description", _WKWikiType.Description,"@FK_WikiTypeParent", _WKWikiType.FK_WikiTypeParent,"@CreateUser", _WKWikiType.CreateUser,"@CreateDate", _dataContext.ConvertDateString(_WKWikiType.CreateDate),"@ModifyUser", _WKWikiType.ModifyUser,"@ModifyDate", _dataContext.ConvertDateString(_WKWikiType.ModifyDate),"@Inactive", _WKWikiType.Inactive);
 
				// True is returned whenever ExecuteNonQuery does not throw; its return value is
				// not checked, so a failure shows up only as an exception.
				return true;
			}
			catch
			{
				throw;
			}
	    }
 
		/// <summary>
		/// Each item is a separate InsertOnSubmit call with no shared transaction here; if one
		/// throws, the loop stops and the items before it are not undone by this method.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.WKWikiType> _WKWikiTypes)
        {
			foreach (ElleDor.WKWikiType _WKWikiType in _WKWikiTypes)
			{
				InsertOnSubmit(schema, _WKWikiType);
			}
		}
		#endregion
		#region UpdateOnSubmit
		/// <summary>
		/// The row is found by WikiTypeId, which is left out of SET; every other column, CreateUser
		/// and CreateDate included, is overwritten from the object.
		/// </summary>
		public int Update(string schema, ElleDor.WKWikiType _WKWikiType)
        {
			try
			{
				string sqlQuery = "UPDATE "+schema+".[WKWikiType] SET TypeName=@TypeName, Description=@Description, FK_WikiTypeParent=@FK_WikiTypeParent, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE WikiTypeId=@WikiTypeId";
				// Returns the integer that ExecuteNonQuery reports, with the id pair passed last
				// to match its use in WHERE.
				return _dataContext.ExecuteNonQuery(sqlQuery,"@TypeName", _WKWikiType.TypeName,"@Description", _WKWikiType.Description,"@FK_WikiTypeParent", _WKWikiType.FK_WikiTypeParent,"@CreateUser", _WKWikiType.CreateUser,"@CreateDate", _dataContext.ConvertDateString(_WKWikiType.CreateDate),"@ModifyUser", _WKWikiType.ModifyUser,"@ModifyDate", _dataContext.ConvertDateString(_WKWikiType.ModifyDate),"@Inactive", _WKWikiType.Inactive,"@WikiTypeId", _WKWikiType.WikiTypeId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// One Update call per item; the counts each call returns are discarded, and an exception
		/// stops the remaining items.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<ElleDor.WKWikiType> _WKWikiTypes)
        {
			foreach (ElleDor.WKWikiType _WKWikiType in _WKWikiTypes)
			{
				Update(schema, _WKWikiType);		
			}
		}

		/// <summary>
		/// Unlike the id-based Update, WikiTypeId is in SET and the rows come from the caller's
		/// condition. Every row the condition matches gets the same nine values, and only these
		/// nine named parameters are passed, so the condition cannot bind parameters of its own.
		/// </summary>
		public int Update(string schema, ElleDor.WKWikiType _WKWikiType, string condition)
		{
			try
			{
				string sqlQuery = "UPDATE "+schema+".[WKWikiType] SET WikiTypeId=@WikiTypeId, TypeName=@TypeName, Description=@Description, FK_WikiTypeParent=@FK_WikiTypeParent, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + condition;
				return _dataContext.ExecuteNonQuery(sqlQuery,"@WikiTypeId", _WKWikiType.WikiTypeId,"@TypeName", _WKWikiType.TypeName,"@Description", _WKWikiType.Description,"@FK_WikiTypeParent", _WKWikiType.FK_WikiTypeParent,"@CreateUser", _WKWikiType.CreateUser,"@CreateDate", _dataContext.ConvertDateString(_WKWikiType.CreateDate),"@ModifyUser", _WKWikiType.ModifyUser,"@ModifyDate", _dataContext.ConvertDateString(_WKWikiType.ModifyDate),"@Inactive", _WKWikiType.Inactive);
			}
			catch
			{
				throw;
			}
		}
		#endregion
		#region DeleteOnSubmit
		/// <summary>
		/// Deletes by id alone and returns the integer from ExecuteNonQuery.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid WikiTypeId)
        {
			try
			{
				string sqlQuery = "DELETE FROM "+schema+".[WKWikiType] WHERE WikiTypeId=@WikiTypeId";
				return _dataContext.ExecuteNonQuery(sqlQuery,"@WikiTypeId", WikiTypeId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the object's WikiTypeId is used to pick the row; its other fields are ignored.
		/// </summary>
		public int DeleteOnSubmit(string schema, ElleDor.WKWikiType _WKWikiType)
        {
			try
			{
				string sqlQuery = "DELETE FROM "+schema+".[WKWikiType] WHERE WikiTypeId=@WikiTypeId";
				return _dataContext.ExecuteNonQuery(sqlQuery,"@WikiTypeId", _WKWikiType.WikiTypeId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// With an empty condition the statement has no WHERE clause and applies to the whole
		/// table; parameters are passed through unchanged.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
			try
			{
				string sqlQuery = "DELETE FROM "+schema+".[WKWikiType] " + condition;
				return _dataContext.ExecuteNonQuery(sqlQuery, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes item by item through the object overload, stopping at the first exception with
		/// no rollback in this method.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.WKWikiType> _WKWikiTypes)
        {
			foreach (ElleDor.WKWikiType _WKWikiType in _WKWikiTypes)
			{
				DeleteOnSubmit(schema, _WKWikiType);
			}
		}
		#endregion



	}
}
