using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRCustomerSocialType. 
	/// </summary>
	public interface ICRcustomersocialtype {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRCustomerSocialType
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRCustomerSocialType
		/// </summary> 
		List<CRCustomerSocialType> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRCustomerSocialType> theo điều kiện thông số
		/// </summary>
		List<CRCustomerSocialType> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRCustomerSocialType> theosố lượng giới hạn
		/// </summary>
		List<CRCustomerSocialType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRCustomerSocialType theo ID 
		/// </summary>
		CRCustomerSocialType GetObject(string schema, int SocialId);
		/// <summary>
		/// Lấy thông tin 1 CRCustomerSocialType theo điều kiện thông số 
		/// </summary>
		CRCustomerSocialType GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRCustomerSocialType GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRCustomerSocialType
		/// </summary>
		bool InsertOnSubmit(string schema, CRCustomerSocialType _CRCustomerSocialType);
		/// <summary>
		/// Insert List CRCustomerSocialType
		/// </summary>
		void InsertAllSubmit(string schema, List<CRCustomerSocialType> _CRCustomerSocialTypes);
		/// <summary>
		/// Update CRCustomerSocialType
		/// </summary>
		int Update(string schema, CRCustomerSocialType _CRCustomerSocialType);
		/// <summary>
		/// Update List CRCustomerSocialType
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRCustomerSocialType> _CRCustomerSocialTypes);
        /// <summary>
        /// Update CRCustomerSocialType theo điều kiện
        /// </summary>
        int Update(string schema, CRCustomerSocialType _CRCustomerSocialType, string condition);
        /// <summary>
        /// Delete CRCustomerSocialType
        /// </summary>
        int DeleteOnSubmit(string schema, int SocialId);
		/// <summary>
		/// Delete CRCustomerSocialType
		/// </summary>
		int DeleteOnSubmit(string schema, CRCustomerSocialType _CRCustomerSocialType);
		/// <summary>
        /// Delete CRCustomerSocialType theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRCustomerSocialType
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRCustomerSocialType> _CRCustomerSocialTypes);
		#endregion
	}
}
