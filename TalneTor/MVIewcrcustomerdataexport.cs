/*
 * Reads the view_CRCustomerDataExport view in a caller-named schema through an injected
 * IDataContext, returning a DataTable, a list of view_CRCustomerDataExport objects or a single
 * object. Every method joins the schema, the bracketed view name and any condition or column list
 * into a SELECT, then passes it to the context with the parameters. GetData gets the parameter
 * array unchanged, while Query and QuerySingle get SqlParamBuilder.Build of it. Each catch block
 * rethrows without change.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MVIewcrcustomerdataexport : IVIewcrcustomerdataexport
	{
		/// <summary>
		/// Assigned only in the constructor and shared by all query methods.
		/// </summary>
		private IDataContext  _dataContext;
		public MVIewcrcustomerdataexport(IDataContext dataContext)
        {
			_dataContext = dataContext;
		}

		/// <summary>
		/// With schema dbo the query is SELECT * FROM dbo.[view_CRCustomerDataExport], the full
		/// view without a filter.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
            try
            {
                string commandText = "SELECT * FROM " + schema + ".[view_CRCustomerDataExport]";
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
                // The view is not aliased here, so a condition naming A breaks the query. The
                // condition follows a single space and must carry its own keyword, such as WHERE.
                string commandText = "SELECT * FROM " + schema + ".[view_CRCustomerDataExport] " + condition;
                return _dataContext.GetData(commandText, parameters);
            }
            catch
            {
                throw;
            }
		}

		public List<view_CRCustomerDataExport> GetListObject(string schema)
		{
			List<view_CRCustomerDataExport> list = new List<view_CRCustomerDataExport>();
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataExport] A";
                list = _dataContext.Query<view_CRCustomerDataExport>(commandText).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CRCustomerDataExport> GetListObject(string schema, string condition, params object[] parameters)
		{
			List<view_CRCustomerDataExport> list = new List<view_CRCustomerDataExport>();
            try
            {
                // Because the view is aliased A here, the condition may use A-qualified columns.
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataExport] A " + condition;
                list = _dataContext.Query<view_CRCustomerDataExport>(commandText, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CRCustomerDataExport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
            try
            {
                DataTable dt = null;
                // Whatever skip is, a take of zero or less skips paging and fetches all matching
                // rows with GetData.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataExport] A " + condition, parameters);
                }
                else
                {
                    // With take 15 and skip 45 this path runs. Skip is passed ahead of take, the
                    // reverse of this method's parameters.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataExport] A " + condition, skip, take, parameters);
                }

                // ToList maps the table's rows onto view_CRCustomerDataExport, so a column left
                // out of the select list is never read from the view.
                return dt.ToList<view_CRCustomerDataExport>(); // Convert to List
            }
            catch
            {
                throw;
            }
		}

		public view_CRCustomerDataExport GetObject(string schema, string condition, params object[] parameters)
		{
			view_CRCustomerDataExport view_crcustomerdataexport = null;
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataExport] A " + condition;
                view_crcustomerdataexport = _dataContext.QuerySingle<view_CRCustomerDataExport>(commandText, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
			return view_crcustomerdataexport;
		}

        public view_CRCustomerDataExport GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataExport] A " + condition, parameters);

                // A table with no rows returns null instead of an object.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_CRCustomerDataExport>(); // Convert to object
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
