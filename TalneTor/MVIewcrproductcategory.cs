/*
 * Queries the view_CRProductCategory view in a caller-named schema through the injected data
 * context and returns a DataTable, a typed list or a single view_CRProductCategory. The SQL is
 * formed by joining the schema, the bracketed view name and an optional condition, and the
 * parameters are handed on unchanged. The GetListObject and GetObject methods map ten columns
 * property by property, including CRFullName and MDFullName, and leave properties at their
 * defaults when a value is null. The Limit methods take a caller-written column list and map it
 * through the ToList and ToObject extensions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using MongoDB.Driver;
namespace TalneTor
{
	public class MVIewcrproductcategory : IVIewcrproductcategory
	{	
		/// <summary>
		/// Supplied by the constructor and read by all query methods, so every call goes through
		/// the same data context.
		/// </summary>
		private IDataContext _dataContext;
		#region Constructor
		public MVIewcrproductcategory(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		#endregion

		#region GetDataTable
		/// <summary>
		/// Lấy dữ liệu trả về dạng data table
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <returns>System.Data.DataTable</returns>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				// Given schema "dbo", the query becomes SELECT * FROM dbo.[view_CRProductCategory]
				// and returns every row and column.
				var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRProductCategory]");
				return data;

			}
			catch
			{
				// The bare throw passes the original exception up with its stack trace intact.
				throw;
			}
		}
		/// <summary>
		/// Lấy dữ liệu trả về dạng data table
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <returns>System.Data.DataTable</returns>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition follows the view name with no alias, so it must be a complete
				// clause using unqualified column names, such as "WHERE CategoryCode = @0".
				var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRProductCategory] " + condition, parameters);
				return data;
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region GetListObject
		public List<ElleDor.view_CRProductCategory> GetListObject(string schema)
		{
			try
			{
				var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRProductCategory]");
				var lst = new List<ElleDor.view_CRProductCategory>();
				// An empty result produces an empty list, because objects are created only inside
				// this loop.
				foreach (DataRow row in data.Rows)
				{
					var item = new ElleDor.view_CRProductCategory();
					// Each column goes through the same guard: null or DBNull leaves the property
					// at its default. A column absent from the view makes the DataRow indexer
					// throw, so the view must return all ten names read here.
					if (row["CategoryId"] != null && row["CategoryId"] != DBNull.Value)
					{
						item.CategoryId = Convert.ToInt32(row["CategoryId"]);
					}//End if
					if (row["CategoryCode"] != null && row["CategoryCode"] != DBNull.Value)
					{
						item.CategoryCode = Convert.ToString(row["CategoryCode"]);
					}//End if
					// The column is read as CatergoryName, spelled exactly as written here. The
					// view's column must match that spelling, or the indexer throws.
					if (row["CatergoryName"] != null && row["CatergoryName"] != DBNull.Value)
					{
						item.CatergoryName = Convert.ToString(row["CatergoryName"]);
					}//End if
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						// Convert.ToBoolean throws on values it cannot interpret, such as an
						// arbitrary string, and the error reaches the caller.
						item.Inactive = Convert.ToBoolean(row["Inactive"]);
					}//End if
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						item.CreateUser = Convert.ToString(row["CreateUser"]);
					}//End if
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}//End if
					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
					{
						item.ModifyUser = Convert.ToString(row["ModifyUser"]);
					}//End if
					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
					{
						item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					}//End if
					if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
					{
						item.CRFullName = Convert.ToString(row["CRFullName"]);
					}//End if
					if (row["MDFullName"] != null && row["MDFullName"] != DBNull.Value)
					{
						item.MDFullName = Convert.ToString(row["MDFullName"]);
					}//End if
					lst.Add(item);
				}//End foreach
				return lst;
			}
			catch
			{
				throw;
			}
		}
		public List<ElleDor.view_CRProductCategory> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Unlike the DataTable overload, this query aliases the view as A, so the
				// condition may use names such as A.CategoryId.
				var data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRProductCategory] A " + condition, parameters);
				var lst = new List<ElleDor.view_CRProductCategory>();
				foreach (DataRow row in data.Rows)
				{
					var item = new ElleDor.view_CRProductCategory();
					if (row["CategoryId"] != null && row["CategoryId"] != DBNull.Value)
					{
						item.CategoryId = Convert.ToInt32(row["CategoryId"]);
					}//End if
					if (row["CategoryCode"] != null && row["CategoryCode"] != DBNull.Value)
					{
						item.CategoryCode = Convert.ToString(row["CategoryCode"]);
					}//End if
					if (row["CatergoryName"] != null && row["CatergoryName"] != DBNull.Value)
					{
						item.CatergoryName = Convert.ToString(row["CatergoryName"]);
					}//End if
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						item.Inactive = Convert.ToBoolean(row["Inactive"]);
					}//End if
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						item.CreateUser = Convert.ToString(row["CreateUser"]);
					}//End if
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}//End if
					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
					{
						item.ModifyUser = Convert.ToString(row["ModifyUser"]);
					}//End if
					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
					{
						item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					}//End if
					if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
					{
						item.CRFullName = Convert.ToString(row["CRFullName"]);
					}//End if
					if (row["MDFullName"] != null && row["MDFullName"] != DBNull.Value)
					{
						item.MDFullName = Convert.ToString(row["MDFullName"]);
					}//End if
					lst.Add(item);
				}//End foreach
				return lst;
			}
			catch
			{
				throw;
			}
		}
		public List<ElleDor.view_CRProductCategory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable data;
				// A take of zero or less always selects the unpaged branch, so skip has no effect
				// there. For instance, take 0 with skip 10 returns all rows. Take 20 with skip 40
				// calls GetDataRows with skip 40 and take 20, with skip passed first.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					// The columns text is used as written. A list like "A.CategoryId,
					// A.CategoryCode" works because the alias A is declared in the same statement.
					data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRProductCategory] A " + condition, parameters);
				}
				else
				{
					data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRProductCategory] A " + condition, skip, take, parameters);
				}//End if
				// Mapping here relies on the ToList extension, not on the explicit per-column
				// checks, so only the selected columns are handled, in the way that extension
				// decides.
				return data.ToList<ElleDor.view_CRProductCategory>();
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region GetObject
		public ElleDor.view_CRProductCategory GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRProductCategory] A " + condition, parameters);
				// No matching rows gives null instead of an empty object, and callers must handle
				// that.
				if (data.Rows.Count > 0)
				{
					ElleDor.view_CRProductCategory item = new ElleDor.view_CRProductCategory();
					// Only the first row is mapped before the break. If the condition matches
					// several categories, its ordering decides which one is returned.
					foreach (DataRow row in data.Rows)
					{
						if (row["CategoryId"] != null && row["CategoryId"] != DBNull.Value)
						{
							item.CategoryId = Convert.ToInt32(row["CategoryId"]);
						}//End if
						if (row["CategoryCode"] != null && row["CategoryCode"] != DBNull.Value)
						{
							item.CategoryCode = Convert.ToString(row["CategoryCode"]);
						}//End if
						if (row["CatergoryName"] != null && row["CatergoryName"] != DBNull.Value)
						{
							item.CatergoryName = Convert.ToString(row["CatergoryName"]);
						}//End if
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							item.Inactive = Convert.ToBoolean(row["Inactive"]);
						}//End if
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						{
							item.CreateUser = Convert.ToString(row["CreateUser"]);
						}//End if
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						}//End if
						if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
						{
							item.ModifyUser = Convert.ToString(row["ModifyUser"]);
						}//End if
						if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
						{
							item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
						}//End if
						if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
						{
							item.CRFullName = Convert.ToString(row["CRFullName"]);
						}//End if
						if (row["MDFullName"] != null && row["MDFullName"] != DBNull.Value)
						{
							item.MDFullName = Convert.ToString(row["MDFullName"]);
						}//End if
						break;
					}//End foreach
					return item;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		public ElleDor.view_CRProductCategory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRProductCategory] A " + condition, parameters);
				// The row count guard keeps ToObject from being called on an empty table. In that
				// case the method returns null.
				if (data.Rows.Count > 0)
				{
					return data.ToObject<ElleDor.view_CRProductCategory>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		#endregion
	}
}
