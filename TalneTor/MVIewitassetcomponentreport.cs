using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using MongoDB.Bson;

namespace TalneTor
{
    /// <summary>
    /// Read access to view_ITAssetComponentReport in a per-call schema, with every query sent
    /// through the injected data context.
    /// </summary>
    public class MVIewitassetcomponentreport : IVIewitassetcomponentreport
    {
        IDataContext _dataContext;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dataContext">Khởi tạo IDataContext từ lớp cha</param>
        public MVIewitassetcomponentreport(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        /// <summary>
        /// Hàm trả về DataTable
        /// </summary>
        /// <param name="schema">Schema sử dụng</param>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAssetComponentReport]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Hàm trả về DataTable
        /// </summary>
        /// <param name="schema">Schema sử dụng</param>
        /// <param name="condition">Mệnh đề sau Where</param>
        /// <param name="parameters">Danh sách tham số theo mệnh đề Where</param>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is joined straight onto the view name, so it must start with WHERE
                // or another clause keyword; no alias exists here and parameters reach GetData
                // untouched.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_ITAssetComponentReport] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Trả về danh sách view_ITAssetComponentReport
        /// </summary>
        /// <param name="schema">Schema sử dụng</param>
        public List<view_ITAssetComponentReport> GetListObject(string schema)
        {
            try
            {
                var select = "SELECT A.* FROM " + schema + ".[view_ITAssetComponentReport] A";
                var list_view_ITAssetComponentReport = _dataContext.Query<view_ITAssetComponentReport>(select);
                return list_view_ITAssetComponentReport.ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Trả về danh sách view_ITAssetComponentReport
        /// </summary>
        /// <param name="schema">Schema sử dụng</param>
        /// <param name="condition">Mệnh đề Where sử dụng</param>
        /// <param name="parameters">Danh sách tham số theo mệnh đề Where</param>
        public List<view_ITAssetComponentReport> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Conditions here may use the alias A; parameters are converted by
                // SqlParamBuilder.Build instead of going raw as in GetData.
                var select = "SELECT A.* FROM " + schema + ".[view_ITAssetComponentReport] A " + condition;
                var list_view_ITAssetComponentReport = _dataContext.Query<view_ITAssetComponentReport>(select, SqlParamBuilder.Build(parameters));
                return list_view_ITAssetComponentReport.ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Trả về danh sách view_ITAssetComponentReport giới hạn các column truy vấn
        /// </summary>
        /// <param name="schema">Schema sử dụng</param>
        /// <param name="columns">Các column truy vấn</param>
        /// <param name="condition">Mệnh đề Where</param>
        /// <param name="take">Số record cần lấy</param>
        /// <param name="skip">Vị trí bắt đầu lấy trong danh sách</param>
        /// <param name="parameters">Danh sách tham số</param>
        public List<view_ITAssetComponentReport> GetListObjectLimit(string schema, string columns, string condition, int take = 0, int skip = 0, params object[] parameters)
        {
            try
            {
                // columns is inserted verbatim after SELECT, so qualified names must use the alias
                // A; an int given right after condition binds to take, not to parameters.
                DataTable dt;
                // take at or below zero disables paging and skip is ignored, so take -1, skip 30
                // returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ITAssetComponentReport] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows is called with skip then take, opposite to this method's order:
                    // take 5, skip 15 sends 15, 5.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_ITAssetComponentReport] A " + condition, skip, take, parameters);
                }
                return ((DataTable)dt).ToList<view_ITAssetComponentReport>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Trả về một view_ITAssetComponentReport
        /// </summary>
        /// <param name="schema">Schema sử dụng</param>
        /// <param name="condition">Mệnh đề Where</param>
        /// <param name="parameters">Danh sách tham số</param>
        public view_ITAssetComponentReport GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var select = "SELECT A.* FROM " + schema + ".[view_ITAssetComponentReport] A " + condition;
                // Unlike GetObjectLimit, this path does not test for an empty result;
                // QuerySingle's handling of zero or many rows reaches the caller.
                var view_ITAssetComponentReport = _dataContext.QuerySingle<view_ITAssetComponentReport>(select, SqlParamBuilder.Build(parameters));
                return view_ITAssetComponentReport;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Trả về một view_ITAssetComponentReport giới hạn các column truy vấn
        /// </summary>
        /// <param name="schema">Schema sử dụng</param>
        /// <param name="columns">Các column truy vấn</param>
        /// <param name="condition">Mệnh đệ Where</param>
        /// <param name="parameters">Danh sách tham số</param>
        public view_ITAssetComponentReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var datatable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ITAssetComponentReport] A " + condition, parameters);
                // Zero rows yield null before ToObject runs; more than one row is not refused, the
                // whole table goes to ToObject.
                if (datatable.Rows.Count > 0)
                {
                    return ((DataTable)datatable).ToObject<view_ITAssetComponentReport>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
