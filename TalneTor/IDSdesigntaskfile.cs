using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;
namespace TalneTor
{
	/// <summary>
	/// Data-access contract for design-task files, keyed by a Guid file id rather than a task id,
	/// so a lookup or delete by id reaches exactly one file record. Every call is scoped by the
	/// schema passed first. Insert returns a bool, while update and delete return affected-row
	/// counts, so callers check the two in different ways. The list variants return nothing and
	/// report no per-item result to the caller.
	/// </summary>
	public interface IDSdesigntaskfile
	{
		/// <summary>
		/// Lấy danh sách thông tin DataTable từ bảng dstasnfile
		/// </summary>
		/// <returns>DataTable</returns>
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy danh sách thông tin DataTable từ bảng dstasnfile
		/// </summary>
		/// <returns>DataTable</returns>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);

		/// <summary>
		/// Lấy danh sách dữ liệu dstasnfile
		/// </summary>
		/// <returns>List DSDesignTaskFile</returns>
		List<DSDesignTaskFile> GetListObject(string schema);
		/// <summary>
		/// Lấy danh sách dữ liệu dstasnfile
		/// </summary>
		/// <returns>List DSDesignTaskFile</returns>
		List<DSDesignTaskFile> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy danh sách dữ liệu dstasnfile
		/// </summary>
		/// <returns>List DSDesignTaskFile</returns>
		List<DSDesignTaskFile> GetListObjectLimit(string schema,string columns, string condition,int take,int skip, params object[] parameters);

		/// <summary>
		/// Lấy dữ liệu một dòng trong dstasnfile
		/// </summary>
		/// <returns>DSDesignTaskFile</returns>
		DSDesignTaskFile GetObject(string schema,Guid DesignFileId);
		
		/// <summary>
		/// Lấy dữ liệu dstasnfile theo điều kiện
		/// </summary>
		/// <returns>DSDesignTaskFile</returns>
		DSDesignTaskFile GetObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy dữ liệu dstasnfile theo điều kiện
		/// </summary>
		/// <returns>DSDesignTaskFile</returns>
		DSDesignTaskFile GetObjectLimit(string schema,string columns, string condition, params object[] parameters);
		/// <summary>
		/// Thêm mới 1 dòng vào bảng hệ thống dstasnfile
		/// </summary>
		/// <param name="_DSDesignTaskFile">dstasnfile</param>
		/// <returns>Số lượng dòng thêm mới</returns>
		bool InsertOnSubmit(string schema, DSDesignTaskFile _DSDesignTaskFile);
		/// <summary>
		/// Thêm mới một danh sách vào bảng hệ thống dstasnfile có quản lý transaction
		/// </summary>
		/// <param name="_DSDesignTaskFiles">Danh sách dstasnfile</param>
		void InsertAllSubmit(string schema, List<DSDesignTaskFile> _DSDesignTaskFiles);
		
		/// <summary>
		/// Cập nhật dstasnfile
		/// </summary>
		/// <returns>Số lượng dòng cập nhật</returns>
		int Update(string schema, DSDesignTaskFile _DSDesignTaskFile);
		/// <summary>
		/// Cập nhật một tập dstasnfile
		/// </summary>
		/// <param name="_DSDesignTaskFiles">Danh sách dstasnfile</param>
		void UpdateAllSubmit(string schema, List<DSDesignTaskFile> _DSDesignTaskFiles);
		/// <summary>
		/// Cập nhật dữ liệu dstasnfile theo điều kiện
		/// </summary>
		/// <param name="_DSDesignTaskFile">Dữ liệu dstasnfile</param>
		/// <param name="condition">Điều kiện cập nhật</param>
		/// <returns>Số lượng dòng cập nhật</returns>
		int Update(string schema, DSDesignTaskFile _DSDesignTaskFile, string condition);

		/// <summary>
		/// Xóa dstasnfile theo Id
		/// </summary>
		/// <param name="DesignFileId">Id cần xóa</param>
		/// <returns>Số lượng dòng cập nhật </returns>
		int DeleteOnSubmit(string schema, Guid DesignFileId);
		/// <summary>
		/// Xóa dstasnfile theo đối tượng
		/// </summary>
		/// <param name="_DSDesignTaskFile">Đối tượng dstasnfile</param>
		/// <returns>Số lượng dòng cập nhật </returns>
		int DeleteOnSubmit(string schema, DSDesignTaskFile _DSDesignTaskFile);
		/// <summary>
		/// Xóa dstasnfile theo điều kiện
		/// </summary>
		/// <returns>Số lượng dòng cập nhật </returns>
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Xóa danh sách dstasnfile
		/// </summary>
		/// <param name="_DSDesignTaskFiles">Danh sách dstasnfile</param>
		void DeleteAllSubmit(string schema, List<DSDesignTaskFile> _DSDesignTaskFiles);
	}
}
