using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor {
	/// <summary>
	/// Interface thao tác dữ liệu với table CRProductCategory. 
	/// </summary>
	public interface ICRproductcategory {
		#region Lấy danh sách Datatable, List
		/// <summary>
		/// Lấy tất cả dữ liệu table CRProductCategory
		/// </summary> 
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy dữ liệu DataTable theo điều kiện thông số
		/// </summary>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy tất cả dữ liệu table CRProductCategory
		/// </summary> 
		List<CRProductCategory> GetListObject(string schema);
		/// <summary>
		/// Lấy List<CRProductCategory> theo điều kiện thông số
		/// </summary>
		List<CRProductCategory> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy List<CRProductCategory> theosố lượng giới hạn
		/// </summary>
		List<CRProductCategory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	
		#endregion
		
		#region Lấy thông tin object
		/// <summary>
		/// Lấy thông tin 1 CRProductCategory theo ID 
		/// </summary>
		CRProductCategory GetObject(string schema, int CategoryId);
		/// <summary>
		/// Lấy thông tin 1 CRProductCategory theo điều kiện thông số 
		/// </summary>
		CRProductCategory GetObject(string schema,  string condition, params object[] parameters);
		/// <summary>
		/// Lấy thông tin giới hạn cột theo điều kiện thông số 
		/// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
		/// <param name="condition"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		CRProductCategory GetObjectLimit(string schema, string columns, string condition,params object[] parameters);
		#endregion
		#region Insert, Update, Delelete
		/// <summary>
		/// Insert CRProductCategory
		/// </summary>
		bool InsertOnSubmit(string schema, CRProductCategory _CRProductCategory);
		/// <summary>
		/// Insert List CRProductCategory
		/// </summary>
		void InsertAllSubmit(string schema, List<CRProductCategory> _CRProductCategorys);
		/// <summary>
		/// Update CRProductCategory
		/// </summary>
		int Update(string schema, CRProductCategory _CRProductCategory);
		/// <summary>
		/// Update List CRProductCategory
		/// </summary>
		void UpdateAllSubmit(string schema, List<CRProductCategory> _CRProductCategorys);
        /// <summary>
        /// Update CRProductCategory theo điều kiện
        /// </summary>
        int Update(string schema, CRProductCategory _CRProductCategory, string condition);
        /// <summary>
        /// Delete CRProductCategory
        /// </summary>
        int DeleteOnSubmit(string schema, int CategoryId);
		/// <summary>
		/// Delete CRProductCategory
		/// </summary>
		int DeleteOnSubmit(string schema, CRProductCategory _CRProductCategory);
		/// <summary>
        /// Delete CRProductCategory theo điều kiện
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Delete List CRProductCategory
		/// </summary>
		void DeleteAllSubmit(string schema, List<CRProductCategory> _CRProductCategorys);
		#endregion
	}
}
