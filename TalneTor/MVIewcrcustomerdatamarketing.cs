/*
 * Reads the view_CRCustomerDataMarketing view in a caller-named schema through an injected
 * IDataContext, yielding a DataTable, a list of view_CRCustomerDataMarketing objects or one
 * object. Every method concatenates the schema, the bracketed view name and any caller condition
 * or column list into SELECT text for the context. GetData is given the parameters as they arrive,
 * while Query and QuerySingle are given SqlParamBuilder.Build of them. Each catch block rethrows
 * the caught exception.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MVIewcrcustomerdatamarketing : IVIewcrcustomerdatamarketing
	{
		/// <summary>
		/// The constructor is the only writer of this field, so one instance always queries the
		/// same context.
		/// </summary>
		private IDataContext  _dataContext;
		public MVIewcrcustomerdatamarketing(IDataContext dataContext)
        {
			_dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
            try
            {
                // Schema dbo gives SELECT * FROM dbo.[view_CRCustomerDataMarketing], which returns
                // every row and every column.
                string commandText = "SELECT * FROM " + schema + ".[view_CRCustomerDataMarketing]";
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
                // The view gets no alias in this overload, so the condition must not use A. It is
                // appended after one space and has to begin with its own keyword, such as WHERE.
                string commandText = "SELECT * FROM " + schema + ".[view_CRCustomerDataMarketing] " + condition;
                return _dataContext.GetData(commandText, parameters);
            }
            catch
            {
                throw;
            }
		}

		public List<view_CRCustomerDataMarketing> GetListObject(string schema)
		{
			List<view_CRCustomerDataMarketing> list = new List<view_CRCustomerDataMarketing>();
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataMarketing] A";
                list = _dataContext.Query<view_CRCustomerDataMarketing>(commandText).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CRCustomerDataMarketing> GetListObject(string schema, string condition, params object[] parameters)
		{
			List<view_CRCustomerDataMarketing> list = new List<view_CRCustomerDataMarketing>();
            try
            {
                // With the alias A on the view, a condition written against A's columns is valid
                // here, and the parameters go through SqlParamBuilder.Build.
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataMarketing] A " + condition;
                list = _dataContext.Query<view_CRCustomerDataMarketing>(commandText, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CRCustomerDataMarketing> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
            try
            {
                DataTable dt = null;
                // A take of zero or less disables paging: every matching row comes back from
                // GetData, and skip is unused.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataMarketing] A " + condition, parameters);
                }
                else
                {
                    // For take 30 and skip 60 this branch runs. GetDataRows gets 60 and then 30,
                    // skip before take.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataMarketing] A " + condition, skip, take, parameters);
                }

                // Rows are mapped onto view_CRCustomerDataMarketing, so only the columns named in
                // the select list are read.
                return dt.ToList<view_CRCustomerDataMarketing>(); // Convert to List
            }
            catch
            {
                throw;
            }
		}

		public view_CRCustomerDataMarketing GetObject(string schema, string condition, params object[] parameters)
		{
			view_CRCustomerDataMarketing view_crcustomerdatamarketing = null;
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataMarketing] A " + condition;
                view_crcustomerdatamarketing = _dataContext.QuerySingle<view_CRCustomerDataMarketing>(commandText, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
			return view_crcustomerdatamarketing;
		}

        public view_CRCustomerDataMarketing GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataMarketing] A " + condition, parameters);

                // When the query matches nothing, null is returned, so callers must test for null.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_CRCustomerDataMarketing>(); // Convert to object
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
