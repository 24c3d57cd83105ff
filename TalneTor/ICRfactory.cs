using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRFactory. 
	/// </summary>
	public interface ICRfactory {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRFactory
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRFactory
		/// </summary> 
		List<CRFactory> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRFactory> theo điều kiện thông số
		/// </summary>
		List<CRFactory> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRFactory> theosố lượng giới hạn
		/// </summary>
		List<CRFactory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRFactory theo ID 
		/// </summary>
		CRFactory GetObject(string schema, int Id);
		/// <summary>
		/// Lấy thông tin 1 CRFactory theo điều kiện thông số 
		/// </summary>
		CRFactory GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRFactory GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRFactory
		/// </summary>
		bool InsertOnSubmit(string schema, CRFactory _CRFactory);
		/// <summary>
		/// Insert List CRFactory
		/// </summary>
		void InsertAllSubmit(string schema, List<CRFactory> _CRFactorys);
		/// <summary>
		/// Update CRFactory
		/// </summary>
		int Update(string schema, CRFactory _CRFactory);
		/// <summary>
		/// Update List CRFactory
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRFactory> _CRFactorys);
        /// <summary>
        /// Update CRFactory theo điều kiện
        /// </summary>
        int Update(string schema, CRFactory _CRFactory, string condition);
        /// <summary>
        /// Delete CRFactory
        /// </summary>
        int DeleteOnSubmit(string schema, int Id);
		/// <summary>
		/// Delete CRFactory
		/// </summary>
		int DeleteOnSubmit(string schema, CRFactory _CRFactory);
		/// <summary>
        /// Delete CRFactory theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRFactory
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRFactory> _CRFactorys);
		#endregion
	}
}
