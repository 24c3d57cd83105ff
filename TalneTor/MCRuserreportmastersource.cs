/*
 * Reads and writes rows of the CRUserReportMasterSource table in a schema the caller chooses. Each
 * row is identified by the pair FK_UserId and MasterDataSource and carries a ReportType. Every
 * method builds SQL text from the schema, the bracketed table name and, in the condition
 * overloads, a clause from the caller, then runs it through the IDataContext passed to the
 * constructor. Reads return a DataTable or mapped objects, and writes return a count or true. The
 * list methods repeat the single-row calls in order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.Linq;

namespace TalneTor
{
    public class MCRuserreportmastersource : ICRuserreportmastersource
    {
        /// <summary>
        /// Shared by every method and assigned only in the constructor; a null context fails on the
        /// first call with NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;
        public MCRuserreportmastersource(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region GetData

        /// <summary>
        /// The schema text is placed directly before ".[CRUserReportMasterSource]", so "dbo" yields
        /// dbo.[CRUserReportMasterSource].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRUserReportMasterSource]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the table name with no alias and must be a full clause
        /// such as "WHERE ReportType = 2". The parameters go unchanged to GetData.
        /// </summary>
        public DataTable GetDataTable(string schema ,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRUserReportMasterSource] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<CRUserReportMasterSource> GetListObject(string schema)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[CRUserReportMasterSource] A";
                return _dataContext.Query<CRUserReportMasterSource>(query).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The table has alias A here, and the parameters are first passed through
        /// SqlParamBuilder.Build, unlike GetDataTable, which forwards them unchanged.
        /// </summary>
        public List<CRUserReportMasterSource> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[CRUserReportMasterSource] A " + condition;
                return _dataContext.Query<CRUserReportMasterSource>(query, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The columns text is inserted verbatim after SELECT and may use alias A. Rows arrive as a
        /// DataTable and are converted with ToList.
        /// </summary>
        public List<CRUserReportMasterSource> GetListObjectLimit(string schema ,string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or below reads every matching row through GetData and ignores
                // skip.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRUserReportMasterSource] A " + condition, parameters);
                }
                else
                {
                    // A positive take sends skip and take to GetDataRows in that order. For
                    // example, skip 0 and take 25 are passed as 0, then 25.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRUserReportMasterSource] A " + condition, skip, take, parameters);
                }
                return dt.ToList<CRUserReportMasterSource>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Both halves of the composite key are required; the row must match FK_UserId and
        /// MasterDataSource together. They are bound by name from an anonymous object.
        /// </summary>
        public CRUserReportMasterSource GetObject(string schema, string FK_UserId,int MasterDataSource)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[CRUserReportMasterSource] A WHERE FK_UserId=@FK_UserId and MasterDataSource=@MasterDataSource ";
                return _dataContext.QuerySingle<CRUserReportMasterSource>(query, new { FK_UserId = FK_UserId,MasterDataSource = MasterDataSource });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same alias and SqlParamBuilder handling as the condition list overload, but
        /// returns one object from QuerySingle.
        /// </summary>
        public CRUserReportMasterSource GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[CRUserReportMasterSource] A " + condition;
                return _dataContext.QuerySingle<CRUserReportMasterSource>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when no row matches; otherwise the table is converted by ToObject.
        /// </summary>
        public CRUserReportMasterSource GetObjectLimit(string schema ,string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRUserReportMasterSource] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRUserReportMasterSource>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Insert

        /// <summary>
        /// Writes all three columns, so both key parts come from the object. It returns true after
        /// the statement runs, and an error is rethrown rather than reported as false.
        /// </summary>
        public Boolean InsertOnSubmit(string schema, CRUserReportMasterSource _CRUserReportMasterSource)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRUserReportMasterSource](FK_UserId, MasterDataSource, ReportType) VALUES(@FK_UserId, @MasterDataSource, @ReportType)", "@FK_UserId", _CRUserReportMasterSource.FK_UserId, "@MasterDataSource", _CRUserReportMasterSource.MasterDataSource, "@ReportType", _CRUserReportMasterSource.ReportType);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Issues one INSERT per item in list order. An empty list does nothing and a null list
        /// throws. The first failing item stops the loop, and earlier inserts remain.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRUserReportMasterSource> _CRUserReportMasterSources)
        {
            foreach (var CRUserReportMasterSource in _CRUserReportMasterSources)
            {
                InsertOnSubmit(schema, CRUserReportMasterSource);
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// Only ReportType is changed; FK_UserId and MasterDataSource serve as the WHERE pair, so
        /// this overload cannot move a row to another key. It returns ExecuteNonQuery's count.
        /// </summary>
        public int Update(string schema, CRUserReportMasterSource _CRUserReportMasterSource)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRUserReportMasterSource] SET ReportType=@ReportType WHERE FK_UserId=@FK_UserId and MasterDataSource=@MasterDataSource", "@ReportType", _CRUserReportMasterSource.ReportType, "@FK_UserId", _CRUserReportMasterSource.FK_UserId, "@MasterDataSource", _CRUserReportMasterSource.MasterDataSource);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each item is updated separately and its count discarded, so items whose key pair is
        /// absent produce no signal.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRUserReportMasterSource> _CRUserReportMasterSources)
        {
            foreach (var CRUserReportMasterSource in _CRUserReportMasterSources)
            {
                Update(schema, CRUserReportMasterSource);
            }
        }

        /// <summary>
        /// Rewrites both key columns and ReportType on every row the condition selects. Only those
        /// three parameters are bound, so the condition has none of its own. An empty condition
        /// updates the whole table.
        /// </summary>
        public int Update(string schema, CRUserReportMasterSource _CRUserReportMasterSource, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRUserReportMasterSource] SET FK_UserId=@FK_UserId, MasterDataSource=@MasterDataSource, ReportType=@ReportType " + condition, "@FK_UserId", _CRUserReportMasterSource.FK_UserId, "@MasterDataSource", _CRUserReportMasterSource.MasterDataSource, "@ReportType", _CRUserReportMasterSource.ReportType);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Delete

        /// <summary>
        /// Deletes the single key pair given; both values must match.
        /// </summary>
        public int DeleteOnSubmit(string schema, string FK_UserId, int MasterDataSource)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRUserReportMasterSource] WHERE FK_UserId=@FK_UserId and MasterDataSource=@MasterDataSource", "@FK_UserId", FK_UserId, "@MasterDataSource", MasterDataSource);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only FK_UserId and MasterDataSource from the object; ReportType does not affect
        /// which row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRUserReportMasterSource _CRUserReportMasterSource)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRUserReportMasterSource] WHERE FK_UserId=@FK_UserId and MasterDataSource=@MasterDataSource", "@FK_UserId", _CRUserReportMasterSource.FK_UserId, "@MasterDataSource", _CRUserReportMasterSource.MasterDataSource);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name without alias A, and the parameters pass through
        /// unchanged. With an empty condition every row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRUserReportMasterSource] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls the object overload per item and discards the counts; a failure stops the loop
        /// after earlier deletes.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRUserReportMasterSource> _CRUserReportMasterSources)
        {
            foreach (var CRUserReportMasterSource in _CRUserReportMasterSources)
            {
                DeleteOnSubmit(schema, CRUserReportMasterSource);
            }
        }
        #endregion

    }

}
