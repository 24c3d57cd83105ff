/*
 * Reads the view_NVCompany view in a caller-chosen schema through an injected IDataContext. It
 * returns a DataTable, lists of view_NVCompany objects, or a single object. The hand-written
 * readers copy Id, CompanyName, Address and FK_Owner as strings and skip DBNull values. The Limit
 * readers build the select list from a caller's columns text and pass the table to ToList or
 * ToObject. Exceptions are rethrown unchanged.
 */
using System;
using System.Data;
using ElleDor;
using System.Collections.Generic;
namespace TalneTor 
{
	public class MVIewnvcompany:IVIewnvcompany
	{
		/// <summary>
		/// The only field; all queries go through it, so nothing is cached between calls.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewnvcompany(IDataContext dataContext) {		
			_dataContext = dataContext;
		}		
		
		# region FillData		
		public DataTable GetDataTable(string schema) {
			try{
				return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_NVCompany]", schema));
			}
			catch(Exception){
				// A bare throw rethrows with the original stack trace; each catch in this class
				// does the same.
				throw;
			}
		}
		
		public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
			try{
				// No alias is declared here, so the condition must use bare column names rather
				// than A.CompanyName.
				return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_NVCompany] {1}", schema, condition), parameters);
			}
			catch(Exception){
				throw;
			}
		}
		
		public List<view_NVCompany> GetListObject(string schema) {
			try {
				var dtb = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_NVCompany]", schema));
				var objs = new List<view_NVCompany>();
				// All four columns go through Convert.ToString, so no cast can fail on type. A
				// missing column still throws from DataRow, and DBNull leaves that property null.
				foreach(DataRow dr in dtb.Rows) {
					var obj = new view_NVCompany();
					if(dr["Id"] != null && dr["Id"] != DBNull.Value) obj.Id = Convert.ToString(dr["Id"]);
					if(dr["CompanyName"] != null && dr["CompanyName"] != DBNull.Value) obj.CompanyName = Convert.ToString(dr["CompanyName"]);
					if(dr["Address"] != null && dr["Address"] != DBNull.Value) obj.Address = Convert.ToString(dr["Address"]);
					if(dr["FK_Owner"] != null && dr["FK_Owner"] != DBNull.Value) obj.FK_Owner = Convert.ToString(dr["FK_Owner"]);
					objs.Add(obj);
				}
				return objs;
			}
			catch(Exception){
				throw;
			}
		}
		
		public List<view_NVCompany> GetListObject(string schema, string condition, params object[] parameters) {
			try {
				// The view is aliased A, so the condition may qualify columns through it.
				var dtb = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[view_NVCompany] A {1}", schema, condition), parameters);
				var objs = new List<view_NVCompany>();
				foreach(DataRow dr in dtb.Rows) {
					var obj = new view_NVCompany();
					if(dr["Id"] != null && dr["Id"] != DBNull.Value) obj.Id = Convert.ToString(dr["Id"]);
					if(dr["CompanyName"] != null && dr["CompanyName"] != DBNull.Value) obj.CompanyName = Convert.ToString(dr["CompanyName"]);
					if(dr["Address"] != null && dr["Address"] != DBNull.Value) obj.Address = Convert.ToString(dr["Address"]);
					if(dr["FK_Owner"] != null && dr["FK_Owner"] != DBNull.Value) obj.FK_Owner = Convert.ToString(dr["FK_Owner"]);
					objs.Add(obj);
				}
				return objs;
			}
			catch(Exception){
				throw;
			}
		}
		
		public List<view_NVCompany> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {			
			try {
				// A take of zero or below fetches every matching row and ignores skip. A positive
				// take sends skip, then take, to GetDataRows.
				var dtb = take <= 0 || (take == 0 && skip == 0) 
					? _dataContext.GetData(string.Format(@"SELECT {1} FROM {0}.[view_NVCompany] A {2}", schema, columns, condition), parameters) 
					: _dataContext.GetDataRows(string.Format(@"SELECT {1} FROM {0}.[view_NVCompany] A {2}", schema, columns, condition), skip, take, parameters);
				return dtb.ToList<view_NVCompany>();
			}
			catch(Exception){
				throw;
			}
		}
		
		public view_NVCompany GetObject(string schema, string condition, params object[] parameters) {
			try {
				var dtb = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[view_NVCompany] A {1}", schema, condition), parameters);
				// Zero rows give null; otherwise only the first row is copied, because of the
				// break below.
				if(dtb.Rows.Count > 0) {
					var obj = new view_NVCompany();
					foreach(DataRow dr in dtb.Rows) {
						if(dr["Id"] != null && dr["Id"] != DBNull.Value) obj.Id = Convert.ToString(dr["Id"]);
						if(dr["CompanyName"] != null && dr["CompanyName"] != DBNull.Value) obj.CompanyName = Convert.ToString(dr["CompanyName"]);
						if(dr["Address"] != null && dr["Address"] != DBNull.Value) obj.Address = Convert.ToString(dr["Address"]);
						if(dr["FK_Owner"] != null && dr["FK_Owner"] != DBNull.Value) obj.FK_Owner = Convert.ToString(dr["FK_Owner"]);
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
		/// Returns null when nothing matches; otherwise ToObject builds the object from the
		/// selected columns.
		/// </summary>
		public view_NVCompany GetObjectLimitCon(string schema, string columns, string condition, params object[] parameters) {
			try {
				var dtb = _dataContext.GetData(string.Format(@"SELECT {1} FROM {0}.[view_NVCompany] A {2}", schema, columns, condition), parameters);
				if(dtb.Rows.Count > 0) {
					return dtb.ToObject<view_NVCompany>();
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
