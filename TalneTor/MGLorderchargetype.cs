/*
 * Reads and writes rows of the [GLOrderChargeType] table in a schema named on each call, through
 * the one IDataContext received at construction. Rows are keyed by the string ChargeId and carry a
 * name, an English name, a sort index and an inactive flag. Query text is assembled from the
 * schema, the table and any caller condition, then run as a DataTable read, a typed Query or an
 * ExecuteNonQuery write. List methods just call the single-row methods once per item.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MGLorderchargetype:IGLorderchargetype
    {
        private IDataContext _dataContext;
        public MGLorderchargetype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderChargeType]");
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
                // Parameters go to GetData exactly as passed, unlike the typed reads, which run
                // them through SqlParamBuilder.Build first.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderChargeType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<GLOrderChargeType> GetListObject(string schema)
        {
            try
            {
        		string query = "SELECT A.* FROM " + schema + ".[GLOrderChargeType] A";
                IEnumerable<GLOrderChargeType> _GLOrderChargeTypes = _dataContext.Query<GLOrderChargeType>(query, null);
                // ToList enumerates the Query result at once, so the caller receives a list
                // already filled from the table.
                return _GLOrderChargeTypes.ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<GLOrderChargeType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
        		string query = "SELECT A.* FROM " + schema + ".[GLOrderChargeType] A " + condition ;
                IEnumerable<GLOrderChargeType> _GLOrderChargeTypes = _dataContext.Query<GLOrderChargeType>(query, SqlParamBuilder.Build(parameters));
                return _GLOrderChargeTypes.ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<GLOrderChargeType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
        		DataTable _dt;
                // A take of zero or less reads the whole result and ignores skip; only a positive
                // take reaches the paged GetDataRows call.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderChargeType] A " + condition , parameters);
                }
                else
                {
                    // The paged call is given skip, then take, so take=25, skip=50 arrives as 50,
                    // 25.
                    _dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderChargeType] A " + condition , skip, take, parameters);
                }
                return _dt.ToList<GLOrderChargeType>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// With only a schema and one string, a call binds here rather than to the condition
        /// overload below, since C# prefers a match that needs no expanded params array; a
        /// condition with no parameters needs an explicit empty array to reach that overload.
        /// </summary>
        public GLOrderChargeType GetObject(string schema, string ChargeId)
        {
            try
            {
		        string query = "SELECT A.* FROM " + schema + ".[GLOrderChargeType] A WHERE ChargeId=@ChargeId ";
                // The anonymous object supplies @ChargeId through its property name.
                return _dataContext.QuerySingle<GLOrderChargeType>(query, new { ChargeId });
            }
            catch
            {
                throw;
            }
        }
        public GLOrderChargeType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
		        string query = "SELECT A.* FROM " + schema + ".[GLOrderChargeType] A " + condition ;
                return _dataContext.QuerySingle<GLOrderChargeType>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        public GLOrderChargeType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
        		DataTable _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderChargeType] A " + condition , parameters);
                if (_dt.Rows.Count > 0)
                {
                    return _dt.ToObject<GLOrderChargeType>();
                }
                // No matching rows gives null, not an exception.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// ChargeId is bound from the object like the other four columns, so the caller chooses the
        /// key; true is returned unless ExecuteNonQuery throws.
        /// </summary>
        public bool InsertOnSubmit(string schema, GLOrderChargeType _GLOrderChargeType)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrderChargeType](ChargeId, ChargeName, SortIndex, Inactive, ChargeNameEN) VALUES(@ChargeId, @ChargeName, @SortIndex, @Inactive, @ChargeNameEN)"
       	                            ,new object[] { "@ChargeId", _GLOrderChargeType.ChargeId, "@ChargeName", _GLOrderChargeType.ChargeName, "@SortIndex", _GLOrderChargeType.SortIndex, "@Inactive", _GLOrderChargeType.Inactive, "@ChargeNameEN", _GLOrderChargeType.ChargeNameEN});
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Rows are inserted one statement at a time; a failing item stops the loop and leaves
        /// earlier rows written.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GLOrderChargeType> _GLOrderChargeTypes)
        {
            foreach(GLOrderChargeType item in _GLOrderChargeTypes)
            {
                InsertOnSubmit(schema, item);
            }
        }
        /// <summary>
        /// Sets the four non-key columns on the row whose ChargeId matches the object, and returns
        /// the count ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, GLOrderChargeType _GLOrderChargeType)
        {
            try
            {
        		return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderChargeType] SET ChargeName=@ChargeName, SortIndex=@SortIndex, Inactive=@Inactive, ChargeNameEN=@ChargeNameEN WHERE ChargeId=@ChargeId"
		                            ,new object[] { "@ChargeName", _GLOrderChargeType.ChargeName, "@SortIndex", _GLOrderChargeType.SortIndex, "@Inactive", _GLOrderChargeType.Inactive, "@ChargeNameEN", _GLOrderChargeType.ChargeNameEN, "@ChargeId", _GLOrderChargeType.ChargeId});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Counts from each Update are dropped, so items that match no row pass without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GLOrderChargeType> _GLOrderChargeTypes)
        {
            foreach(GLOrderChargeType item in _GLOrderChargeTypes)
            {
                Update(schema, item);
            }
        }
        /// <summary>
        /// ChargeId is set as well, so a condition that matches a different row writes this key
        /// onto it; an empty condition applies the values to every row.
        /// </summary>
        public int Update(string schema, GLOrderChargeType _GLOrderChargeType, string condition)
        {
            try
            {
        		// The condition is appended after ChargeNameEN=@ChargeNameEN and one space, and
        		// only the five bound names are available to it, e.g. "WHERE ChargeId=@ChargeId".
        		return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderChargeType] SET ChargeId=@ChargeId, ChargeName=@ChargeName, SortIndex=@SortIndex, Inactive=@Inactive, ChargeNameEN=@ChargeNameEN " + condition 
		                            ,new object[] { "@ChargeId", _GLOrderChargeType.ChargeId, "@ChargeName", _GLOrderChargeType.ChargeName, "@SortIndex", _GLOrderChargeType.SortIndex, "@Inactive", _GLOrderChargeType.Inactive, "@ChargeNameEN", _GLOrderChargeType.ChargeNameEN});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The same overload rule applies here: DeleteOnSubmit(schema, "WHERE ...") with no further
        /// arguments is taken as a ChargeId and removes only a row whose key equals that text.
        /// </summary>
        public int DeleteOnSubmit(string schema, string ChargeId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderChargeType] WHERE ChargeId=@ChargeId", new object[] { "@ChargeId", ChargeId });
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, GLOrderChargeType _GLOrderChargeType)
        {
            try
            {
                // Only ChargeId is read from the object; its other fields play no part in the
                // delete.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderChargeType] WHERE ChargeId=@ChargeId", new object[] { "@ChargeId", _GLOrderChargeType.ChargeId});
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition and its parameters pass straight to ExecuteNonQuery; an empty
                // condition removes the whole table's rows.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderChargeType] " + condition , parameters);
            }
            catch
            {
                throw;
            }
        }
        public void DeleteAllSubmit(string schema, List<GLOrderChargeType> _GLOrderChargeTypes)
        {
            foreach(GLOrderChargeType item in _GLOrderChargeTypes)
            {
                DeleteOnSubmit(schema, item);
            }
        }
    }
}
