/*
 * Reads and writes rows of the Tenant table in a schema named by the caller, through the injected
 * data context. Rows become Tenant objects, and Tenant objects become parameterised INSERT, UPDATE
 * and DELETE statements. Each statement joins the schema text, the bracketed table name and, in
 * the overloads that take one, a condition tail from the caller; values follow the SQL as name and
 * value pairs. Reads either map columns by hand with DBNull checks or, when the caller picks the
 * columns, pass the table to ToList or ToObject. Batch methods loop over the single-row methods,
 * and every method except InsertReturnAutonumber lets exceptions pass through unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Every public method takes the schema as its first argument, so one instance serves any
    /// schema the context can reach.
    /// </summary>
    public class MTEnant : ITEnant
    {
        /// <summary>
        /// The context is the only state kept; each call runs its own statement through it and
        /// nothing is cached between calls.
        /// </summary>
        private IDataContext _dataContext;
        public MTEnant(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the raw table with all columns; the schema text goes straight before the table
        /// name, so "dbo" yields dbo.[Tenant].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[Tenant]");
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
                return _dataContext.GetData("SELECT * FROM " + schema + ".[Tenant] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row to a new Tenant. A column holding DBNull leaves that property at its
        /// default, while a column absent from the result makes the DataRow indexer throw.
        /// </summary>
        public List<Tenant> GetListObject(string schema)
        {
            try
            {
                var dtData = _dataContext.GetData("SELECT * FROM " + schema + ".[Tenant]");
                List<Tenant> lObjects = new List<Tenant>();
                Tenant objTenant;
                foreach (DataRow drData in dtData.Rows)
                {
                    objTenant = new Tenant();

                    // Only non-null values are converted, so a NULL Id stays unset rather than
                    // becoming an empty string; the same check guards each column below.
                    if (drData["Id"] != null && drData["Id"] != DBNull.Value)
                    {
                        objTenant.Id = Convert.ToString(drData["Id"]);
                    }

                    if (drData["RowVersion"] != null && drData["RowVersion"] != DBNull.Value)
                    {
                        // RowVersion is cast directly, so the column must come back as a byte
                        // array or the cast throws.
                        objTenant.RowVersion = (byte[])drData["RowVersion"];
                    }



                    if (drData["CreatedDate"] != null && drData["CreatedDate"] != DBNull.Value)
                    {
                        objTenant.CreatedDate = Convert.ToDateTime(drData["CreatedDate"]);
                    }

                    if (drData["CreatedBy"] != null && drData["CreatedBy"] != DBNull.Value)
                    {
                        objTenant.CreatedBy = Convert.ToString(drData["CreatedBy"]);
                    }

                    if (drData["UpdatedDate"] != null && drData["UpdatedDate"] != DBNull.Value)
                    {
                        objTenant.UpdatedDate = Convert.ToDateTime(drData["UpdatedDate"]);
                    }

                    if (drData["UpdatedBy"] != null && drData["UpdatedBy"] != DBNull.Value)
                    {
                        objTenant.UpdatedBy = Convert.ToString(drData["UpdatedBy"]);
                    }

                    if (drData["IsDeleted"] != null && drData["IsDeleted"] != DBNull.Value)
                    {
                        objTenant.IsDeleted = Convert.ToBoolean(drData["IsDeleted"]);
                    }

                    if (drData["Ten"] != null && drData["Ten"] != DBNull.Value)
                    {
                        objTenant.Ten = Convert.ToString(drData["Ten"]);
                    }

                    lObjects.Add(objTenant);
                }
                return lObjects;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same mapping as the schema-only overload, but the table is aliased A, so the
        /// condition may use A.Column or join other tables; since only A.* is selected, joined
        /// columns are not returned.
        /// </summary>
        public List<Tenant> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dtData = _dataContext.GetData("SELECT A.* FROM " + schema + ".[Tenant] A " + condition, parameters);
                List<Tenant> lObjects = new List<Tenant>();
                Tenant objTenant;
                foreach (DataRow drData in dtData.Rows)
                {
                    objTenant = new Tenant();

                    if (drData["Id"] != null && drData["Id"] != DBNull.Value)
                    {
                        objTenant.Id = Convert.ToString(drData["Id"]);
                    }

                    if (drData["RowVersion"] != null && drData["RowVersion"] != DBNull.Value)
                    {
                        objTenant.RowVersion = (byte[])drData["RowVersion"];
                    }



                    if (drData["CreatedDate"] != null && drData["CreatedDate"] != DBNull.Value)
                    {
                        objTenant.CreatedDate = Convert.ToDateTime(drData["CreatedDate"]);
                    }

                    if (drData["CreatedBy"] != null && drData["CreatedBy"] != DBNull.Value)
                    {
                        objTenant.CreatedBy = Convert.ToString(drData["CreatedBy"]);
                    }

                    if (drData["UpdatedDate"] != null && drData["UpdatedDate"] != DBNull.Value)
                    {
                        objTenant.UpdatedDate = Convert.ToDateTime(drData["UpdatedDate"]);
                    }

                    if (drData["UpdatedBy"] != null && drData["UpdatedBy"] != DBNull.Value)
                    {
                        objTenant.UpdatedBy = Convert.ToString(drData["UpdatedBy"]);
                    }

                    if (drData["IsDeleted"] != null && drData["IsDeleted"] != DBNull.Value)
                    {
                        objTenant.IsDeleted = Convert.ToBoolean(drData["IsDeleted"]);
                    }

                    if (drData["Ten"] != null && drData["Ten"] != DBNull.Value)
                    {
                        objTenant.Ten = Convert.ToString(drData["Ten"]);
                    }

                    lObjects.Add(objTenant);
                }
                return lObjects;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The caller chooses the column list and ToList does the mapping, so columns that are not
        /// selected are not read here.
        /// </summary>
        public List<Tenant> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dtData;
                // A take of zero or less reads the whole result and ignores skip; take 0 with skip
                // 20 still returns every row. A positive take, such as 10 with skip 20, goes to
                // GetDataRows, which receives skip before take.
                if (take <= 0 || take == 0 && skip == 0)
                {
                    dtData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[Tenant] A " + condition, parameters);
                }
                else
                {
                    dtData = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[Tenant] A " + condition, skip, take, parameters);
                }
                return dtData.ToList<Tenant>();
            }
            catch
            {
                throw;
            }
        }

        public Tenant GetObject(string schema, string Id)
        {
            try
            {
                var dtData = _dataContext.GetData("SELECT * FROM " + schema + ".[Tenant] where Id=@Id", "@Id", Id);

                // An empty result gives null instead of an empty Tenant, so callers must check for
                // null.
                if (dtData.Rows.Count > 0)
                {
                    Tenant objTenant = new Tenant();
                    foreach (DataRow drData in dtData.Rows)
                    {

                        if (drData["Id"] != null && drData["Id"] != DBNull.Value)
                        {
                            objTenant.Id = Convert.ToString(drData["Id"]);
                        }

                        if (drData["RowVersion"] != null && drData["RowVersion"] != DBNull.Value)
                        {
                            objTenant.RowVersion = (byte[])drData["RowVersion"];
                        }



                        if (drData["CreatedDate"] != null && drData["CreatedDate"] != DBNull.Value)
                        {
                            objTenant.CreatedDate = Convert.ToDateTime(drData["CreatedDate"]);
                        }

                        if (drData["CreatedBy"] != null && drData["CreatedBy"] != DBNull.Value)
                        {
                            objTenant.CreatedBy = Convert.ToString(drData["CreatedBy"]);
                        }

                        if (drData["UpdatedDate"] != null && drData["UpdatedDate"] != DBNull.Value)
                        {
                            objTenant.UpdatedDate = Convert.ToDateTime(drData["UpdatedDate"]);
                        }

                        if (drData["UpdatedBy"] != null && drData["UpdatedBy"] != DBNull.Value)
                        {
                            objTenant.UpdatedBy = Convert.ToString(drData["UpdatedBy"]);
                        }

                        if (drData["IsDeleted"] != null && drData["IsDeleted"] != DBNull.Value)
                        {
                            objTenant.IsDeleted = Convert.ToBoolean(drData["IsDeleted"]);
                        }

                        if (drData["Ten"] != null && drData["Ten"] != DBNull.Value)
                        {
                            objTenant.Ten = Convert.ToString(drData["Ten"]);
                        }

                        // The loop exits after the first row, so when several rows match, only the
                        // first in result order is mapped.
                        break;

                    }
                    return objTenant;
                }
                else
                {
                    return null;
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same single-row mapping as the Id lookup, but with a condition from the caller
        /// against alias A; unless the condition orders the rows, the database decides which of
        /// several matches comes first.
        /// </summary>
        public Tenant GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dtData = _dataContext.GetData("SELECT A.* FROM " + schema + ".[Tenant] A " + condition, parameters);

                if (dtData.Rows.Count > 0)
                {
                    Tenant objTenant = new Tenant();
                    foreach (DataRow drData in dtData.Rows)
                    {

                        if (drData["Id"] != null && drData["Id"] != DBNull.Value)
                        {
                            objTenant.Id = Convert.ToString(drData["Id"]);
                        }

                        if (drData["RowVersion"] != null && drData["RowVersion"] != DBNull.Value)
                        {
                            objTenant.RowVersion = (byte[])drData["RowVersion"];
                        }



                        if (drData["CreatedDate"] != null && drData["CreatedDate"] != DBNull.Value)
                        {
                            objTenant.CreatedDate = Convert.ToDateTime(drData["CreatedDate"]);
                        }

                        if (drData["CreatedBy"] != null && drData["CreatedBy"] != DBNull.Value)
                        {
                            objTenant.CreatedBy = Convert.ToString(drData["CreatedBy"]);
                        }

                        if (drData["UpdatedDate"] != null && drData["UpdatedDate"] != DBNull.Value)
                        {
                            objTenant.UpdatedDate = Convert.ToDateTime(drData["UpdatedDate"]);
                        }

                        if (drData["UpdatedBy"] != null && drData["UpdatedBy"] != DBNull.Value)
                        {
                            objTenant.UpdatedBy = Convert.ToString(drData["UpdatedBy"]);
                        }

                        if (drData["IsDeleted"] != null && drData["IsDeleted"] != DBNull.Value)
                        {
                            objTenant.IsDeleted = Convert.ToBoolean(drData["IsDeleted"]);
                        }

                        if (drData["Ten"] != null && drData["Ten"] != DBNull.Value)
                        {
                            objTenant.Ten = Convert.ToString(drData["Ten"]);
                        }

                        break;

                    }
                    return objTenant;
                }
                else
                {
                    return null;
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null for no rows; otherwise ToObject builds the result from whichever columns
        /// were selected.
        /// </summary>
        public Tenant GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dtData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[Tenant] A " + condition, parameters);

                if (dtData.Rows.Count > 0)
                {
                    return dtData.ToObject<Tenant>();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes every column except RowVersion, so this insert does not set that column; dates
        /// pass through ConvertDateString before binding. Returns true whenever ExecuteNonQuery
        /// returns without throwing, whatever the affected count.
        /// </summary>
        public bool InsertOnSubmit(string schema, Tenant _Tenant)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[Tenant](Id, CreatedDate, CreatedBy, UpdatedDate, UpdatedBy, IsDeleted, Ten) VALUES(@Id, @CreatedDate, @CreatedBy, @UpdatedDate, @UpdatedBy, @IsDeleted, @Ten)", 
                                             "@Id",_Tenant.Id,
                                             "@CreatedDate",_dataContext.ConvertDateString(_Tenant.CreatedDate),
                                             "@CreatedBy",_Tenant.CreatedBy,
                                             "@UpdatedDate",_dataContext.ConvertDateString(_Tenant.UpdatedDate),
                                             "@UpdatedBy",_Tenant.UpdatedBy,
                                             "@IsDeleted",_Tenant.IsDeleted,
                                             "@Ten",_Tenant.Ten);
             
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one row per call, in list order. An exception stops the loop, and nothing here
        /// undoes the rows already inserted; a null list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<Tenant> _Tenants)
        {
            foreach (var _Tenant in _Tenants)
            {
                InsertOnSubmit(schema, _Tenant);
            }

        }

        /// <summary>
        /// Any exception here is caught and reported as -1, so the return value is the only sign
        /// that the insert failed.
        /// </summary>
        public int InsertReturnAutonumber(string schema, Tenant _Tenant)
        {
            try
            {
                int affected = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[Tenant](Id, CreatedDate, CreatedBy, UpdatedDate, UpdatedBy, IsDeleted, Ten) VALUES(@Id, @CreatedDate, @CreatedBy, @UpdatedDate, @UpdatedBy, @IsDeleted, @Ten)",
                                             "@Id",_Tenant.Id,
                                             "@CreatedDate",_dataContext.ConvertDateString(_Tenant.CreatedDate),
                                             "@CreatedBy",_Tenant.CreatedBy,
                                             "@UpdatedDate",_dataContext.ConvertDateString(_Tenant.UpdatedDate),
                                             "@UpdatedBy",_Tenant.UpdatedBy,
                                             "@IsDeleted",_Tenant.IsDeleted,
                                             "@Ten",_Tenant.Ten);
                // The table has no integer key, so the affected row count is returned, which is 1
                // when the row was written.
                return affected;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Matches on Id and overwrites every other column except RowVersion. Returns the affected
        /// count, which is 0 when no row has that Id.
        /// </summary>
        public int Update(string schema, Tenant _Tenant)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[Tenant] SET CreatedDate=@CreatedDate, CreatedBy=@CreatedBy, UpdatedDate=@UpdatedDate, UpdatedBy=@UpdatedBy, IsDeleted=@IsDeleted, Ten=@Ten WHERE Id=@Id",  "@CreatedDate",_dataContext.ConvertDateString(_Tenant.CreatedDate),
                                             "@CreatedBy",_Tenant.CreatedBy,
                                             "@UpdatedDate",_dataContext.ConvertDateString(_Tenant.UpdatedDate),
                                             "@UpdatedBy",_Tenant.UpdatedBy,
                                             "@IsDeleted",_Tenant.IsDeleted,
                                             "@Ten",_Tenant.Ten,
                                             "@Id",_Tenant.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update for each item in order and discards the counts, so a tenant whose Id
        /// matches no row is passed over without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<Tenant> _Tenants)
        {
            foreach (var _Tenant in _Tenants)
            {
                Update(schema, _Tenant);
            }

        }

        /// <summary>
        /// Sets Id as well as the other columns, and the condition is appended with no alias. An
        /// empty condition leaves the UPDATE without a WHERE, so every row receives the same
        /// values, Id included.
        /// </summary>
        public int Update(string schema, Tenant _Tenant, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[Tenant] SET Id=@Id, CreatedDate=@CreatedDate, CreatedBy=@CreatedBy, UpdatedDate=@UpdatedDate, UpdatedBy=@UpdatedBy, IsDeleted=@IsDeleted, Ten=@Ten " + condition, 
                                             "@Id",_Tenant.Id,
                                             "@CreatedDate",_dataContext.ConvertDateString(_Tenant.CreatedDate),
                                             "@CreatedBy",_Tenant.CreatedBy,
                                             "@UpdatedDate",_dataContext.ConvertDateString(_Tenant.UpdatedDate),
                                             "@UpdatedBy",_Tenant.UpdatedBy,
                                             "@IsDeleted",_Tenant.IsDeleted,
                                             "@Ten",_Tenant.Ten);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by Id and returns the affected count, which is 0 when the Id is absent.
        /// </summary>
        public int DeleteOnSubmit(string schema, string Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[Tenant] WHERE Id=@Id", 
                                             "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the Id of the passed tenant is used; its other fields are ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, Tenant _Tenant)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[Tenant] WHERE Id=@Id",
                                             "@Id",_Tenant.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the table name without an alias; an empty condition
        /// deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[Tenant] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes one row per tenant by its Id; a failure partway leaves the earlier deletions in
        /// place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<Tenant> _Tenants)
        {
            foreach (var _Tenant in _Tenants)
            {
                DeleteOnSubmit(schema, _Tenant);
            }

        }
    }
}
