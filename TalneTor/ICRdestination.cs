using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRDestination. 
	/// </summary>
	public interface ICRdestination {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRDestination
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRDestination
		/// </summary> 
		List<CRDestination> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRDestination> theo điều kiện thông số
		/// </summary>
		List<CRDestination> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRDestination> theosố lượng giới hạn
		/// </summary>
		List<CRDestination> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRDestination theo ID 
		/// </summary>
		CRDestination GetObject(string schema, int DestinationId);
		/// <summary>
		/// Lấy thông tin 1 CRDestination theo điều kiện thông số 
		/// </summary>
		CRDestination GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRDestination GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRDestination
		/// </summary>
		bool InsertOnSubmit(string schema, CRDestination _CRDestination);
		/// <summary>
		/// Insert List CRDestination
		/// </summary>
		void InsertAllSubmit(string schema, List<CRDestination> _CRDestinations);
		/// <summary>
		/// Update CRDestination
		/// </summary>
		int Update(string schema, CRDestination _CRDestination);
		/// <summary>
		/// Update List CRDestination
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRDestination> _CRDestinations);
        /// <summary>
        /// Update CRDestination theo điều kiện
        /// </summary>
        int Update(string schema, CRDestination _CRDestination, string condition);
        /// <summary>
        /// Delete CRDestination
        /// </summary>
        int DeleteOnSubmit(string schema, int DestinationId);
		/// <summary>
		/// Delete CRDestination
		/// </summary>
		int DeleteOnSubmit(string schema, CRDestination _CRDestination);
		/// <summary>
        /// Delete CRDestination theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRDestination
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRDestination> _CRDestinations);
		#endregion
	}
}
