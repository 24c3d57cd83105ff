using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
namespace TalneTor
{
	#region IVWcrsyncfailurepending
	 /// <summary>
	/// Mô tả cho class IVWcrsyncfailurepending
	/// </summary>
	public interface IVWcrsyncfailurepending
	{
		 /// <summary>
        /// Phương thức lấy về table dữ liệu
        /// <param name="schema">schema lấy dữ liệu</param>
        /// </summary>
        DataTable GetDataTable(string schema);
		 /// <summary>
        /// Phương thức lấy dữ liệu theo condition, tham số đầu vào
        /// <param name="schema">schema lấy dữ liệu</param>
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

		/// <summary>
        /// Phương thức lấy về danh sách object
        /// <param name="schema">schema lấy dữ liệu</param>
        /// </summary>
        List<vw_CRSyncFailurePending> GetListObject(string schema);

        /// <summary>
        /// Phương thức lấy dữ liệu theo condition, tham số đầu vào
        /// <param name="condition">điều kiện where</param>
        /// <param name="schema">schema lấy dữ liệu</param>
        /// <param name="parameters">parameters đầu vào </param>
        /// </summary>
        List<vw_CRSyncFailurePending> GetListObject(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Phương thức lấy dữ liệu theo condition, tham số đầu vào, phân trang
        /// <param name="columns">các column cần lấy dữ liệu</param>
        /// <param name="condition">điều kiện where</param>
        /// <param name="schema">schema lấy dữ liệu</param>
        /// <param name="parameters">parameters đầu vào </param>
        ///  <param name="take">lấy bao nhiêu record</param>
        /// <param name="skip">số record bỏ qua</param>
        /// </summary>
        List<vw_CRSyncFailurePending> GetListObjectLimit(string schema, string columns, string condition, int take, int skip,
           params object[] parameters);
        /// <summary>
        /// Phương thức lấy dữ liệu theo condition, tham số đầu vào
        /// <param name="condition">điều kiện where</param>
        /// <param name="schema">schema lấy dữ liệu</param>
        /// <param name="parameters">parameters đầu vào </param>
        /// </summary>
        vw_CRSyncFailurePending GetObject(string schema, string condition, params object[] parameters);

		 /// <summary>
        /// Phương thức lấy dữ liệu theo condition, tham số đầu vào
        /// <param name="columns">các column cần lấy dữ liệu</param>
        /// <param name="condition">điều kiện where</param>
        /// <param name="schema">schema lấy dữ liệu</param>
        /// <param name="parameters">parameters đầu vào </param>
        /// </summary>
        vw_CRSyncFailurePending GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
	}
	#endregion

	#region MVWcrsyncfailurepending
	 /// <summary>
	/// Mô tả cho class MVWcrsyncfailurepending
	/// </summary>
	public class MVWcrsyncfailurepending : IVWcrsyncfailurepending
	{ 
		private IDataContext _dataContext;
        /// <summary>
        /// The context is not checked for null here, so a null one fails only at the first query
        /// call.
        /// </summary>
        public MVWcrsyncfailurepending(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

		/// <summary>
        /// Phương thức lấy về table dữ liệu
        /// <param name="schema">Table dữ liệu cần lấy ra</param>
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is spliced in unquoted before the dot, so it must be a bare schema
                // name such as dbo.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[vw_CRSyncFailurePending]");
            }
            catch
            {
                // Rethrows the original exception with its stack unchanged; nothing is wrapped or
                // logged here.
                throw;
            }
        }

