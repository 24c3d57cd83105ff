using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Class MVIewdsdesignpoint: giao tiếp với tầng database lấy dữ liệu
    /// </summary>    
    public class MVIewdsdesignpoint : IVIewdsdesignpoint
    {

        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored without a check, so a null dataContext only fails when the first
        /// query runs.
        /// </summary>
        public MVIewdsdesignpoint(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Method

        /// <summary>
        /// Hàm: Lấy ra tất cả điểm thiết kế
        /// Trả về: datatable dữ liệu điểm thiết kế
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // schema is pasted in front of .[view_DSDesignPoint] exactly as given, so it must
                // already be a usable schema name such as dbo.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignPoint]");
            }
            catch
            {
                // The bare throw rethrows the same exception and keeps its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Hàm: Lấy ra điểm thiết kế theo điều kiện
        /// Trả về: datatable dữ liệu điểm thiết kế
        /// </summary>
        /// <param name="condition">điều kiện truy vấn</param>
        /// <param name="parameters">danh sách tham số</param>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view has no alias here, so a condition written for the A alias will not work
                // with this method.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignPoint] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Hàm: Lấy ra tất cả điểm thiết kế
        /// Trả về: List dữ liệu điểm thiết kế
        /// </summary>
        public List<view_DSDesignPoint> GetListObject(string schema)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignPoint]");

                // An empty result gives an empty list, not null.
                List<view_DSDesignPoint> _lst = new List<view_DSDesignPoint>();
                foreach (DataRow row in data.Rows)
                {
                    view_DSDesignPoint _obj = new view_DSDesignPoint();
                    // Each column must exist in the result, because indexing a missing column name
                    // throws. A NULL value leaves the property at its default.
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        // This is a direct unbox, so the column must hold a Guid; a string or
                        // other type throws InvalidCastException.
                        _obj.Id = (Guid)row["Id"];
                    }
                    if (row["FK_TaskId"] != null && row["FK_TaskId"] != DBNull.Value)
                    {
                        _obj.FK_TaskId = (Guid)row["FK_TaskId"];
                    }
                    if (row["PointDate"] != null && row["PointDate"] != DBNull.Value)
                    {
                        _obj.PointDate = Convert.ToDateTime(row["PointDate"]);
                    }
                    if (row["FK_DesignerId"] != null && row["FK_DesignerId"] != DBNull.Value)
                    {
                        _obj.FK_DesignerId = Convert.ToString(row["FK_DesignerId"]);
                    }
                    if (row["PointValue"] != null && row["PointValue"] != DBNull.Value)
                    {
                        // Convert.ToInt32 rounds fractional values to the nearest even number (2.5
                        // becomes 2, 3.5 becomes 4) and throws OverflowException outside the Int32
                        // range.
                        _obj.PointValue = Convert.ToInt32(row["PointValue"]);
                    }
                    if (row["FullName"] != null && row["FullName"] != DBNull.Value)
                    {
                        _obj.FullName = Convert.ToString(row["FullName"]);
                    }
                    _lst.Add(_obj);
                }
                return _lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Hàm: Lấy ra điểm thiết kế theo điều kiện
        /// Trả về: List dữ liệu điểm thiết kế
        /// </summary>
        /// <param name="condition">điều kiện truy vấn</param>
        /// <param name="parameters">danh sách tham số</param>
        public List<view_DSDesignPoint> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view is aliased as A, so condition can refer to columns as A.Name. The same
                // applies in the later queries built this way.
                DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_DSDesignPoint] A " + condition, parameters);

                List<view_DSDesignPoint> _lst = new List<view_DSDesignPoint>();
                foreach (DataRow row in data.Rows)
                {
                    view_DSDesignPoint _obj = new view_DSDesignPoint();
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        _obj.Id = (Guid)row["Id"];
                    }
                    if (row["FK_TaskId"] != null && row["FK_TaskId"] != DBNull.Value)
                    {
                        _obj.FK_TaskId = (Guid)row["FK_TaskId"];
                    }
                    if (row["PointDate"] != null && row["PointDate"] != DBNull.Value)
                    {
                        _obj.PointDate = Convert.ToDateTime(row["PointDate"]);
                    }
                    if (row["FK_DesignerId"] != null && row["FK_DesignerId"] != DBNull.Value)
                    {
                        _obj.FK_DesignerId = Convert.ToString(row["FK_DesignerId"]);
                    }
                    if (row["PointValue"] != null && row["PointValue"] != DBNull.Value)
                    {
                        _obj.PointValue = Convert.ToInt32(row["PointValue"]);
                    }
                    if (row["FullName"] != null && row["FullName"] != DBNull.Value)
                    {
                        _obj.FullName = Convert.ToString(row["FullName"]);
                    }
                    _lst.Add(_obj);
                }
                return _lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy danh sách theo điều kiện và phân trang
        /// </summary>
        /// <param name="columns">colunmns</param>
        /// <param name="condition">condtion</param>
        /// <param name="take">số bản ghi lấy ra</param>
        /// <param name="skip">số bản ghi bỏ qua</param>
        /// <param name="parameters">parameters</param>
        public List<view_DSDesignPoint> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;
                // A take of zero or less always returns every matching row and skip is ignored;
                // for example, take = 0 with skip = 20 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_DSDesignPoint] A " + condition, parameters);
                }
                else
                {
                    // Only a positive take pages the result, and GetDataRows receives skip before
                    // take.
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_DSDesignPoint] A " + condition, skip, take, parameters);
                }
                return data.ToList<view_DSDesignPoint>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Hàm: lấy ra chi tiết 1 điểm thiết kế
        /// Trả về đối tượng chi tiết điểm thiết kế
        /// </summary>
        /// <param name="condition">điều kiện truy vấn</param>
        /// <param name="parameters">danh sách tham số</param>
        public view_DSDesignPoint GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_DSDesignPoint] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    view_DSDesignPoint _obj = new view_DSDesignPoint();

                    // Only the first row is mapped and the loop then breaks, so the order in
                    // condition decides which row is returned when several match.
                    foreach (DataRow row in data.Rows)
                    {

                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                        {
                            _obj.Id = (Guid)row["Id"];
                        }
                        if (row["FK_TaskId"] != null && row["FK_TaskId"] != DBNull.Value)
                        {
                            _obj.FK_TaskId = (Guid)row["FK_TaskId"];
                        }
                        if (row["PointDate"] != null && row["PointDate"] != DBNull.Value)
                        {
                            _obj.PointDate = Convert.ToDateTime(row["PointDate"]);
                        }
                        if (row["FK_DesignerId"] != null && row["FK_DesignerId"] != DBNull.Value)
                        {
                            _obj.FK_DesignerId = Convert.ToString(row["FK_DesignerId"]);
                        }
                        if (row["PointValue"] != null && row["PointValue"] != DBNull.Value)
                        {
                            _obj.PointValue = Convert.ToInt32(row["PointValue"]);
                        }
                        if (row["FullName"] != null && row["FullName"] != DBNull.Value)
                        {
                            _obj.FullName = Convert.ToString(row["FullName"]);
                        }
                        break;
                    }
                    return _obj;
                }
                // Returns null when nothing matches, whereas the list methods return an empty
                // list.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Hàm: lấy ra chi tiết 1 điểm thiết kế theo điều kiện và trường dữ liệu
        /// </summary>
        /// <param name="columns">Cac truong du lieu</param>
        /// <param name="condition">Dieu kien truy xuat</param>
        /// <param name="parameters">Tham so truy xuat</param>
        /// <returns>Dữ liệu ánh xạ đối tượng điểm thiết kế</returns>
        public view_DSDesignPoint GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {

                DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_DSDesignPoint] A " + condition, parameters);
                // ToObject is reached only when at least one row came back; otherwise the result
                // is null.
                if (data.Rows.Count > 0)
                {
                    return data.ToObject<view_DSDesignPoint>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
