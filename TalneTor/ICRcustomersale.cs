using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRCustomerSale. 
	/// </summary>
	public interface ICRcustomersale {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRCustomerSale
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRCustomerSale
		/// </summary> 
		List<CRCustomerSale> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRCustomerSale> theo điều kiện thông số
		/// </summary>
		List<CRCustomerSale> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRCustomerSale> theosố lượng giới hạn
		/// </summary>
		List<CRCustomerSale> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRCustomerSale theo ID 
		/// </summary>
		CRCustomerSale GetObject(string schema, System.Guid FK_CustomerId, string FK_Sale);
		/// <summary>
		/// Lấy thông tin 1 CRCustomerSale theo điều kiện thông số 
		/// </summary>
		CRCustomerSale GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRCustomerSale GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRCustomerSale
		/// </summary>
		bool InsertOnSubmit(string schema, CRCustomerSale _CRCustomerSale);
		/// <summary>
		/// Insert List CRCustomerSale
		/// </summary>
		void InsertAllSubmit(string schema, List<CRCustomerSale> _CRCustomerSales);
		/// <summary>
		/// Update CRCustomerSale
		/// </summary>
		int Update(string schema, CRCustomerSale _CRCustomerSale);
		/// <summary>
		/// Update List CRCustomerSale
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRCustomerSale> _CRCustomerSales);
        /// <summary>
        /// Update CRCustomerSale theo điều kiện
        /// </summary>
        int Update(string schema, CRCustomerSale _CRCustomerSale, string condition);
        /// <summary>
        /// Delete CRCustomerSale
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid FK_CustomerId, string FK_Sale);
		/// <summary>
		/// Delete CRCustomerSale
		/// </summary>
		int DeleteOnSubmit(string schema, CRCustomerSale _CRCustomerSale);
		/// <summary>
        /// Delete CRCustomerSale theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRCustomerSale
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRCustomerSale> _CRCustomerSales);
		#endregion
	}
}
