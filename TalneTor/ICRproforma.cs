using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRProforma. 
	/// </summary>
	public interface ICRproforma {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRProforma
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRProforma
		/// </summary> 
		List<CRProforma> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRProforma> theo điều kiện thông số
		/// </summary>
		List<CRProforma> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRProforma> theosố lượng giới hạn
		/// </summary>
		List<CRProforma> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRProforma theo ID 
		/// </summary>
		CRProforma GetObject(string schema, System.Guid ProformaId);
		/// <summary>
		/// Lấy thông tin 1 CRProforma theo điều kiện thông số 
		/// </summary>
		CRProforma GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRProforma GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRProforma
		/// </summary>
		bool InsertOnSubmit(string schema, CRProforma _CRProforma);
		/// <summary>
		/// Insert List CRProforma
		/// </summary>
		void InsertAllSubmit(string schema, List<CRProforma> _CRProformas);
		/// <summary>
		/// Update CRProforma
		/// </summary>
		int Update(string schema, CRProforma _CRProforma);
		/// <summary>
		/// Update List CRProforma
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRProforma> _CRProformas);
        /// <summary>
        /// Update CRProforma theo điều kiện
        /// </summary>
        int Update(string schema, CRProforma _CRProforma, string condition);
        /// <summary>
        /// Delete CRProforma
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid ProformaId);
		/// <summary>
		/// Delete CRProforma
		/// </summary>
		int DeleteOnSubmit(string schema, CRProforma _CRProforma);
		/// <summary>
        /// Delete CRProforma theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRProforma
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRProforma> _CRProformas);
		#endregion
	}
}
