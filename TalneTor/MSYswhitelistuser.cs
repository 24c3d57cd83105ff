/*
 * Reads and writes rows of the SysWhiteListUser table, each holding Id, FK_UserID, FK_MenuFunction
 * and an integer Type, in a schema chosen on each call. The methods build SQL text from the
 * schema, an optional column list and an optional condition, and run it through the injected
 * IDataContext, the class's sole state. Full-row reads are mapped by hand with DBNull checks, and
 * partial-column reads go through the ToList and ToObject extensions. The list methods repeat the
 * single-row insert, update and delete in order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using TalneTor;

namespace TalneTor
{
    public class MSYswhitelistuser : ISYswhitelistuser
    {
        /// <summary>
        /// The only field: assigned in the constructor and read by every query method, with no
        /// caching or other state carried between calls.
        /// </summary>
        private IDataContext _dataContext;

        public MSYswhitelistuser(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns all rows and columns as GetData produced them, without mapping them to objects.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                var query = $@"SELECT * FROM {schema}.[SysWhiteListUser]";
                DataTable dataTable = _dataContext.GetData(query);
                return dataTable;
            }
            catch (Exception)
            {
                // The bare throw passes the original exception and stack trace straight to the
                // caller.
                throw;
            }
        }


        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = $@"SELECT * FROM {schema}.[SysWhiteListUser] {condition}";
                DataTable dataTable = _dataContext.GetData(query, parameters);
                return dataTable;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one SysWhiteListUser per row; an empty table yields an empty list.
        /// </summary>
        public List<SysWhiteListUser> GetListObject(string schema)
        {
            try
            {
                var query = $@"SELECT * FROM {schema}.[SysWhiteListUser]";
                DataTable dataTables = _dataContext.GetData(query);
                List<SysWhiteListUser> items = new List<SysWhiteListUser>();

                foreach (DataRow dataRow in dataTables.Rows)
                {
                    SysWhiteListUser sysWhiteListUser = new SysWhiteListUser();
                    // Id is cast directly and must already be a Guid, while Type goes through
                    // Convert.ToInt32, so any numeric column type works; a stored 2 becomes 2, and
                    // NULL leaves the default.
                    if (dataRow["Id"] != null && dataRow["Id"] != DBNull.Value)
                        sysWhiteListUser.Id = (Guid)dataRow["Id"];
                    if (dataRow["FK_UserID"] != null && dataRow["FK_UserID"] != DBNull.Value)
                        sysWhiteListUser.FK_UserID = Convert.ToString(dataRow["FK_UserID"]);
                    if (dataRow["FK_MenuFunction"] != null && dataRow["FK_MenuFunction"] != DBNull.Value)
                        sysWhiteListUser.FK_MenuFunction = Convert.ToString(dataRow["FK_MenuFunction"]);
                    if (dataRow["Type"] != null && dataRow["Type"] != DBNull.Value)
                        sysWhiteListUser.Type = Convert.ToInt32(dataRow["Type"]);
                    items.Add(sysWhiteListUser);
                }
                return items;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<SysWhiteListUser> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Aliasing the table as A lets the condition use names like A.FK_UserID or join
                // other tables.
                var query = $@"SELECT A.* FROM {schema}.[SysWhiteListUser] A {condition}";
                DataTable dataTables = _dataContext.GetData(query, parameters);

                List<SysWhiteListUser> items = new List<SysWhiteListUser>();

                foreach (DataRow dataRow in dataTables.Rows)
                {
                    SysWhiteListUser sysWhiteListUser = new SysWhiteListUser();
                    if (dataRow["Id"] != null && dataRow["Id"] != DBNull.Value)
                        sysWhiteListUser.Id = (Guid)dataRow["Id"];
                    if (dataRow["FK_UserID"] != null && dataRow["FK_UserID"] != DBNull.Value)
                        sysWhiteListUser.FK_UserID = Convert.ToString(dataRow["FK_UserID"]);
                    if (dataRow["FK_MenuFunction"] != null && dataRow["FK_MenuFunction"] != DBNull.Value)
                        sysWhiteListUser.FK_MenuFunction = Convert.ToString(dataRow["FK_MenuFunction"]);
                    if (dataRow["Type"] != null && dataRow["Type"] != DBNull.Value)
                        sysWhiteListUser.Type = Convert.ToInt32(dataRow["Type"]);

                    items.Add(sysWhiteListUser);
                }
                return items;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only the named columns are selected and mapped by ToList, so unselected properties are
        /// left to that extension.
        /// </summary>
        public List<SysWhiteListUser> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTables = null;
                // Take 0 with skip 10 reads every matching row through GetData, while take 10 with
                // skip 0 goes to the else branch as GetDataRows(query2, 0, 10, parameters).
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    var query1 = $@"SELECT {columns} FROM {schema}.[SysWhiteListUser] A {condition}";
                    dataTables = _dataContext.GetData(query1, parameters);
                }
                else
                {
                    var query2 = $@"SELECT {columns} FROM {schema}.[SysWhiteListUser] A {condition}";
                    dataTables = _dataContext.GetDataRows(query2, skip, take, parameters);
                }
                return dataTables.ToList<SysWhiteListUser>();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public SysWhiteListUser GetObject(string schema, Guid Id)
        {
            try
            {
                var query = $@"SELECT * FROM {schema}.[SysWhiteListUser] where Id=@Id";
                DataTable dataTables = _dataContext.GetData(query, "@Id", Id);

                if (dataTables.Rows.Count > 0)
                {
                    SysWhiteListUser sysWhiteListUser = new SysWhiteListUser();
                    foreach (DataRow dataRow in dataTables.Rows)
                    {
                        if (dataRow["Id"] != null && dataRow["Id"] != DBNull.Value)
                            sysWhiteListUser.Id = (Guid)dataRow["Id"];
                        if (dataRow["FK_UserID"] != null && dataRow["FK_UserID"] != DBNull.Value)
                            sysWhiteListUser.FK_UserID = Convert.ToString(dataRow["FK_UserID"]);
                        if (dataRow["FK_MenuFunction"] != null && dataRow["FK_MenuFunction"] != DBNull.Value)
                            sysWhiteListUser.FK_MenuFunction = Convert.ToString(dataRow["FK_MenuFunction"]);
                        if (dataRow["Type"] != null && dataRow["Type"] != DBNull.Value)
                            sysWhiteListUser.Type = Convert.ToInt32(dataRow["Type"]);

                        // Stops after the first row, so extra matches are never mapped.
                        break;
                    }
                    return sysWhiteListUser;
                }
                else
                    return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row of the condition's result order, or null; add ORDER BY to the
        /// condition when several rows can match.
        /// </summary>
        public SysWhiteListUser GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query1 = $@"SELECT A.* FROM {schema}.[SysWhiteListUser] A {condition}";
                DataTable dataTables = _dataContext.GetData(query1, parameters);
                if (dataTables.Rows.Count > 0)
                {
                    SysWhiteListUser sysWhiteListUser = new SysWhiteListUser();
                    foreach (DataRow dataRow in dataTables.Rows)
                    {
                        if (dataRow["Id"] != null && dataRow["Id"] != DBNull.Value)
                            sysWhiteListUser.Id = (Guid)dataRow["Id"];
                        if (dataRow["FK_UserID"] != null && dataRow["FK_UserID"] != DBNull.Value)
                            sysWhiteListUser.FK_UserID = Convert.ToString(dataRow["FK_UserID"]);
                        if (dataRow["FK_MenuFunction"] != null && dataRow["FK_MenuFunction"] != DBNull.Value)
                            sysWhiteListUser.FK_MenuFunction = Convert.ToString(dataRow["FK_MenuFunction"]);
                        if (dataRow["Type"] != null && dataRow["Type"] != DBNull.Value)
                            sysWhiteListUser.Type = Convert.ToInt32(dataRow["Type"]);
                        break;
                    }
                    return sysWhiteListUser;
                }
                else
                    return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Null on no rows; otherwise ToObject maps the chosen columns, which may be fewer than the
        /// table has.
        /// </summary>
        public SysWhiteListUser GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var query1 = $@"SELECT {columns} FROM {schema}.[SysWhiteListUser] A {condition}";
                DataTable dataTables = _dataContext.GetData(query1, parameters);
                if (dataTables.Rows.Count > 0)
                    return dataTables.ToObject<SysWhiteListUser>();
                else
                    return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the object's Id as given, since nothing here generates one, and returns true
        /// whenever ExecuteNonQuery does not throw.
        /// </summary>
        public bool InsertOnSubmit(string schema, SysWhiteListUser _SysWhiteListUser)
        {
            try
            {
                var qr = $@"INSERT INTO {schema}.[SysWhiteListUser](Id, FK_UserID, FK_MenuFunction, Type) VALUES(@Id, @FK_UserID, @FK_MenuFunction, @Type)";
                _dataContext.ExecuteNonQuery(qr, "@Id", _SysWhiteListUser.Id, "@FK_UserID", _SysWhiteListUser.FK_UserID, "@FK_MenuFunction", _SysWhiteListUser.FK_MenuFunction, "@Type", _SysWhiteListUser.Type);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts items one by one in list order; an exception on one item stops the loop before
        /// the rest.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SysWhiteListUser> _SysWhiteListUsers)
        {
            foreach (SysWhiteListUser _SysWhiteListUser in _SysWhiteListUsers)
                InsertOnSubmit(schema, _SysWhiteListUser);
        }

        /// <summary>
        /// Rows are chosen by Id, and every other column is overwritten; the return value is the
        /// count ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, SysWhiteListUser _SysWhiteListUser)
        {
            try
            {
                var qr = $@"UPDATE {schema}.[SysWhiteListUser] SET FK_UserID=@FK_UserID, FK_MenuFunction=@FK_MenuFunction, Type=@Type WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(qr, "@FK_UserID", _SysWhiteListUser.FK_UserID, "@FK_MenuFunction", _SysWhiteListUser.FK_MenuFunction, "@Type", _SysWhiteListUser.Type, "@Id", _SysWhiteListUser.Id);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Each item is updated by its own Id; the counts are thrown away.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SysWhiteListUser> _SysWhiteListUsers)
        {
            foreach (SysWhiteListUser _SysWhiteListUser in _SysWhiteListUsers)
                Update(schema, _SysWhiteListUser);
        }

        /// <summary>
        /// Writes Id too, on every row the condition selects; with an empty condition there is no
        /// WHERE and every row in the table receives the same values.
        /// </summary>
        public int Update(string schema, SysWhiteListUser _SysWhiteListUser, string condition)
        {
            try
            {
                var qr = $@"UPDATE {schema}.[SysWhiteListUser] SET Id=@Id, FK_UserID=@FK_UserID, FK_MenuFunction=@FK_MenuFunction, Type=@Type {condition}";
                return _dataContext.ExecuteNonQuery(qr, "@Id", _SysWhiteListUser.Id, "@FK_UserID", _SysWhiteListUser.FK_UserID, "@FK_MenuFunction", _SysWhiteListUser.FK_MenuFunction, "@Type", _SysWhiteListUser.Type);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the rows whose Id equals the given Guid and returns the reported count.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                var qr = $@"DELETE FROM {schema}.[SysWhiteListUser] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(qr, "@Id", Id);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's Id is read; its other fields do not affect which row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, SysWhiteListUser _SysWhiteListUser)
        {
            try
            {
                var qr = $@"DELETE FROM {schema}.[SysWhiteListUser] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(qr, "@Id", _SysWhiteListUser.Id);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended with no alias; an empty condition deletes every row in the
        /// table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                var qr = $@"DELETE FROM {schema}.[SysWhiteListUser] {condition}";
                return _dataContext.ExecuteNonQuery(qr, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Each item is deleted by Id through the object overload; counts are discarded and the
        /// first exception ends the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SysWhiteListUser> _SysWhiteListUsers)
        {
            foreach (SysWhiteListUser _SysWhiteListUser in _SysWhiteListUsers)
                DeleteOnSubmit(schema, _SysWhiteListUser);
        }
    }
}
