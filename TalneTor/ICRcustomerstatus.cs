using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRCustomerStatus. 
	/// </summary>
	public interface ICRcustomerstatus {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRCustomerStatus
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRCustomerStatus
		/// </summary> 
		List<CRCustomerStatus> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRCustomerStatus> theo điều kiện thông số
		/// </summary>
		List<CRCustomerStatus> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRCustomerStatus> theosố lượng giới hạn
		/// </summary>
		List<CRCustomerStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRCustomerStatus theo ID 
		/// </summary>
		CRCustomerStatus GetObject(string schema, int StatusId);
		/// <summary>
		/// Lấy thông tin 1 CRCustomerStatus theo điều kiện thông số 
		/// </summary>
		CRCustomerStatus GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRCustomerStatus GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRCustomerStatus
		/// </summary>
		bool InsertOnSubmit(string schema, CRCustomerStatus _CRCustomerStatus);
		/// <summary>
		/// Insert List CRCustomerStatus
		/// </summary>
		void InsertAllSubmit(string schema, List<CRCustomerStatus> _CRCustomerStatuss);
		/// <summary>
		/// Update CRCustomerStatus
		/// </summary>
		int Update(string schema, CRCustomerStatus _CRCustomerStatus);
		/// <summary>
		/// Update List CRCustomerStatus
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRCustomerStatus> _CRCustomerStatuss);
        /// <summary>
        /// Update CRCustomerStatus theo điều kiện
        /// </summary>
        int Update(string schema, CRCustomerStatus _CRCustomerStatus, string condition);
        /// <summary>
        /// Delete CRCustomerStatus
        /// </summary>
        int DeleteOnSubmit(string schema, int StatusId);
		/// <summary>
		/// Delete CRCustomerStatus
		/// </summary>
		int DeleteOnSubmit(string schema, CRCustomerStatus _CRCustomerStatus);
		/// <summary>
        /// Delete CRCustomerStatus theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRCustomerStatus
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRCustomerStatus> _CRCustomerStatuss);
		#endregion
	}
}
