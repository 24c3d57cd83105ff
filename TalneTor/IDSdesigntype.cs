using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;
namespace TalneTor
{
	/// <summary>
	/// Data-access contract for design types, with a lookup and delete keyed by a Guid Id. Its own
	/// summaries name the table whdesigntype rather than the ds prefix used by the sibling
	/// contracts. GetObjectLimit reads a single record restricted to the given columns, so any
	/// properties outside that column list are not filled from the store. Every member takes the
	/// schema first.
	/// </summary>
	public interface IDSdesigntype
	{
		/// <summary>
		/// Lấy danh sách thông tin DataTable từ bảng whdesigntype
		/// </summary>
		/// <returns>DataTable</returns>
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy danh sách thông tin DataTable từ bảng whdesigntype
		/// </summary>
		/// <returns>DataTable</returns>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);

		/// <summary>
		/// Lấy danh sách dữ liệu whdesigntype
		/// </summary>
		/// <returns>List DSDesignType</returns>
		List<DSDesignType> GetListObject(string schema);
		/// <summary>
		/// Lấy danh sách dữ liệu whdesigntype
		/// </summary>
		/// <returns>List DSDesignType</returns>
		List<DSDesignType> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy danh sách dữ liệu whdesigntype
		/// </summary>
		/// <returns>List DSDesignType</returns>
		List<DSDesignType> GetListObjectLimit(string schema,string columns, string condition,int take,int skip, params object[] parameters);

		/// <summary>
		/// Lấy dữ liệu một dòng trong whdesigntype
		/// </summary>
		/// <returns>DSDesignType</returns>
		DSDesignType GetObject(string schema,Guid Id);
		
		/// <summary>
		/// Lấy dữ liệu whdesigntype theo điều kiện
		/// </summary>
		/// <returns>DSDesignType</returns>
		DSDesignType GetObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy dữ liệu whdesigntype theo điều kiện
		/// </summary>
		/// <returns>DSDesignType</returns>
		DSDesignType GetObjectLimit(string schema,string columns, string condition, params object[] parameters);
		/// <summary>
		/// Thêm mới 1 dòng vào bảng hệ thống whdesigntype
		/// </summary>
		/// <param name="_DSDesignType">whdesigntype</param>
		/// <returns>Số lượng dòng thêm mới</returns>
		bool InsertOnSubmit(string schema, DSDesignType _DSDesignType);
		/// <summary>
		/// Thêm mới một danh sách vào bảng hệ thống whdesigntype có quản lý transaction
		/// </summary>
		/// <param name="_DSDesignTypes">Danh sách whdesigntype</param>
		void InsertAllSubmit(string schema, List<DSDesignType> _DSDesignTypes);
		
		/// <summary>
		/// Cập nhật whdesigntype
		/// </summary>
		/// <returns>Số lượng dòng cập nhật</returns>
		int Update(string schema, DSDesignType _DSDesignType);
		/// <summary>
		/// Cập nhật một tập whdesigntype
		/// </summary>
		/// <param name="_DSDesignTypes">Danh sách whdesigntype</param>
		void UpdateAllSubmit(string schema, List<DSDesignType> _DSDesignTypes);
		/// <summary>
		/// Cập nhật dữ liệu whdesigntype theo điều kiện
		/// </summary>
		/// <param name="_DSDesignType">Dữ liệu whdesigntype</param>
		/// <param name="condition">Điều kiện cập nhật</param>
		/// <returns>Số lượng dòng cập nhật</returns>
		int Update(string schema, DSDesignType _DSDesignType, string condition);

		/// <summary>
		/// Xóa whdesigntype theo Id
		/// </summary>
		/// <param name="Id">Id cần xóa</param>
		/// <returns>Số lượng dòng cập nhật </returns>
		int DeleteOnSubmit(string schema, Guid Id);
		/// <summary>
		/// Xóa whdesigntype theo đối tượng
		/// </summary>
		/// <param name="_DSDesignType">Đối tượng whdesigntype</param>
		/// <returns>Số lượng dòng cập nhật </returns>
		int DeleteOnSubmit(string schema, DSDesignType _DSDesignType);
		/// <summary>
		/// Xóa whdesigntype theo điều kiện
		/// </summary>
		/// <returns>Số lượng dòng cập nhật </returns>
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Xóa danh sách whdesigntype
		/// </summary>
		/// <param name="_DSDesignTypes">Danh sách whdesigntype</param>
		void DeleteAllSubmit(string schema, List<DSDesignType> _DSDesignTypes);
	}
}
