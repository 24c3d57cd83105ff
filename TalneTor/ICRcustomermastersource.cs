using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRCustomerMasterSource. 
	/// </summary>
	public interface ICRcustomermastersource {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRCustomerMasterSource
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRCustomerMasterSource
		/// </summary> 
		List<CRCustomerMasterSource> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRCustomerMasterSource> theo điều kiện thông số
		/// </summary>
		List<CRCustomerMasterSource> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRCustomerMasterSource> theosố lượng giới hạn
		/// </summary>
		List<CRCustomerMasterSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRCustomerMasterSource theo ID 
		/// </summary>
		CRCustomerMasterSource GetObject(string schema, int MasterSourceId);
		/// <summary>
		/// Lấy thông tin 1 CRCustomerMasterSource theo điều kiện thông số 
		/// </summary>
		CRCustomerMasterSource GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRCustomerMasterSource GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRCustomerMasterSource
		/// </summary>
		bool InsertOnSubmit(string schema, CRCustomerMasterSource _CRCustomerMasterSource);
		/// <summary>
		/// Insert List CRCustomerMasterSource
		/// </summary>
		void InsertAllSubmit(string schema, List<CRCustomerMasterSource> _CRCustomerMasterSources);
		/// <summary>
		/// Update CRCustomerMasterSource
		/// </summary>
		int Update(string schema, CRCustomerMasterSource _CRCustomerMasterSource);
		/// <summary>
		/// Update List CRCustomerMasterSource
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRCustomerMasterSource> _CRCustomerMasterSources);
        /// <summary>
        /// Update CRCustomerMasterSource theo điều kiện
        /// </summary>
        int Update(string schema, CRCustomerMasterSource _CRCustomerMasterSource, string condition);
        /// <summary>
        /// Delete CRCustomerMasterSource
        /// </summary>
        int DeleteOnSubmit(string schema, int MasterSourceId);
		/// <summary>
		/// Delete CRCustomerMasterSource
		/// </summary>
		int DeleteOnSubmit(string schema, CRCustomerMasterSource _CRCustomerMasterSource);
		/// <summary>
        /// Delete CRCustomerMasterSource theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRCustomerMasterSource
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRCustomerMasterSource> _CRCustomerMasterSources);
		#endregion
	}
}
