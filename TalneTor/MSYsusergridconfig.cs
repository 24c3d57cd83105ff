/*
 * Reads and writes rows of the SysUserGridConfig table in a schema chosen on each call, turning
 * rows into SysUserGridConfig objects and objects back into INSERT, UPDATE and DELETE statements.
 * Each query method builds SQL text with the schema name and any caller-supplied column list or
 * condition spliced in. It then hands that text and its parameters to the injected IDataContext,
 * the only state the class holds. Full-row reads are mapped column by column with DBNull checks,
 * and partial-column reads go through the ToList and ToObject extensions. The list methods loop
 * over the single-row insert, update and delete.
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
    public class MSYsusergridconfig : ISYsusergridconfig
    {
        /// <summary>
        /// Set once by the constructor and never reassigned; it is the only field, so the methods
        /// share no other state and can be called in any order.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored without a check, so a null context surfaces as a
        /// NullReferenceException on the first query call.
        /// </summary>
        public MSYsusergridconfig(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column as GetData produced them, with no mapping; for example,
        /// schema "dbo" gives SELECT * FROM dbo.[SysUserGridConfig].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                var query = $@"SELECT * FROM {schema}.[SysUserGridConfig]";
                DataTable dataTable = _dataContext.GetData(query);
                return dataTable;
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see exactly what GetData threw.
                throw;
            }
        }


        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = $@"SELECT * FROM {schema}.[SysUserGridConfig] {condition}";
                DataTable dataTable = _dataContext.GetData(query, parameters);
                return dataTable;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row of the table to a SysUserGridConfig; an empty table gives an empty list,
        /// not null.
        /// </summary>
        public List<SysUserGridConfig> GetListObject(string schema)
        {
            try
            {
                var query = $@"SELECT * FROM {schema}.[SysUserGridConfig]";
                DataTable dataTables = _dataContext.GetData(query);
                List<SysUserGridConfig> items = new List<SysUserGridConfig>();

                // SELECT * keeps all seven columns read below in the result, which matters because
                // DataRow's indexer throws for a column name that is not in the table.
                foreach (DataRow dataRow in dataTables.Rows)
                {
                    SysUserGridConfig sysUserGridConfig = new SysUserGridConfig();
                    // Each column is copied only when it holds a value, so a NULL leaves the
                    // property at its default; Id is cast directly, so the column must come back
                    // as a Guid or the cast throws.
                    if (dataRow["Id"] != null && dataRow["Id"] != DBNull.Value)
                        sysUserGridConfig.Id = (Guid)dataRow["Id"];
                    if (dataRow["FK_UserId"] != null && dataRow["FK_UserId"] != DBNull.Value)
                        sysUserGridConfig.FK_UserId = Convert.ToString(dataRow["FK_UserId"]);
                    if (dataRow["GridName"] != null && dataRow["GridName"] != DBNull.Value)
                        sysUserGridConfig.GridName = Convert.ToString(dataRow["GridName"]);
                    if (dataRow["ColumnViewConfig"] != null && dataRow["ColumnViewConfig"] != DBNull.Value)
                        sysUserGridConfig.ColumnViewConfig = Convert.ToString(dataRow["ColumnViewConfig"]);
                    if (dataRow["ColumnGroupConfig"] != null && dataRow["ColumnGroupConfig"] != DBNull.Value)
                        sysUserGridConfig.ColumnGroupConfig = Convert.ToString(dataRow["ColumnGroupConfig"]);
                    if (dataRow["FormName"] != null && dataRow["FormName"] != DBNull.Value)
                        sysUserGridConfig.FormName = Convert.ToString(dataRow["FormName"]);
                    if (dataRow["HideColumn"] != null && dataRow["HideColumn"] != DBNull.Value)
                        sysUserGridConfig.HideColumn = Convert.ToString(dataRow["HideColumn"]);
                    items.Add(sysUserGridConfig);
                }
                return items;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<SysUserGridConfig> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = $@"SELECT A.* FROM {schema}.[SysUserGridConfig] A {condition}";
                DataTable dataTables = _dataContext.GetData(query, parameters);

                List<SysUserGridConfig> items = new List<SysUserGridConfig>();

                foreach (DataRow dataRow in dataTables.Rows)
                {
                    SysUserGridConfig sysUserGridConfig = new SysUserGridConfig();
                    if (dataRow["Id"] != null && dataRow["Id"] != DBNull.Value)
                        sysUserGridConfig.Id = (Guid)dataRow["Id"];
                    if (dataRow["FK_UserId"] != null && dataRow["FK_UserId"] != DBNull.Value)
                        sysUserGridConfig.FK_UserId = Convert.ToString(dataRow["FK_UserId"]);
                    if (dataRow["GridName"] != null && dataRow["GridName"] != DBNull.Value)
                        sysUserGridConfig.GridName = Convert.ToString(dataRow["GridName"]);
                    if (dataRow["ColumnViewConfig"] != null && dataRow["ColumnViewConfig"] != DBNull.Value)
                        sysUserGridConfig.ColumnViewConfig = Convert.ToString(dataRow["ColumnViewConfig"]);
                    if (dataRow["ColumnGroupConfig"] != null && dataRow["ColumnGroupConfig"] != DBNull.Value)
                        sysUserGridConfig.ColumnGroupConfig = Convert.ToString(dataRow["ColumnGroupConfig"]);
                    if (dataRow["FormName"] != null && dataRow["FormName"] != DBNull.Value)
                        sysUserGridConfig.FormName = Convert.ToString(dataRow["FormName"]);
                    if (dataRow["HideColumn"] != null && dataRow["HideColumn"] != DBNull.Value)
                        sysUserGridConfig.HideColumn = Convert.ToString(dataRow["HideColumn"]);

                    items.Add(sysUserGridConfig);
                }
                return items;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the given columns, e.g. "A.Id, A.GridName", and leaves mapping to the
        /// ToList extension; take and skip choose between reading the whole result and handing a
        /// row range to GetDataRows.
        /// </summary>
        public List<SysUserGridConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTables = null;
                // Any take of zero or below reads the whole filtered result with GetData whatever
                // skip is; e.g. take 0 with skip 40 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    var query1 = $@"SELECT {columns} FROM {schema}.[SysUserGridConfig] A {condition}";
                    dataTables = _dataContext.GetData(query1, parameters);
                }
                else
                {
                    var query2 = $@"SELECT {columns} FROM {schema}.[SysUserGridConfig] A {condition}";
                    // Reached only for a positive take; skip is passed before take, so take 20
                    // with skip 40 calls GetDataRows(query2, 40, 20, parameters).
                    dataTables = _dataContext.GetDataRows(query2, skip, take, parameters);
                }
                return dataTables.ToList<SysUserGridConfig>();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public SysUserGridConfig GetObject(string schema, Guid Id)
        {
            try
            {
                var query = $@"SELECT * FROM {schema}.[SysUserGridConfig] where Id=@Id";
                DataTable dataTables = _dataContext.GetData(query, "@Id", Id);

                if (dataTables.Rows.Count > 0)
                {
                    SysUserGridConfig sysUserGridConfig = new SysUserGridConfig();
                    // Only the first row is mapped, because the break after one pass ignores any
                    // further rows.
                    foreach (DataRow dataRow in dataTables.Rows)
                    {
                        if (dataRow["Id"] != null && dataRow["Id"] != DBNull.Value)
                            sysUserGridConfig.Id = (Guid)dataRow["Id"];
                        if (dataRow["FK_UserId"] != null && dataRow["FK_UserId"] != DBNull.Value)
                            sysUserGridConfig.FK_UserId = Convert.ToString(dataRow["FK_UserId"]);
                        if (dataRow["GridName"] != null && dataRow["GridName"] != DBNull.Value)
                            sysUserGridConfig.GridName = Convert.ToString(dataRow["GridName"]);
                        if (dataRow["ColumnViewConfig"] != null && dataRow["ColumnViewConfig"] != DBNull.Value)
                            sysUserGridConfig.ColumnViewConfig = Convert.ToString(dataRow["ColumnViewConfig"]);
                        if (dataRow["ColumnGroupConfig"] != null && dataRow["ColumnGroupConfig"] != DBNull.Value)
                            sysUserGridConfig.ColumnGroupConfig = Convert.ToString(dataRow["ColumnGroupConfig"]);
                        if (dataRow["FormName"] != null && dataRow["FormName"] != DBNull.Value)
                            sysUserGridConfig.FormName = Convert.ToString(dataRow["FormName"]);
                        if (dataRow["HideColumn"] != null && dataRow["HideColumn"] != DBNull.Value)
                            sysUserGridConfig.HideColumn = Convert.ToString(dataRow["HideColumn"]);

                        break;
                    }
                    return sysUserGridConfig;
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
        /// Like the Id lookup but with a caller-written condition against alias A; if several rows
        /// match, the first in result order wins, so an ORDER BY in the condition decides which row
        /// is returned.
        /// </summary>
        public SysUserGridConfig GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query1 = $@"SELECT A.* FROM {schema}.[SysUserGridConfig] A {condition}";
                DataTable dataTables = _dataContext.GetData(query1, parameters);
                if (dataTables.Rows.Count > 0)
                {
                    SysUserGridConfig sysUserGridConfig = new SysUserGridConfig();
                    foreach (DataRow dataRow in dataTables.Rows)
                    {
                        if (dataRow["Id"] != null && dataRow["Id"] != DBNull.Value)
                            sysUserGridConfig.Id = (Guid)dataRow["Id"];
                        if (dataRow["FK_UserId"] != null && dataRow["FK_UserId"] != DBNull.Value)
                            sysUserGridConfig.FK_UserId = Convert.ToString(dataRow["FK_UserId"]);
                        if (dataRow["GridName"] != null && dataRow["GridName"] != DBNull.Value)
                            sysUserGridConfig.GridName = Convert.ToString(dataRow["GridName"]);
                        if (dataRow["ColumnViewConfig"] != null && dataRow["ColumnViewConfig"] != DBNull.Value)
                            sysUserGridConfig.ColumnViewConfig = Convert.ToString(dataRow["ColumnViewConfig"]);
                        if (dataRow["ColumnGroupConfig"] != null && dataRow["ColumnGroupConfig"] != DBNull.Value)
                            sysUserGridConfig.ColumnGroupConfig = Convert.ToString(dataRow["ColumnGroupConfig"]);
                        if (dataRow["FormName"] != null && dataRow["FormName"] != DBNull.Value)
                            sysUserGridConfig.FormName = Convert.ToString(dataRow["FormName"]);
                        if (dataRow["HideColumn"] != null && dataRow["HideColumn"] != DBNull.Value)
                            sysUserGridConfig.HideColumn = Convert.ToString(dataRow["HideColumn"]);
                        break;
                    }
                    return sysUserGridConfig;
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
        /// Returns null when no rows come back; otherwise ToObject builds the object from the
        /// selected columns, which may be a subset of the table's.
        /// </summary>
        public SysUserGridConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var query1 = $@"SELECT {columns} FROM {schema}.[SysUserGridConfig] A {condition}";
                DataTable dataTables = _dataContext.GetData(query1, parameters);
                if (dataTables.Rows.Count > 0)
                    return dataTables.ToObject<SysUserGridConfig>();
                else
                    return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts all seven columns with the object's current values, including Id, which this
        /// method does not generate, so the caller must set it beforehand.
        /// </summary>
        public bool InsertOnSubmit(string schema, SysUserGridConfig _SysUserGridConfig)
        {
            try
            {
                var qr = $@"INSERT INTO {schema}.[SysUserGridConfig](Id, FK_UserId, GridName, ColumnViewConfig, ColumnGroupConfig, FormName, HideColumn) VALUES(@Id, @FK_UserId, @GridName, @ColumnViewConfig, @ColumnGroupConfig, @FormName, @HideColumn)";
                _dataContext.ExecuteNonQuery(qr, "@Id", _SysUserGridConfig.Id, "@FK_UserId", _SysUserGridConfig.FK_UserId, "@GridName", _SysUserGridConfig.GridName, "@ColumnViewConfig", _SysUserGridConfig.ColumnViewConfig, "@ColumnGroupConfig", _SysUserGridConfig.ColumnGroupConfig, "@FormName", _SysUserGridConfig.FormName, "@HideColumn", _SysUserGridConfig.HideColumn);
                // The affected-row count is dropped: true means only that no exception was thrown,
                // and a failure reaches the caller as the rethrown exception rather than as false.
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs one INSERT per item in list order with no try/catch, so the first exception stops
        /// the loop and later items are not inserted; a null list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SysUserGridConfig> _SysUserGridConfigs)
        {
            foreach (SysUserGridConfig _SysUserGridConfig in _SysUserGridConfigs)
                InsertOnSubmit(schema, _SysUserGridConfig);
        }

        /// <summary>
        /// Overwrites every column except Id on rows whose Id matches the object's, and returns the
        /// count ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, SysUserGridConfig _SysUserGridConfig)
        {
            try
            {
                var qr = $@"UPDATE {schema}.[SysUserGridConfig] SET FK_UserId=@FK_UserId, GridName=@GridName, ColumnViewConfig=@ColumnViewConfig, ColumnGroupConfig=@ColumnGroupConfig, FormName=@FormName, HideColumn=@HideColumn WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(qr, "@FK_UserId", _SysUserGridConfig.FK_UserId, "@GridName", _SysUserGridConfig.GridName, "@ColumnViewConfig", _SysUserGridConfig.ColumnViewConfig, "@ColumnGroupConfig", _SysUserGridConfig.ColumnGroupConfig, "@FormName", _SysUserGridConfig.FormName, "@HideColumn", _SysUserGridConfig.HideColumn, "@Id", _SysUserGridConfig.Id);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Updates each item by its Id in list order; the per-item counts are discarded, so an item
        /// with no matching row goes unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SysUserGridConfig> _SysUserGridConfigs)
        {
            foreach (SysUserGridConfig _SysUserGridConfig in _SysUserGridConfigs)
                Update(schema, _SysUserGridConfig);
        }

        /// <summary>
        /// Also writes Id itself, on every row the condition selects; the condition must carry its
        /// own WHERE, because an empty condition leaves the UPDATE unfiltered and every row in the
        /// table is overwritten with the same values.
        /// </summary>
        public int Update(string schema, SysUserGridConfig _SysUserGridConfig, string condition)
        {
            try
            {
                var qr = $@"UPDATE {schema}.[SysUserGridConfig] SET Id=@Id, FK_UserId=@FK_UserId, GridName=@GridName, ColumnViewConfig=@ColumnViewConfig, ColumnGroupConfig=@ColumnGroupConfig, FormName=@FormName, HideColumn=@HideColumn {condition}";
                return _dataContext.ExecuteNonQuery(qr, "@Id", _SysUserGridConfig.Id, "@FK_UserId", _SysUserGridConfig.FK_UserId, "@GridName", _SysUserGridConfig.GridName, "@ColumnViewConfig", _SysUserGridConfig.ColumnViewConfig, "@ColumnGroupConfig", _SysUserGridConfig.ColumnGroupConfig, "@FormName", _SysUserGridConfig.FormName, "@HideColumn", _SysUserGridConfig.HideColumn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by Id alone and returns the count ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                var qr = $@"DELETE FROM {schema}.[SysUserGridConfig] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(qr, "@Id", Id);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's Id decides which rows go; its other property values play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, SysUserGridConfig _SysUserGridConfig)
        {
            try
            {
                var qr = $@"DELETE FROM {schema}.[SysUserGridConfig] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(qr, "@Id", _SysUserGridConfig.Id);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes whatever the condition selects, with no alias available; with an empty condition
        /// the statement has no WHERE and removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                var qr = $@"DELETE FROM {schema}.[SysUserGridConfig] {condition}";
                return _dataContext.ExecuteNonQuery(qr, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item through the object overload, so each is matched by Id only; counts are
        /// discarded and the first exception ends the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SysUserGridConfig> _SysUserGridConfigs)
        {
            foreach (SysUserGridConfig _SysUserGridConfig in _SysUserGridConfigs)
                DeleteOnSubmit(schema, _SysUserGridConfig);
        }
    }
}
