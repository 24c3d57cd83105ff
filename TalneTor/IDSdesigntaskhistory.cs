using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;
namespace TalneTor
{
	/// <summary>
	/// Data-access contract for task history records, keyed by a Guid Id. Like the sibling
	/// contracts, it offers full-table and conditional reads into a DataTable or typed list,
	/// column-limited paged reads taking take and skip counts, and single or list writes. Because
	/// each member names its schema explicitly, history kept under one schema is not seen through
	/// calls that pass another schema.
	/// </summary>
	public interface IDSdesigntaskhistory
	{
		/// <summary>
		/// Lấy danh sách thông tin DataTable từ bảng dstaskhistory
		/// </summary>
		/// <returns>DataTable</returns>
		DataTable GetDataTable(string schema);
		/// <summary>
		/// Lấy danh sách thông tin DataTable từ bảng dstaskhistory
		/// </summary>
		/// <returns>DataTable</returns>
		DataTable GetDataTable(string schema, string condition, params object[] parameters);

		/// <summary>
		/// Lấy danh sách dữ liệu dstaskhistory
		/// </summary>
		/// <returns>List DSDesignTaskHistory</returns>
		List<DSDesignTaskHistory> GetListObject(string schema);
		/// <summary>
		/// Lấy danh sách dữ liệu dstaskhistory
		/// </summary>
		/// <returns>List DSDesignTaskHistory</returns>
		List<DSDesignTaskHistory> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy danh sách dữ liệu dstaskhistory
		/// </summary>
		/// <returns>List DSDesignTaskHistory</returns>
		List<DSDesignTaskHistory> GetListObjectLimit(string schema,string columns, string condition,int take,int skip, params object[] parameters);

		/// <summary>
		/// Lấy dữ liệu một dòng trong dstaskhistory
		/// </summary>
		/// <returns>DSDesignTaskHistory</returns>
		DSDesignTaskHistory GetObject(string schema,Guid Id);
		
		/// <summary>
		/// Lấy dữ liệu dstaskhistory theo điều kiện
		/// </summary>
		/// <returns>DSDesignTaskHistory</returns>
		DSDesignTaskHistory GetObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Lấy dữ liệu dstaskhistory theo điều kiện
		/// </summary>
		/// <returns>DSDesignTaskHistory</returns>
		DSDesignTaskHistory GetObjectLimit(string schema,string columns, string condition, params object[] parameters);
		/// <summary>
		/// Thêm mới 1 dòng vào bảng hệ thống dstaskhistory
		/// </summary>
		/// <param name="_DSDesignTaskHistory">dstaskhistory</param>
		/// <returns>Số lượng dòng thêm mới</returns>
		bool InsertOnSubmit(string schema, DSDesignTaskHistory _DSDesignTaskHistory);
		/// <summary>
		/// Thêm mới một danh sách vào bảng hệ thống dstaskhistory có quản lý transaction
		/// </summary>
		/// <param name="_DSDesignTaskHistorys">Danh sách dstaskhistory</param>
		void InsertAllSubmit(string schema, List<DSDesignTaskHistory> _DSDesignTaskHistorys);
		
		/// <summary>
		/// Cập nhật dstaskhistory
		/// </summary>
		/// <returns>Số lượng dòng cập nhật</returns>
		int Update(string schema, DSDesignTaskHistory _DSDesignTaskHistory);
		/// <summary>
		/// Cập nhật một tập dstaskhistory
		/// </summary>
		/// <param name="_DSDesignTaskHistorys">Danh sách dstaskhistory</param>
		void UpdateAllSubmit(string schema, List<DSDesignTaskHistory> _DSDesignTaskHistorys);
		/// <summary>
		/// Cập nhật dữ liệu dstaskhistory theo điều kiện
		/// </summary>
		/// <param name="_DSDesignTaskHistory">Dữ liệu dstaskhistory</param>
		/// <param name="condition">Điều kiện cập nhật</param>
		/// <returns>Số lượng dòng cập nhật</returns>
		int Update(string schema, DSDesignTaskHistory _DSDesignTaskHistory, string condition);

		/// <summary>
		/// Xóa dstaskhistory theo Id
		/// </summary>
		/// <param name="Id">Id cần xóa</param>
		/// <returns>Số lượng dòng cập nhật </returns>
		int DeleteOnSubmit(string schema, Guid Id);
		/// <summary>
		/// Xóa dstaskhistory theo đối tượng
		/// </summary>
		/// <param name="_DSDesignTaskHistory">Đối tượng dstaskhistory</param>
		/// <returns>Số lượng dòng cập nhật </returns>
		int DeleteOnSubmit(string schema, DSDesignTaskHistory _DSDesignTaskHistory);
		/// <summary>
		/// Xóa dstaskhistory theo điều kiện
		/// </summary>
		/// <returns>Số lượng dòng cập nhật </returns>
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Xóa danh sách dstaskhistory
		/// </summary>
		/// <param name="_DSDesignTaskHistorys">Danh sách dstaskhistory</param>
		void DeleteAllSubmit(string schema, List<DSDesignTaskHistory> _DSDesignTaskHistorys);
	}
}
