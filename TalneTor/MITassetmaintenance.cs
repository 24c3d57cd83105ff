/*
 * Maps the ITAssetMaintenance table in a caller-chosen schema to and from ITAssetMaintenance
 * objects, running every statement through the injected IDataContext. Reads build a SELECT, call
 * GetData or GetDataRows, and then copy non-null columns into new objects by hand or hand the
 * table to MapperExtensionClass. Writes build INSERT, UPDATE or DELETE statements for
 * ExecuteNonQuery and pass values as a flat array of alternating parameter names and values. The
 * batch methods loop over single-row calls, so each row is its own statement. Each try/catch
 * rethrows the original exception unchanged.
 */
namespace TalneTor
{
    using ElleDor;
    using System;
    using System.Collections.Generic;
    using System.Data;
    
    
    public class MITassetmaintenance: IITassetmaintenance
    {
        
        /// <summary>
        /// Set once in the constructor and shared by every query and command below; the class keeps
        /// no other state between calls.
        /// </summary>
        private IDataContext _dataContext;
        
        public MITassetmaintenance(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        
        /// <summary>
        /// Returns the whole table as raw rows; the empty object array means the statement carries
        /// no parameters.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return this._dataContext.GetData(("SELECT * FROM " 
                                + (schema + ".[ITAssetMaintenance]")), new object[0]);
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
                return this._dataContext.GetData(("SELECT * FROM " 
                                + (schema 
                                + (".[ITAssetMaintenance] " + condition))), parameters);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Loads every row and copies each one into a fresh ITAssetMaintenance; an empty table
        /// yields an empty list, not null.
        /// </summary>
        public List<ITAssetMaintenance> GetListObject(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData(("SELECT * FROM " 
                                + (schema + ".[ITAssetMaintenance]")), new object[0]);
                List<ITAssetMaintenance> lists = new List<ITAssetMaintenance>();
                foreach (DataRow dr in dt.Rows)
                {
                    ITAssetMaintenance itassetmaintenance = new ITAssetMaintenance();
                    // A column that is null or DBNull is skipped, so that property keeps whatever
                    // a newly constructed ITAssetMaintenance holds.
                    if (!((dr["MaintenanceId"] == null) 
                                || (dr["MaintenanceId"] == DBNull.Value)))
                    {
                        // A direct cast, so the column must come back as a Guid; any other type
                        // throws InvalidCastException, and the catch rethrows it.
                        itassetmaintenance.MaintenanceId = ((System.Guid)(dr["MaintenanceId"]));
                    }
                    if (!((dr["FK_AssetId"] == null) 
                                || (dr["FK_AssetId"] == DBNull.Value)))
                    {
                        itassetmaintenance.FK_AssetId = ((System.Guid)(dr["FK_AssetId"]));
                    }
                    if (!((dr["CreateDate"] == null) 
                                || (dr["CreateDate"] == DBNull.Value)))
                    {
                        // Convert.ToDateTime accepts a DateTime or a parsable string, so a text
                        // column also maps here.
                        itassetmaintenance.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (!((dr["CreateUser"] == null) 
                                || (dr["CreateUser"] == DBNull.Value)))
                    {
                        itassetmaintenance.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (!((dr["Description"] == null) 
                                || (dr["Description"] == DBNull.Value)))
                    {
                        itassetmaintenance.Description = Convert.ToString(dr["Description"]);
                    }
                    if (!((dr["FK_MaintenanceType"] == null) 
                                || (dr["FK_MaintenanceType"] == DBNull.Value)))
                    {
                        // Convert.ToInt32 accepts any numeric or numeric-string value, e.g. a
                        // stored 3 or "3" both become 3.
                        itassetmaintenance.FK_MaintenanceType = Convert.ToInt32(dr["FK_MaintenanceType"]);
                    }
                    lists.Add(itassetmaintenance);
                }
                return lists;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The table is aliased A and only A.* is selected, so a condition may use A.column and may
        /// join other tables without their columns reaching the row mapping below, which reads
        /// columns by name and needs all six present.
        /// </summary>
        public List<ITAssetMaintenance> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData(("SELECT A.* FROM " 
                                + (schema 
                                + (".[ITAssetMaintenance] A " + condition))), parameters);
                List<ITAssetMaintenance> lists = new List<ITAssetMaintenance>();
                foreach (DataRow dr in dt.Rows)
                {
                    ITAssetMaintenance itassetmaintenance = new ITAssetMaintenance();
                    if (!((dr["MaintenanceId"] == null) 
                                || (dr["MaintenanceId"] == DBNull.Value)))
                    {
                        itassetmaintenance.MaintenanceId = ((System.Guid)(dr["MaintenanceId"]));
                    }
                    if (!((dr["FK_AssetId"] == null) 
                                || (dr["FK_AssetId"] == DBNull.Value)))
                    {
                        itassetmaintenance.FK_AssetId = ((System.Guid)(dr["FK_AssetId"]));
                    }
                    if (!((dr["CreateDate"] == null) 
                                || (dr["CreateDate"] == DBNull.Value)))
                    {
                        itassetmaintenance.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (!((dr["CreateUser"] == null) 
                                || (dr["CreateUser"] == DBNull.Value)))
                    {
                        itassetmaintenance.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (!((dr["Description"] == null) 
                                || (dr["Description"] == DBNull.Value)))
                    {
                        itassetmaintenance.Description = Convert.ToString(dr["Description"]);
                    }
                    if (!((dr["FK_MaintenanceType"] == null) 
                                || (dr["FK_MaintenanceType"] == DBNull.Value)))
                    {
                        itassetmaintenance.FK_MaintenanceType = Convert.ToInt32(dr["FK_MaintenanceType"]);
                    }
                    lists.Add(itassetmaintenance);
                }
                return lists;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Selects only the caller's columns from the table aliased A and lets MapperExtensionClass
        /// build the objects, so columns left out of the list are never read from the row.
        /// </summary>
        public List<ITAssetMaintenance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = new DataTable();
                // Any take of zero or less loads every matching row and ignores skip, e.g. take=0,
                // skip=20 still returns all rows; only a positive take pages.
                if (((take <= 0) 
                            || ((take == 0) 
                            && (skip == 0))))
                {
                    dt = this._dataContext.GetData((("SELECT " + columns) 
                                    + (" FROM " 
                                    + (schema 
                                    + (".[ITAssetMaintenance] A " + condition)))), parameters);
                }
                else
                {
                    // Paged read: skip and take are handed to GetDataRows, so take=10, skip=20
                    // asks the context for the rows after the first twenty, ten at most.
                    dt = this._dataContext.GetDataRows((("SELECT " + columns) 
                                    + (" FROM " 
                                    + (schema 
                                    + (".[ITAssetMaintenance] A " + condition)))), skip, take, parameters);
                }
                // The caller's column list decides which properties the mapper can fill; this
                // method does no null checks of its own.
                return MapperExtensionClass.ToList<ITAssetMaintenance>(dt);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Looks up one record by its key and returns null when no row matches.
        /// </summary>
        public ITAssetMaintenance GetObject(string schema, Guid MaintenanceId)
        {
            try
            {
                // Parameters go in as alternating name and value, here one pair binding
                // @MaintenanceId to the Guid argument.
                DataTable dt = this._dataContext.GetData(("SELECT * FROM " 
                                + (schema + ".[ITAssetMaintenance] where MaintenanceId=@MaintenanceId")), new object[] {
                            "@MaintenanceId",
                            MaintenanceId});
                if ((dt.Rows.Count > 0))
                {
                    ITAssetMaintenance itassetmaintenance = new ITAssetMaintenance();
                    // The loop runs only for the first row; the break below stops it, so at most
                    // one row is mapped.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (!((dr["MaintenanceId"] == null) 
                                    || (dr["MaintenanceId"] == DBNull.Value)))
                        {
                            itassetmaintenance.MaintenanceId = ((System.Guid)(dr["MaintenanceId"]));
                        }
                        if (!((dr["FK_AssetId"] == null) 
                                    || (dr["FK_AssetId"] == DBNull.Value)))
                        {
                            itassetmaintenance.FK_AssetId = ((System.Guid)(dr["FK_AssetId"]));
                        }
                        if (!((dr["CreateDate"] == null) 
                                    || (dr["CreateDate"] == DBNull.Value)))
                        {
                            itassetmaintenance.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (!((dr["CreateUser"] == null) 
                                    || (dr["CreateUser"] == DBNull.Value)))
                        {
                            itassetmaintenance.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (!((dr["Description"] == null) 
                                    || (dr["Description"] == DBNull.Value)))
                        {
                            itassetmaintenance.Description = Convert.ToString(dr["Description"]);
                        }
                        if (!((dr["FK_MaintenanceType"] == null) 
                                    || (dr["FK_MaintenanceType"] == DBNull.Value)))
                        {
                            itassetmaintenance.FK_MaintenanceType = Convert.ToInt32(dr["FK_MaintenanceType"]);
                        }
                        // Ends after the first row, so if several rows were returned, the later
                        // ones are ignored.
                        break;
                    }
                    return itassetmaintenance;
                }
                // Reached only when the query returned zero rows.
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Same first-row-only mapping as the key lookup, but over a caller condition on alias A; a
        /// condition that matches many rows still yields one object, taken from whichever row comes
        /// back first.
        /// </summary>
        public ITAssetMaintenance GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData(("SELECT A.* FROM " 
                                + (schema 
                                + (".[ITAssetMaintenance] A " + condition))), parameters);
                if ((dt.Rows.Count > 0))
                {
                    ITAssetMaintenance itassetmaintenance = new ITAssetMaintenance();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (!((dr["MaintenanceId"] == null) 
                                    || (dr["MaintenanceId"] == DBNull.Value)))
                        {
                            itassetmaintenance.MaintenanceId = ((System.Guid)(dr["MaintenanceId"]));
                        }
                        if (!((dr["FK_AssetId"] == null) 
                                    || (dr["FK_AssetId"] == DBNull.Value)))
                        {
                            itassetmaintenance.FK_AssetId = ((System.Guid)(dr["FK_AssetId"]));
                        }
                        if (!((dr["CreateDate"] == null) 
                                    || (dr["CreateDate"] == DBNull.Value)))
                        {
                            itassetmaintenance.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (!((dr["CreateUser"] == null) 
                                    || (dr["CreateUser"] == DBNull.Value)))
                        {
                            itassetmaintenance.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (!((dr["Description"] == null) 
                                    || (dr["Description"] == DBNull.Value)))
                        {
                            itassetmaintenance.Description = Convert.ToString(dr["Description"]);
                        }
                        if (!((dr["FK_MaintenanceType"] == null) 
                                    || (dr["FK_MaintenanceType"] == DBNull.Value)))
                        {
                            itassetmaintenance.FK_MaintenanceType = Convert.ToInt32(dr["FK_MaintenanceType"]);
                        }
                        break;
                    }
                    return itassetmaintenance;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Single-object form of the column-limited read: null for an empty result, otherwise the
        /// whole table goes to MapperExtensionClass.ToObject, which decides which row it uses.
        /// </summary>
        public ITAssetMaintenance GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData((("SELECT " + columns) 
                                + (" FROM " 
                                + (schema 
                                + (".[ITAssetMaintenance] A " + condition)))), parameters);
                if ((dt.Rows.Count > 0))
                {
                    return MapperExtensionClass.ToObject<ITAssetMaintenance>(dt);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Inserts all six columns, including MaintenanceId, so the caller must set the key before
        /// calling.
        /// </summary>
        public bool InsertOnSubmit(string schema, ITAssetMaintenance _ITAssetMaintenance)
        {
            try
            {
                // CreateDate is passed through the context's ConvertDateString instead of as the
                // raw DateTime, the same conversion Update uses.
                this._dataContext.ExecuteNonQuery(("INSERT INTO " 
                                + (schema + ".[ITAssetMaintenance](MaintenanceId, FK_AssetId, CreateDate, CreateUser, Description, FK_MaintenanceType) VALUES(@MaintenanceId, @FK_AssetId, @CreateDate, @CreateUser, @Description, @FK_MaintenanceType)")), new object[] {
                            "@MaintenanceId",
                            _ITAssetMaintenance.MaintenanceId,
                            "@FK_AssetId",
                            _ITAssetMaintenance.FK_AssetId,
                            "@CreateDate",
                            this._dataContext.ConvertDateString(_ITAssetMaintenance.CreateDate),
                            "@CreateUser",
                            _ITAssetMaintenance.CreateUser,
                            "@Description",
                            _ITAssetMaintenance.Description,
                            "@FK_MaintenanceType",
                            _ITAssetMaintenance.FK_MaintenanceType});
                // The row count from ExecuteNonQuery is discarded; true only means no exception
                // was raised, and a failure surfaces as the rethrown exception.
                return true;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Runs one INSERT per item in list order; if one throws, the loop stops, and the rows
        /// already inserted are not undone here.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ITAssetMaintenance> _ITAssetMaintenances)
        {
            foreach (ITAssetMaintenance obj in _ITAssetMaintenances)
            {
                this.InsertOnSubmit(schema, obj);
            }
        }
        
        /// <summary>
        /// Matches on MaintenanceId and rewrites the other five columns; returns the number of rows
        /// changed, so 0 means no row had that key.
        /// </summary>
        public int Update(string schema, ITAssetMaintenance _ITAssetMaintenance)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(("UPDATE " 
                                + (schema + ".[ITAssetMaintenance] SET FK_AssetId=@FK_AssetId, CreateDate=@CreateDate, CreateUser=@CreateUser, Description=@Description, FK_MaintenanceType=@FK_MaintenanceType WHERE MaintenanceId=@MaintenanceId")), new object[] {
                            "@FK_AssetId",
                            _ITAssetMaintenance.FK_AssetId,
                            "@CreateDate",
                            this._dataContext.ConvertDateString(_ITAssetMaintenance.CreateDate),
                            "@CreateUser",
                            _ITAssetMaintenance.CreateUser,
                            "@Description",
                            _ITAssetMaintenance.Description,
                            "@FK_MaintenanceType",
                            _ITAssetMaintenance.FK_MaintenanceType,
                            "@MaintenanceId",
                            _ITAssetMaintenance.MaintenanceId});
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Applies Update to each item in turn and discards the per-row counts, so items whose key
        /// matched nothing pass silently.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ITAssetMaintenance> _ITAssetMaintenances)
        {
            foreach (ITAssetMaintenance obj in _ITAssetMaintenances)
            {
                this.Update(schema, obj);
            }
        }
        
        /// <summary>
        /// Also sets MaintenanceId, so every row matched by the condition receives the same six
        /// values, key included; an empty condition leaves no WHERE and changes every row. The
        /// condition can use only these six parameters.
        /// </summary>
        public int Update(string schema, ITAssetMaintenance _ITAssetMaintenance, string condition)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(("UPDATE " 
                                + (schema + ".[ITAssetMaintenance] SET MaintenanceId=@MaintenanceId, FK_AssetId=@FK_AssetId, CreateDate=@CreateDate, CreateUser=@CreateUser, Description=@Description, FK_MaintenanceType=@FK_MaintenanceType " + condition)), new object[] {
                            "@MaintenanceId",
                            _ITAssetMaintenance.MaintenanceId,
                            "@FK_AssetId",
                            _ITAssetMaintenance.FK_AssetId,
                            "@CreateDate",
                            this._dataContext.ConvertDateString(_ITAssetMaintenance.CreateDate),
                            "@CreateUser",
                            _ITAssetMaintenance.CreateUser,
                            "@Description",
                            _ITAssetMaintenance.Description,
                            "@FK_MaintenanceType",
                            _ITAssetMaintenance.FK_MaintenanceType});
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Deletes by key and returns the rows removed, 0 when the key is absent.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid MaintenanceId)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(("DELETE FROM " 
                                + (schema + ".[ITAssetMaintenance] WHERE MaintenanceId=@MaintenanceId")), new object[] {
                            "@MaintenanceId",
                            MaintenanceId});
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Only the object's MaintenanceId is used; its other property values play no part in which
        /// row is removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, ITAssetMaintenance _ITAssetMaintenance)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(("DELETE FROM " 
                                + (schema + ".[ITAssetMaintenance] WHERE MaintenanceId=@MaintenanceId")), new object[] {
                            "@MaintenanceId",
                            _ITAssetMaintenance.MaintenanceId});
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The condition is appended with no alias and with the caller's parameters; an empty
        /// condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(("DELETE FROM " 
                                + (schema + ".[ITAssetMaintenance] " + condition)), parameters);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Deletes each item by its MaintenanceId, one statement per item, stopping at the first
        /// exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ITAssetMaintenance> _ITAssetMaintenances)
        {
            foreach (ITAssetMaintenance obj in _ITAssetMaintenances)
            {
                this.DeleteOnSubmit(schema, obj);
            }
        }
    }
}
