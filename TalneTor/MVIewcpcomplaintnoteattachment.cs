/*
 * Reads the view_CPComplaintNoteAttachment view of a caller-named schema through a single
 * IDataContext; the class only reads. Each query is SQL text built from the schema, and where
 * given a column list and condition, with values sent as parameters. Results are a DataTable,
 * view_CPComplaintNoteAttachment objects from Query or QuerySingle, or a DataTable turned into
 * objects by ToList or ToObject.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Web;

namespace TalneTor
{
    public class MVIewcpcomplaintnoteattachment : IVIewcpcomplaintnoteattachment
    {
        private IDataContext _dataContext;
        /// <summary>
        /// All reads go through this context, and the class keeps no other state.
        /// </summary>
        public MVIewcpcomplaintnoteattachment(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region GetDataTable
        // get danh sách Tổng dữ liệu từ Table view_CPComplaintNoteAttachment
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData($@"SELECT * FROM {schema}.[view_CPComplaintNoteAttachment]");

            }
            catch
            {
                throw;
            }
        }

        // get danh sách Tổng dữ liệu từ Table view_CPComplaintNoteAttachment
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view is not aliased in this query, so a condition such as "WHERE A.x = 1"
                // that GetListObject accepts would not resolve here. The caller's parameters go to
                // GetData unchanged.
                return _dataContext.GetData($@"SELECT * FROM {schema}.[view_CPComplaintNoteAttachment] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region GetListObject
        // get danh sách Object From Table view_CPComplaintNoteAttachment
        public List<view_CPComplaintNoteAttachment> GetListObject(string schema)
        {
            try
            {
                string sql = $@"SELECT A.* FROM {schema}.[view_CPComplaintNoteAttachment] A";
                return _dataContext.Query<view_CPComplaintNoteAttachment>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        // get danh sách Object From Table view_CPComplaintNoteAttachment
        public List<view_CPComplaintNoteAttachment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = $@"SELECT A.* FROM {schema}.[view_CPComplaintNoteAttachment] A {condition}";
                // Here the same parameters first pass through SqlParamBuilder.Build, because Query
                // receives the builder's result rather than the raw array.
                return _dataContext.Query<view_CPComplaintNoteAttachment>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        // get danh sách Object From Table view_CPComplaintNoteAttachment
        public List<view_CPComplaintNoteAttachment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // The paged branch needs take above zero: take=50, skip=100 gives GetDataRows skip
                // 100 and take 50. Take=0, skip=100 instead returns every matching row, since skip
                // is used only in the paged branch.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[view_CPComplaintNoteAttachment] A {condition}", parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows($@"SELECT {columns} FROM {schema}.[view_CPComplaintNoteAttachment] A {condition}", skip, take, parameters);
                }
                // Because columns can be narrower than A.*, the DataTable handed to ToList may
                // lack some fields of view_CPComplaintNoteAttachment.
                return dt.ToList<view_CPComplaintNoteAttachment>();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region GetObject

        // get Object From Table view_CPComplaintNoteAttachment
        public view_CPComplaintNoteAttachment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = $@"SELECT A.* FROM {schema}.[view_CPComplaintNoteAttachment] A {condition}";
                // The condition is the only filter, so it alone fixes what QuerySingle gets to
                // choose from.
                return _dataContext.QuerySingle<view_CPComplaintNoteAttachment>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        // get Object From Table view_CPComplaintNoteAttachment Được giới hạn tur 1 x nào đó
        public view_CPComplaintNoteAttachment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[view_CPComplaintNoteAttachment] A {condition}", parameters);
                // A null return signals an empty result. With one or more rows, ToObject receives
                // the entire table.
                if(dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_CPComplaintNoteAttachment>();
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
