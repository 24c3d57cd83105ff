/*
 * Handles reads and writes for the CRKeHoachTuanDetail table in a caller-given schema, sending
 * every SQL statement to the injected IDataContext. Reads return a DataTable, lists or single
 * CRKeHoachTuanDetail objects through Query and QuerySingle, or objects mapped from a DataTable
 * limited to chosen columns and optionally paged. Writes insert, update and delete single rows
 * keyed on the Guid DetailId, update or delete by a SQL condition, and loop over lists by calling
 * the single-row methods. Unlike the date-bearing tables, no value here is converted before
 * binding.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
using System.Linq;
using MongoDB.Driver;

namespace TalneTor
{
    public class MCRkehoachtuandetail : ICRkehoachtuandetail
    {
        /// <summary>
        /// The injected context is the only state; queries and commands alike go through it.
        /// </summary>
        private IDataContext _dataContext;
        public MCRkehoachtuandetail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        //------------DataTable------------------------------
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema text goes before the bracketed table name, so "dbo" yields
                // dbo.[CRKeHoachTuanDetail], and all rows are returned.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRKeHoachTuanDetail]");
            }
            catch
            {
                // Failures are rethrown untouched, so callers see the data context's original
                // exception.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended after the unaliased table name, so column references
                // must not use A. and the condition must carry its own WHERE or ORDER BY.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRKeHoachTuanDetail] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }


        //------------------------------------------------LIST OBJECT---------------------------------------
        //GET LIST OBJECT
        public List<CRKeHoachTuanDetail> GetListObject(string schema)
        {
            try
            {
                // Aliasing the table as A matches the conditional and limited readers, whose
                // conditions may use A.Column.
                string sql = "SELECT A.* FROM " + schema + ".[CRKeHoachTuanDetail] A";
                // No parameters are needed, so null is passed.
                return _dataContext.Query<CRKeHoachTuanDetail>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        //GET LIST OBJECT
        public List<CRKeHoachTuanDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRKeHoachTuanDetail] A " + condition;
                // SqlParamBuilder.Build converts the name and value array for Query, whereas
                // GetData calls receive the array as given.
                return _dataContext.Query<CRKeHoachTuanDetail>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        //GET LIMIT LIST OBJECT
        public List<CRKeHoachTuanDetail> GetListObjectLimit(string schema, string columns, string condition,
            int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Take at or below zero means no paging: take -1 with skip 50 still reads every
                // matching row. Only a positive take reaches GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRKeHoachTuanDetail] A " + condition, parameters);
                }
                else
                {
                    // With take 20 and skip 40, GetDataRows is asked for rows 41 to 60; its
                    // arguments are skip first, then take.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRKeHoachTuanDetail] A " + condition,
                        skip, take, parameters);
                }
                // Either table is mapped row by row into CRKeHoachTuanDetail objects, and columns
                // left out of the select list never reach the mapper.
                return dt.ToList<CRKeHoachTuanDetail>();
            }
            catch
            {
                throw;
            }
        }

        //--------------------------------------------------END LIST OBJECT---------------------------------------
        //--------------------------------------------------OBJECT----------------------------------------------
        //GET OBJECT BY PK
        public CRKeHoachTuanDetail GetObject(string schema, Guid DetailId)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRKeHoachTuanDetail] A WHERE DetailId=@DetailId ";
                // DetailId is bound by name from an anonymous object.
                return _dataContext.QuerySingle<CRKeHoachTuanDetail>(sql, new { DetailId = DetailId });
            }
            catch
            {
                throw;
            }
        }

        //GET OBJECT BY CONDITION
        public CRKeHoachTuanDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRKeHoachTuanDetail] A " + condition;
                // The row is chosen by the caller's condition, with parameters built by
                // SqlParamBuilder.Build.
                return _dataContext.QuerySingle<CRKeHoachTuanDetail>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        //GET LIMIT OBJECT BY CONDITION
        public CRKeHoachTuanDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRKeHoachTuanDetail] A " + condition, parameters);
                // Zero rows returns null; otherwise the whole table is handed to ToObject.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRKeHoachTuanDetail>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        //------------------------------------------------END OBJECT-------------------------------------------
        //------------------------------------------------INSERT, UPDATE, DELETE-------------------------------

        //INSERT LIST OBJECT
        public bool InsertOnSubmit(string schema, CRKeHoachTuanDetail _CRKeHoachTuanDetail)
        {
            try
            {
                // All four columns come from the object, including DetailId, so the key must be
                // set before the call. FK_KeHoachTuan, FK_DataSourceGroup and SoLuongMucTieu are
                // bound as they are, as name and value pairs.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRKeHoachTuanDetail](DetailId, FK_KeHoachTuan, FK_DataSourceGroup, SoLuongMucTieu) VALUES(@DetailId, @FK_KeHoachTuan, @FK_DataSourceGroup, @SoLuongMucTieu)",
                    new object[]{
                        "@DetailId", _CRKeHoachTuanDetail.DetailId, 
                        "@FK_KeHoachTuan", _CRKeHoachTuanDetail.FK_KeHoachTuan, 
                        "@FK_DataSourceGroup", _CRKeHoachTuanDetail.FK_DataSourceGroup, 
                        "@SoLuongMucTieu", _CRKeHoachTuanDetail.SoLuongMucTieu
                    });
                // A successful statement always leads here; failures throw, so false is never
                // returned.
                return true;
            }
            catch
            {
                throw;
            }
        }
        //INSERT LIST ALL SUBMIT
        public void InsertAllSubmit(string schema, List<CRKeHoachTuanDetail> _CRKeHoachTuanDetails)
        {
            // Rows are inserted one at a time in list order, and an exception leaves the rest of
            // the list uninserted.
            foreach (var _CRKeHoachTuanDetail in _CRKeHoachTuanDetails)
            {
                InsertOnSubmit(schema, _CRKeHoachTuanDetail);
            }
        }
        //UPDATE LIST OBJECT
        public int Update(string schema, CRKeHoachTuanDetail _CRKeHoachTuanDetail)
        {
            try
            {
                // The three non-key columns are overwritten for the matching DetailId, whose pair
                // comes last; ExecuteNonQuery's result is returned.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRKeHoachTuanDetail] SET FK_KeHoachTuan=@FK_KeHoachTuan, FK_DataSourceGroup=@FK_DataSourceGroup, SoLuongMucTieu=@SoLuongMucTieu WHERE DetailId=@DetailId",
                        new object[]{
                            "@FK_KeHoachTuan", _CRKeHoachTuanDetail.FK_KeHoachTuan, 
                            "@FK_DataSourceGroup", _CRKeHoachTuanDetail.FK_DataSourceGroup, 
                            "@SoLuongMucTieu", _CRKeHoachTuanDetail.SoLuongMucTieu,
                            "@DetailId", _CRKeHoachTuanDetail.DetailId
                        });
            }
            catch
            {
                throw;
            }
        }
        //UPDATE LIST ALL SUBMIT
        public void UpdateAllSubmit(string schema, List<CRKeHoachTuanDetail> _CRKeHoachTuanDetails)
        {
            foreach (var _CRKeHoachTuanDetail in _CRKeHoachTuanDetails)
            {
                // The results of the individual updates are ignored.
                Update(schema, _CRKeHoachTuanDetail);
            }
        }
        //EXEC UPDATE BY CONDITION
        public int Update(string schema, CRKeHoachTuanDetail _CRKeHoachTuanDetail, string condition)
        {
            try
            {
                // DetailId is included in the SET list, so each row the condition matches receives
                // this object's DetailId. The condition must start with WHERE, since an empty one
                // updates the whole table.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRKeHoachTuanDetail] SET DetailId=@DetailId, FK_KeHoachTuan=@FK_KeHoachTuan, FK_DataSourceGroup=@FK_DataSourceGroup, SoLuongMucTieu=@SoLuongMucTieu " + condition,
                        new object[]{
                            "@DetailId", _CRKeHoachTuanDetail.DetailId, 
                            "@FK_KeHoachTuan", _CRKeHoachTuanDetail.FK_KeHoachTuan, 
                            "@FK_DataSourceGroup", _CRKeHoachTuanDetail.FK_DataSourceGroup, 
                            "@SoLuongMucTieu", _CRKeHoachTuanDetail.SoLuongMucTieu
                        });
            }
            catch
            {
                throw;
            }
        }
        //DELETE OBJECT BY PK
        public int DeleteOnSubmit(string schema, Guid DetailId)
        {
            try
            {
                // Only the key is needed; nothing is read before deleting.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRKeHoachTuanDetail] WHERE DetailId=@DetailId", new object[] { "@DetailId", DetailId });
            }
            catch
            {
                throw;
            }
        }

        //DELETE OBJECT BY PK
        public int DeleteOnSubmit(string schema, CRKeHoachTuanDetail _CRKeHoachTuanDetail)
        {
            try
            {
                // The object contributes only its DetailId to the delete.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRKeHoachTuanDetail] WHERE DetailId=@DetailId", new object[]
                {
                    "@DetailId", _CRKeHoachTuanDetail.DetailId
                });
            }
            catch
            {
                throw;
            }
        }

        //DELETE OBJECT BY CONDITION
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Nothing is placed between the table name and the condition, so an empty
                // condition deletes every row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRKeHoachTuanDetail] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        //DELETE OBJECT EXT
        public void DeleteAllSubmit(string schema, List<CRKeHoachTuanDetail> _CRKeHoachTuanDetails)
        {
            foreach (var _CRKeHoachTuanDetail in _CRKeHoachTuanDetails)
            {
                // Each item is deleted by DetailId, and a failure stops the loop before the
                // remaining items.
                DeleteOnSubmit(schema, _CRKeHoachTuanDetail);
            }
        }
        //-------------------------------------------END INSERT, UPDATE, DELETE--------------------------
    }
}
