/*
 * Reads the view_CRSampleDailySchedule view from a given schema as a DataTable, a list of
 * view_CRSampleDailySchedule objects or one object. Each method concatenates the schema, the
 * bracketed view name and optional column and condition text into a SELECT for the injected
 * IDataContext. No state other than that context is kept between calls. Query and QuerySingle
 * receive parameters through SqlParamBuilder.Build. GetData and GetDataRows receive the raw params
 * array, and their table is mapped afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using TalneTor;
using ElleDor;

namespace TalneTor
{
    public class MVIewcrsampledailyschedule : IVIewcrsampledailyschedule
    {
        /// <summary>
        /// The only field. It is assigned by the constructor without validation, so a null context
        /// fails at the first query.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcrsampledailyschedule(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRSampleDailySchedule]");
            }
            catch
            {
                // Rethrowing with a bare throw leaves the exception and its stack trace unchanged
                // for the caller.
                throw;
            }
        }

        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition must be a full clause and must avoid the A. prefix, since this
                // query gives the view no alias. For example, "WHERE ScheduleDate = ..." fits, but
                // "WHERE A.ScheduleDate = ..." does not.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRSampleDailySchedule] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRSampleDailySchedule> GetListObject(string schema)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRSampleDailySchedule] A";
                return _dataContext.Query<view_CRSampleDailySchedule>(sql).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRSampleDailySchedule> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRSampleDailySchedule] A " + condition;
                // Here the alias A is declared, so A.-qualified conditions work. The parameters
                // are converted by SqlParamBuilder.Build rather than sent raw.
                return _dataContext.Query<view_CRSampleDailySchedule>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<view_CRSampleDailySchedule> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable data = null;
                // A take of zero or less chooses the unpaged query and skip is dropped. Callers
                // must pass a positive take to page.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRSampleDailySchedule] A " + condition, parameters);
                }
                else
                {
                    // The paged call passes skip before take. For example, take = 7 and skip = 14
                    // calls GetDataRows(sql, 14, 7, parameters), which covers the third block of
                    // seven rows.
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRSampleDailySchedule] A " + condition, skip, take, parameters);
                }
                return data.ToList<view_CRSampleDailySchedule>();
            }
            catch
            {
                throw;
            }
        }

        public view_CRSampleDailySchedule GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRSampleDailySchedule] A " + condition;
                // QuerySingle maps one row of the filtered view. The condition should narrow the
                // view to the intended record.
                return _dataContext.QuerySingle<view_CRSampleDailySchedule>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        public view_CRSampleDailySchedule GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRSampleDailySchedule] A " + condition, parameters);
                // If no row matches, the method returns null instead of mapping an empty table.
                if (data.Rows.Count > 0)
                {
                    return data.ToObject<view_CRSampleDailySchedule>();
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
