/*
 * Reads the view_CRCustomerDataMarketingManager view in a caller-named schema through an injected
 * IDataContext, returning a DataTable, a list of view_CRCustomerDataMarketingManager objects or a
 * single object. Every method joins the schema, the bracketed view name and caller-supplied text
 * into a SELECT, then calls the context with the parameters. GetData is passed the parameters
 * unchanged, while Query and QuerySingle are passed SqlParamBuilder.Build of them. Each catch
 * block rethrows what it caught.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MVIewcrcustomerdatamarketingmanager : IVIewcrcustomerdatamarketingmanager
	{
		/// <summary>
		/// Set once by the constructor and shared by every query, so all calls on an instance reach
		/// the same context.
		/// </summary>
		private IDataContext  _dataContext;
		public MVIewcrcustomerdatamarketingmanager(IDataContext dataContext)
        {
			_dataContext = dataContext;
		}

		/// <summary>
		/// Passing dbo gives SELECT * FROM dbo.[view_CRCustomerDataMarketingManager], every row and
		/// column of the view.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
            try
            {
                string commandText = "SELECT * FROM " + schema + ".[view_CRCustomerDataMarketingManager]";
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
                // In this overload the view carries no alias, so the condition cannot use A. It is
                // appended after one space and needs its own keyword, such as WHERE.
                string commandText = "SELECT * FROM " + schema + ".[view_CRCustomerDataMarketingManager] " + condition;
                return _dataContext.GetData(commandText, parameters);
            }
            catch
            {
                throw;
            }
		}

		public List<view_CRCustomerDataMarketingManager> GetListObject(string schema)
		{
			List<view_CRCustomerDataMarketingManager> list = new List<view_CRCustomerDataMarketingManager>();
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataMarketingManager] A";
                list = _dataContext.Query<view_CRCustomerDataMarketingManager>(commandText).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CRCustomerDataMarketingManager> GetListObject(string schema, string condition, params object[] parameters)
		{
			List<view_CRCustomerDataMarketingManager> list = new List<view_CRCustomerDataMarketingManager>();
            try
            {
                // The view is aliased A here, so a condition over A's columns is valid, and the
                // parameters are built with SqlParamBuilder.Build first.
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataMarketingManager] A " + condition;
                list = _dataContext.Query<view_CRCustomerDataMarketingManager>(commandText, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CRCustomerDataMarketingManager> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
            try
            {
                DataTable dt = null;
                // A take of zero or less means no paging: GetData returns all matching rows, and
                // skip is not used at all.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataMarketingManager] A " + condition, parameters);
                }
                else
                {
                    // With take 40 and skip 80 this path runs. GetDataRows receives 80 and then
                    // 40, because skip comes before take in its parameters.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataMarketingManager] A " + condition, skip, take, parameters);
                }

                return dt.ToList<view_CRCustomerDataMarketingManager>(); // Convert to List
            }
            catch
            {
                throw;
            }
		}

		public view_CRCustomerDataMarketingManager GetObject(string schema, string condition, params object[] parameters)
		{
			view_CRCustomerDataMarketingManager view_crcustomerdatamarketingmanager = null;
            try
            {
                // This builds the same SELECT A.* text as the filtered list method, and whatever
                // QuerySingle returns for it is passed back.
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataMarketingManager] A " + condition;
                view_crcustomerdatamarketingmanager = _dataContext.QuerySingle<view_CRCustomerDataMarketingManager>(commandText, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
			return view_crcustomerdatamarketingmanager;
		}

        public view_CRCustomerDataMarketingManager GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns text is used as the select list word for word and may qualify names
                // with A.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataMarketingManager] A " + condition, parameters);

                // If no row matches, the method returns null, so callers must guard against it.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_CRCustomerDataMarketingManager>(); // Convert to object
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
