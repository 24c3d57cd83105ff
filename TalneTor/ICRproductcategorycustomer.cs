using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRProductCategoryCustomer. 
	/// </summary>
	public interface ICRproductcategorycustomer {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRProductCategoryCustomer
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRProductCategoryCustomer
		/// </summary> 
		List<CRProductCategoryCustomer> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRProductCategoryCustomer> theo điều kiện thông số
		/// </summary>
		List<CRProductCategoryCustomer> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRProductCategoryCustomer> theosố lượng giới hạn
		/// </summary>
		List<CRProductCategoryCustomer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRProductCategoryCustomer theo ID 
		/// </summary>
		CRProductCategoryCustomer GetObject(string schema, System.Guid FK_CustomerId, int FK_ProductCategoryId);
		/// <summary>
		/// Lấy thông tin 1 CRProductCategoryCustomer theo điều kiện thông số 
		/// </summary>
		CRProductCategoryCustomer GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRProductCategoryCustomer GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRProductCategoryCustomer
		/// </summary>
		bool InsertOnSubmit(string schema, CRProductCategoryCustomer _CRProductCategoryCustomer);
		/// <summary>
		/// Insert List CRProductCategoryCustomer
		/// </summary>
		void InsertAllSubmit(string schema, List<CRProductCategoryCustomer> _CRProductCategoryCustomers);
		/// <summary>
		/// Update CRProductCategoryCustomer
		/// </summary>
		int Update(string schema, CRProductCategoryCustomer _CRProductCategoryCustomer);
		/// <summary>
		/// Update List CRProductCategoryCustomer
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRProductCategoryCustomer> _CRProductCategoryCustomers);
        /// <summary>
        /// Update CRProductCategoryCustomer theo điều kiện
        /// </summary>
        int Update(string schema, CRProductCategoryCustomer _CRProductCategoryCustomer, string condition);
        /// <summary>
        /// Delete CRProductCategoryCustomer
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid FK_CustomerId, int FK_ProductCategoryId);
		/// <summary>
		/// Delete CRProductCategoryCustomer
		/// </summary>
		int DeleteOnSubmit(string schema, CRProductCategoryCustomer _CRProductCategoryCustomer);
		/// <summary>
        /// Delete CRProductCategoryCustomer theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRProductCategoryCustomer
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRProductCategoryCustomer> _CRProductCategoryCustomers);
		#endregion
	}
}
