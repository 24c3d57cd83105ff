using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;
namespace TalneTor
{
    /// <summary>
    /// Data-access contract for priorities, with the same shape as the other DS contracts:
    /// schema-scoped reads, conditional reads with a params array of values, and paged reads using
    /// take and skip. For example, take 20 with skip 40 requests the third page of twenty records.
    /// Writes cover single records, lists, and condition-based update and delete, where one
    /// condition string may match many rows.
    /// </summary>
    public interface IDSpriority
    {
        /// <summary>
        /// Lấy danh sách thông tin DataTable từ bảng dspriority
        /// </summary>
        /// <returns>DataTable</returns>
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Lấy danh sách thông tin DataTable từ bảng dspriority
        /// </summary>
        /// <returns>DataTable</returns>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Lấy danh sách dữ liệu dspriority
        /// </summary>
        /// <returns>List DSPriority</returns>
        List<DSPriority> GetListObject(string schema);
        /// <summary>
        /// Lấy danh sách dữ liệu dspriority
        /// </summary>
        /// <returns>List DSPriority</returns>
        List<DSPriority> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Lấy danh sách dữ liệu dspriority
        /// </summary>
        /// <returns>List DSPriority</returns>
        List<DSPriority> GetListObjectLimit(string schema,string columns, string condition,int take,int skip, params object[] parameters);

        /// <summary>
        /// Lấy dữ liệu một dòng trong dspriority
        /// </summary>
        /// <returns>DSPriority</returns>
        DSPriority GetObject(string schema,Guid Id);
        
        /// <summary>
        /// Lấy dữ liệu dspriority theo điều kiện
        /// </summary>
        /// <returns>DSPriority</returns>
        DSPriority GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Lấy dữ liệu dspriority theo điều kiện
        /// </summary>
        /// <returns>DSPriority</returns>
        DSPriority GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Thêm mới 1 dòng vào bảng hệ thống dspriority
        /// </summary>
        /// <param name="_DSPriority">dspriority</param>
        /// <returns>Số lượng dòng thêm mới</returns>
        bool InsertOnSubmit(string schema, DSPriority _DSPriority);
        /// <summary>
        /// Thêm mới một danh sách vào bảng hệ thống dspriority có quản lý transaction
        /// </summary>
        /// <param name="_DSPrioritys">Danh sách dspriority</param>
        void InsertAllSubmit(string schema, List<DSPriority> _DSPrioritys);
        
        /// <summary>
        /// Cập nhật dspriority
        /// </summary>
        /// <returns>Số lượng dòng cập nhật</returns>
        int Update(string schema, DSPriority _DSPriority);
        /// <summary>
        /// Cập nhật một tập dspriority
        /// </summary>
        /// <param name="_DSPrioritys">Danh sách dspriority</param>
        void UpdateAllSubmit(string schema, List<DSPriority> _DSPrioritys);
        /// <summary>
        /// Cập nhật dữ liệu dspriority theo điều kiện
        /// </summary>
        /// <param name="_DSPriority">Dữ liệu dspriority</param>
        /// <param name="condition">Điều kiện cập nhật</param>
        /// <returns>Số lượng dòng cập nhật</returns>
        int Update(string schema, DSPriority _DSPriority, string condition);

        /// <summary>
        /// Xóa dspriority theo Id
        /// </summary>
        /// <param name="Id">Id cần xóa</param>
        /// <returns>Số lượng dòng cập nhật </returns>
        int DeleteOnSubmit(string schema, Guid Id);
        /// <summary>
        /// Xóa dspriority theo đối tượng
        /// </summary>
        /// <param name="_DSPriority">Đối tượng dspriority</param>
        /// <returns>Số lượng dòng cập nhật </returns>
        int DeleteOnSubmit(string schema, DSPriority _DSPriority);
        /// <summary>
        /// Xóa dspriority theo điều kiện
        /// </summary>
        /// <returns>Số lượng dòng cập nhật </returns>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Xóa danh sách dspriority
        /// </summary>
        /// <param name="_DSPrioritys">Danh sách dspriority</param>
        void DeleteAllSubmit(string schema, List<DSPriority> _DSPrioritys);
    }
}
