/*
 * Reads the view_CPComplaintOrder view of a caller-chosen schema through one IDataContext, with no
 * write methods. SQL strings are formed from the schema and any column list or condition, and
 * values are passed as parameters. Callers receive a DataTable, view_CPComplaintOrder objects from
 * Query or QuerySingle, or a DataTable converted by ToList or ToObject.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Web;

namespace TalneTor
{
    public class MVIewcpcomplaintorder : IVIewcpcomplaintorder
    {
        private IDataContext _dataContext;
        /// <summary>
        /// This is the only field, so every read shares the one context passed in here.
        /// </summary>
        public MVIewcpcomplaintorder(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region GetDataTable
        // get danh sách Tổng dữ liệu từ Table view_CPComplaintOrder
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData($@"SELECT * FROM {schema}.[view_CPComplaintOrder]");

            }
            catch
            {
                throw;
            }
        }

        // get danh sách Tổng dữ liệu từ Table view_CPComplaintOrder
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition goes in as raw SQL after the unaliased view name, so the caller
                // writes its WHERE or ORDER BY keyword and avoids the alias A.
                return _dataContext.GetData($@"SELECT * FROM {schema}.[view_CPComplaintOrder] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region GetListObject
        // get danh sách Object From Table view_CPComplaintOrder
        public List<view_CPComplaintOrder> GetListObject(string schema)
        {
            try
            {
                string sql = $@"SELECT A.* FROM {schema}.[view_CPComplaintOrder] A";
                return _dataContext.Query<view_CPComplaintOrder>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        // get danh sách Object From Table view_CPComplaintOrder
        public List<view_CPComplaintOrder> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = $@"SELECT A.* FROM {schema}.[view_CPComplaintOrder] A {condition}";
                // Query receives the array after SqlParamBuilder.Build has converted it, unlike
                // GetData in the DataTable reads.
                return _dataContext.Query<view_CPComplaintOrder>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        // get danh sách Object From Table view_CPComplaintOrder
        public List<view_CPComplaintOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Only a positive take pages the result: take=30, skip=60 calls GetDataRows with
                // skip 60 and take 30. Take=0, whatever the skip, runs the unpaged query.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[view_CPComplaintOrder] A {condition}", parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows($@"SELECT {columns} FROM {schema}.[view_CPComplaintOrder] A {condition}", skip, take, parameters);
                }
                // Objects are built from the DataTable after the query, so only the columns
                // selected through columns reach them.
                return dt.ToList<view_CPComplaintOrder>();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region GetObject

        // get Object From Table view_CPComplaintOrder
        public view_CPComplaintOrder GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = $@"SELECT A.* FROM {schema}.[view_CPComplaintOrder] A {condition}";
                // Whatever rows the caller's condition leaves are the rows QuerySingle works from.
                return _dataContext.QuerySingle<view_CPComplaintOrder>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        // get Object From Table view_CPComplaintOrder Được giới hạn tur 1 x nào đó
        public view_CPComplaintOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[view_CPComplaintOrder] A {condition}", parameters);
                // Null is returned when the query finds nothing; a non-empty table is passed whole
                // to ToObject.
                if(dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_CPComplaintOrder>();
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
