using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRFactoryVisit. 
	/// </summary>
	public interface ICRfactoryvisit {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRFactoryVisit
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRFactoryVisit
		/// </summary> 
		List<CRFactoryVisit> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRFactoryVisit> theo điều kiện thông số
		/// </summary>
		List<CRFactoryVisit> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRFactoryVisit> theosố lượng giới hạn
		/// </summary>
		List<CRFactoryVisit> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRFactoryVisit theo ID 
		/// </summary>
		CRFactoryVisit GetObject(string schema, System.Guid Id);
		/// <summary>
		/// Lấy thông tin 1 CRFactoryVisit theo điều kiện thông số 
		/// </summary>
		CRFactoryVisit GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRFactoryVisit GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRFactoryVisit
		/// </summary>
		bool InsertOnSubmit(string schema, CRFactoryVisit _CRFactoryVisit);
		/// <summary>
		/// Insert List CRFactoryVisit
		/// </summary>
		void InsertAllSubmit(string schema, List<CRFactoryVisit> _CRFactoryVisits);
		/// <summary>
		/// Update CRFactoryVisit
		/// </summary>
		int Update(string schema, CRFactoryVisit _CRFactoryVisit);
		/// <summary>
		/// Update List CRFactoryVisit
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRFactoryVisit> _CRFactoryVisits);
        /// <summary>
        /// Update CRFactoryVisit theo điều kiện
        /// </summary>
        int Update(string schema, CRFactoryVisit _CRFactoryVisit, string condition);
        /// <summary>
        /// Delete CRFactoryVisit
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid Id);
		/// <summary>
		/// Delete CRFactoryVisit
		/// </summary>
		int DeleteOnSubmit(string schema, CRFactoryVisit _CRFactoryVisit);
		/// <summary>
        /// Delete CRFactoryVisit theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRFactoryVisit
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRFactoryVisit> _CRFactoryVisits);
		#endregion
	}
}
