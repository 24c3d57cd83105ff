/*
 * Reads and writes rows of the AspNetUserRoles link table in a caller-named schema through a
 * shared IDataContext. Each row pairs a UserId with a RoleId, and both are strings. Key-based
 * lookups and deletes match both columns together. Reads map rows to ElleDor.AspNetUserRoles
 * objects, writes bind the two values as @UserId and @RoleId, and the batch methods repeat the
 * single-row calls in list order.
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
    /// Implements IASpnetuserroles; an object is just the two ids, so inserting or deleting one
    /// adds or removes a single user-role link.
    /// </summary>
    public class MASpnetuserroles : IASpnetuserroles
    {
        
        /// <summary>
        /// Assigned by the constructor and used by every method, with no null check before use.
        /// </summary>
        private IDataContext _dataContext;
        
        public MASpnetuserroles(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        
        /// <summary>
        /// Returns all rows of the link table unmapped.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(("SELECT * FROM " 
                                + (schema + ".[AspNetUserRoles]")));
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// No alias is set before the condition, so it must refer to columns without the A. prefix.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData((("SELECT * FROM " 
                                + (schema + (".[AspNetUserRoles] " + condition)))), parameters);
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Reads UserId and RoleId by name from each row, so both columns must be in the result; an
        /// empty table yields an empty list.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.AspNetUserRoles> GetListObject(string schema)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData(("SELECT * FROM " 
                                + (schema + ".[AspNetUserRoles]")));
                System.Collections.Generic.List<ElleDor.AspNetUserRoles> list = new System.Collections.Generic.List<ElleDor.AspNetUserRoles>();
                ElleDor.AspNetUserRoles obj;
                // A DBNull id is skipped and leaves that property at its initial value.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    obj = new ElleDor.AspNetUserRoles();
                    if (((dr["UserId"] != null) 
                                && (dr["UserId"] != System.DBNull.Value)))
                    {
                        obj.UserId = System.Convert.ToString(dr["UserId"]);
                    }
                    if (((dr["RoleId"] != null) 
                                && (dr["RoleId"] != System.DBNull.Value)))
                    {
                        obj.RoleId = System.Convert.ToString(dr["RoleId"]);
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
        /// Aliases the table as A before the condition, so joins or A.RoleId references work, and
        /// A.* keeps the mapped columns to this table.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.AspNetUserRoles> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData((("SELECT A.* FROM " 
                                + (schema + (".[AspNetUserRoles] A " + condition)))), parameters);
                System.Collections.Generic.List<ElleDor.AspNetUserRoles> list = new System.Collections.Generic.List<ElleDor.AspNetUserRoles>();
                ElleDor.AspNetUserRoles obj;
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    obj = new ElleDor.AspNetUserRoles();
                    if (((dr["UserId"] != null) 
                                && (dr["UserId"] != System.DBNull.Value)))
                    {
                        obj.UserId = System.Convert.ToString(dr["UserId"]);
                    }
                    if (((dr["RoleId"] != null) 
                                && (dr["RoleId"] != System.DBNull.Value)))
                    {
                        obj.RoleId = System.Convert.ToString(dr["RoleId"]);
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
        /// Caller-chosen columns with optional paging; ToList maps whatever columns come back.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.AspNetUserRoles> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt;
                // A take of zero or below means no paging: all rows come back and skip is unused.
                // A positive take sends skip and then take to GetDataRows.
                if (((take <= 0) 
                            || ((take == 0) 
                            && (skip == 0))))
                {
                    dt = _dataContext.GetData((("SELECT " 
                                    + (columns + (" FROM " 
                                    + (schema + (".[AspNetUserRoles] A " + condition)))))), parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows((("SELECT " 
                                    + (columns + (" FROM " 
                                    + (schema + (".[AspNetUserRoles] A " + condition)))))), skip, take, parameters);
                }
                return dt.ToList<ElleDor.AspNetUserRoles>();
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns an object only when the exact UserId and RoleId pair exists, and null otherwise,
        /// so a non-null result also confirms the link.
        /// </summary>
        public ElleDor.AspNetUserRoles GetObject(string schema, string UserId, string RoleId)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData((("SELECT * FROM " 
                                + (schema + ".[AspNetUserRoles] where UserId=@UserId and RoleId=@RoleId"))), new object[] {
                            "@UserId",
                            UserId,
                            "@RoleId",
                            RoleId});
                if ((dt.Rows.Count > 0))
                {
                    ElleDor.AspNetUserRoles obj = new ElleDor.AspNetUserRoles();
                    // Breaks after the first row, so at most one row is copied.
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        if (((dr["UserId"] != null) 
                                    && (dr["UserId"] != System.DBNull.Value)))
                        {
                            obj.UserId = System.Convert.ToString(dr["UserId"]);
                        }
                        if (((dr["RoleId"] != null) 
                                    && (dr["RoleId"] != System.DBNull.Value)))
                        {
                            obj.RoleId = System.Convert.ToString(dr["RoleId"]);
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
        /// Gives the first row the condition returns, or null for no rows.
        /// </summary>
        public ElleDor.AspNetUserRoles GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData((("SELECT A.* FROM " 
                                + (schema + (".[AspNetUserRoles] A " + condition)))), parameters);
                if ((dt.Rows.Count > 0))
                {
                    ElleDor.AspNetUserRoles obj = new ElleDor.AspNetUserRoles();
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        if (((dr["UserId"] != null) 
                                    && (dr["UserId"] != System.DBNull.Value)))
                        {
                            obj.UserId = System.Convert.ToString(dr["UserId"]);
                        }
                        if (((dr["RoleId"] != null) 
                                    && (dr["RoleId"] != System.DBNull.Value)))
                        {
                            obj.RoleId = System.Convert.ToString(dr["RoleId"]);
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
        /// Null for an empty result; otherwise ToObject maps the selected columns.
        /// </summary>
        public ElleDor.AspNetUserRoles GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData((("SELECT " 
                                + (columns + (" FROM " 
                                + (schema + (".[AspNetUserRoles] A " + condition)))))), parameters);
                if ((dt.Rows.Count > 0))
                {
                    return dt.ToObject<ElleDor.AspNetUserRoles>();
                }
                return null;
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Adds one link from the object's two ids and returns true when the statement completes;
        /// failures come back as exceptions.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.AspNetUserRoles _AspNetUserRoles)
        {
            try
            {
                _dataContext.ExecuteNonQuery((("INSERT INTO " 
                                + (schema + ".[AspNetUserRoles](UserId, RoleId) VALUES(@UserId, @RoleId)"))), new object[] {
                            "@UserId",
                            _AspNetUserRoles.UserId,
                            "@RoleId",
                            _AspNetUserRoles.RoleId});
                return true;
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Inserts links in list order; an exception on one item stops the remaining items from
        /// being inserted.
        /// </summary>
        public void InsertAllSubmit(string schema, System.Collections.Generic.List<ElleDor.AspNetUserRoles> _AspNetUserRoless)
        {
            foreach (ElleDor.AspNetUserRoles _AspNetUserRoles in _AspNetUserRoless)
            {
                this.InsertOnSubmit(schema, _AspNetUserRoles);
            }
        }
        
        /// <summary>
        /// The same two bound values feed both the SET list and the WHERE clause.
        /// </summary>
        public int Update(string schema, ElleDor.AspNetUserRoles _AspNetUserRoles)
        {
            try
            {
                // Both columns are the key, so the key-based update only finds the link; it
                // returns the affected row count, so 0 means the pair is not present.
                return _dataContext.ExecuteNonQuery((("UPDATE " 
                                + (schema + ".[AspNetUserRoles] SET UserId=@UserId, RoleId=@RoleId WHERE UserId=@UserId and RoleId=@RoleId"))), new object[] {
                            "@UserId",
                            _AspNetUserRoles.UserId,
                            "@RoleId",
                            _AspNetUserRoles.RoleId});
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Each item's Update result is discarded.
        /// </summary>
        public void UpdateAllSubmit(string schema, System.Collections.Generic.List<ElleDor.AspNetUserRoles> _AspNetUserRoless)
        {
            foreach (ElleDor.AspNetUserRoles _AspNetUserRoles in _AspNetUserRoless)
            {
                this.Update(schema, _AspNetUserRoles);
            }
        }
        
        public int Update(string schema, ElleDor.AspNetUserRoles _AspNetUserRoles, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery((("UPDATE " 
                                + (schema + (".[AspNetUserRoles] SET UserId=@UserId, RoleId=@RoleId " + condition)))), new object[] {
                            "@UserId",
                            _AspNetUserRoles.UserId,
                            "@RoleId",
                            _AspNetUserRoles.RoleId});
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Removes the single link matching both ids; a pair that is not present affects nothing.
        /// </summary>
        public int DeleteOnSubmit(string schema, string UserId, string RoleId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery((("DELETE FROM " 
                                + (schema + ".[AspNetUserRoles] WHERE UserId=@UserId and RoleId=@RoleId"))), new object[] {
                            "@UserId",
                            UserId,
                            "@RoleId",
                            RoleId});
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Uses the object's UserId and RoleId as the key pair for the delete.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.AspNetUserRoles _AspNetUserRoles)
        {
            try
            {
                return _dataContext.ExecuteNonQuery((("DELETE FROM " 
                                + (schema + ".[AspNetUserRoles] WHERE UserId=@UserId and RoleId=@RoleId"))), new object[] {
                            "@UserId",
                            _AspNetUserRoles.UserId,
                            "@RoleId",
                            _AspNetUserRoles.RoleId});
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Appends the condition to the bare table name; an empty condition deletes every link in
        /// the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery((("DELETE FROM " 
                                + (schema + (".[AspNetUserRoles] " + condition)))), parameters);
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Deletes each link in list order through the object overload and stops at the first
        /// exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, System.Collections.Generic.List<ElleDor.AspNetUserRoles> _AspNetUserRoless)
        {
            foreach (ElleDor.AspNetUserRoles _AspNetUserRoles in _AspNetUserRoless)
            {
                this.DeleteOnSubmit(schema, _AspNetUserRoles);
            }
        }
    }
}
