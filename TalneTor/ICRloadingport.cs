using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRLoadingPort. 
	/// </summary>
	public interface ICRloadingport {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRLoadingPort
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRLoadingPort
		/// </summary> 
		List<CRLoadingPort> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRLoadingPort> theo điều kiện thông số
		/// </summary>
		List<CRLoadingPort> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRLoadingPort> theosố lượng giới hạn
		/// </summary>
		List<CRLoadingPort> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRLoadingPort theo ID 
		/// </summary>
		CRLoadingPort GetObject(string schema, string LoadingPortId);
		/// <summary>
		/// Lấy thông tin 1 CRLoadingPort theo điều kiện thông số 
		/// </summary>
		CRLoadingPort GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRLoadingPort GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRLoadingPort
		/// </summary>
		bool InsertOnSubmit(string schema, CRLoadingPort _CRLoadingPort);
		/// <summary>
		/// Insert List CRLoadingPort
		/// </summary>
		void InsertAllSubmit(string schema, List<CRLoadingPort> _CRLoadingPorts);
		/// <summary>
		/// Update CRLoadingPort
		/// </summary>
		int Update(string schema, CRLoadingPort _CRLoadingPort);
		/// <summary>
		/// Update List CRLoadingPort
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRLoadingPort> _CRLoadingPorts);
        /// <summary>
        /// Update CRLoadingPort theo điều kiện
        /// </summary>
        int Update(string schema, CRLoadingPort _CRLoadingPort, string condition);
        /// <summary>
        /// Delete CRLoadingPort
        /// </summary>
        int DeleteOnSubmit(string schema, string LoadingPortId);
		/// <summary>
		/// Delete CRLoadingPort
		/// </summary>
		int DeleteOnSubmit(string schema, CRLoadingPort _CRLoadingPort);
		/// <summary>
        /// Delete CRLoadingPort theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRLoadingPort
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRLoadingPort> _CRLoadingPorts);
		#endregion
	}
}
