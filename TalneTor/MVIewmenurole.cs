/*
 * Reads rows from the view_MenuRole view in a caller-chosen schema through an injected
 * IDataContext. Results come back as a raw DataTable, as lists of view_MenuRole objects, or as one
 * object. Each query is a SELECT built by formatting the schema, and where given a column list and
 * a condition, around the bracketed view name; any parameters go to the data context with it.
 * GetListObject and GetObject copy columns by hand, while the Limit readers pass the table to
 * ToList or ToObject. Exceptions are rethrown unchanged.
 */
using System;
using System.Data;
using ElleDor;
using System.Collections.Generic;
namespace TalneTor 
{
	/// <summary>
	/// Holds no rows between calls: every method queries afresh through the data context, so
	/// results never reflect an earlier call.
	/// </summary>
	public class MVIewmenurole:IVIewmenurole
	{
		/// <summary>
		/// The only state; set once by the constructor, and used by every query method.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewmenurole(IDataContext dataContext) {		
			_dataContext = dataContext;
		}		
		
		# region FillData		
		/// <summary>
		/// Selects every column with no filter. The schema is placed before the view name as given,
		/// so it must already be a valid schema identifier.
		/// </summary>
		public DataTable GetDataTable(string schema) {
			try{
				return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_MenuRole]", schema));
			}
			catch(Exception){
				// A bare throw rethrows with the original stack trace, so errors from the data
				// context reach the caller as raised; the same holds for each catch below.
				throw;
			}
		}
		
		/// <summary>
		/// The condition is appended verbatim after the view name: schema "dbo" and condition
		/// "WHERE Inactive = 0" give "SELECT * FROM dbo.[view_MenuRole] WHERE Inactive = 0". No
		/// alias A is declared here, so a condition written against A. suits the other overloads
		/// but not this one.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
			try{
				return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_MenuRole] {1}", schema, condition), parameters);
			}
			catch(Exception){
				throw;
			}
		}
		
		public List<view_MenuRole> GetListObject(string schema) {
			try {
				var dtb = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_MenuRole]", schema));
				var objs = new List<view_MenuRole>();
				// Each row becomes a new object. A column holding DBNull is skipped, so that
				// property keeps its default value. Indexing a column the view lacks throws from
				// DataRow, so the view must expose all eleven names read below.
				foreach(DataRow dr in dtb.Rows) {
					var obj = new view_MenuRole();
					if(dr["Id"] != null && dr["Id"] != DBNull.Value) obj.Id = Convert.ToString(dr["Id"]);
					if(dr["Code"] != null && dr["Code"] != DBNull.Value) obj.Code = Convert.ToString(dr["Code"]);
					if(dr["RoleName"] != null && dr["RoleName"] != DBNull.Value) obj.RoleName = Convert.ToString(dr["RoleName"]);
					// Date, bool and int values go through Convert, which throws when a stored
					// value cannot be converted, and that ends the whole call with no partial
					// list.
					if(dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != DBNull.Value) obj.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
					if(dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != DBNull.Value) obj.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
					if(dr["AtLastModifiedDate"] != null && dr["AtLastModifiedDate"] != DBNull.Value) obj.AtLastModifiedDate = Convert.ToDateTime(dr["AtLastModifiedDate"]);
					if(dr["AtLastModifiedBy"] != null && dr["AtLastModifiedBy"] != DBNull.Value) obj.AtLastModifiedBy = Convert.ToString(dr["AtLastModifiedBy"]);
					if(dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if(dr["Prioty"] != null && dr["Prioty"] != DBNull.Value) obj.Prioty = Convert.ToInt32(dr["Prioty"]);
					if(dr["CreatedByFullName"] != null && dr["CreatedByFullName"] != DBNull.Value) obj.CreatedByFullName = Convert.ToString(dr["CreatedByFullName"]);
					if(dr["LastModifiedByFullName"] != null && dr["LastModifiedByFullName"] != DBNull.Value) obj.LastModifiedByFullName = Convert.ToString(dr["LastModifiedByFullName"]);
					objs.Add(obj);
				}
				return objs;
			}
			catch(Exception){
				throw;
			}
		}
		
		public List<view_MenuRole> GetListObject(string schema, string condition, params object[] parameters) {
			try {
				// Same mapping as the unfiltered overload, but the view is aliased A, so the
				// condition may refer to columns as A.Code and the like.
				var dtb = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[view_MenuRole] A {1}", schema, condition), parameters);
				var objs = new List<view_MenuRole>();
				foreach(DataRow dr in dtb.Rows) {
					var obj = new view_MenuRole();
					if(dr["Id"] != null && dr["Id"] != DBNull.Value) obj.Id = Convert.ToString(dr["Id"]);
					if(dr["Code"] != null && dr["Code"] != DBNull.Value) obj.Code = Convert.ToString(dr["Code"]);
					if(dr["RoleName"] != null && dr["RoleName"] != DBNull.Value) obj.RoleName = Convert.ToString(dr["RoleName"]);
					if(dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != DBNull.Value) obj.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
					if(dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != DBNull.Value) obj.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
					if(dr["AtLastModifiedDate"] != null && dr["AtLastModifiedDate"] != DBNull.Value) obj.AtLastModifiedDate = Convert.ToDateTime(dr["AtLastModifiedDate"]);
					if(dr["AtLastModifiedBy"] != null && dr["AtLastModifiedBy"] != DBNull.Value) obj.AtLastModifiedBy = Convert.ToString(dr["AtLastModifiedBy"]);
					if(dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if(dr["Prioty"] != null && dr["Prioty"] != DBNull.Value) obj.Prioty = Convert.ToInt32(dr["Prioty"]);
					if(dr["CreatedByFullName"] != null && dr["CreatedByFullName"] != DBNull.Value) obj.CreatedByFullName = Convert.ToString(dr["CreatedByFullName"]);
					if(dr["LastModifiedByFullName"] != null && dr["LastModifiedByFullName"] != DBNull.Value) obj.LastModifiedByFullName = Convert.ToString(dr["LastModifiedByFullName"]);
					objs.Add(obj);
				}
				return objs;
			}
			catch(Exception){
				throw;
			}
		}
		
		public List<view_MenuRole> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {			
			try {
				// A take of zero or below fetches every matching row through GetData and ignores
				// skip. A positive take goes to GetDataRows with skip before take, so take 20 and
				// skip 40 pass (sql, 40, 20, parameters). The columns text becomes the select list
				// verbatim.
				var dtb = take <= 0 || (take == 0 && skip == 0) 
					? _dataContext.GetData(string.Format(@"SELECT {1} FROM {0}.[view_MenuRole] A {2}", schema, columns, condition), parameters) 
					: _dataContext.GetDataRows(string.Format(@"SELECT {1} FROM {0}.[view_MenuRole] A {2}", schema, columns, condition), skip, take, parameters);
				// Mapping is handed to the ToList extension instead of the column-by-column copy
				// used by GetListObject.
				return dtb.ToList<view_MenuRole>();
			}
			catch(Exception){
				throw;
			}
		}
		
		public view_MenuRole GetObject(string schema, string condition, params object[] parameters) {
			try {
				var dtb = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[view_MenuRole] A {1}", schema, condition), parameters);
				// Zero matching rows yield null, not an empty object, so callers must check for
				// null.
				if(dtb.Rows.Count > 0) {
					var obj = new view_MenuRole();
					// The break stops after the first row, so when several rows match only the
					// first in returned order is used. Without an ORDER BY in the condition, SQL
					// does not fix which row that is.
					foreach(DataRow dr in dtb.Rows) {
						if(dr["Id"] != null && dr["Id"] != DBNull.Value) obj.Id = Convert.ToString(dr["Id"]);
						if(dr["Code"] != null && dr["Code"] != DBNull.Value) obj.Code = Convert.ToString(dr["Code"]);
						if(dr["RoleName"] != null && dr["RoleName"] != DBNull.Value) obj.RoleName = Convert.ToString(dr["RoleName"]);
						if(dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != DBNull.Value) obj.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
						if(dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != DBNull.Value) obj.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
						if(dr["AtLastModifiedDate"] != null && dr["AtLastModifiedDate"] != DBNull.Value) obj.AtLastModifiedDate = Convert.ToDateTime(dr["AtLastModifiedDate"]);
						if(dr["AtLastModifiedBy"] != null && dr["AtLastModifiedBy"] != DBNull.Value) obj.AtLastModifiedBy = Convert.ToString(dr["AtLastModifiedBy"]);
						if(dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if(dr["Prioty"] != null && dr["Prioty"] != DBNull.Value) obj.Prioty = Convert.ToInt32(dr["Prioty"]);
						if(dr["CreatedByFullName"] != null && dr["CreatedByFullName"] != DBNull.Value) obj.CreatedByFullName = Convert.ToString(dr["CreatedByFullName"]);
						if(dr["LastModifiedByFullName"] != null && dr["LastModifiedByFullName"] != DBNull.Value) obj.LastModifiedByFullName = Convert.ToString(dr["LastModifiedByFullName"]);
						break;
					}
					return obj;
				}
				return null;
			}
			catch(Exception){
				throw;
			}
		}
		
		/// <summary>
		/// Returns null on zero rows; otherwise ToObject builds the result from a table holding
		/// only the selected columns.
		/// </summary>
		public view_MenuRole GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
			try {
				var dtb = _dataContext.GetData(string.Format(@"SELECT {1} FROM {0}.[view_MenuRole] A {2}", schema, columns, condition), parameters);
				if(dtb.Rows.Count > 0) {
					return dtb.ToObject<view_MenuRole>();
				}
				return null;
			}
			catch(Exception){
				throw;
			}
		}
		# endregion	
	}
}
