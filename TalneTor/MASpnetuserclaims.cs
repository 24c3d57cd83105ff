/*
 * Reads and writes rows of the AspNetUserClaims table in a caller-named schema through one shared
 * IDataContext. It turns result rows into ElleDor.AspNetUserClaims objects and turns objects into
 * parameterised INSERT, UPDATE and DELETE statements. Every method builds its SQL by putting the
 * schema text directly in front of .[AspNetUserClaims], and the condition overloads append the
 * caller's condition text after the table name. Reads return the raw DataTable, map rows field by
 * field, or leave mapping to the ToList and ToObject extensions when the caller picks the columns.
 * The batch methods loop over the single-row methods, and every catch only rethrows.
 */
using System; 
using System.Collections.Generic; 
using System.Linq; 
using ElleDor; 
using System.Data; 
using System.Data.SqlClient; 
namespace TalneTor
{
    /// <summary>
    /// Implements IASpnetuserclaims with every key-based read, update and delete matched on the
    /// integer Id column; the schema argument becomes literal SQL text, so passing dbo yields
    /// dbo.[AspNetUserClaims].
    /// </summary>
    public class MASpnetuserclaims : IASpnetuserclaims
    {
        
        /// <summary>
        /// Set only in the constructor and used by every method. Nothing checks it for null, so a
        /// null context fails with a NullReferenceException on the first call rather than at
        /// construction.
        /// </summary>
        private IDataContext _dataContext;
        
