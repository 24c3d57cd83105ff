/*
 * Reads the view_CPComplaintReport view in a caller-named schema through an injected IDataContext,
 * returning a DataTable, a list of view_CPComplaintReport objects or one object. Each method
 * builds SELECT text by joining the schema, the bracketed view name and caller text, then passes
 * it on with the parameters. GetData gets the parameters as given, while Query and QuerySingle get
 * them through SqlParamBuilder.Build. Each catch block rethrows the original exception unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MVIewcpcomplaintreport : IVIewcpcomplaintreport
	{
		/// <summary>
		/// Only the constructor sets this, so every query on one instance runs against the same
		/// context.
		/// </summary>
		private IDataContext  _dataContext;
		public MVIewcpcomplaintreport(IDataContext dataContext)
        {
			_dataContext = dataContext;
		}

		/// <summary>
		/// Passing dbo as the schema gives SELECT * FROM dbo.[view_CPComplaintReport], which
		/// returns every row and column.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
            try
            {
                string commandText = "SELECT * FROM " + schema + ".[view_CPComplaintReport]";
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
                // The view has no alias here, so the condition must not refer to A. It is appended
                // after one space, so it must start with its own keyword, such as WHERE.
                string commandText = "SELECT * FROM " + schema + ".[view_CPComplaintReport] " + condition;
                return _dataContext.GetData(commandText, parameters);
            }
            catch
            {
                throw;
            }
		}

		public List<view_CPComplaintReport> GetListObject(string schema)
		{
			List<view_CPComplaintReport> list = new List<view_CPComplaintReport>();
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CPComplaintReport] A";
                list = _dataContext.Query<view_CPComplaintReport>(commandText).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CPComplaintReport> GetListObject(string schema, string condition, params object[] parameters)
		{
			List<view_CPComplaintReport> list = new List<view_CPComplaintReport>();
            try
            {
                // Unlike the DataTable overload, the view is aliased A here, so a condition
                // written against A's columns works.
                string commandText = "SELECT A.* FROM " + schema + ".[view_CPComplaintReport] A " + condition;
                list = _dataContext.Query<view_CPComplaintReport>(commandText, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CPComplaintReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
            try
            {
                DataTable dt = null;
                // Any take of zero or less, whatever skip is, reads every matching row in one
                // GetData call.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CPComplaintReport] A " + condition, parameters);
                }
                else
                {
                    // With take 20 and skip 40 this branch runs. Note that GetDataRows takes skip
                    // before take, the reverse of this method's own parameter order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CPComplaintReport] A " + condition, skip, take, parameters);
                }

                return dt.ToList<view_CPComplaintReport>(); // Convert to List
            }
            catch
            {
                throw;
            }
		}

		public view_CPComplaintReport GetObject(string schema, string condition, params object[] parameters)
		{
			view_CPComplaintReport view_cpcomplaintreport = null;
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CPComplaintReport] A " + condition;
                view_cpcomplaintreport = _dataContext.QuerySingle<view_CPComplaintReport>(commandText, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
			return view_cpcomplaintreport;
		}

        public view_CPComplaintReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns text becomes the select list word for word and may use the alias A.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CPComplaintReport] A " + condition, parameters);

                // When no row matches, the method returns null instead of throwing, so callers
                // must check for null.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_CPComplaintReport>(); // Convert to object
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
