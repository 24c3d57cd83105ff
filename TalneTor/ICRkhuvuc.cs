using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRKhuVuc. 
	/// </summary>
	public interface ICRkhuvuc {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRKhuVuc
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRKhuVuc
		/// </summary> 
		List<CRKhuVuc> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRKhuVuc> theo điều kiện thông số
		/// </summary>
		List<CRKhuVuc> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRKhuVuc> theosố lượng giới hạn
		/// </summary>
		List<CRKhuVuc> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRKhuVuc theo ID 
		/// </summary>
		CRKhuVuc GetObject(string schema, int KhuVucId);
		/// <summary>
		/// Lấy thông tin 1 CRKhuVuc theo điều kiện thông số 
		/// </summary>
		CRKhuVuc GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRKhuVuc GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRKhuVuc
		/// </summary>
		bool InsertOnSubmit(string schema, CRKhuVuc _CRKhuVuc);
		/// <summary>
		/// Insert List CRKhuVuc
		/// </summary>
		void InsertAllSubmit(string schema, List<CRKhuVuc> _CRKhuVucs);
		/// <summary>
		/// Update CRKhuVuc
		/// </summary>
		int Update(string schema, CRKhuVuc _CRKhuVuc);
		/// <summary>
		/// Update List CRKhuVuc
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRKhuVuc> _CRKhuVucs);
        /// <summary>
        /// Update CRKhuVuc theo điều kiện
        /// </summary>
        int Update(string schema, CRKhuVuc _CRKhuVuc, string condition);
        /// <summary>
        /// Delete CRKhuVuc
        /// </summary>
        int DeleteOnSubmit(string schema, int KhuVucId);
		/// <summary>
		/// Delete CRKhuVuc
		/// </summary>
		int DeleteOnSubmit(string schema, CRKhuVuc _CRKhuVuc);
		/// <summary>
        /// Delete CRKhuVuc theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRKhuVuc
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRKhuVuc> _CRKhuVucs);
		#endregion
	}
}
