/*
 * Reads rows from the view_MenuRole_Stock view in a caller-chosen schema through an injected
 * IDataContext. Results come back as a DataTable, as lists of view_MenuRole_Stock objects, or as
 * one object. Queries are formatted from the schema, an optional column list and an optional
 * condition, and parameters go to the data context with them. The hand-written readers cast Id and
 * FK_StockId straight to Guid and pass the other columns through Convert. The Limit readers leave
 * mapping to ToList and ToObject. Exceptions are rethrown unchanged.
 */
using System;
using System.Data;
using ElleDor;
using System.Collections.Generic;
namespace TalneTor 
{
	/// <summary>
	/// Like the other readers, it keeps nothing but the data context between calls.
	/// </summary>
	public class MVIewmenurolestock:IVIewmenurolestock
	{
		/// <summary>
		/// Set once by the constructor; every query runs through it.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewmenurolestock(IDataContext dataContext) {		
			_dataContext = dataContext;
		}		
		
		# region FillData		
		public DataTable GetDataTable(string schema) {
			try{
				// Unfiltered SELECT of every column; the schema text goes straight in front of the
				// bracketed view name.
				return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_MenuRole_Stock]", schema));
			}
			catch(Exception){
				// A bare throw keeps the original stack trace; no method here wraps or swallows
				// errors.
				throw;
			}
		}
		
		public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
			try{
				// The condition follows the view name with no alias, so it must use bare column
				// names, unlike the overloads that alias the view as A.
				return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_MenuRole_Stock] {1}", schema, condition), parameters);
			}
			catch(Exception){
				throw;
			}
		}
		
		public List<view_MenuRole_Stock> GetListObject(string schema) {
			try {
				var dtb = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_MenuRole_Stock]", schema));
				var objs = new List<view_MenuRole_Stock>();
				// Fifteen columns are read per row, and each must exist in the view or DataRow
				// throws. DBNull values are skipped, leaving that property at its default.
				foreach(DataRow dr in dtb.Rows) {
					var obj = new view_MenuRole_Stock();
					// A direct cast, not Convert: the column must hold a boxed Guid, and any other
					// stored type throws InvalidCastException, unlike the string columns beside
					// it.
					if(dr["Id"] != null && dr["Id"] != DBNull.Value) obj.Id = (Guid)dr["Id"];
					if(dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value) obj.FK_StockId = (Guid)dr["FK_StockId"];
					// FK_AccountId is read as text through Convert.ToString, even though the two
					// columns above are Guids.
					if(dr["FK_AccountId"] != null && dr["FK_AccountId"] != DBNull.Value) obj.FK_AccountId = Convert.ToString(dr["FK_AccountId"]);
					if(dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != DBNull.Value) obj.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
					if(dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != DBNull.Value) obj.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
					// Convert.ToBoolean accepts a stored bit or bool; a value it cannot convert
					// throws and aborts the whole list.
					if(dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if(dr["UsedFullName"] != null && dr["UsedFullName"] != DBNull.Value) obj.UsedFullName = Convert.ToString(dr["UsedFullName"]);
					if(dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value) obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
					if(dr["StockName"] != null && dr["StockName"] != DBNull.Value) obj.StockName = Convert.ToString(dr["StockName"]);
					if(dr["StockCode"] != null && dr["StockCode"] != DBNull.Value) obj.StockCode = Convert.ToString(dr["StockCode"]);
					if(dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value) obj.ShortCode = Convert.ToString(dr["ShortCode"]);
					if(dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value) obj.OrganizationName = Convert.ToString(dr["OrganizationName"]);
					if(dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) obj.ShortName = Convert.ToString(dr["ShortName"]);
					if(dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value) obj.DepartmentName = Convert.ToString(dr["DepartmentName"]);
					if(dr["BranchName"] != null && dr["BranchName"] != DBNull.Value) obj.BranchName = Convert.ToString(dr["BranchName"]);
					objs.Add(obj);
				}
				return objs;
			}
			catch(Exception){
				throw;
			}
		}
		
		public List<view_MenuRole_Stock> GetListObject(string schema, string condition, params object[] parameters) {
			try {
				// Aliases the view as A, so the condition may qualify columns, for example
				// A.StockCode. The row mapping matches the unfiltered overload.
				var dtb = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[view_MenuRole_Stock] A {1}", schema, condition), parameters);
				var objs = new List<view_MenuRole_Stock>();
				foreach(DataRow dr in dtb.Rows) {
					var obj = new view_MenuRole_Stock();
					// The same Guid casts apply here, so changing the view's Id type to a string
					// would break every hand-written reader in this class.
					if(dr["Id"] != null && dr["Id"] != DBNull.Value) obj.Id = (Guid)dr["Id"];
					if(dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value) obj.FK_StockId = (Guid)dr["FK_StockId"];
					if(dr["FK_AccountId"] != null && dr["FK_AccountId"] != DBNull.Value) obj.FK_AccountId = Convert.ToString(dr["FK_AccountId"]);
					if(dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != DBNull.Value) obj.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
					if(dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != DBNull.Value) obj.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
					if(dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if(dr["UsedFullName"] != null && dr["UsedFullName"] != DBNull.Value) obj.UsedFullName = Convert.ToString(dr["UsedFullName"]);
					if(dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value) obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
					if(dr["StockName"] != null && dr["StockName"] != DBNull.Value) obj.StockName = Convert.ToString(dr["StockName"]);
					if(dr["StockCode"] != null && dr["StockCode"] != DBNull.Value) obj.StockCode = Convert.ToString(dr["StockCode"]);
					if(dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value) obj.ShortCode = Convert.ToString(dr["ShortCode"]);
					if(dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value) obj.OrganizationName = Convert.ToString(dr["OrganizationName"]);
					if(dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) obj.ShortName = Convert.ToString(dr["ShortName"]);
					if(dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value) obj.DepartmentName = Convert.ToString(dr["DepartmentName"]);
					if(dr["BranchName"] != null && dr["BranchName"] != DBNull.Value) obj.BranchName = Convert.ToString(dr["BranchName"]);
					objs.Add(obj);
				}
				return objs;
			}
			catch(Exception){
				throw;
			}
		}
		
		public List<view_MenuRole_Stock> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {			
			try {
				// A take of zero or below runs GetData for all matching rows and ignores skip. A
				// positive take calls GetDataRows with skip first, then take, so take 10 and skip
				// 0 pass (sql, 0, 10, parameters).
				var dtb = take <= 0 || (take == 0 && skip == 0) 
					? _dataContext.GetData(string.Format(@"SELECT {1} FROM {0}.[view_MenuRole_Stock] A {2}", schema, columns, condition), parameters) 
					: _dataContext.GetDataRows(string.Format(@"SELECT {1} FROM {0}.[view_MenuRole_Stock] A {2}", schema, columns, condition), skip, take, parameters);
				// Mapping is left to the ToList extension, so the Guid casts and DBNull checks
				// used above do not apply on this path.
				return dtb.ToList<view_MenuRole_Stock>();
			}
			catch(Exception){
				throw;
			}
		}
		
		public view_MenuRole_Stock GetObject(string schema, string condition, params object[] parameters) {
			try {
				var dtb = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[view_MenuRole_Stock] A {1}", schema, condition), parameters);
				// An empty result returns null rather than an object with default fields.
				if(dtb.Rows.Count > 0) {
					var obj = new view_MenuRole_Stock();
					// The break limits the copy to the first row; the condition should narrow to
					// one row, or order the rows, when a particular one is wanted.
					foreach(DataRow dr in dtb.Rows) {
						// The first row is mapped with the same Guid casts and DBNull skips as the
						// list readers.
						if(dr["Id"] != null && dr["Id"] != DBNull.Value) obj.Id = (Guid)dr["Id"];
						if(dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value) obj.FK_StockId = (Guid)dr["FK_StockId"];
						if(dr["FK_AccountId"] != null && dr["FK_AccountId"] != DBNull.Value) obj.FK_AccountId = Convert.ToString(dr["FK_AccountId"]);
						if(dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != DBNull.Value) obj.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
						if(dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != DBNull.Value) obj.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
						if(dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if(dr["UsedFullName"] != null && dr["UsedFullName"] != DBNull.Value) obj.UsedFullName = Convert.ToString(dr["UsedFullName"]);
						if(dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value) obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
						if(dr["StockName"] != null && dr["StockName"] != DBNull.Value) obj.StockName = Convert.ToString(dr["StockName"]);
						if(dr["StockCode"] != null && dr["StockCode"] != DBNull.Value) obj.StockCode = Convert.ToString(dr["StockCode"]);
						if(dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value) obj.ShortCode = Convert.ToString(dr["ShortCode"]);
						if(dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value) obj.OrganizationName = Convert.ToString(dr["OrganizationName"]);
						if(dr["ShortName"] != null && dr["ShortName"] != DBNull.Value) obj.ShortName = Convert.ToString(dr["ShortName"]);
						if(dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value) obj.DepartmentName = Convert.ToString(dr["DepartmentName"]);
						if(dr["BranchName"] != null && dr["BranchName"] != DBNull.Value) obj.BranchName = Convert.ToString(dr["BranchName"]);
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
		
		public view_MenuRole_Stock GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
			try {
				// The columns text becomes the select list verbatim and may use the alias A.
				var dtb = _dataContext.GetData(string.Format(@"SELECT {1} FROM {0}.[view_MenuRole_Stock] A {2}", schema, columns, condition), parameters);
				if(dtb.Rows.Count > 0) {
					// Reached only when at least one row came back; zero rows return null below.
					return dtb.ToObject<view_MenuRole_Stock>();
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
