/*
 * Reads the view_CPComplaintTiepNhan view in a caller-named schema through an injected
 * IDataContext, returning a DataTable, a list of view_CPComplaintTiepNhan objects or a single
 * object. Each method builds SELECT text by joining the schema, the bracketed view name and any
 * caller condition or column list. Parameters reach GetData unchanged, but reach Query and
 * QuerySingle only after SqlParamBuilder.Build. Each catch block only rethrows, keeping the
 * original exception.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MVIewcpcomplainttiepnhan : IVIewcpcomplainttiepnhan
	{
		/// <summary>
		/// The constructor is the only place this is assigned, and all methods share it.
		/// </summary>
		private IDataContext  _dataContext;
		public MVIewcpcomplainttiepnhan(IDataContext dataContext)
        {
			_dataContext = dataContext;
		}

		/// <summary>
		/// With schema dbo the text is SELECT * FROM dbo.[view_CPComplaintTiepNhan], with no
		/// filter.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
            try
            {
                string commandText = "SELECT * FROM " + schema + ".[view_CPComplaintTiepNhan]";
                return _dataContext.GetData(commandText);
            }
            catch
            {
                throw;
            }
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
            try
            {
                // The condition is added word for word after a space, with no alias on the view.
                // It therefore needs its own keyword, such as WHERE, and cannot refer to A.
                string commandText = "SELECT * FROM " + schema + ".[view_CPComplaintTiepNhan] " + condition;
                return _dataContext.GetData(commandText, parameters);
            }
            catch
            {
                throw;
            }
		}

		public List<view_CPComplaintTiepNhan> GetListObject(string schema)
		{
			List<view_CPComplaintTiepNhan> list = new List<view_CPComplaintTiepNhan>();
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CPComplaintTiepNhan] A";
                list = _dataContext.Query<view_CPComplaintTiepNhan>(commandText).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CPComplaintTiepNhan> GetListObject(string schema, string condition, params object[] parameters)
		{
			List<view_CPComplaintTiepNhan> list = new List<view_CPComplaintTiepNhan>();
            try
            {
                // Here the view is aliased A, so the same condition may use A-qualified columns.
                string commandText = "SELECT A.* FROM " + schema + ".[view_CPComplaintTiepNhan] A " + condition;
                list = _dataContext.Query<view_CPComplaintTiepNhan>(commandText, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CPComplaintTiepNhan> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
            try
            {
                DataTable dt = null;
                // A take of zero or below always fetches all matching rows with GetData, and skip
                // is then unused.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CPComplaintTiepNhan] A " + condition, parameters);
                }
                else
                {
                    // For take 10 and skip 30 this path runs. Skip is passed before take, the
                    // opposite of this method's signature.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CPComplaintTiepNhan] A " + condition, skip, take, parameters);
                }

                return dt.ToList<view_CPComplaintTiepNhan>(); // Convert to List
            }
            catch
            {
                throw;
            }
		}

		public view_CPComplaintTiepNhan GetObject(string schema, string condition, params object[] parameters)
		{
			view_CPComplaintTiepNhan view_cpcomplainttiepnhan = null;
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CPComplaintTiepNhan] A " + condition;
                view_cpcomplainttiepnhan = _dataContext.QuerySingle<view_CPComplaintTiepNhan>(commandText, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
			return view_cpcomplainttiepnhan;
		}

        public view_CPComplaintTiepNhan GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Columns may be any select list, such as A.*, because the view carries the alias
                // A.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CPComplaintTiepNhan] A " + condition, parameters);

                // An empty table gives null, not an exception.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_CPComplaintTiepNhan>(); // Convert to object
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
