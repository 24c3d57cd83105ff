/*
 * Reads the view_CPComplaint view of a schema chosen by the caller, using one IDataContext and
 * never writing to it. SQL text is assembled from the schema and any column list or condition,
 * while values are passed as parameters. Rows come back as a DataTable, as view_CPComplaint
 * objects from Query or QuerySingle, or as a DataTable mapped by ToList or ToObject.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Web;

namespace TalneTor
{
    public class MVIewcpcomplaint : IVIewcpcomplaint
    {
        private IDataContext _dataContext;
        /// <summary>
        /// Every read in the class goes through this one stored context.
        /// </summary>
        public MVIewcpcomplaint(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region GetDataTable
        // get danh sách Tổng dữ liệu từ Table view_CPComplaint
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData($@"SELECT * FROM {schema}.[view_CPComplaint]");

            }
            catch
            {
                throw;
            }
        }

        // get danh sách Tổng dữ liệu từ Table view_CPComplaint
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A condition must start with its own keyword, e.g. "WHERE ..." or "ORDER BY ...".
                // No alias A is declared here, unlike the object-returning reads.
                return _dataContext.GetData($@"SELECT * FROM {schema}.[view_CPComplaint] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region GetListObject
        // get danh sách Object From Table view_CPComplaint
        public List<view_CPComplaint> GetListObject(string schema)
        {
            try
            {
                string sql = $@"SELECT A.* FROM {schema}.[view_CPComplaint] A";
                return _dataContext.Query<view_CPComplaint>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        // get danh sách Object From Table view_CPComplaint
        public List<view_CPComplaint> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = $@"SELECT A.* FROM {schema}.[view_CPComplaint] A {condition}";
                // SqlParamBuilder.Build reshapes the array for Query, whereas GetData gets it
                // unchanged. The same arguments therefore travel two different ways depending on
                // which method is called.
                return _dataContext.Query<view_CPComplaint>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        // get danh sách Object From Table view_CPComplaint
        public List<view_CPComplaint> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging happens only when take is positive: take=20, skip=40 calls GetDataRows
                // with skip 40 and take 20, while take=-1 or take=0 returns every matching row and
                // ignores skip.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[view_CPComplaint] A {condition}", parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows($@"SELECT {columns} FROM {schema}.[view_CPComplaint] A {condition}", skip, take, parameters);
                }
                // Only the columns named in columns reach ToList, so object fields outside that
                // list have no data to map from.
                return dt.ToList<view_CPComplaint>();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region GetObject

        // get Object From Table view_CPComplaint
        public view_CPComplaint GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = $@"SELECT A.* FROM {schema}.[view_CPComplaint] A {condition}";
                return _dataContext.QuerySingle<view_CPComplaint>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        // get Object From Table view_CPComplaint Được giới hạn tur 1 x nào đó
        public view_CPComplaint GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[view_CPComplaint] A {condition}", parameters);
                if(dt.Rows.Count > 0)
                {
                    // Runs only when at least one row came back; with no rows the method returns
                    // null.
                    return dt.ToObject<view_CPComplaint>();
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
