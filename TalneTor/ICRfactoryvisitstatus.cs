using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRFactoryVisitStatus. 
	/// </summary>
	public interface ICRfactoryvisitstatus {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRFactoryVisitStatus
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRFactoryVisitStatus
		/// </summary> 
		List<CRFactoryVisitStatus> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRFactoryVisitStatus> theo điều kiện thông số
		/// </summary>
		List<CRFactoryVisitStatus> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRFactoryVisitStatus> theosố lượng giới hạn
		/// </summary>
		List<CRFactoryVisitStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRFactoryVisitStatus theo ID 
		/// </summary>
		CRFactoryVisitStatus GetObject(string schema, int Id);
		/// <summary>
		/// Lấy thông tin 1 CRFactoryVisitStatus theo điều kiện thông số 
		/// </summary>
		CRFactoryVisitStatus GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRFactoryVisitStatus GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRFactoryVisitStatus
		/// </summary>
		bool InsertOnSubmit(string schema, CRFactoryVisitStatus _CRFactoryVisitStatus);
		/// <summary>
		/// Insert List CRFactoryVisitStatus
		/// </summary>
		void InsertAllSubmit(string schema, List<CRFactoryVisitStatus> _CRFactoryVisitStatuss);
		/// <summary>
		/// Update CRFactoryVisitStatus
		/// </summary>
		int Update(string schema, CRFactoryVisitStatus _CRFactoryVisitStatus);
		/// <summary>
		/// Update List CRFactoryVisitStatus
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRFactoryVisitStatus> _CRFactoryVisitStatuss);
        /// <summary>
        /// Update CRFactoryVisitStatus theo điều kiện
        /// </summary>
        int Update(string schema, CRFactoryVisitStatus _CRFactoryVisitStatus, string condition);
        /// <summary>
        /// Delete CRFactoryVisitStatus
        /// </summary>
        int DeleteOnSubmit(string schema, int Id);
		/// <summary>
		/// Delete CRFactoryVisitStatus
		/// </summary>
		int DeleteOnSubmit(string schema, CRFactoryVisitStatus _CRFactoryVisitStatus);
		/// <summary>
        /// Delete CRFactoryVisitStatus theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRFactoryVisitStatus
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRFactoryVisitStatus> _CRFactoryVisitStatuss);
		#endregion
	}
}
