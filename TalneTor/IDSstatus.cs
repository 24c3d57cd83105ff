using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;
namespace TalneTor
{
	/// <summary>
	/// Data-access contract for statuses, keyed by a Guid Id and scoped by the schema argument on
	/// every member. The condition-based update and delete can affect any number of rows, including
	/// none, and they report the count rather than failing when nothing matches. The list
	/// operations take a List and return nothing, so callers get no count back from them.
	/// </summary>
	public interface IDSstatus
	{
		/// <summary>
		/// Lấy danh sách thông tin DataTable từ bảng dsstatus
		/// </summary>
		/// <returns>DataTable</returns>
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy danh sách thông tin DataTable từ bảng dsstatus
		/// </summary>
		/// <returns>DataTable</returns>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);

		/// <summary>
		/// Lấy danh sách dữ liệu dsstatus
		/// </summary>
		/// <returns>List DSStatus</returns>
		List<DSStatus> GetListObject(string schema);
		/// <summary>
		/// Lấy danh sách dữ liệu dsstatus
		/// </summary>
		/// <returns>List DSStatus</returns>
		List<DSStatus> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy danh sách dữ liệu dsstatus
		/// </summary>
		/// <returns>List DSStatus</returns>
		List<DSStatus> GetListObjectLimit(string schema,string columns, string condition,int take,int skip, params object[] parameters);

		/// <summary>
		/// Lấy dữ liệu một dòng trong dsstatus
		/// </summary>
		/// <returns>DSStatus</returns>
		DSStatus GetObject(string schema,Guid Id);
		
		/// <summary>
		/// Lấy dữ liệu dsstatus theo điều kiện
		/// </summary>
		/// <returns>DSStatus</returns>
		DSStatus GetObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy dữ liệu dsstatus theo điều kiện
		/// </summary>
		/// <returns>DSStatus</returns>
		DSStatus GetObjectLimit(string schema,string columns, string condition, params object[] parameters);
		/// <summary>
		/// Thêm mới 1 dòng vào bảng hệ thống dsstatus
		/// </summary>
		/// <param name="_DSStatus">dsstatus</param>
		/// <returns>Số lượng dòng thêm mới</returns>
		bool InsertOnSubmit(string schema, DSStatus _DSStatus);
		/// <summary>
		/// Thêm mới một danh sách vào bảng hệ thống dsstatus có quản lý transaction
		/// </summary>
		/// <param name="_DSStatuss">Danh sách dsstatus</param>
		void InsertAllSubmit(string schema, List<DSStatus> _DSStatuss);
		
		/// <summary>
		/// Cập nhật dsstatus
		/// </summary>
		/// <returns>Số lượng dòng cập nhật</returns>
		int Update(string schema, DSStatus _DSStatus);
		/// <summary>
		/// Cập nhật một tập dsstatus
		/// </summary>
		/// <param name="_DSStatuss">Danh sách dsstatus</param>
		void UpdateAllSubmit(string schema, List<DSStatus> _DSStatuss);
		/// <summary>
		/// Cập nhật dữ liệu dsstatus theo điều kiện
		/// </summary>
		/// <param name="_DSStatus">Dữ liệu dsstatus</param>
		/// <param name="condition">Điều kiện cập nhật</param>
		/// <returns>Số lượng dòng cập nhật</returns>
		int Update(string schema, DSStatus _DSStatus, string condition);

		/// <summary>
		/// Xóa dsstatus theo Id
		/// </summary>
		/// <param name="Id">Id cần xóa</param>
		/// <returns>Số lượng dòng cập nhật </returns>
		int DeleteOnSubmit(string schema, Guid Id);
		/// <summary>
		/// Xóa dsstatus theo đối tượng
		/// </summary>
		/// <param name="_DSStatus">Đối tượng dsstatus</param>
		/// <returns>Số lượng dòng cập nhật </returns>
		int DeleteOnSubmit(string schema, DSStatus _DSStatus);
		/// <summary>
		/// Xóa dsstatus theo điều kiện
		/// </summary>
		/// <returns>Số lượng dòng cập nhật </returns>
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Xóa danh sách dsstatus
		/// </summary>
		/// <param name="_DSStatuss">Danh sách dsstatus</param>
		void DeleteAllSubmit(string schema, List<DSStatus> _DSStatuss);
	}
}
