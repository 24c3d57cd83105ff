/*
 * Reads and writes rows of the CRSampleApprovalLevel table, which has an int Id and a Description,
 * in a schema named on every call. SQL is built per call and run through the IDataContext given to
 * the constructor. Reads return a DataTable, a list or one CRSampleApprovalLevel, and writes pass
 * name/value pairs to ExecuteNonQuery. Id is the key for single-row get, update and delete, and
 * the batch methods run the single-row method for each item in list order.
 */
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Linq;
using ElleDor;

namespace TalneTor
{   
    public class MCRsampleapprovallevel: ICRsampleapprovallevel
    {
        /// <summary>
        /// Set once by the constructor and used by every method, with no null check before use.
        /// </summary>
        private IDataContext _dataContext;

        public MCRsampleapprovallevel(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// For schema "dbo" this runs SELECT * FROM dbo.[CRSampleApprovalLevel]. As everywhere in
        /// this class, the catch rethrows the original exception unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleApprovalLevel]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after one space with no alias, so it must be a complete clause
        /// on plain column names. Parameters go to GetData as given.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleApprovalLevel] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Null stands for the parameter set because the SQL has no placeholders.
        /// </summary>
        public List<CRSampleApprovalLevel> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleApprovalLevel] A";
				return _dataContext.Query<CRSampleApprovalLevel>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows alias A and may use it. Parameters go through
        /// SqlParamBuilder.Build before Query, while the DataTable overloads hand them over raw.
        /// </summary>
        public List<CRSampleApprovalLevel> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleApprovalLevel] A " + condition;
				return _dataContext.Query<CRSampleApprovalLevel>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the listed columns appear in the DataTable that ToList maps, and the condition may
        /// refer to alias A.
        /// </summary>
        public List<CRSampleApprovalLevel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dtable;
                // Take 20 with skip 40 goes to GetDataRows as skip, take. Take at 0 or below reads
                // the full result through GetData and drops skip, so take 0 with skip 40 still
                // returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dtable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleApprovalLevel] A " + condition, parameters);
                }
                else
                {
                    dtable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSampleApprovalLevel] A " + condition, skip, take, parameters);
                }
                return dtable.ToList<CRSampleApprovalLevel>();
            }
            catch
            {
                throw;
            }
        }

        public CRSampleApprovalLevel GetObject(string schema, int Id)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleApprovalLevel] A WHERE Id=@Id ";
				return _dataContext.QuerySingle<CRSampleApprovalLevel>(sql, new { Id });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The caller's clause follows alias A. The result for zero or several matches is whatever
        /// QuerySingle does.
        /// </summary>
        public CRSampleApprovalLevel GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleApprovalLevel] A " + condition;
				return _dataContext.QuerySingle<CRSampleApprovalLevel>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This checks the row count first, returning null for an empty result instead of calling
        /// ToObject.
        /// </summary>
        public CRSampleApprovalLevel GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleApprovalLevel] A " + condition, parameters);
                if (dTable.Rows.Count > 0)
                {
                    return dTable.ToObject<CRSampleApprovalLevel>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Both Id and Description come from the object, so the key is chosen by the caller. True
        /// is returned whenever ExecuteNonQuery returns, and a failure comes back as the rethrown
        /// exception, so false is never returned.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRSampleApprovalLevel _CRSampleApprovalLevel)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRSampleApprovalLevel](Id, Description) "+ 
                    "VALUES(@Id, @Description)", 
                    "@Id", _CRSampleApprovalLevel.Id, "@Description", _CRSampleApprovalLevel.Description);
                return true;
            }
            catch
            {
                throw;
            }
        }        

        /// <summary>
        /// Items are inserted in list order, and the first exception stops the rest.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRSampleApprovalLevel> _CRSampleApprovalLevels)
        {
            foreach (CRSampleApprovalLevel _CRSampleApprovalLevel in _CRSampleApprovalLevels)
            {
                InsertOnSubmit(schema, _CRSampleApprovalLevel);
            }
        }

        /// <summary>
        /// Only Description is rewritten, on the row with the object's Id. The count from
        /// ExecuteNonQuery is returned.
        /// </summary>
        public int Update(string schema, CRSampleApprovalLevel _CRSampleApprovalLevel)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleApprovalLevel] SET Description=@Description WHERE Id=@Id",
                     "@Description", _CRSampleApprovalLevel.Description, "@Id", _CRSampleApprovalLevel.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The counts from each Update are not kept, and an exception ends the loop early.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRSampleApprovalLevel> _CRSampleApprovalLevels)
        {
            foreach (CRSampleApprovalLevel _CRSampleApprovalLevel in _CRSampleApprovalLevels)
            {
                Update(schema, _CRSampleApprovalLevel);
            }
        }

        /// <summary>
        /// This overload writes Id too, so every row the condition matches receives the object's Id
        /// and Description. An empty condition means no WHERE, so every row is updated.
        /// </summary>
        public int Update(string schema, CRSampleApprovalLevel _CRSampleApprovalLevel, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleApprovalLevel] SET Id=@Id, Description=@Description " + condition,
                     "@Id", _CRSampleApprovalLevel.Id, "@Description", _CRSampleApprovalLevel.Description);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleApprovalLevel] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The row is chosen by the object's Id alone.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRSampleApprovalLevel _CRSampleApprovalLevel)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleApprovalLevel] WHERE Id=@Id", "@Id", _CRSampleApprovalLevel.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// There is no alias after the table name. An empty condition leaves the DELETE without a
        /// WHERE, which removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleApprovalLevel] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each item is deleted through the object overload in list order, stopping at the first
        /// exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRSampleApprovalLevel> _CRSampleApprovalLevels)
        {
            foreach (CRSampleApprovalLevel _CRSampleApprovalLevel in _CRSampleApprovalLevels)
            {
                DeleteOnSubmit(schema, _CRSampleApprovalLevel);
            }
        }
    }
}
