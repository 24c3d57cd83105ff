/*
 * Reads and writes rows of the MenuRole_Stock table under a schema chosen per call, through an
 * injected IDataContext, and maps rows to and from ElleDor.MenuRole_Stock objects. Each statement
 * is built by joining the schema and, in the condition overloads, a caller-supplied SQL fragment
 * onto a fixed table name. Values are bound as alternating name and value arguments. The
 * hand-written readers copy each known column that is not DBNull into a new object, while the
 * Limit readers pass the DataTable to the ToList or ToObject extensions. Batch methods loop over
 * the single-row insert, update and delete calls.
 */
using System;
using System.Collections.Generic;

namespace TalneTor
{
    /// <summary>
    /// Holds no state except the data context, and the schema comes in with each call, so one
    /// instance can serve several schemas.
    /// </summary>
    public class MMEnurolestock: IMEnurolestock
    {
        /// <summary>
        /// Set only in the constructor; every query and command in this class goes through it.
        /// </summary>
        private IDataContext _dataContext;
        public MMEnurolestock(IDataContext dataContext)
        {
            // Not checked for null, so a null context fails only at the first query or command.
            this._dataContext = dataContext;
        }       

        /// <summary>
        /// Returns every row and column of the table without filtering.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            { 
                // The schema is inserted as-is, so it must already be valid SQL, for example dbo
                // or [dbo].
                return this._dataContext.GetData(@"SELECT * FROM " + schema + ".[MenuRole_Stock]");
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
                return this._dataContext.GetData(@"SELECT * FROM " + schema + ".[MenuRole_Stock] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one object per row by copying the six known columns by name, with null checks.
        /// </summary>
        public List<ElleDor.MenuRole_Stock> GetListObject(string schema)
        {
            try
            {
                System.Data.DataTable dt = this._dataContext.GetData(@"SELECT * FROM " + schema + ".[MenuRole_Stock]");
                List<ElleDor.MenuRole_Stock> lst = new List<ElleDor.MenuRole_Stock>();
                ElleDor.MenuRole_Stock e;
                foreach(System.Data.DataRow dr in dt.Rows)
                {
                    e = new ElleDor.MenuRole_Stock();
                    // The DataRow indexer throws if the column is absent, so the query must return
                    // all six columns. A DBNull value leaves the property as the new object set
                    // it.
                    if (dr["Id"] != null && dr["Id"] != System.DBNull.Value)
                    {
                        // A direct unboxing cast, so the column must hold a Guid; any other type
                        // throws InvalidCastException.
                        e.Id = (System.Guid)dr["Id"];
                    }
                    if (dr["FK_StockId"] != null && dr["FK_StockId"] != System.DBNull.Value)
                    {
                        e.FK_StockId = (System.Guid)dr["FK_StockId"];
                    }
                    if (dr["FK_AccountId"] != null && dr["FK_AccountId"] != System.DBNull.Value)
                    {
                        // Convert.ToString accepts any column type, so a numeric account column
                        // would also map here as text.
                        e.FK_AccountId = Convert.ToString(dr["FK_AccountId"]);
                    }
                    if (dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != System.DBNull.Value)
                    {
                        // Convert.ToDateTime takes a DateTime value directly or parses a string
                        // value with the current culture.
                        e.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
                    }
                    if (dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != System.DBNull.Value)
                    {
                        e.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
                    }
                  
                    if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                    {
                        // A bit column yields its bool. A numeric column maps nonzero to true, and
                        // a string column must read "True" or "False".
                        e.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    lst.Add(e);
                }

                return lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the unfiltered overload, but the table is aliased A so the condition can
        /// refer to A.Column or join other tables.
        /// </summary>
        public List<ElleDor.MenuRole_Stock> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Selecting A.* keeps the result to this table's columns even when the condition
                // joins others, which the column-by-name mapping below depends on.
                System.Data.DataTable dt = this._dataContext.GetData(@"SELECT A.* FROM " + schema + ".[MenuRole_Stock] A " + condition, parameters);
                List<ElleDor.MenuRole_Stock> lst = new List<ElleDor.MenuRole_Stock>();
                ElleDor.MenuRole_Stock e;
                foreach(System.Data.DataRow dr in dt.Rows)
                {
                    e = new ElleDor.MenuRole_Stock();
                    if (dr["Id"] != null && dr["Id"] != System.DBNull.Value)
                    {
                        e.Id = (System.Guid)dr["Id"];
                    }
                    if (dr["FK_StockId"] != null && dr["FK_StockId"] != System.DBNull.Value)
                    {
                        e.FK_StockId = (System.Guid)dr["FK_StockId"];
                    }
                    if (dr["FK_AccountId"] != null && dr["FK_AccountId"] != System.DBNull.Value)
                    {
                        e.FK_AccountId = Convert.ToString(dr["FK_AccountId"]);
                    }
                    if (dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != System.DBNull.Value)
                    {
                        e.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
                    }
                    if (dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != System.DBNull.Value)
                    {
                        e.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
                    }
                  
                    if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                    {
                        e.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    lst.Add(e);
                }

                return lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns only the listed columns, optionally paged, and maps rows through the ToList
        /// extension rather than by hand. The columns text is inserted as-is and may use the alias
        /// A.
        /// </summary>
        public List<ElleDor.MenuRole_Stock> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt;
                // A take of zero or less means no paging. With take=0 and skip=20, the full query
                // runs and skip is ignored. With take=10 and skip=20, the paged branch is used.
                if(take <= 0 || (take == 0 && skip == 0))
                {
                    dt = this._dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[MenuRole_Stock] A " + condition, parameters);
                }
                else
                {
                    // Paging is left to the data context's GetDataRows, which receives skip before
                    // take.
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MenuRole_Stock] A " + condition, skip, take, parameters);
                }
                
                return dt.ToList<ElleDor.MenuRole_Stock>();
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Looks up a single row by primary key and returns null when no row has that Id.
        /// </summary>
        public ElleDor.MenuRole_Stock GetObject(string schema, System.Guid Id)
        {
            try
            {
                System.Data.DataTable dt = this._dataContext.GetData(@"SELECT * FROM " + schema + ".[MenuRole_Stock] where Id=@Id", "@Id", Id);
                // An empty result returns null rather than an empty object, so callers must check
                // for null.
                if (dt.Rows.Count > 0)
                {
                    ElleDor.MenuRole_Stock e = new ElleDor.MenuRole_Stock();
                    // The loop runs once and the break ends it, so only the first row is mapped.
                    // Because Id is the lookup key, one row is expected.
                    foreach(System.Data.DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != System.DBNull.Value)
                        {
                            e.Id = (System.Guid)dr["Id"];
                        }
                        if (dr["FK_StockId"] != null && dr["FK_StockId"] != System.DBNull.Value)
                        {
                            e.FK_StockId = (System.Guid)dr["FK_StockId"];
                        }
                        if (dr["FK_AccountId"] != null && dr["FK_AccountId"] != System.DBNull.Value)
                        {
                            e.FK_AccountId = Convert.ToString(dr["FK_AccountId"]);
                        }
                        if (dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != System.DBNull.Value)
                        {
                            e.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
                        }
                        if (dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != System.DBNull.Value)
                        {
                            e.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
                        }
                      
                        if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                        {
                            e.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        break;
                    }
                    return e;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row that matches the caller's condition, or null when none match. When
        /// several rows match, which one comes first depends on any ORDER BY in the condition.
        /// </summary>
        public ElleDor.MenuRole_Stock GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = this._dataContext.GetData(@"SELECT A.* FROM " + schema + ".[MenuRole_Stock] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    ElleDor.MenuRole_Stock e = new ElleDor.MenuRole_Stock();
                    foreach(System.Data.DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != System.DBNull.Value)
                        {
                            e.Id = (System.Guid)dr["Id"];
                        }
                        if (dr["FK_StockId"] != null && dr["FK_StockId"] != System.DBNull.Value)
                        {
                            e.FK_StockId = (System.Guid)dr["FK_StockId"];
                        }
                        if (dr["FK_AccountId"] != null && dr["FK_AccountId"] != System.DBNull.Value)
                        {
                            e.FK_AccountId = Convert.ToString(dr["FK_AccountId"]);
                        }
                        if (dr["AtCreatedDate"] != null && dr["AtCreatedDate"] != System.DBNull.Value)
                        {
                            e.AtCreatedDate = Convert.ToDateTime(dr["AtCreatedDate"]);
                        }
                        if (dr["AtCreatedBy"] != null && dr["AtCreatedBy"] != System.DBNull.Value)
                        {
                            e.AtCreatedBy = Convert.ToString(dr["AtCreatedBy"]);
                        }
                      
                        if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                        {
                            e.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        // Any further matching rows are ignored.
                        break;
                    }
                    return e;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Like GetObject with a condition, but it selects only the given columns and maps through
        /// the ToObject extension. It returns null on an empty result.
        /// </summary>
        public ElleDor.MenuRole_Stock GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = this._dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[MenuRole_Stock] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ElleDor.MenuRole_Stock>();
                }

                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Inserts all six columns, including Id, so the caller must set Id before calling.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.MenuRole_Stock _MenuRole_Stock)
        {
            try
            {
                this._dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[MenuRole_Stock](Id, FK_StockId, FK_AccountId, AtCreatedDate, AtCreatedBy, Inactive) VALUES"
                    + "(@Id, @FK_StockId, @FK_AccountId, @AtCreatedDate, @AtCreatedBy, @Inactive)", "@Id", _MenuRole_Stock.Id
                                   , "@FK_StockId", _MenuRole_Stock.FK_StockId
                                   , "@FK_AccountId", _MenuRole_Stock.FK_AccountId
                                   , "@AtCreatedDate", this._dataContext.ConvertDateString(_MenuRole_Stock.AtCreatedDate)
                                   , "@AtCreatedBy", _MenuRole_Stock.AtCreatedBy
                                   , "@Inactive", _MenuRole_Stock.Inactive
                    );
                // Returns true whenever ExecuteNonQuery does not throw. A failure shows up only as
                // an exception, never as false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Inserts items one call at a time in list order. The first exception stops the loop, and
        /// the items before it have already been sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.MenuRole_Stock> _MenuRole_Stocks)
        {
            foreach(ElleDor.MenuRole_Stock item in _MenuRole_Stocks)
            {
                this.InsertOnSubmit(schema, item);
            }
        }
        
        /// <summary>
        /// Overwrites every non-key column of the row with a matching Id and returns the
        /// affected-row count. The count is 0 when no row has that Id.
        /// </summary>
        public int Update(string schema, ElleDor.MenuRole_Stock _MenuRole_Stock)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[MenuRole_Stock] SET FK_StockId=@FK_StockId, FK_AccountId=@FK_AccountId, AtCreatedDate=@AtCreatedDate, AtCreatedBy=@AtCreatedBy, Inactive=@Inactive WHERE Id=@Id"
                                   , "@FK_StockId", _MenuRole_Stock.FK_StockId
                                   , "@FK_AccountId", _MenuRole_Stock.FK_AccountId
                                   , "@AtCreatedDate", this._dataContext.ConvertDateString(_MenuRole_Stock.AtCreatedDate)
                                   , "@AtCreatedBy", _MenuRole_Stock.AtCreatedBy
                                   , "@Inactive", _MenuRole_Stock.Inactive
                                   , "@Id", _MenuRole_Stock.Id
                    );
            }
            catch
            {
                throw;
            }
        }

         /// <summary>
         /// Updates each item by Id in list order and discards the per-row counts, so missing rows
         /// go unreported.
         /// </summary>
         public void UpdateAllSubmit(string schema, List<ElleDor.MenuRole_Stock> _MenuRole_Stocks)
        {
            foreach(ElleDor.MenuRole_Stock item in _MenuRole_Stocks)
            {
                this.Update(schema, item);
            }
        }
        
        /// <summary>
        /// Also sets Id, and the rows it changes are decided only by the appended condition. An
        /// empty condition leaves out the WHERE clause, so every row in the table gets these
        /// values.
        /// </summary>
        public int Update(string schema, ElleDor.MenuRole_Stock _MenuRole_Stock, string condition)
        {
            try
            {
                // The condition may use its own parameters only if the data context binds names
                // beyond these six. This overload passes no extra values.
                return this._dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[MenuRole_Stock] SET Id=@Id, FK_StockId=@FK_StockId, FK_AccountId=@FK_AccountId, AtCreatedDate=@AtCreatedDate, AtCreatedBy=@AtCreatedBy, Inactive=@Inactive " + condition
                                   , "@Id", _MenuRole_Stock.Id
                                   , "@FK_StockId", _MenuRole_Stock.FK_StockId
                                   , "@FK_AccountId", _MenuRole_Stock.FK_AccountId
                                   , "@AtCreatedDate", this._dataContext.ConvertDateString(_MenuRole_Stock.AtCreatedDate)
                                   , "@AtCreatedBy", _MenuRole_Stock.AtCreatedBy
                                   , "@Inactive", _MenuRole_Stock.Inactive
                    );
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns the number of rows deleted, which is 0 or 1 when Id is unique.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid Id)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuRole_Stock] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Only the object's Id is used; its other properties do not affect which row is removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.MenuRole_Stock _MenuRole_Stock)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuRole_Stock] WHERE Id=@Id", "@Id", _MenuRole_Stock.Id);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The condition is appended as-is. An empty condition leaves out the WHERE clause and
        /// deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuRole_Stock] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its Id in list order, ignores the counts, and stops at the first
        /// exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.MenuRole_Stock> _MenuRole_Stocks)
        {
            foreach(ElleDor.MenuRole_Stock item in _MenuRole_Stocks)
            {
                this.DeleteOnSubmit(schema, item);
            }
        }
    }
}
