/*
 * Reads and writes rows of the HRSignNameOrganization table under a schema the caller names,
 * treating the pair FK_OrganizationId and FK_SignNameId as the key. SQL is built by joining the
 * schema with optional condition or column text and goes to the injected IDataContext's GetData,
 * GetDataRows or ExecuteNonQuery, with name/value parameter arrays. Key lookups, key updates and
 * key deletes bind both key columns together and never match on one half alone. Manual mapping
 * copies four columns, the Limit variants hand mapping to ToList or ToObject, and every caught
 * exception is rethrown unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace TalneTor
{
    public class MHRsignnameorganization : IHRsignnameorganization
    {
        /// <summary>
        /// Assigned only in the constructor and used by every query; a null context surfaces as
        /// NullReferenceException on first use.
        /// </summary>
        private IDataContext _dataContext;
        public MHRsignnameorganization(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the full table; the schema text is placed in front of the bracketed table name
        /// exactly as given.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRSignNameOrganization]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// No alias is declared, so the condition cannot refer to A. and must supply its own WHERE
        /// or ORDER BY keywords.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRSignNameOrganization] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Copies four columns per row, skipping any that hold DBNull so those properties keep the
        /// values a new HRSignNameOrganization starts with. A result missing any of the four column
        /// names makes the DataRow indexer throw. No rows gives an empty list.
        /// </summary>
        public List<HRSignNameOrganization> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRSignNameOrganization]");
                List<HRSignNameOrganization> lst = new List<HRSignNameOrganization>();
                foreach (DataRow row in dt.Rows)
                {
                    HRSignNameOrganization _HRSignNameOrganization = new HRSignNameOrganization();
                    // Both key columns are unboxed with a direct (Guid) cast, which throws unless
                    // the stored value is a Guid.
                    if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value)
                    {
                        _HRSignNameOrganization.FK_OrganizationId = (Guid)row["FK_OrganizationId"];
                    }
                    if (row["FK_SignNameId"] != null && row["FK_SignNameId"] != DBNull.Value)
                    {
                        _HRSignNameOrganization.FK_SignNameId = (Guid)row["FK_SignNameId"];
                    }
                    if (row["PositionName"] != null && row["PositionName"] != DBNull.Value)
                    {
                        _HRSignNameOrganization.PositionName = Convert.ToString(row["PositionName"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _HRSignNameOrganization.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    lst.Add(_HRSignNameOrganization);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The A alias and A.* select let the condition join other tables while the mapped result
        /// keeps only this table's columns.
        /// </summary>
        public List<HRSignNameOrganization> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRSignNameOrganization] A " + condition, parameters);
                List<HRSignNameOrganization> lst = new List<HRSignNameOrganization>();
                foreach (DataRow row in dt.Rows)
                {
                    HRSignNameOrganization _HRSignNameOrganization = new HRSignNameOrganization();
                    if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value)
                    {
                        _HRSignNameOrganization.FK_OrganizationId = (Guid)row["FK_OrganizationId"];
                    }
                    if (row["FK_SignNameId"] != null && row["FK_SignNameId"] != DBNull.Value)
                    {
                        _HRSignNameOrganization.FK_SignNameId = (Guid)row["FK_SignNameId"];
                    }
                    if (row["PositionName"] != null && row["PositionName"] != DBNull.Value)
                    {
                        _HRSignNameOrganization.PositionName = Convert.ToString(row["PositionName"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _HRSignNameOrganization.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    lst.Add(_HRSignNameOrganization);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Chooses columns itself and relies on ToList for mapping, so which properties get filled
        /// depends on the column list given.
        /// </summary>
        public List<HRSignNameOrganization> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less returns everything and ignores skip, so take=0 with
                // skip=5 still returns all rows. Only a positive take, such as take=5 with
                // skip=10, pages through GetDataRows.
                if (take <= 0 || take == 0 && skip == 0)
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRSignNameOrganization] A " + condition, parameters);
                }
                else
                {
                    // Arguments go in skip, take order here, reversed from this method's
                    // parameters.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRSignNameOrganization] A " + condition, skip, take, parameters);
                }
                return dt.ToList<HRSignNameOrganization>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Both halves of the key are bound as parameters and must match together; no match returns
        /// null.
        /// </summary>
        public HRSignNameOrganization GetObject(string schema, Guid FK_OrganizationId, Guid FK_SignNameId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRSignNameOrganization] where FK_OrganizationId=@FK_OrganizationId and FK_SignNameId=@FK_SignNameId", new object[4]
                {
                    "@FK_OrganizationId",
                    FK_OrganizationId,
                    "@FK_SignNameId",
                    FK_SignNameId
                });
                if (dt.Rows.Count > 0)
                {
                    HRSignNameOrganization _HRSignNameOrganization = new HRSignNameOrganization();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value)
                        {
                            _HRSignNameOrganization.FK_OrganizationId = (Guid)row["FK_OrganizationId"];
                        }
                        if (row["FK_SignNameId"] != null && row["FK_SignNameId"] != DBNull.Value)
                        {
                            _HRSignNameOrganization.FK_SignNameId = (Guid)row["FK_SignNameId"];
                        }
                        if (row["PositionName"] != null && row["PositionName"] != DBNull.Value)
                        {
                            _HRSignNameOrganization.PositionName = Convert.ToString(row["PositionName"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _HRSignNameOrganization.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        // Leaves the loop after the first row, so any further matching rows are
                        // dropped.
                        break;
                    }
                    return _HRSignNameOrganization;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row the condition yields, or null; the row chosen follows whatever
        /// order the query returns.
        /// </summary>
        public HRSignNameOrganization GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRSignNameOrganization] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    HRSignNameOrganization _HRSignNameOrganization = new HRSignNameOrganization();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value)
                        {
                            _HRSignNameOrganization.FK_OrganizationId = (Guid)row["FK_OrganizationId"];
                        }
                        if (row["FK_SignNameId"] != null && row["FK_SignNameId"] != DBNull.Value)
                        {
                            _HRSignNameOrganization.FK_SignNameId = (Guid)row["FK_SignNameId"];
                        }
                        if (row["PositionName"] != null && row["PositionName"] != DBNull.Value)
                        {
                            _HRSignNameOrganization.PositionName = Convert.ToString(row["PositionName"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _HRSignNameOrganization.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        break;
                    }
                    return _HRSignNameOrganization;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Null on an empty result; otherwise ToObject receives the whole table and picks the row
        /// it maps.
        /// </summary>
        public HRSignNameOrganization GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRSignNameOrganization] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<HRSignNameOrganization>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts both key values as the caller set them, plus PositionName and Inactive. The
        /// method returns true whenever ExecuteNonQuery completes without an exception.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRSignNameOrganization _HRSignNameOrganization)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRSignNameOrganization](FK_OrganizationId, FK_SignNameId, PositionName, Inactive) VALUES(@FK_OrganizationId, @FK_SignNameId, @PositionName, @Inactive)", new object[8]
                {
                    "@FK_OrganizationId",
                    _HRSignNameOrganization.FK_OrganizationId,
                    "@FK_SignNameId",
                    _HRSignNameOrganization.FK_SignNameId,
                    "@PositionName",
                    _HRSignNameOrganization.PositionName,
                    "@Inactive",
                    _HRSignNameOrganization.Inactive
                });
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Sends one insert per item. A failure stops the loop with the earlier items already sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRSignNameOrganization> _HRSignNameOrganizations)
        {
            foreach (HRSignNameOrganization _HRSignNameOrganization in _HRSignNameOrganizations)
            {
                InsertOnSubmit(schema, _HRSignNameOrganization);
            }
        }
        /// <summary>
        /// Only PositionName and Inactive change; the two key columns stay in the WHERE clause to
        /// pick the row.
        /// </summary>
        public int Update(string schema, HRSignNameOrganization _HRSignNameOrganization)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRSignNameOrganization] SET PositionName=@PositionName, Inactive=@Inactive WHERE FK_OrganizationId=@FK_OrganizationId and FK_SignNameId=@FK_SignNameId", new object[8]
                {
                    "@PositionName",
                    _HRSignNameOrganization.PositionName,
                    "@Inactive",
                    _HRSignNameOrganization.Inactive,
                    "@FK_OrganizationId",
                    _HRSignNameOrganization.FK_OrganizationId,
                    "@FK_SignNameId",
                    _HRSignNameOrganization.FK_SignNameId
                });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each Update result is thrown away, so items that match no row pass silently.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRSignNameOrganization> _HRSignNameOrganizations)
        {
            foreach (HRSignNameOrganization _HRSignNameOrganization in _HRSignNameOrganizations)
            {
                Update(schema, _HRSignNameOrganization);
            }
        }
        /// <summary>
        /// Sets both key columns as well as the other two, on whatever rows the condition selects.
        /// The condition must start with WHERE, and an empty one applies the same four values to
        /// every row.
        /// </summary>
        public int Update(string schema, HRSignNameOrganization _HRSignNameOrganization, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRSignNameOrganization] SET FK_OrganizationId=@FK_OrganizationId, FK_SignNameId=@FK_SignNameId, PositionName=@PositionName, Inactive=@Inactive " + condition, new object[8]
                {
                    "@FK_OrganizationId",
                    _HRSignNameOrganization.FK_OrganizationId,
                    "@FK_SignNameId",
                    _HRSignNameOrganization.FK_SignNameId,
                    "@PositionName",
                    _HRSignNameOrganization.PositionName,
                    "@Inactive",
                    _HRSignNameOrganization.Inactive
                });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes the single key pair given; both parameters are needed to match.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid FK_OrganizationId, Guid FK_SignNameId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSignNameOrganization] WHERE FK_OrganizationId=@FK_OrganizationId and FK_SignNameId=@FK_SignNameId", new object[4]
                {
                    "@FK_OrganizationId",
                    FK_OrganizationId,
                    "@FK_SignNameId",
                    FK_SignNameId
                });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only the two key fields from the object; a null object throws
        /// NullReferenceException before the query is built.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRSignNameOrganization _HRSignNameOrganization)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSignNameOrganization] WHERE FK_OrganizationId=@FK_OrganizationId and FK_SignNameId=@FK_SignNameId", new object[4]
                {
                    "@FK_OrganizationId",
                    _HRSignNameOrganization.FK_OrganizationId,
                    "@FK_SignNameId",
                    _HRSignNameOrganization.FK_SignNameId
                });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The raw condition follows the table name with no alias; left empty it removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSignNameOrganization] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes through the object overload one item at a time, matching each on its key pair.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRSignNameOrganization> _HRSignNameOrganizations)
        {
            foreach (HRSignNameOrganization _HRSignNameOrganization in _HRSignNameOrganizations)
            {
                DeleteOnSubmit(schema, _HRSignNameOrganization);
            }
        }
    }
}
