using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRHistoryContactType. 
	/// </summary>
	public interface ICRhistorycontacttype {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRHistoryContactType
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRHistoryContactType
		/// </summary> 
		List<CRHistoryContactType> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRHistoryContactType> theo điều kiện thông số
		/// </summary>
		List<CRHistoryContactType> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRHistoryContactType> theosố lượng giới hạn
		/// </summary>
		List<CRHistoryContactType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRHistoryContactType theo ID 
		/// </summary>
		CRHistoryContactType GetObject(string schema, int ContactTypeId);
		/// <summary>
		/// Lấy thông tin 1 CRHistoryContactType theo điều kiện thông số 
		/// </summary>
		CRHistoryContactType GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRHistoryContactType GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRHistoryContactType
		/// </summary>
		bool InsertOnSubmit(string schema, CRHistoryContactType _CRHistoryContactType);
		/// <summary>
		/// Insert List CRHistoryContactType
		/// </summary>
		void InsertAllSubmit(string schema, List<CRHistoryContactType> _CRHistoryContactTypes);
		/// <summary>
		/// Update CRHistoryContactType
		/// </summary>
		int Update(string schema, CRHistoryContactType _CRHistoryContactType);
		/// <summary>
		/// Update List CRHistoryContactType
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRHistoryContactType> _CRHistoryContactTypes);
        /// <summary>
        /// Update CRHistoryContactType theo điều kiện
        /// </summary>
        int Update(string schema, CRHistoryContactType _CRHistoryContactType, string condition);
        /// <summary>
        /// Delete CRHistoryContactType
        /// </summary>
        int DeleteOnSubmit(string schema, int ContactTypeId);
		/// <summary>
		/// Delete CRHistoryContactType
		/// </summary>
		int DeleteOnSubmit(string schema, CRHistoryContactType _CRHistoryContactType);
		/// <summary>
        /// Delete CRHistoryContactType theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRHistoryContactType
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRHistoryContactType> _CRHistoryContactTypes);
		#endregion
	}
}
