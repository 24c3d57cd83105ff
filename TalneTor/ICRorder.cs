using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CROrder. 
	/// </summary>
	public interface ICRorder {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CROrder
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CROrder
		/// </summary> 
		List<CROrder> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CROrder> theo điều kiện thông số
		/// </summary>
		List<CROrder> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CROrder> theosố lượng giới hạn
		/// </summary>
		List<CROrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CROrder theo ID 
		/// </summary>
		CROrder GetObject(string schema, System.Guid OrderId);
		/// <summary>
		/// Lấy thông tin 1 CROrder theo điều kiện thông số 
		/// </summary>
		CROrder GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CROrder GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CROrder
		/// </summary>
		bool InsertOnSubmit(string schema, CROrder _CROrder);
		/// <summary>
		/// Insert List CROrder
		/// </summary>
		void InsertAllSubmit(string schema, List<CROrder> _CROrders);
		/// <summary>
		/// Update CROrder
		/// </summary>
		int Update(string schema, CROrder _CROrder);
		/// <summary>
		/// Update List CROrder
		/// </summary>
		void UpdateAllSubmit(string schema, List<CROrder> _CROrders);
        /// <summary>
        /// Update CROrder theo điều kiện
        /// </summary>
        int Update(string schema, CROrder _CROrder, string condition);
        /// <summary>
        /// Delete CROrder
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid OrderId);
		/// <summary>
		/// Delete CROrder
		/// </summary>
		int DeleteOnSubmit(string schema, CROrder _CROrder);
		/// <summary>
        /// Delete CROrder theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CROrder
		/// </summary>
		void DeleteAllSubmit(string schema, List<CROrder> _CROrders);
		#endregion
	}
}
