/*
 * Reads and writes rows of the CRSampleApprovalConfig table in a schema named on each call,
 * through the IDataContext given to the constructor. Each row holds a Guid Id plus FK_User,
 * FK_Approver, ApprovalLevel, IsActive, CreatedAt and CreatedBy. Reads return a DataTable, a list
 * or one object. Inserts and updates pass name/value pairs to ExecuteNonQuery, with CreatedAt sent
 * through the context's ConvertDateString before binding. Batch methods call the matching
 * single-row method for each list item in order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{   
    public class MCRsampleapprovalconfig: ICRsampleapprovalconfig
    {
        /// <summary>
        /// Set once by the constructor and shared by every query and write. Besides running SQL, it
        /// converts CreatedAt values for the write methods.
        /// </summary>
        private IDataContext _dataContext;

        public MCRsampleapprovalconfig(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns all columns and rows. For schema "dbo" the SQL is SELECT * FROM
        /// dbo.[CRSampleApprovalConfig]. The catch rethrows the original exception unchanged, as in
        /// every method here.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleApprovalConfig]");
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
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleApprovalConfig] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<CRSampleApprovalConfig> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleApprovalConfig] A";
				// Null is passed as the parameter set because the SQL has no placeholders.
				return _dataContext.Query<CRSampleApprovalConfig>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition comes after alias A, so it may use A.ApprovalLevel and the like.
        /// Parameters are turned into a set by SqlParamBuilder.Build before Query runs.
        /// </summary>
        public List<CRSampleApprovalConfig> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleApprovalConfig] A " + condition;
				return _dataContext.Query<CRSampleApprovalConfig>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the named columns are selected, so the DataTable given to ToList carries just
        /// those.
        /// </summary>
        public List<CRSampleApprovalConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dtable;
                // With take 5 and skip 10, both go to GetDataRows as skip, take. With take at 0 or
                // below, GetData reads every matching row and skip is ignored; take 0 with skip 10
                // still returns them all.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dtable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleApprovalConfig] A " + condition, parameters);
                }
                else
                {
                    dtable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSampleApprovalConfig] A " + condition, skip, take, parameters);
                }
                return dtable.ToList<CRSampleApprovalConfig>();
            }
            catch
            {
                throw;
            }
        }

        public CRSampleApprovalConfig GetObject(string schema, Guid Id)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleApprovalConfig] A WHERE Id=@Id ";
				return _dataContext.QuerySingle<CRSampleApprovalConfig>(sql, new { Id });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The caller's clause follows alias A. How zero or several matches are handled is left to
        /// QuerySingle.
        /// </summary>
        public CRSampleApprovalConfig GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleApprovalConfig] A " + condition;
				return _dataContext.QuerySingle<CRSampleApprovalConfig>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// An empty result returns null here rather than reaching ToObject; only when at least one
        /// row exists is ToObject called.
        /// </summary>
        public CRSampleApprovalConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleApprovalConfig] A " + condition, parameters);
                if (dTable.Rows.Count > 0)
                {
                    return dTable.ToObject<CRSampleApprovalConfig>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Id comes from the object and is not generated here, so the caller must set it before
        /// inserting. CreatedAt is the only value converted through ConvertDateString, and the
        /// others are bound as they are. True is returned whenever ExecuteNonQuery returns, and
        /// failures surface as the rethrown exception.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRSampleApprovalConfig _CRSampleApprovalConfig)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRSampleApprovalConfig](Id, FK_User, FK_Approver, ApprovalLevel, IsActive, CreatedAt, CreatedBy) "+ 
                    "VALUES(@Id, @FK_User, @FK_Approver, @ApprovalLevel, @IsActive, @CreatedAt, @CreatedBy)", 
                    "@Id", _CRSampleApprovalConfig.Id, "@FK_User", _CRSampleApprovalConfig.FK_User, "@FK_Approver", _CRSampleApprovalConfig.FK_Approver, "@ApprovalLevel", _CRSampleApprovalConfig.ApprovalLevel, "@IsActive", _CRSampleApprovalConfig.IsActive, "@CreatedAt", _dataContext.ConvertDateString(_CRSampleApprovalConfig.CreatedAt), "@CreatedBy", _CRSampleApprovalConfig.CreatedBy);
                return true;
            }
            catch
            {
                throw;
            }
        }        

        /// <summary>
        /// Items are inserted in list order. The first exception ends the loop, leaving later items
        /// unattempted and earlier ones already sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRSampleApprovalConfig> _CRSampleApprovalConfigs)
        {
            foreach (CRSampleApprovalConfig _CRSampleApprovalConfig in _CRSampleApprovalConfigs)
            {
                InsertOnSubmit(schema, _CRSampleApprovalConfig);
            }
        }

        /// <summary>
        /// Every column except Id is overwritten, including CreatedAt and CreatedBy. The object
        /// must therefore carry the stored creation values, or they are replaced. The row is found
        /// by Id, and the count from ExecuteNonQuery is returned.
        /// </summary>
        public int Update(string schema, CRSampleApprovalConfig _CRSampleApprovalConfig)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleApprovalConfig] SET FK_User=@FK_User, FK_Approver=@FK_Approver, ApprovalLevel=@ApprovalLevel, IsActive=@IsActive, CreatedAt=@CreatedAt, CreatedBy=@CreatedBy WHERE Id=@Id",
                     "@FK_User", _CRSampleApprovalConfig.FK_User, "@FK_Approver", _CRSampleApprovalConfig.FK_Approver, "@ApprovalLevel", _CRSampleApprovalConfig.ApprovalLevel, "@IsActive", _CRSampleApprovalConfig.IsActive, "@CreatedAt", _dataContext.ConvertDateString(_CRSampleApprovalConfig.CreatedAt), "@CreatedBy", _CRSampleApprovalConfig.CreatedBy, "@Id", _CRSampleApprovalConfig.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Update runs for each item in turn. Its counts are not gathered, and an exception stops
        /// the remaining items.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRSampleApprovalConfig> _CRSampleApprovalConfigs)
        {
            foreach (CRSampleApprovalConfig _CRSampleApprovalConfig in _CRSampleApprovalConfigs)
            {
                Update(schema, _CRSampleApprovalConfig);
            }
        }

        /// <summary>
        /// This overload also sets Id, so every row the condition matches receives the same Id and
        /// all other fields from the object. With an empty condition there is no WHERE, and every
        /// row in the table is updated.
        /// </summary>
        public int Update(string schema, CRSampleApprovalConfig _CRSampleApprovalConfig, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleApprovalConfig] SET Id=@Id, FK_User=@FK_User, FK_Approver=@FK_Approver, ApprovalLevel=@ApprovalLevel, IsActive=@IsActive, CreatedAt=@CreatedAt, CreatedBy=@CreatedBy " + condition,
                     "@Id", _CRSampleApprovalConfig.Id, "@FK_User", _CRSampleApprovalConfig.FK_User, "@FK_Approver", _CRSampleApprovalConfig.FK_Approver, "@ApprovalLevel", _CRSampleApprovalConfig.ApprovalLevel, "@IsActive", _CRSampleApprovalConfig.IsActive, "@CreatedAt", _dataContext.ConvertDateString(_CRSampleApprovalConfig.CreatedAt), "@CreatedBy", _CRSampleApprovalConfig.CreatedBy);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the row whose Guid Id equals the argument and returns the count from
        /// ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleApprovalConfig] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's Id is read; its other fields play no part in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRSampleApprovalConfig _CRSampleApprovalConfig)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleApprovalConfig] WHERE Id=@Id", "@Id", _CRSampleApprovalConfig.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name with no alias. An empty condition leaves the DELETE
        /// without a WHERE, which removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleApprovalConfig] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each item goes through the object overload in list order, and the loop stops at the
        /// first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRSampleApprovalConfig> _CRSampleApprovalConfigs)
        {
            foreach (CRSampleApprovalConfig _CRSampleApprovalConfig in _CRSampleApprovalConfigs)
            {
                DeleteOnSubmit(schema, _CRSampleApprovalConfig);
            }
        }
    }
}
