/*
 * Maps the OFFileHistory log table, keyed by a single Guid Id, to and from OFFileHistory objects
 * through the injected IDataContext. Reads return a raw DataTable, copy each row into a new object
 * column by column, or pass the table to the ToList and ToObject extensions. Writes build INSERT,
 * UPDATE and DELETE statements and bind values as a flat array alternating parameter name and
 * value. Every call takes the schema as a prefix for the table name, and condition strings are
 * appended to the statement text as given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
namespace TalneTor
{
    public class MOFfilehistory : IOFfilehistory
    {
        /// <summary>
        /// The only state: set once by the constructor and used by each method for its single
        /// database call.
        /// </summary>
        private IDataContext _dataContext;
        public MOFfilehistory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// The schema text precedes the bracketed table name, so "dbo" yields SELECT * FROM
        /// dbo.[OFFileHistory].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileHistory]");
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
                return _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileHistory] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads all rows unfiltered and copies eight named columns into each new object; a column
        /// absent from the result makes the DataRow indexer throw.
        /// </summary>
        public List<OFFileHistory> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileHistory]");
                List<OFFileHistory> lst = new List<OFFileHistory>();
                foreach(DataRow dr in dt.Rows)
                {
                    OFFileHistory item = new OFFileHistory();
                    // NULL or DBNull values are skipped, leaving that property as a new
                    // OFFileHistory sets it.
                    if(dr["Id"] != null && !dr["Id"].Equals(System.DBNull.Value))
                        item.Id = (System.Guid)dr["Id"];
                    if(dr["FK_File"] != null && !dr["FK_File"].Equals(System.DBNull.Value))
                        item.FK_File = (System.Guid)dr["FK_File"];
                    if(dr["LogTime"] != null && !dr["LogTime"].Equals(System.DBNull.Value))
                        item.LogTime = Convert.ToDateTime(dr["LogTime"]);
                    if(dr["LogUser"] != null && !dr["LogUser"].Equals(System.DBNull.Value))
                        item.LogUser = Convert.ToString(dr["LogUser"]);
                    if(dr["Description"] != null && !dr["Description"].Equals(System.DBNull.Value))
                        item.Description = Convert.ToString(dr["Description"]);
                    if(dr["LogType"] != null && !dr["LogType"].Equals(System.DBNull.Value))
                        item.LogType = Convert.ToInt32(dr["LogType"]);
                    if(dr["ComputerName"] != null && !dr["ComputerName"].Equals(System.DBNull.Value))
                        item.ComputerName = Convert.ToString(dr["ComputerName"]);
                    if(dr["IpAddress"] != null && !dr["IpAddress"].Equals(System.DBNull.Value))
                        item.IpAddress = Convert.ToString(dr["IpAddress"]);
                    // Result order follows the query; with no rows the method returns an empty
                    // list, not null.
                    lst.Add(item);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The table carries alias A and only A.* is selected, so the condition can filter or join
        /// on A.column while mapping still sees only OFFileHistory columns.
        /// </summary>
        public List<OFFileHistory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFFileHistory] A " + condition, parameters);
                List<OFFileHistory> lst = new List<OFFileHistory>();
                foreach(DataRow dr in dt.Rows)
                {
                    OFFileHistory item = new OFFileHistory();
                    if(dr["Id"] != null && !dr["Id"].Equals(System.DBNull.Value))
                        item.Id = (System.Guid)dr["Id"];
                    if(dr["FK_File"] != null && !dr["FK_File"].Equals(System.DBNull.Value))
                        item.FK_File = (System.Guid)dr["FK_File"];
                    if(dr["LogTime"] != null && !dr["LogTime"].Equals(System.DBNull.Value))
                        item.LogTime = Convert.ToDateTime(dr["LogTime"]);
                    if(dr["LogUser"] != null && !dr["LogUser"].Equals(System.DBNull.Value))
                        item.LogUser = Convert.ToString(dr["LogUser"]);
                    if(dr["Description"] != null && !dr["Description"].Equals(System.DBNull.Value))
                        item.Description = Convert.ToString(dr["Description"]);
                    if(dr["LogType"] != null && !dr["LogType"].Equals(System.DBNull.Value))
                        item.LogType = Convert.ToInt32(dr["LogType"]);
                    if(dr["ComputerName"] != null && !dr["ComputerName"].Equals(System.DBNull.Value))
                        item.ComputerName = Convert.ToString(dr["ComputerName"]);
                    if(dr["IpAddress"] != null && !dr["IpAddress"].Equals(System.DBNull.Value))
                        item.IpAddress = Convert.ToString(dr["IpAddress"]);
                    lst.Add(item);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The caller chooses the column list, and mapping is left to the ToList extension rather
        /// than the per-column copy used elsewhere.
        /// </summary>
        public List<OFFileHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // A take of zero or below runs the whole query through GetData with skip unused; a
                // positive take, e.g. 50 with skip 100, calls GetDataRows with skip 100 and take
                // 50.
                DataTable dt = (take <= 0) || (take == 0 && skip == 0) ? _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[OFFileHistory] A " + condition, parameters) : _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[OFFileHistory] A " + condition, skip, take, parameters);
                return dt.ToList<OFFileHistory>();
            }
            catch
            {
                throw;
            }
        }
        public OFFileHistory GetObject(string schema, System.Guid Id)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileHistory] where Id=@Id", new object[] { "@Id", Id });
                // When nothing matches, null is returned rather than an empty object.
                if(dt.Rows.Count > 0)
                {
                    OFFileHistory item = new OFFileHistory();
                    // The break after the first pass means only the first row is ever copied.
                    foreach(DataRow dr in dt.Rows)
                    {
                        if(dr["Id"] != null && !dr["Id"].Equals(System.DBNull.Value))
                            item.Id = (System.Guid)dr["Id"];
                        if(dr["FK_File"] != null && !dr["FK_File"].Equals(System.DBNull.Value))
                            item.FK_File = (System.Guid)dr["FK_File"];
                        if(dr["LogTime"] != null && !dr["LogTime"].Equals(System.DBNull.Value))
                            item.LogTime = Convert.ToDateTime(dr["LogTime"]);
                        if(dr["LogUser"] != null && !dr["LogUser"].Equals(System.DBNull.Value))
                            item.LogUser = Convert.ToString(dr["LogUser"]);
                        if(dr["Description"] != null && !dr["Description"].Equals(System.DBNull.Value))
                            item.Description = Convert.ToString(dr["Description"]);
                        if(dr["LogType"] != null && !dr["LogType"].Equals(System.DBNull.Value))
                            item.LogType = Convert.ToInt32(dr["LogType"]);
                        if(dr["ComputerName"] != null && !dr["ComputerName"].Equals(System.DBNull.Value))
                            item.ComputerName = Convert.ToString(dr["ComputerName"]);
                        if(dr["IpAddress"] != null && !dr["IpAddress"].Equals(System.DBNull.Value))
                            item.IpAddress = Convert.ToString(dr["IpAddress"]);
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-row read filtered by a caller condition on alias A; with several matches only the
        /// first in result order is returned, and that order is fixed only if the condition adds
        /// ORDER BY.
        /// </summary>
        public OFFileHistory GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFFileHistory] A " + condition, parameters);
                if(dt.Rows.Count > 0)
                {
                    OFFileHistory item = new OFFileHistory();
                    foreach(DataRow dr in dt.Rows)
                    {
                        if(dr["Id"] != null && !dr["Id"].Equals(System.DBNull.Value))
                            item.Id = (System.Guid)dr["Id"];
                        if(dr["FK_File"] != null && !dr["FK_File"].Equals(System.DBNull.Value))
                            item.FK_File = (System.Guid)dr["FK_File"];
                        if(dr["LogTime"] != null && !dr["LogTime"].Equals(System.DBNull.Value))
                            item.LogTime = Convert.ToDateTime(dr["LogTime"]);
                        if(dr["LogUser"] != null && !dr["LogUser"].Equals(System.DBNull.Value))
                            item.LogUser = Convert.ToString(dr["LogUser"]);
                        if(dr["Description"] != null && !dr["Description"].Equals(System.DBNull.Value))
                            item.Description = Convert.ToString(dr["Description"]);
                        if(dr["LogType"] != null && !dr["LogType"].Equals(System.DBNull.Value))
                            item.LogType = Convert.ToInt32(dr["LogType"]);
                        if(dr["ComputerName"] != null && !dr["ComputerName"].Equals(System.DBNull.Value))
                            item.ComputerName = Convert.ToString(dr["ComputerName"]);
                        if(dr["IpAddress"] != null && !dr["IpAddress"].Equals(System.DBNull.Value))
                            item.IpAddress = Convert.ToString(dr["IpAddress"]);
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The empty check runs before ToObject, so an empty result gives null without calling the
        /// extension.
        /// </summary>
        public OFFileHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[OFFileHistory] A " + condition, parameters);
                if(dt.Rows.Count > 0)
                {
                    return dt.ToObject<OFFileHistory>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes the caller's Id as given, so the object must carry its Id before insertion;
        /// LogTime is converted by ConvertDateString before binding.
        /// </summary>
        public bool InsertOnSubmit(string schema, OFFileHistory _OFFileHistory)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[OFFileHistory](Id, FK_File, LogTime, LogUser, Description, LogType, ComputerName, IpAddress) VALUES(@Id, @FK_File, @LogTime, @LogUser, @Description, @LogType, @ComputerName, @IpAddress)", new object[] { "@Id", _OFFileHistory.Id, "@FK_File", _OFFileHistory.FK_File, "@LogTime", _dataContext.ConvertDateString(_OFFileHistory.LogTime), "@LogUser", _OFFileHistory.LogUser, "@Description", _OFFileHistory.Description, "@LogType", _OFFileHistory.LogType, "@ComputerName", _OFFileHistory.ComputerName, "@IpAddress", _OFFileHistory.IpAddress });
                // Reached only when the statement raised no exception, so the method returns true
                // or throws, never false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one at a time; the first exception ends the loop and later entries are not
        /// tried, and a null list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<OFFileHistory> _OFFileHistorys)
        {
            foreach(OFFileHistory item in _OFFileHistorys)
                InsertOnSubmit(schema, item);
        }
        /// <summary>
        /// Selects the row by Id and rewrites every other column; Id is not changed, and the result
        /// is the value ExecuteNonQuery returns.
        /// </summary>
        public int Update(string schema, OFFileHistory _OFFileHistory)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[OFFileHistory] SET FK_File=@FK_File, LogTime=@LogTime, LogUser=@LogUser, Description=@Description, LogType=@LogType, ComputerName=@ComputerName, IpAddress=@IpAddress WHERE Id=@Id", new object[] { "@FK_File", _OFFileHistory.FK_File, "@LogTime", _dataContext.ConvertDateString(_OFFileHistory.LogTime), "@LogUser", _OFFileHistory.LogUser, "@Description", _OFFileHistory.Description, "@LogType", _OFFileHistory.LogType, "@ComputerName", _OFFileHistory.ComputerName, "@IpAddress", _OFFileHistory.IpAddress, "@Id", _OFFileHistory.Id });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each Update count is thrown away, so entries whose Id matched nothing go unreported.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<OFFileHistory> _OFFileHistorys)
        {
            foreach(OFFileHistory item in _OFFileHistorys)
                Update(schema, item);
        }
        /// <summary>
        /// This variant also assigns Id, so every row the condition matches receives the same Id
        /// value; an empty condition gives an UPDATE with no WHERE over the whole table.
        /// </summary>
        public int Update(string schema, OFFileHistory _OFFileHistory, string condition)
        {
            try
            {
                // Only these eight parameter names are bound, so the condition can use them alone,
                // e.g. "WHERE Id=@Id" to update the object's own row.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[OFFileHistory] SET Id=@Id, FK_File=@FK_File, LogTime=@LogTime, LogUser=@LogUser, Description=@Description, LogType=@LogType, ComputerName=@ComputerName, IpAddress=@IpAddress " + condition, new object[] { "@Id", _OFFileHistory.Id, "@FK_File", _OFFileHistory.FK_File, "@LogTime", _dataContext.ConvertDateString(_OFFileHistory.LogTime), "@LogUser", _OFFileHistory.LogUser, "@Description", _OFFileHistory.Description, "@LogType", _OFFileHistory.LogType, "@ComputerName", _OFFileHistory.ComputerName, "@IpAddress", _OFFileHistory.IpAddress });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by Id alone without loading the entry first.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileHistory] WHERE Id=@Id", new object[] { "@Id", Id });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only the Id property of the object; all other fields play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, OFFileHistory _OFFileHistory)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileHistory] WHERE Id=@Id", new object[] { "@Id", _OFFileHistory.Id });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended with no alias, so bare column names are needed; an empty
        /// condition deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileHistory] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Walks the list through the object overload, ignoring each count, and stops at the first
        /// exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<OFFileHistory> _OFFileHistorys)
        {
            foreach(OFFileHistory item in _OFFileHistorys)
                DeleteOnSubmit(schema, item);
        }
    }
}