		/// <summary>
        /// Phương thức lấy dữ liệu theo condition, tham số đầu vào
        /// <param name="condition">điều kiện where</param>
        /// <param name="schema">schema cần lấy ra danh sách</param>
        /// <param name="parameters">tham số đầu vào</param>
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // This query has no alias A, so the condition must name columns bare. It is
                // appended as written after a space and carries its own keyword, e.g. "WHERE ...";
                // an empty condition returns the whole view.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[vw_CRSyncFailurePending] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
        /// Phương thức lấy về danh sách object theo schema
        /// <param name="schema">schema cần lấy ra danh sách</param>
        /// </summary>
		public List<vw_CRSyncFailurePending> GetListObject(string schema)
        {
            try
            {
                var unitOfWork = "SELECT A.* FROM " + schema + ".[vw_CRSyncFailurePending] A";
                return _dataContext.Query<vw_CRSyncFailurePending>(unitOfWork).ToList();
            }
            catch { throw; }
        }
        /// <summary>
        /// Phương thức lấy về danh sách object theo schema, điều kiện, tham số đầu vào
        /// <param name="schema">schema cần lấy ra danh sách</param>
        /// <param name="condition">điều kiện where</param>
        /// <param name="parameters">tham số đầu vào</param>
        /// </summary>
		public List<vw_CRSyncFailurePending> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows alias A and may qualify columns as A.Column.
                var unitOfWork = "SELECT A.* FROM " + schema + ".[vw_CRSyncFailurePending] A " + condition;
                // Parameters go through SqlParamBuilder.Build here, while the DataTable methods
                // hand the raw array to GetData.
                return _dataContext.Query<vw_CRSyncFailurePending>(unitOfWork, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch { throw; }
        }

        /// <summary>
        /// Phương thức lấy về danh sách object theo schema, điều kiện, tham số đầu vào, phân trang
        /// <param name="schema">schema cần lấy ra danh sách</param>
        /// <param name="columns">Danh sách các column cần lấy dữ liệu</param>
        /// <param name="condition">điều kiện where</param>
        /// <param name="take">lấy bao nhiêu record</param>
        /// <param name="skip">số record bỏ qua</param>
        /// <param name="parameters">tham số đầu vào</param>
        /// </summary>
		public List<vw_CRSyncFailurePending> GetListObjectLimit(string schema, string columns, string condition, int take,
           int skip, params object[] parameters)
        {
            try
            {
                var tb = new DataTable();
                // Any take of zero or less turns paging off: all filtered rows are read and skip
                // is ignored, so take 0 with skip 50 still returns every row.
                if (take<=0 || (take == 0 && skip == 0))
                {
                    // columns is spliced verbatim and may qualify names with alias A; an empty
                    // string leaves the statement without a select list.
                    tb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[vw_CRSyncFailurePending] A " + condition,
                   parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, the reverse of this method's parameter
                    // order. Page 3 of 20 rows is take 20, skip 40.
                    tb = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[vw_CRSyncFailurePending] A " + condition, skip, take,
                   parameters);
                }

                return tb.ToList<vw_CRSyncFailurePending>();
            }
            catch { throw; }
        }

        /// <summary>
        /// Phương thức lấy về object theo schema, điều kiện, tham số đầu vào
        /// <param name="schema">schema cần lấy ra danh sách</param>
        /// <param name="condition">điều kiện where</param>
        /// <param name="parameters">tham số đầu vào</param>
        /// </summary>
		public vw_CRSyncFailurePending GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var unitOfWork = "SELECT A.* FROM " + schema + ".[vw_CRSyncFailurePending] A " + condition;
                // The no-row and many-row outcomes are those of QuerySingle; only GetObjectLimit
                // returns null itself.
                return _dataContext.QuerySingle<vw_CRSyncFailurePending>(unitOfWork, SqlParamBuilder.Build(parameters));
            }
            catch { throw; }
        }

        /// <summary>
        /// Phương thức lấy về object theo schema, điều kiện, tham số đầu vào, các column cần lấy
        /// <param name="columns">Danh sách các column cần lấy dữ liệu</param>
        /// <param name="condition">điều kiện where</param>
        /// <param name="schema">schema cần lấy ra danh sách</param>
        /// <param name="parameters">tham số đầu vào</param>
        /// </summary>
		public vw_CRSyncFailurePending GetObjectLimit(string schema, string columns, string condition,
           params object[] parameters)
        {
            try
            {
                // Only the listed columns come back, and the raw parameters array goes to GetData
                // as in GetDataTable.
                var tb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[vw_CRSyncFailurePending] A " + condition,
                   parameters);
                // The row check keeps ToObject off an empty table and turns no match into null.
                if (tb.Rows.Count > 0)
                {
                    return tb.ToObject<vw_CRSyncFailurePending>();
                }
                // Callers must handle null here; it means no row matched the condition.
                return null;
            }
            catch { throw; }
        }
	}
	#endregion
}
