/*
 * Reads and writes rows of the ITAssetComponent table through an injected IDataContext, building
 * each SQL statement by joining a caller-supplied schema name, the bracketed table name and, in
 * many overloads, a raw condition string. Read methods either map DataRow columns by hand into
 * ITAssetComponent objects or hand the DataTable to the ToList/ToObject extension methods. Write
 * methods pass values as alternating parameter name and value arguments, route both dates through
 * the context's ConvertDateString, and the bulk variants simply loop over the single-row calls.
 * Every method except the three bulk loops rethrows any exception unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MITassetcomponent : IITassetcomponent
    {
        /// <summary>
        /// The only state in the class; set once by the constructor and used by every query, with
        /// no null check here, so a null context fails on the first call rather than at
        /// construction.
        /// </summary>
        private IDataContext _dataContext;

        public MITassetcomponent(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every column of every row with no filter; schema is joined straight into the
        /// text, so it must already be a valid schema name such as dbo.
        /// </summary>
        public DataTable GetDataTable(String schema)
        {
            try
            {
                // The try/catch around this and the later calls only rethrows with a bare throw,
                // so the caller sees the data context's exception with its original stack.
                return _dataContext.GetData("SELECT * FROM " +schema+ ".[ITAssetComponent]");
            }
            catch
            {
                throw;
            }
        }

        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " +schema+ ".[ITAssetComponent] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole table and maps each row into a new ITAssetComponent, one object per row
        /// in the order the data context returns them; an empty table yields an empty list, never
        /// null.
        /// </summary>
        public List<ITAssetComponent> GetListObject(String schema)
        {
            try
            {
                DataTable _dataTables = _dataContext.GetData("SELECT * FROM " +schema+ ".[ITAssetComponent]");
                List<ITAssetComponent> _ITAssetComponents = new List<ITAssetComponent>();
                ITAssetComponent _ITAssetComponent;
                
                foreach (DataRow row in _dataTables.Rows)
                {
                    _ITAssetComponent = new ITAssetComponent();
                    
                    // Each column is copied only when it is neither null nor DBNull, so a NULL
                    // column leaves that property at the default the ITAssetComponent type gives
                    // it rather than throwing.
                    if (row["ComponentId"] != null && row["ComponentId"] != DBNull.Value)
                    _ITAssetComponent.ComponentId = (Guid)row["ComponentId"];
                    if (row["FK_AssetId"] != null && row["FK_AssetId"] != DBNull.Value)
                    _ITAssetComponent.FK_AssetId = (Guid)row["FK_AssetId"];
                    if (row["FK_InventoryItemId"] != null && row["FK_InventoryItemId"] != DBNull.Value)
                    _ITAssetComponent.FK_InventoryItemId = (Guid)row["FK_InventoryItemId"];
                    if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                    _ITAssetComponent.Quantity = Convert.ToDecimal(row["Quantity"]);
                    if (row["InstalledDate"] != null && row["InstalledDate"] != DBNull.Value)
                    _ITAssetComponent.InstalledDate = Convert.ToDateTime(row["InstalledDate"]);
                    if (row["RemovedDate"] != null && row["RemovedDate"] != DBNull.Value)
                    _ITAssetComponent.RemovedDate = Convert.ToDateTime(row["RemovedDate"]);
                    if (row["InstalledUser"] != null && row["InstalledUser"] != DBNull.Value)
                    _ITAssetComponent.InstalledUser = Convert.ToString(row["InstalledUser"]);
                    if (row["RemoveUser"] != null && row["RemoveUser"] != DBNull.Value)
                    _ITAssetComponent.RemoveUser = Convert.ToString(row["RemoveUser"]);
                    if (row["FK_MaintenanceId"] != null && row["FK_MaintenanceId"] != DBNull.Value)
                    _ITAssetComponent.FK_MaintenanceId = (Guid)row["FK_MaintenanceId"];
                    if (row["RemoveNote"] != null && row["RemoveNote"] != DBNull.Value)
                    _ITAssetComponent.RemoveNote = Convert.ToString(row["RemoveNote"]);

                    _ITAssetComponents.Add(_ITAssetComponent);
                }

                return _ITAssetComponents;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the unfiltered overload, but the table is aliased A, so condition may
        /// use A-qualified columns or join other tables; only A's columns are selected, which keeps
        /// the names the mapping below looks up.
        /// </summary>
        public List<ITAssetComponent> GetListObject(String schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTables = _dataContext.GetData("SELECT A.* FROM " +schema+ ".[ITAssetComponent] A " + condition, parameters);
                List<ITAssetComponent> _ITAssetComponents = new List<ITAssetComponent>();
                ITAssetComponent _ITAssetComponent;
                
                foreach (DataRow row in _dataTables.Rows)
                {
                    _ITAssetComponent = new ITAssetComponent();
                    
                    if (row["ComponentId"] != null && row["ComponentId"] != DBNull.Value)
                    _ITAssetComponent.ComponentId = (Guid)row["ComponentId"];
                    if (row["FK_AssetId"] != null && row["FK_AssetId"] != DBNull.Value)
                    _ITAssetComponent.FK_AssetId = (Guid)row["FK_AssetId"];
                    if (row["FK_InventoryItemId"] != null && row["FK_InventoryItemId"] != DBNull.Value)
                    _ITAssetComponent.FK_InventoryItemId = (Guid)row["FK_InventoryItemId"];
                    if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                    _ITAssetComponent.Quantity = Convert.ToDecimal(row["Quantity"]);
                    if (row["InstalledDate"] != null && row["InstalledDate"] != DBNull.Value)
                    _ITAssetComponent.InstalledDate = Convert.ToDateTime(row["InstalledDate"]);
                    if (row["RemovedDate"] != null && row["RemovedDate"] != DBNull.Value)
                    _ITAssetComponent.RemovedDate = Convert.ToDateTime(row["RemovedDate"]);
                    if (row["InstalledUser"] != null && row["InstalledUser"] != DBNull.Value)
                    _ITAssetComponent.InstalledUser = Convert.ToString(row["InstalledUser"]);
                    if (row["RemoveUser"] != null && row["RemoveUser"] != DBNull.Value)
                    _ITAssetComponent.RemoveUser = Convert.ToString(row["RemoveUser"]);
                    if (row["FK_MaintenanceId"] != null && row["FK_MaintenanceId"] != DBNull.Value)
                    _ITAssetComponent.FK_MaintenanceId = (Guid)row["FK_MaintenanceId"];
                    if (row["RemoveNote"] != null && row["RemoveNote"] != DBNull.Value)
                    _ITAssetComponent.RemoveNote = Convert.ToString(row["RemoveNote"]);

                    _ITAssetComponents.Add(_ITAssetComponent);
                }

                return _ITAssetComponents;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the columns the caller lists and leaves mapping to the ToList extension, so
        /// any property whose column is not selected is left to whatever ToList does with missing
        /// columns.
        /// </summary>
        public List<ITAssetComponent> GetListObjectLimit(string schema, string columns, string condition, int take,int skip, params object[] parameters)
        {
            try
            {
                DataTable _dataTables;
                // Any take of zero or less means no paging: the plain query runs and skip is
                // ignored, so take=0, skip=20 still returns all matching rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _dataTables = _dataContext.GetData("SELECT " + columns + " FROM " +schema+ ".[ITAssetComponent] A " + condition, parameters);
                }
                else
                {
                    // For a positive take, GetDataRows receives skip before take; for example
                    // skip=20, take=10 asks for the third page of ten rows, and a stable page
                    // needs an ORDER BY inside condition.
                    _dataTables = _dataContext.GetDataRows("SELECT " + columns + " FROM " +schema+ ".[ITAssetComponent] A " + condition, skip, take, parameters);
                }
                return _dataTables.ToList<ITAssetComponent>();
            }
            catch
            {
                throw;
            }
        }

        public ITAssetComponent GetObject(String schema, Guid ComponentId)
        {
            try
            {
                DataTable _dataTables = _dataContext.GetData("SELECT * FROM " +schema+ ".[ITAssetComponent] where ComponentId=@ComponentId", "@ComponentId", ComponentId);

                if (_dataTables.Rows.Count > 0)
                {
                    ITAssetComponent _ITAssetComponent = new ITAssetComponent();
                    // The loop breaks after its first pass, so it maps only the first row; if
                    // several rows came back, the rest are ignored.
                    foreach (DataRow row in _dataTables.Rows)
                    {
                        if (row["ComponentId"] != null && row["ComponentId"] != DBNull.Value)
                        _ITAssetComponent.ComponentId = (Guid)row["ComponentId"];
                        if (row["FK_AssetId"] != null && row["FK_AssetId"] != DBNull.Value)
                        _ITAssetComponent.FK_AssetId = (Guid)row["FK_AssetId"];
                        if (row["FK_InventoryItemId"] != null && row["FK_InventoryItemId"] != DBNull.Value)
                        _ITAssetComponent.FK_InventoryItemId = (Guid)row["FK_InventoryItemId"];
                        if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                        _ITAssetComponent.Quantity = Convert.ToDecimal(row["Quantity"]);
                        if (row["InstalledDate"] != null && row["InstalledDate"] != DBNull.Value)
                        _ITAssetComponent.InstalledDate = Convert.ToDateTime(row["InstalledDate"]);
                        if (row["RemovedDate"] != null && row["RemovedDate"] != DBNull.Value)
                        _ITAssetComponent.RemovedDate = Convert.ToDateTime(row["RemovedDate"]);
                        if (row["InstalledUser"] != null && row["InstalledUser"] != DBNull.Value)
                        _ITAssetComponent.InstalledUser = Convert.ToString(row["InstalledUser"]);
                        if (row["RemoveUser"] != null && row["RemoveUser"] != DBNull.Value)
                        _ITAssetComponent.RemoveUser = Convert.ToString(row["RemoveUser"]);
                        if (row["FK_MaintenanceId"] != null && row["FK_MaintenanceId"] != DBNull.Value)
                        _ITAssetComponent.FK_MaintenanceId = (Guid)row["FK_MaintenanceId"];
                        if (row["RemoveNote"] != null && row["RemoveNote"] != DBNull.Value)
                        _ITAssetComponent.RemoveNote = Convert.ToString(row["RemoveNote"]);

                        break;
                    }

                    return _ITAssetComponent;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Like the keyed lookup but filtered by a free condition; when it matches more than one
        /// row, which row is mapped depends on the order the database returns, unless condition
        /// ends with an ORDER BY.
        /// </summary>
        public ITAssetComponent GetObject(String schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTables = _dataContext.GetData("SELECT A.* FROM " +schema+ ".[ITAssetComponent] A " + condition, parameters);
                if (_dataTables.Rows.Count > 0)
                {
                    ITAssetComponent _ITAssetComponent = new ITAssetComponent();
                    foreach (DataRow row in _dataTables.Rows)
                    {
                        if (row["ComponentId"] != null && row["ComponentId"] != DBNull.Value)
                        _ITAssetComponent.ComponentId = (Guid)row["ComponentId"];
                        if (row["FK_AssetId"] != null && row["FK_AssetId"] != DBNull.Value)
                        _ITAssetComponent.FK_AssetId = (Guid)row["FK_AssetId"];
                        if (row["FK_InventoryItemId"] != null && row["FK_InventoryItemId"] != DBNull.Value)
                        _ITAssetComponent.FK_InventoryItemId = (Guid)row["FK_InventoryItemId"];
                        if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                        _ITAssetComponent.Quantity = Convert.ToDecimal(row["Quantity"]);
                        if (row["InstalledDate"] != null && row["InstalledDate"] != DBNull.Value)
                        _ITAssetComponent.InstalledDate = Convert.ToDateTime(row["InstalledDate"]);
                        if (row["RemovedDate"] != null && row["RemovedDate"] != DBNull.Value)
                        _ITAssetComponent.RemovedDate = Convert.ToDateTime(row["RemovedDate"]);
                        if (row["InstalledUser"] != null && row["InstalledUser"] != DBNull.Value)
                        _ITAssetComponent.InstalledUser = Convert.ToString(row["InstalledUser"]);
                        if (row["RemoveUser"] != null && row["RemoveUser"] != DBNull.Value)
                        _ITAssetComponent.RemoveUser = Convert.ToString(row["RemoveUser"]);
                        if (row["FK_MaintenanceId"] != null && row["FK_MaintenanceId"] != DBNull.Value)
                        _ITAssetComponent.FK_MaintenanceId = (Guid)row["FK_MaintenanceId"];
                        if (row["RemoveNote"] != null && row["RemoveNote"] != DBNull.Value)
                        _ITAssetComponent.RemoveNote = Convert.ToString(row["RemoveNote"]);

                        break;
                    }

                    return _ITAssetComponent;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the requested columns and delegates mapping to the ToObject extension; the
        /// row count check ensures ToObject is never given an empty table and null comes back
        /// instead.
        /// </summary>
        public ITAssetComponent GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTables = _dataContext.GetData("SELECT " + columns + " FROM " +schema+ ".[ITAssetComponent] A " + condition, parameters);
                if (_dataTables.Rows.Count > 0)
                {
                    return _dataTables.ToObject<ITAssetComponent>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes all ten columns, so the caller must fill ComponentId before the call; nothing
        /// here generates a key, and a duplicate key surfaces as the exception from
        /// ExecuteNonQuery.
        /// </summary>
        public bool InsertOnSubmit(String schema, ITAssetComponent _ITAssetComponent)
        {
            try
            {
                // Arguments after the SQL are read as name/value pairs, so the order of each name
                // and its value must stay aligned; both dates go through ConvertDateString instead
                // of being passed as DateTime values.
                _dataContext.ExecuteNonQuery("INSERT INTO " +schema+ ".[ITAssetComponent](ComponentId, FK_AssetId, FK_InventoryItemId, Quantity, InstalledDate, RemovedDate, InstalledUser, RemoveUser, FK_MaintenanceId, RemoveNote) VALUES(@ComponentId, @FK_AssetId, @FK_InventoryItemId, @Quantity, @InstalledDate, @RemovedDate, @InstalledUser, @RemoveUser, @FK_MaintenanceId, @RemoveNote)", "@ComponentId", _ITAssetComponent.ComponentId, "@FK_AssetId", _ITAssetComponent.FK_AssetId, "@FK_InventoryItemId", _ITAssetComponent.FK_InventoryItemId, "@Quantity", _ITAssetComponent.Quantity, "@InstalledDate", _dataContext.ConvertDateString(_ITAssetComponent.InstalledDate), "@RemovedDate", _dataContext.ConvertDateString(_ITAssetComponent.RemovedDate), "@InstalledUser", _ITAssetComponent.InstalledUser, "@RemoveUser", _ITAssetComponent.RemoveUser, "@FK_MaintenanceId", _ITAssetComponent.FK_MaintenanceId, "@RemoveNote", _ITAssetComponent.RemoveNote);
                // The result is true whenever ExecuteNonQuery returns without throwing; the
                // affected row count is not checked, so failure only shows up as an exception.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sends one INSERT per item in list order with no try of its own; if one insert throws,
        /// the loop stops, later items are not inserted, and this loop does nothing to undo the
        /// earlier ones.
        /// </summary>
        public void InsertAllSubmit(String schema, List<ITAssetComponent> _ITAssetComponents)
        {
            foreach (var _ITAssetComponent in _ITAssetComponents)
            {
                InsertOnSubmit(schema, _ITAssetComponent);
            }
        }

        /// <summary>
        /// Rewrites every column except ComponentId on the row whose key matches the object, so
        /// fields left unset on the object overwrite stored values too; returns the affected row
        /// count, 0 when no row has that key.
        /// </summary>
        public int Update(String schema, ITAssetComponent _ITAssetComponent)
        {
            try
            {       
                return _dataContext.ExecuteNonQuery("UPDATE " +schema+ ".[ITAssetComponent] SET FK_AssetId=@FK_AssetId, FK_InventoryItemId=@FK_InventoryItemId, Quantity=@Quantity, InstalledDate=@InstalledDate, RemovedDate=@RemovedDate, InstalledUser=@InstalledUser, RemoveUser=@RemoveUser, FK_MaintenanceId=@FK_MaintenanceId, RemoveNote=@RemoveNote WHERE ComponentId=@ComponentId", "@FK_AssetId", _ITAssetComponent.FK_AssetId, "@FK_InventoryItemId", _ITAssetComponent.FK_InventoryItemId, "@Quantity", _ITAssetComponent.Quantity, "@InstalledDate", _dataContext.ConvertDateString(_ITAssetComponent.InstalledDate), "@RemovedDate", _dataContext.ConvertDateString(_ITAssetComponent.RemovedDate), "@InstalledUser", _ITAssetComponent.InstalledUser, "@RemoveUser", _ITAssetComponent.RemoveUser, "@FK_MaintenanceId", _ITAssetComponent.FK_MaintenanceId, "@RemoveNote", _ITAssetComponent.RemoveNote, "@ComponentId", _ITAssetComponent.ComponentId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls the keyed Update for each item; the per-row counts are discarded, so items whose
        /// key matches no row are passed over silently.
        /// </summary>
        public void UpdateAllSubmit(String schema, List<ITAssetComponent> _ITAssetComponents)
        {
            foreach (var _ITAssetComponent in _ITAssetComponents)
            {
                Update(schema, _ITAssetComponent);
            }
        }

        /// <summary>
        /// Unlike the keyed Update, this also sets ComponentId and lets the caller choose which
        /// rows change. The condition must include its own WHERE; with an empty condition the
        /// statement writes these same values into every row of the table.
        /// </summary>
        public int Update(String schema, ITAssetComponent _ITAssetComponent, string condition)
        {
            try
            {                
                // Only the ten parameters built here are passed, so condition can refer to these
                // names (for example "WHERE ComponentId=@ComponentId") or to literals, but cannot
                // bring parameters of its own.
                return _dataContext.ExecuteNonQuery("UPDATE " +schema+ ".[ITAssetComponent] SET ComponentId=@ComponentId, FK_AssetId=@FK_AssetId, FK_InventoryItemId=@FK_InventoryItemId, Quantity=@Quantity, InstalledDate=@InstalledDate, RemovedDate=@RemovedDate, InstalledUser=@InstalledUser, RemoveUser=@RemoveUser, FK_MaintenanceId=@FK_MaintenanceId, RemoveNote=@RemoveNote " + condition, "@ComponentId", _ITAssetComponent.ComponentId, "@FK_AssetId", _ITAssetComponent.FK_AssetId, "@FK_InventoryItemId", _ITAssetComponent.FK_InventoryItemId, "@Quantity", _ITAssetComponent.Quantity, "@InstalledDate", _dataContext.ConvertDateString(_ITAssetComponent.InstalledDate), "@RemovedDate", _dataContext.ConvertDateString(_ITAssetComponent.RemovedDate), "@InstalledUser", _ITAssetComponent.InstalledUser, "@RemoveUser", _ITAssetComponent.RemoveUser, "@FK_MaintenanceId", _ITAssetComponent.FK_MaintenanceId, "@RemoveNote", _ITAssetComponent.RemoveNote);
            }
            catch
            {
                throw;
            }           
        }

        /// <summary>
        /// Deletes by key and returns the affected count: 1 when the row existed, 0 when nothing
        /// matched.
        /// </summary>
        public int DeleteOnSubmit(String schema, Guid ComponentId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ITAssetComponent] WHERE ComponentId=@ComponentId", "@ComponentId", ComponentId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same delete as the Guid overload, taking the key from the object; no other property of
        /// the object is used.
        /// </summary>
        public int DeleteOnSubmit(String schema, ITAssetComponent _ITAssetComponent)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ITAssetComponent] WHERE ComponentId=@ComponentId", "@ComponentId", _ITAssetComponent.ComponentId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes whatever rows condition selects; the condition must start with WHERE, and an
        /// empty string leaves the statement with no filter, so every row of the table is removed.
        /// </summary>
        public int DeleteOnSubmit(String schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ITAssetComponent] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its ComponentId in list order; returned counts are discarded, and
        /// an exception stops the loop after the deletes already done.
        /// </summary>
        public void DeleteAllSubmit(String schema, List<ITAssetComponent> _ITAssetComponents)
        {
            foreach (var _ITAssetComponent in _ITAssetComponents)
            {
                DeleteOnSubmit(schema, _ITAssetComponent);
            }
        }   
    }
}
