/*
 * Maps the ITAssetStatus table in a caller-chosen schema to and from ITAssetStatus objects, with
 * an int StatusId as the key and StatusName and Color as the other columns. Reads build a SELECT,
 * fetch it through the injected IDataContext, and then copy non-null columns into new objects or
 * pass the table to MapperExtensionClass. Writes send INSERT, UPDATE or DELETE text to
 * ExecuteNonQuery with parameters as alternating names and values. Batch methods loop over the
 * single-row ones.
 */
namespace TalneTor
{
    using ElleDor;
    using System;
    using System.Collections.Generic;
    using System.Data;
    
    
    public class MITassetstatus: IITassetstatus
    {
        
        /// <summary>
        /// The only state; assigned in the constructor and used by every method.
        /// </summary>
        private IDataContext _dataContext;
        
        public MITassetstatus(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        
        /// <summary>
        /// Whole table, no parameters.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return this._dataContext.GetData(("SELECT * FROM " 
                                + (schema + ".[ITAssetStatus]")), new object[0]);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The condition follows a single space with no alias, so it needs its own WHERE or ORDER
        /// BY and plain column names.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData(("SELECT * FROM " 
                                + (schema 
                                + (".[ITAssetStatus] " + condition))), parameters);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Builds one ITAssetStatus per row; no rows gives an empty list.
        /// </summary>
        public List<ITAssetStatus> GetListObject(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData(("SELECT * FROM " 
                                + (schema + ".[ITAssetStatus]")), new object[0]);
                List<ITAssetStatus> lists = new List<ITAssetStatus>();
                foreach (DataRow dr in dt.Rows)
                {
                    ITAssetStatus itassetstatus = new ITAssetStatus();
                    // Null or DBNull columns are skipped, leaving that property at its value in a
                    // new ITAssetStatus.
                    if (!((dr["StatusId"] == null) 
                                || (dr["StatusId"] == DBNull.Value)))
                    {
                        // Convert.ToInt32 takes any numeric or numeric-string value, e.g. a stored
                        // 2 or "2" both give 2.
                        itassetstatus.StatusId = Convert.ToInt32(dr["StatusId"]);
                    }
                    if (!((dr["StatusName"] == null) 
                                || (dr["StatusName"] == DBNull.Value)))
                    {
                        itassetstatus.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (!((dr["Color"] == null) 
                                || (dr["Color"] == DBNull.Value)))
                    {
                        itassetstatus.Color = Convert.ToString(dr["Color"]);
                    }
                    lists.Add(itassetstatus);
                }
                return lists;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Selects A.* from the aliased table, so a condition may refer to A.StatusId or join other
        /// tables while only this table's three columns come back for mapping by name.
        /// </summary>
        public List<ITAssetStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData(("SELECT A.* FROM " 
                                + (schema 
                                + (".[ITAssetStatus] A " + condition))), parameters);
                List<ITAssetStatus> lists = new List<ITAssetStatus>();
                foreach (DataRow dr in dt.Rows)
                {
                    ITAssetStatus itassetstatus = new ITAssetStatus();
                    if (!((dr["StatusId"] == null) 
                                || (dr["StatusId"] == DBNull.Value)))
                    {
                        itassetstatus.StatusId = Convert.ToInt32(dr["StatusId"]);
                    }
                    if (!((dr["StatusName"] == null) 
                                || (dr["StatusName"] == DBNull.Value)))
                    {
                        itassetstatus.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (!((dr["Color"] == null) 
                                || (dr["Color"] == DBNull.Value)))
                    {
                        itassetstatus.Color = Convert.ToString(dr["Color"]);
                    }
                    lists.Add(itassetstatus);
                }
                return lists;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Column-limited read over alias A; the caller's column list decides what
        /// MapperExtensionClass can fill.
        /// </summary>
        public List<ITAssetStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = new DataTable();
                // Take of zero or less means an unpaged read with skip ignored, e.g. take=-1,
                // skip=5 returns every matching row.
                if (((take <= 0) 
                            || ((take == 0) 
                            && (skip == 0))))
                {
                    dt = this._dataContext.GetData((("SELECT " + columns) 
                                    + (" FROM " 
                                    + (schema 
                                    + (".[ITAssetStatus] A " + condition)))), parameters);
                }
                else
                {
                    // A positive take pages through GetDataRows, e.g. take=10, skip=0 for the
                    // first ten rows.
                    dt = this._dataContext.GetDataRows((("SELECT " + columns) 
                                    + (" FROM " 
                                    + (schema 
                                    + (".[ITAssetStatus] A " + condition)))), skip, take, parameters);
                }
                return MapperExtensionClass.ToList<ITAssetStatus>(dt);
            }
            catch
            {
                throw;
            }
        }
        
        public ITAssetStatus GetObject(string schema, int StatusId)
        {
            try
            {
                DataTable dt = this._dataContext.GetData(("SELECT * FROM " 
                                + (schema + ".[ITAssetStatus] where StatusId=@StatusId")), new object[] {
                            "@StatusId",
                            StatusId});
                if ((dt.Rows.Count > 0))
                {
                    ITAssetStatus itassetstatus = new ITAssetStatus();
                    // Only the first row is mapped; the break stops the loop after one pass.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (!((dr["StatusId"] == null) 
                                    || (dr["StatusId"] == DBNull.Value)))
                        {
                            itassetstatus.StatusId = Convert.ToInt32(dr["StatusId"]);
                        }
                        if (!((dr["StatusName"] == null) 
                                    || (dr["StatusName"] == DBNull.Value)))
                        {
                            itassetstatus.StatusName = Convert.ToString(dr["StatusName"]);
                        }
                        if (!((dr["Color"] == null) 
                                    || (dr["Color"] == DBNull.Value)))
                        {
                            itassetstatus.Color = Convert.ToString(dr["Color"]);
                        }
                        break;
                    }
                    return itassetstatus;
                }
                // Reached only for an empty result.
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Uses the first returned row of an arbitrary condition over alias A; extra matches are
        /// ignored.
        /// </summary>
        public ITAssetStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData(("SELECT A.* FROM " 
                                + (schema 
                                + (".[ITAssetStatus] A " + condition))), parameters);
                if ((dt.Rows.Count > 0))
                {
                    ITAssetStatus itassetstatus = new ITAssetStatus();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (!((dr["StatusId"] == null) 
                                    || (dr["StatusId"] == DBNull.Value)))
                        {
                            itassetstatus.StatusId = Convert.ToInt32(dr["StatusId"]);
                        }
                        if (!((dr["StatusName"] == null) 
                                    || (dr["StatusName"] == DBNull.Value)))
                        {
                            itassetstatus.StatusName = Convert.ToString(dr["StatusName"]);
                        }
                        if (!((dr["Color"] == null) 
                                    || (dr["Color"] == DBNull.Value)))
                        {
                            itassetstatus.Color = Convert.ToString(dr["Color"]);
                        }
                        break;
                    }
                    return itassetstatus;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Null when nothing matches; otherwise MapperExtensionClass.ToObject receives the whole
        /// table.
        /// </summary>
        public ITAssetStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData((("SELECT " + columns) 
                                + (" FROM " 
                                + (schema 
                                + (".[ITAssetStatus] A " + condition)))), parameters);
                if ((dt.Rows.Count > 0))
                {
                    return MapperExtensionClass.ToObject<ITAssetStatus>(dt);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// StatusId is written explicitly, so the caller must supply it. The result is always true
        /// when no exception occurs, since the affected-row count is not checked.
        /// </summary>
        public bool InsertOnSubmit(string schema, ITAssetStatus _ITAssetStatus)
        {
            try
            {
                this._dataContext.ExecuteNonQuery(("INSERT INTO " 
                                + (schema + ".[ITAssetStatus](StatusId, StatusName, Color) VALUES(@StatusId, @StatusName, @Color)")), new object[] {
                            "@StatusId",
                            _ITAssetStatus.StatusId,
                            "@StatusName",
                            _ITAssetStatus.StatusName,
                            "@Color",
                            _ITAssetStatus.Color});
                return true;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// One INSERT per item in order; an exception ends the loop, and rows already inserted are
        /// not undone here.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ITAssetStatus> _ITAssetStatuss)
        {
            foreach (ITAssetStatus obj in _ITAssetStatuss)
            {
                this.InsertOnSubmit(schema, obj);
            }
        }
        
        /// <summary>
        /// Rewrites StatusName and Color for the row with this StatusId and returns the affected
        /// count, 0 when the id is absent.
        /// </summary>
        public int Update(string schema, ITAssetStatus _ITAssetStatus)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(("UPDATE " 
                                + (schema + ".[ITAssetStatus] SET StatusName=@StatusName, Color=@Color WHERE StatusId=@StatusId")), new object[] {
                            "@StatusName",
                            _ITAssetStatus.StatusName,
                            "@Color",
                            _ITAssetStatus.Color,
                            "@StatusId",
                            _ITAssetStatus.StatusId});
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Per-item counts are discarded, so an id that matches no row goes unreported.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ITAssetStatus> _ITAssetStatuss)
        {
            foreach (ITAssetStatus obj in _ITAssetStatuss)
            {
                this.Update(schema, obj);
            }
        }
        
        /// <summary>
        /// Writes StatusId too, so every row matched by the condition gets the same id, name and
        /// color; an empty condition changes all rows. Only these three parameters are available to
        /// the condition.
        /// </summary>
        public int Update(string schema, ITAssetStatus _ITAssetStatus, string condition)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(("UPDATE " 
                                + (schema + ".[ITAssetStatus] SET StatusId=@StatusId, StatusName=@StatusName, Color=@Color " + condition)), new object[] {
                            "@StatusId",
                            _ITAssetStatus.StatusId,
                            "@StatusName",
                            _ITAssetStatus.StatusName,
                            "@Color",
                            _ITAssetStatus.Color});
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Deletes by id and returns the rows removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, int StatusId)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(("DELETE FROM " 
                                + (schema + ".[ITAssetStatus] WHERE StatusId=@StatusId")), new object[] {
                            "@StatusId",
                            StatusId});
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Uses only the object's StatusId to choose the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, ITAssetStatus _ITAssetStatus)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(("DELETE FROM " 
                                + (schema + ".[ITAssetStatus] WHERE StatusId=@StatusId")), new object[] {
                            "@StatusId",
                            _ITAssetStatus.StatusId});
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Condition appended with no alias; an empty one empties the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(("DELETE FROM " 
                                + (schema + ".[ITAssetStatus] " + condition)), parameters);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Deletes item by item through the object overload, stopping at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ITAssetStatus> _ITAssetStatuss)
        {
            foreach (ITAssetStatus obj in _ITAssetStatuss)
            {
                this.DeleteOnSubmit(schema, obj);
            }
        }
    }
}
