/*
 * Reads the view_CPRelatedDeptUser view in a schema the caller names, through an injected
 * IDataContext, as a DataTable, a list of view_CPRelatedDeptUser objects or one object. Every
 * method joins the schema, the bracketed view name and the caller's text into a SELECT and hands
 * it to the context. GetData takes the raw parameter array, while Query and QuerySingle take
 * SqlParamBuilder.Build of it. Each catch rethrows the exception it caught.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MVIewcprelateddeptuser : IVIewcprelateddeptuser
	{
		/// <summary>
		/// Set once in the constructor and used by every query on this instance.
		/// </summary>
		private IDataContext  _dataContext;
		public MVIewcprelateddeptuser(IDataContext dataContext)
        {
			_dataContext = dataContext;
		}

		/// <summary>
		/// For schema dbo this runs SELECT * FROM dbo.[view_CPRelatedDeptUser] and returns the
		/// whole view.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
            try
            {
                string commandText = "SELECT * FROM " + schema + ".[view_CPRelatedDeptUser]";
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
                // No alias is given to the view in this overload, so a condition naming A fails.
                // The condition follows one space and must open with its own keyword, such as
                // WHERE.
                string commandText = "SELECT * FROM " + schema + ".[view_CPRelatedDeptUser] " + condition;
                return _dataContext.GetData(commandText, parameters);
            }
            catch
            {
                throw;
            }
		}

		public List<view_CPRelatedDeptUser> GetListObject(string schema)
		{
			List<view_CPRelatedDeptUser> list = new List<view_CPRelatedDeptUser>();
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CPRelatedDeptUser] A";
                list = _dataContext.Query<view_CPRelatedDeptUser>(commandText).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CPRelatedDeptUser> GetListObject(string schema, string condition, params object[] parameters)
		{
			List<view_CPRelatedDeptUser> list = new List<view_CPRelatedDeptUser>();
            try
            {
                // The A alias lets a condition use A-qualified columns here, unlike the DataTable
                // overload.
                string commandText = "SELECT A.* FROM " + schema + ".[view_CPRelatedDeptUser] A " + condition;
                list = _dataContext.Query<view_CPRelatedDeptUser>(commandText, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CPRelatedDeptUser> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
            try
            {
                DataTable dt = null;
                // A take of zero or less means no paging: all matching rows come from GetData, and
                // skip is ignored.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CPRelatedDeptUser] A " + condition, parameters);
                }
                else
                {
                    // With take 50 and skip 0 this branch runs, passing 0 then 50, since skip
                    // comes first in the call.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CPRelatedDeptUser] A " + condition, skip, take, parameters);
                }

                return dt.ToList<view_CPRelatedDeptUser>(); // Convert to List
            }
            catch
            {
                throw;
            }
		}

		public view_CPRelatedDeptUser GetObject(string schema, string condition, params object[] parameters)
		{
			view_CPRelatedDeptUser view_cprelateddeptuser = null;
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CPRelatedDeptUser] A " + condition;
                view_cprelateddeptuser = _dataContext.QuerySingle<view_CPRelatedDeptUser>(commandText, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
			return view_cprelateddeptuser;
		}

        public view_CPRelatedDeptUser GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns text forms the select list as written and may refer to A.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CPRelatedDeptUser] A " + condition, parameters);

                // A result with no rows returns null, so callers must test for it.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_CPRelatedDeptUser>(); // Convert to object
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
