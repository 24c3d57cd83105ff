using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;
namespace TalneTor
{
	/// <summary>
	/// Data-access contract for design-task comments, where every member takes the target database
	/// schema as its first argument, so the same calls can serve several schemas. Single-record
	/// lookup and delete are keyed by a Guid comment id. The condition overloads pair a condition
	/// string with a params array of values, which lets callers pass the values separately from the
	/// text. The returned counts are the number of rows the store reports as affected.
	/// </summary>
	public interface IDSdesigntaskcomment
	{
		/// <summary>
		/// Lấy danh sách thông tin DataTable từ bảng dstasncomment
		/// </summary>
		/// <returns>DataTable</returns>
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy danh sách thông tin DataTable từ bảng dstasncomment
		/// </summary>
		/// <returns>DataTable</returns>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);

		/// <summary>
		/// Lấy danh sách dữ liệu dstasncomment
		/// </summary>
		/// <returns>List DSDesignTaskComment</returns>
		List<DSDesignTaskComment> GetListObject(string schema);
		/// <summary>
		/// Lấy danh sách dữ liệu dstasncomment
		/// </summary>
		/// <returns>List DSDesignTaskComment</returns>
		List<DSDesignTaskComment> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy danh sách dữ liệu dstasncomment
		/// </summary>
		/// <returns>List DSDesignTaskComment</returns>
		List<DSDesignTaskComment> GetListObjectLimit(string schema,string columns, string condition,int take,int skip, params object[] parameters);

		/// <summary>
		/// Lấy dữ liệu một dòng trong dstasncomment
		/// </summary>
		/// <returns>DSDesignTaskComment</returns>
		DSDesignTaskComment GetObject(string schema,Guid DesignTaskCommentId);
		
		/// <summary>
		/// Lấy dữ liệu dstasncomment theo điều kiện
		/// </summary>
		/// <returns>DSDesignTaskComment</returns>
		DSDesignTaskComment GetObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy dữ liệu dstasncomment theo điều kiện
		/// </summary>
		/// <returns>DSDesignTaskComment</returns>
		DSDesignTaskComment GetObjectLimit(string schema,string columns, string condition, params object[] parameters);
		/// <summary>
		/// Thêm mới 1 dòng vào bảng hệ thống dstasncomment
		/// </summary>
		/// <param name="_DSDesignTaskComment">dstasncomment</param>
		/// <returns>Số lượng dòng thêm mới</returns>
		bool InsertOnSubmit(string schema, DSDesignTaskComment _DSDesignTaskComment);
		/// <summary>
		/// Thêm mới một danh sách vào bảng hệ thống dstasncomment có quản lý transaction
		/// </summary>
		/// <param name="_DSDesignTaskComments">Danh sách dstasncomment</param>
		void InsertAllSubmit(string schema, List<DSDesignTaskComment> _DSDesignTaskComments);
		
		/// <summary>
		/// Cập nhật dstasncomment
		/// </summary>
		/// <returns>Số lượng dòng cập nhật</returns>
		int Update(string schema, DSDesignTaskComment _DSDesignTaskComment);
		/// <summary>
		/// Cập nhật một tập dstasncomment
		/// </summary>
		/// <param name="_DSDesignTaskComments">Danh sách dstasncomment</param>
		void UpdateAllSubmit(string schema, List<DSDesignTaskComment> _DSDesignTaskComments);
		/// <summary>
		/// Cập nhật dữ liệu dstasncomment theo điều kiện
		/// </summary>
		/// <param name="_DSDesignTaskComment">Dữ liệu dstasncomment</param>
		/// <param name="condition">Điều kiện cập nhật</param>
		/// <returns>Số lượng dòng cập nhật</returns>
		int Update(string schema, DSDesignTaskComment _DSDesignTaskComment, string condition);

		/// <summary>
		/// Xóa dstasncomment theo Id
		/// </summary>
		/// <param name="DesignTaskCommentId">Id cần xóa</param>
		/// <returns>Số lượng dòng cập nhật </returns>
		int DeleteOnSubmit(string schema, Guid DesignTaskCommentId);
		/// <summary>
		/// Xóa dstasncomment theo đối tượng
		/// </summary>
		/// <param name="_DSDesignTaskComment">Đối tượng dstasncomment</param>
		/// <returns>Số lượng dòng cập nhật </returns>
		int DeleteOnSubmit(string schema, DSDesignTaskComment _DSDesignTaskComment);
		/// <summary>
		/// Xóa dstasncomment theo điều kiện
		/// </summary>
		/// <returns>Số lượng dòng cập nhật </returns>
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Xóa danh sách dstasncomment
		/// </summary>
		/// <param name="_DSDesignTaskComments">Danh sách dstasncomment</param>
		void DeleteAllSubmit(string schema, List<DSDesignTaskComment> _DSDesignTaskComments);
	}
}