        public MASpnetuserclaims(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        
        /// <summary>
        /// Returns every row and column unmapped; the bare rethrow passes any exception from the
        /// context to the caller with its original stack trace.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(("SELECT * FROM " 
                                + (schema + ".[AspNetUserClaims]")));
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
                return _dataContext.GetData((("SELECT * FROM " 
                                + (schema + (".[AspNetUserClaims] " + condition)))), parameters);
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Maps rows by hand, so it selects every column: reading dr[...] for a column absent from
        /// the result throws, and this mapping reads Id, UserId, ClaimType and ClaimValue.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.AspNetUserClaims> GetListObject(string schema)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData(("SELECT * FROM " 
                                + (schema + ".[AspNetUserClaims]")));
                System.Collections.Generic.List<ElleDor.AspNetUserClaims> list = new System.Collections.Generic.List<ElleDor.AspNetUserClaims>();
                ElleDor.AspNetUserClaims obj;
                // An empty table gives an empty list, never null. A DBNull field is skipped, so
                // that property keeps the value a new AspNetUserClaims starts with.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    obj = new ElleDor.AspNetUserClaims();
                    if (((dr["Id"] != null) 
                                && (dr["Id"] != System.DBNull.Value)))
                    {
                        // Convert.ToInt32 throws when the stored value cannot become an int, and
                        // that exception aborts the whole list.
                        obj.Id = System.Convert.ToInt32(dr["Id"]);
                    }
                    if (((dr["UserId"] != null) 
                                && (dr["UserId"] != System.DBNull.Value)))
                    {
                        obj.UserId = System.Convert.ToString(dr["UserId"]);
                    }
                    if (((dr["ClaimType"] != null) 
                                && (dr["ClaimType"] != System.DBNull.Value)))
                    {
                        obj.ClaimType = System.Convert.ToString(dr["ClaimType"]);
                    }
                    if (((dr["ClaimValue"] != null) 
                                && (dr["ClaimValue"] != System.DBNull.Value)))
                    {
                        obj.ClaimValue = System.Convert.ToString(dr["ClaimValue"]);
                    }
                    list.Add(obj);
                }
                return list;
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Same mapping as the overload above, but the table is aliased A before the condition, so
        /// conditions may name A.UserId or add joins. Selecting A.* keeps any joined table's
        /// columns out of the mapped rows.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.AspNetUserClaims> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData((("SELECT A.* FROM " 
                                + (schema + (".[AspNetUserClaims] A " + condition)))), parameters);
                System.Collections.Generic.List<ElleDor.AspNetUserClaims> list = new System.Collections.Generic.List<ElleDor.AspNetUserClaims>();
                ElleDor.AspNetUserClaims obj;
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    obj = new ElleDor.AspNetUserClaims();
                    if (((dr["Id"] != null) 
                                && (dr["Id"] != System.DBNull.Value)))
                    {
                        obj.Id = System.Convert.ToInt32(dr["Id"]);
                    }
                    if (((dr["UserId"] != null) 
                                && (dr["UserId"] != System.DBNull.Value)))
                    {
                        obj.UserId = System.Convert.ToString(dr["UserId"]);
                    }
                    if (((dr["ClaimType"] != null) 
                                && (dr["ClaimType"] != System.DBNull.Value)))
                    {
                        obj.ClaimType = System.Convert.ToString(dr["ClaimType"]);
                    }
                    if (((dr["ClaimValue"] != null) 
                                && (dr["ClaimValue"] != System.DBNull.Value)))
                    {
                        obj.ClaimValue = System.Convert.ToString(dr["ClaimValue"]);
                    }
                    list.Add(obj);
                }
                return list;
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lets the caller choose the column text placed between SELECT and FROM, such as A.Id,
        /// A.ClaimType. Mapping is left to ToList, so not every column has to be present.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.AspNetUserClaims> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt;
                // Any take of zero or less reads all matching rows and ignores skip, so take 0
                // with skip 20 returns every row. Only a positive take reaches GetDataRows, which
                // receives skip before take.
                if (((take <= 0) 
                            || ((take == 0) 
                            && (skip == 0))))
                {
                    dt = _dataContext.GetData((("SELECT " 
                                    + (columns + (" FROM " 
                                    + (schema + (".[AspNetUserClaims] A " + condition)))))), parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows((("SELECT " 
                                    + (columns + (" FROM " 
                                    + (schema + (".[AspNetUserClaims] A " + condition)))))), skip, take, parameters);
                }
                return dt.ToList<ElleDor.AspNetUserClaims>();
            }
            catch 
            {
                throw;
            }
        }
        
        public ElleDor.AspNetUserClaims GetObject(string schema, int Id)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData((("SELECT * FROM " 
                                + (schema + ".[AspNetUserClaims] where Id=@Id"))), new object[] {
                            "@Id",
                            Id});
                if ((dt.Rows.Count > 0))
                {
                    ElleDor.AspNetUserClaims obj = new ElleDor.AspNetUserClaims();
                    // Copies only the first row and then breaks, so if several rows shared an Id,
                    // the first one the query returned wins.
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        if (((dr["Id"] != null) 
                                    && (dr["Id"] != System.DBNull.Value)))
                        {
                            obj.Id = System.Convert.ToInt32(dr["Id"]);
                        }
                        if (((dr["UserId"] != null) 
                                    && (dr["UserId"] != System.DBNull.Value)))
                        {
                            obj.UserId = System.Convert.ToString(dr["UserId"]);
                        }
                        if (((dr["ClaimType"] != null) 
                                    && (dr["ClaimType"] != System.DBNull.Value)))
                        {
                            obj.ClaimType = System.Convert.ToString(dr["ClaimType"]);
                        }
                        if (((dr["ClaimValue"] != null) 
                                    && (dr["ClaimValue"] != System.DBNull.Value)))
                        {
                            obj.ClaimValue = System.Convert.ToString(dr["ClaimValue"]);
                        }
                        break;
                    }
                    return obj;
                }
                return null;
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns the first row matching the condition, or null when none match; which row is
        /// first depends on any ORDER BY the condition supplies.
        /// </summary>
        public ElleDor.AspNetUserClaims GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData((("SELECT A.* FROM " 
                                + (schema + (".[AspNetUserClaims] A " + condition)))), parameters);
                if ((dt.Rows.Count > 0))
                {
                    ElleDor.AspNetUserClaims obj = new ElleDor.AspNetUserClaims();
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        if (((dr["Id"] != null) 
                                    && (dr["Id"] != System.DBNull.Value)))
                        {
                            obj.Id = System.Convert.ToInt32(dr["Id"]);
                        }
                        if (((dr["UserId"] != null) 
                                    && (dr["UserId"] != System.DBNull.Value)))
                        {
                            obj.UserId = System.Convert.ToString(dr["UserId"]);
                        }
                        if (((dr["ClaimType"] != null) 
                                    && (dr["ClaimType"] != System.DBNull.Value)))
                        {
                            obj.ClaimType = System.Convert.ToString(dr["ClaimType"]);
                        }
                        if (((dr["ClaimValue"] != null) 
                                    && (dr["ClaimValue"] != System.DBNull.Value)))
                        {
                            obj.ClaimValue = System.Convert.ToString(dr["ClaimValue"]);
                        }
                        break;
                    }
                    return obj;
                }
                return null;
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns null for an empty result; otherwise ToObject builds the object, so the chosen
        /// columns decide which properties are filled.
        /// </summary>
        public ElleDor.AspNetUserClaims GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData((("SELECT " 
                                + (columns + (" FROM " 
                                + (schema + (".[AspNetUserClaims] A " + condition)))))), parameters);
                if ((dt.Rows.Count > 0))
                {
                    return dt.ToObject<ElleDor.AspNetUserClaims>();
                }
                return null;
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Writes all four columns, including whatever Id the object holds. Returns true whenever
        /// the statement completes; a failure arrives as an exception, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.AspNetUserClaims _AspNetUserClaims)
        {
            try
            {
                _dataContext.ExecuteNonQuery((("INSERT INTO " 
                                + (schema + ".[AspNetUserClaims](Id, UserId, ClaimType, ClaimValue) VALUES(@Id" + 
                                ", @UserId, @ClaimType, @ClaimValue)"))), new object[] {
                            "@Id",
                            _AspNetUserClaims.Id,
                            "@UserId",
                            _AspNetUserClaims.UserId,
                            "@ClaimType",
                            _AspNetUserClaims.ClaimType,
                            "@ClaimValue",
                            _AspNetUserClaims.ClaimValue});
                return true;
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Inserts items one statement at a time in list order. The first exception stops the loop,
        /// so later items are not attempted, and a null list throws before any insert.
        /// </summary>
        public void InsertAllSubmit(string schema, System.Collections.Generic.List<ElleDor.AspNetUserClaims> _AspNetUserClaimss)
        {
            foreach (ElleDor.AspNetUserClaims _AspNetUserClaims in _AspNetUserClaimss)
            {
                this.InsertOnSubmit(schema, _AspNetUserClaims);
            }
        }
        
        /// <summary>
        /// Changes the three non-Id columns of the row whose Id equals the object's Id and returns
        /// the context's integer result as is.
        /// </summary>
        public int Update(string schema, ElleDor.AspNetUserClaims _AspNetUserClaims)
        {
            try
            {
                return _dataContext.ExecuteNonQuery((("UPDATE " 
                                + (schema + ".[AspNetUserClaims] SET UserId=@UserId" + ", ClaimType=@ClaimType, ClaimValue=@ClaimValue WHERE Id=@Id"))), new object[] {
                            "@UserId",
                            _AspNetUserClaims.UserId,
                            "@ClaimType",
                            _AspNetUserClaims.ClaimType,
                            "@ClaimValue",
                            _AspNetUserClaims.ClaimValue,
                            "@Id",
                            _AspNetUserClaims.Id});
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Discards each Update result, so an item whose Id matches no row passes without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, System.Collections.Generic.List<ElleDor.AspNetUserClaims> _AspNetUserClaimss)
        {
            foreach (ElleDor.AspNetUserClaims _AspNetUserClaims in _AspNetUserClaimss)
            {
                this.Update(schema, _AspNetUserClaims);
            }
        }
        
        public int Update(string schema, ElleDor.AspNetUserClaims _AspNetUserClaims, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery((("UPDATE " 
                                + (schema + (".[AspNetUserClaims] SET Id=@Id, UserId=@UserId" + ", ClaimType=@ClaimType, ClaimValue=@ClaimValue" 
                                    + " " 
                                    + condition)))), new object[] {
                            "@Id",
                            _AspNetUserClaims.Id,
                            "@UserId",
                            _AspNetUserClaims.UserId,
                            "@ClaimType",
                            _AspNetUserClaims.ClaimType,
                            "@ClaimValue",
                            _AspNetUserClaims.ClaimValue});
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Deletes by Id alone; the object overload below reads only the object's Id.
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery((("DELETE FROM " 
                                + (schema + ".[AspNetUserClaims] WHERE Id=@Id"))), new object[] {
                            "@Id",
                            Id});
            }
            catch 
            {
                throw;
            }
        }
        
        public int DeleteOnSubmit(string schema, ElleDor.AspNetUserClaims _AspNetUserClaims)
        {
            try
            {
                return _dataContext.ExecuteNonQuery((("DELETE FROM " 
                                + (schema + ".[AspNetUserClaims] WHERE Id=@Id"))), new object[] {
                            "@Id",
                            _AspNetUserClaims.Id});
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// No alias is placed before the condition. An empty condition produces DELETE FROM with no
        /// WHERE clause, which removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery((("DELETE FROM " 
                                + (schema + (".[AspNetUserClaims] " + condition)))), parameters);
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Deletes each item through the object overload, so only Ids matter, and stops at the
        /// first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, System.Collections.Generic.List<ElleDor.AspNetUserClaims> _AspNetUserClaimss)
        {
            foreach (ElleDor.AspNetUserClaims _AspNetUserClaims in _AspNetUserClaimss)
            {
                this.DeleteOnSubmit(schema, _AspNetUserClaims);
            }
        }
    }
}
