/*
 * Reads the view_CRCustomerDataMarketingTrackStatus view in a caller-named schema through an
 * injected IDataContext, returning a DataTable, a list of view_CRCustomerDataMarketingTrackStatus
 * objects or one object. Each method concatenates the schema, the bracketed view name and any
 * caller condition or column list into SELECT text and passes it to the context. GetData takes the
 * parameters as given, while Query and QuerySingle take SqlParamBuilder.Build of them. Each catch
 * block rethrows the original exception.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MVIewcrcustomerdatamarketingtrackstatus : IVIewcrcustomerdatamarketingtrackstatus
	{
		/// <summary>
		/// Only the constructor assigns this field, so every method on one instance queries the
		/// same context.
		/// </summary>
		private IDataContext  _dataContext;
		public MVIewcrcustomerdatamarketingtrackstatus(IDataContext dataContext)
        {
			_dataContext = dataContext;
		}

		/// <summary>
		/// With schema dbo the text is SELECT * FROM dbo.[view_CRCustomerDataMarketingTrackStatus],
		/// the full view with no filter.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
            try
            {
                string commandText = "SELECT * FROM " + schema + ".[view_CRCustomerDataMarketingTrackStatus]";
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
                // The view is not aliased in this overload, so a condition that names A fails. The
                // condition follows a single space and must begin with its own keyword, such as
                // WHERE.
                string commandText = "SELECT * FROM " + schema + ".[view_CRCustomerDataMarketingTrackStatus] " + condition;
                return _dataContext.GetData(commandText, parameters);
            }
            catch
            {
                throw;
            }
		}

		public List<view_CRCustomerDataMarketingTrackStatus> GetListObject(string schema)
		{
			List<view_CRCustomerDataMarketingTrackStatus> list = new List<view_CRCustomerDataMarketingTrackStatus>();
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataMarketingTrackStatus] A";
                list = _dataContext.Query<view_CRCustomerDataMarketingTrackStatus>(commandText).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CRCustomerDataMarketingTrackStatus> GetListObject(string schema, string condition, params object[] parameters)
		{
			List<view_CRCustomerDataMarketingTrackStatus> list = new List<view_CRCustomerDataMarketingTrackStatus>();
            try
            {
                // Because the view is aliased A here, the condition may use A-qualified columns,
                // and the parameters pass through SqlParamBuilder.Build.
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataMarketingTrackStatus] A " + condition;
                list = _dataContext.Query<view_CRCustomerDataMarketingTrackStatus>(commandText, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CRCustomerDataMarketingTrackStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
            try
            {
                DataTable dt = null;
                // Any take of zero or less, whatever skip is, reads every matching row in one
                // GetData call, with no paging.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataMarketingTrackStatus] A " + condition, parameters);
                }
                else
                {
                    // For take 5 and skip 10 this branch runs. GetDataRows gets 10 and then 5,
                    // since its order is skip before take, the reverse of this method's signature.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataMarketingTrackStatus] A " + condition, skip, take, parameters);
                }

                // Rows are mapped onto view_CRCustomerDataMarketingTrackStatus, so columns missing
                // from the select list are never read from the view.
                return dt.ToList<view_CRCustomerDataMarketingTrackStatus>(); // Convert to List
            }
            catch
            {
                throw;
            }
		}

		public view_CRCustomerDataMarketingTrackStatus GetObject(string schema, string condition, params object[] parameters)
		{
			view_CRCustomerDataMarketingTrackStatus view_crcustomerdatamarketingtrackstatus = null;
            try
            {
                // This is the same SELECT A.* text as the filtered list method, but QuerySingle
                // returns one object, and that result goes back unchanged.
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataMarketingTrackStatus] A " + condition;
                view_crcustomerdatamarketingtrackstatus = _dataContext.QuerySingle<view_CRCustomerDataMarketingTrackStatus>(commandText, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
			return view_crcustomerdatamarketingtrackstatus;
		}

        public view_CRCustomerDataMarketingTrackStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataMarketingTrackStatus] A " + condition, parameters);

                // An empty table returns null instead of throwing, so callers must check for null.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_CRCustomerDataMarketingTrackStatus>(); // Convert to object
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
