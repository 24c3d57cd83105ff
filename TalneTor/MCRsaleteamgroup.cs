/*
 * Reads and writes rows of the CRSaleTeamGroup table in a schema named on each call, so one
 * instance can serve any schema. Each method builds its SQL by placing the schema before the
 * bracketed table name, then runs it through the IDataContext given to the constructor. Reads come
 * back as a DataTable, a list or one CRSaleTeamGroup. Writes pass name/value pairs to
 * ExecuteNonQuery. GroupId is the key for single-row get, update and delete, and the batch methods
 * call the single-row method once per list item.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{   
    public class MCRsaleteamgroup: ICRsaleteamgroup
    {
        /// <summary>
        /// Set once by the constructor and used by every method; nothing here checks it for null,
        /// so a null context fails at the first call.
        /// </summary>
        private IDataContext _dataContext;

        public MCRsaleteamgroup(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// For schema "dbo" the SQL is SELECT * FROM dbo.[CRSaleTeamGroup]. As in every method
        /// here, the catch rethrows the original exception unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSaleTeamGroup]");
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
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSaleTeamGroup] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each row is mapped to a CRSaleTeamGroup by Query. Null is passed as the parameter set
        /// because this SQL has no placeholders.
        /// </summary>
        public List<CRSaleTeamGroup> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSaleTeamGroup] A";
				return _dataContext.Query<CRSaleTeamGroup>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Here the table has alias A, so the condition may use A.GroupId. The raw parameters are
        /// first turned into a parameter set by SqlParamBuilder.Build, unlike the DataTable
        /// overloads, which pass them straight on.
        /// </summary>
        public List<CRSaleTeamGroup> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSaleTeamGroup] A " + condition;
				return _dataContext.Query<CRSaleTeamGroup>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the listed columns are selected, so the table handed to ToList holds just those
        /// columns; the condition may refer to alias A.
        /// </summary>
        public List<CRSaleTeamGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dtable;
                // With take 10 and skip 20, both go to GetDataRows in the order skip, take. With
                // take 0 or below, the whole result comes from GetData and skip is unused; for
                // example, take 0 and skip 5 reads every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dtable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSaleTeamGroup] A " + condition, parameters);
                }
                else
                {
                    dtable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSaleTeamGroup] A " + condition, skip, take, parameters);
                }
                return dtable.ToList<CRSaleTeamGroup>();
            }
            catch
            {
                throw;
            }
        }

        public CRSaleTeamGroup GetObject(string schema, int GroupId)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSaleTeamGroup] A WHERE GroupId=@GroupId ";
				return _dataContext.QuerySingle<CRSaleTeamGroup>(sql, new { GroupId });
            }
            catch
            {
                throw;
            }
        }

        public CRSaleTeamGroup GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSaleTeamGroup] A " + condition;
				return _dataContext.QuerySingle<CRSaleTeamGroup>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike GetObject, this checks for an empty result first: zero rows returns null and
        /// never reaches ToObject.
        /// </summary>
        public CRSaleTeamGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSaleTeamGroup] A " + condition, parameters);
                if (dTable.Rows.Count > 0)
                {
                    return dTable.ToObject<CRSaleTeamGroup>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Both GroupId and GroupName are taken from the object, so the caller supplies the key.
        /// The count from ExecuteNonQuery is not read. True comes back whenever the call returns,
        /// and a failure arrives as the rethrown exception, so false is never returned.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRSaleTeamGroup _CRSaleTeamGroup)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRSaleTeamGroup](GroupId, GroupName) "+ 
                    "VALUES(@GroupId, @GroupName)", 
                    "@GroupId", _CRSaleTeamGroup.GroupId, "@GroupName", _CRSaleTeamGroup.GroupName);
                return true;
            }
            catch
            {
                throw;
            }
        }        

        /// <summary>
        /// Items are inserted in list order. An exception from one item ends the loop, so items
        /// after it are not attempted, while those before it have already been sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRSaleTeamGroup> _CRSaleTeamGroups)
        {
            foreach (CRSaleTeamGroup _CRSaleTeamGroup in _CRSaleTeamGroups)
            {
                InsertOnSubmit(schema, _CRSaleTeamGroup);
            }
        }

        /// <summary>
        /// Only GroupName is changed, on the row whose GroupId matches the object's. The method
        /// returns whatever count ExecuteNonQuery gives.
        /// </summary>
        public int Update(string schema, CRSaleTeamGroup _CRSaleTeamGroup)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSaleTeamGroup] SET GroupName=@GroupName WHERE GroupId=@GroupId",
                     "@GroupName", _CRSaleTeamGroup.GroupName, "@GroupId", _CRSaleTeamGroup.GroupId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The per-item counts from Update are not collected, and the first exception stops the
        /// remaining items.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRSaleTeamGroup> _CRSaleTeamGroups)
        {
            foreach (CRSaleTeamGroup _CRSaleTeamGroup in _CRSaleTeamGroups)
            {
                Update(schema, _CRSaleTeamGroup);
            }
        }

        /// <summary>
        /// This overload also writes GroupId, so every row the condition matches gets both the key
        /// and the name from the object. An empty condition leaves the UPDATE without a WHERE, so
        /// it applies to every row.
        /// </summary>
        public int Update(string schema, CRSaleTeamGroup _CRSaleTeamGroup, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSaleTeamGroup] SET GroupId=@GroupId, GroupName=@GroupName " + condition,
                     "@GroupId", _CRSaleTeamGroup.GroupId, "@GroupName", _CRSaleTeamGroup.GroupName);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, int GroupId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSaleTeamGroup] WHERE GroupId=@GroupId", "@GroupId", GroupId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's GroupId decides which row is deleted; its other fields are ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRSaleTeamGroup _CRSaleTeamGroup)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSaleTeamGroup] WHERE GroupId=@GroupId", "@GroupId", _CRSaleTeamGroup.GroupId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// There is no alias, so the condition cannot refer to A. An empty condition leaves the
        /// DELETE without a WHERE, which removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSaleTeamGroup] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes go one at a time through the object overload, in list order, and stop at the
        /// first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRSaleTeamGroup> _CRSaleTeamGroups)
        {
            foreach (CRSaleTeamGroup _CRSaleTeamGroup in _CRSaleTeamGroups)
            {
                DeleteOnSubmit(schema, _CRSaleTeamGroup);
            }
        }
    }
}
