using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRHistoryContact. 
	/// </summary>
	public interface ICRhistorycontact {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRHistoryContact
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRHistoryContact
		/// </summary> 
		List<CRHistoryContact> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRHistoryContact> theo điều kiện thông số
		/// </summary>
		List<CRHistoryContact> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRHistoryContact> theosố lượng giới hạn
		/// </summary>
		List<CRHistoryContact> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRHistoryContact theo ID 
		/// </summary>
		CRHistoryContact GetObject(string schema, System.Guid HistoryContactId);
		/// <summary>
		/// Lấy thông tin 1 CRHistoryContact theo điều kiện thông số 
		/// </summary>
		CRHistoryContact GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRHistoryContact GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRHistoryContact
		/// </summary>
		bool InsertOnSubmit(string schema, CRHistoryContact _CRHistoryContact);
		/// <summary>
		/// Insert List CRHistoryContact
		/// </summary>
		void InsertAllSubmit(string schema, List<CRHistoryContact> _CRHistoryContacts);
		/// <summary>
		/// Update CRHistoryContact
		/// </summary>
		int Update(string schema, CRHistoryContact _CRHistoryContact);
		/// <summary>
		/// Update List CRHistoryContact
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRHistoryContact> _CRHistoryContacts);
        /// <summary>
        /// Update CRHistoryContact theo điều kiện
        /// </summary>
        int Update(string schema, CRHistoryContact _CRHistoryContact, string condition);
        /// <summary>
        /// Delete CRHistoryContact
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid HistoryContactId);
		/// <summary>
		/// Delete CRHistoryContact
		/// </summary>
		int DeleteOnSubmit(string schema, CRHistoryContact _CRHistoryContact);
		/// <summary>
        /// Delete CRHistoryContact theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRHistoryContact
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRHistoryContact> _CRHistoryContacts);
		#endregion
	}
}
