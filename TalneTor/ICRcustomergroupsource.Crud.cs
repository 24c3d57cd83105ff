using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRCustomerGroupSource. 
	/// </summary>
	public partial interface ICRcustomergroupsource {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRCustomerGroupSource
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRCustomerGroupSource
		/// </summary> 
		List<CRCustomerGroupSource> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRCustomerGroupSource> theo điều kiện thông số
		/// </summary>
		List<CRCustomerGroupSource> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRCustomerGroupSource> theosố lượng giới hạn
		/// </summary>
		List<CRCustomerGroupSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRCustomerGroupSource theo ID 
		/// </summary>
		CRCustomerGroupSource GetObject(string schema, Guid GroupSourceId);
		/// <summary>
		/// Lấy thông tin 1 CRCustomerGroupSource theo điều kiện thông số 
		/// </summary>
		CRCustomerGroupSource GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRCustomerGroupSource GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRCustomerGroupSource
		/// </summary>
		bool InsertOnSubmit(string schema, CRCustomerGroupSource _CRCustomerGroupSource);
		/// <summary>
		/// Insert List CRCustomerGroupSource
		/// </summary>
		void InsertAllSubmit(string schema, List<CRCustomerGroupSource> _CRCustomerGroupSources);
		/// <summary>
		/// Update CRCustomerGroupSource
		/// </summary>
		int Update(string schema, CRCustomerGroupSource _CRCustomerGroupSource);
		/// <summary>
		/// Update List CRCustomerGroupSource
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRCustomerGroupSource> _CRCustomerGroupSources);
        /// <summary>
        /// Update CRCustomerGroupSource theo điều kiện
        /// </summary>
        int Update(string schema, CRCustomerGroupSource _CRCustomerGroupSource, string condition);
        /// <summary>
        /// Delete CRCustomerGroupSource
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid GroupSourceId);
		/// <summary>
		/// Delete CRCustomerGroupSource
		/// </summary>
		int DeleteOnSubmit(string schema, CRCustomerGroupSource _CRCustomerGroupSource);
		/// <summary>
        /// Delete CRCustomerGroupSource theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRCustomerGroupSource
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRCustomerGroupSource> _CRCustomerGroupSources);
		#endregion
	}
}
