/*
 * Reads and writes rows of the AspNetUserLogins table in a caller-named schema through a shared
 * IDataContext. Rows are mapped to ElleDor.AspNetUserLogins objects, and objects are written back
 * with parameterised statements. A login row is addressed by the pair LoginProvider and
 * ProviderKey, so the key-based GetObject, Update and DeleteOnSubmit methods all match both
 * columns. Condition overloads append caller SQL after the table name, paging goes through
 * GetDataRows, and the batch methods loop over the single-row calls.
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
    /// Implements IASpnetuserlogins; all four mapped columns are read and written as strings.
    /// </summary>
    public class MASpnetuserlogins : IASpnetuserlogins
    {
        
        /// <summary>
        /// The only state, set once by the constructor and shared by every call; a null context
        /// fails on first use, not at construction.
        /// </summary>
        private IDataContext _dataContext;
        
        public MASpnetuserlogins(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        
        /// <summary>
        /// Returns the whole table unmapped, with every column the table has.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(("SELECT * FROM " 
                                + (schema + ".[AspNetUserLogins]")));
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
                                + (schema + (".[AspNetUserLogins] " + condition)))), parameters);
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// The hand mapping reads all four columns by name, and a name missing from the result
        /// throws, so this overload selects every column.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.AspNetUserLogins> GetListObject(string schema)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData(("SELECT * FROM " 
                                + (schema + ".[AspNetUserLogins]")));
                System.Collections.Generic.List<ElleDor.AspNetUserLogins> list = new System.Collections.Generic.List<ElleDor.AspNetUserLogins>();
                ElleDor.AspNetUserLogins obj;
                // Each row becomes a new object. Fields holding DBNull are skipped, so a login
                // with no display name keeps ProviderDisplayName at its initial value; no rows
                // gives an empty list.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    obj = new ElleDor.AspNetUserLogins();
                    if (((dr["LoginProvider"] != null) 
                                && (dr["LoginProvider"] != System.DBNull.Value)))
                    {
                        obj.LoginProvider = System.Convert.ToString(dr["LoginProvider"]);
                    }
                    if (((dr["ProviderKey"] != null) 
                                && (dr["ProviderKey"] != System.DBNull.Value)))
                    {
                        obj.ProviderKey = System.Convert.ToString(dr["ProviderKey"]);
                    }
                    if (((dr["ProviderDisplayName"] != null) 
                                && (dr["ProviderDisplayName"] != System.DBNull.Value)))
                    {
                        obj.ProviderDisplayName = System.Convert.ToString(dr["ProviderDisplayName"]);
                    }
                    if (((dr["UserId"] != null) 
                                && (dr["UserId"] != System.DBNull.Value)))
                    {
                        obj.UserId = System.Convert.ToString(dr["UserId"]);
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
        /// Aliases the table as A, so the condition may qualify columns as A.UserId or join other
        /// tables, while A.* still returns only this table's columns for the mapping below.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.AspNetUserLogins> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData((("SELECT A.* FROM " 
                                + (schema + (".[AspNetUserLogins] A " + condition)))), parameters);
                System.Collections.Generic.List<ElleDor.AspNetUserLogins> list = new System.Collections.Generic.List<ElleDor.AspNetUserLogins>();
                ElleDor.AspNetUserLogins obj;
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    obj = new ElleDor.AspNetUserLogins();
                    if (((dr["LoginProvider"] != null) 
                                && (dr["LoginProvider"] != System.DBNull.Value)))
                    {
                        obj.LoginProvider = System.Convert.ToString(dr["LoginProvider"]);
                    }
                    if (((dr["ProviderKey"] != null) 
                                && (dr["ProviderKey"] != System.DBNull.Value)))
                    {
                        obj.ProviderKey = System.Convert.ToString(dr["ProviderKey"]);
                    }
                    if (((dr["ProviderDisplayName"] != null) 
                                && (dr["ProviderDisplayName"] != System.DBNull.Value)))
                    {
                        obj.ProviderDisplayName = System.Convert.ToString(dr["ProviderDisplayName"]);
                    }
                    if (((dr["UserId"] != null) 
                                && (dr["UserId"] != System.DBNull.Value)))
                    {
                        obj.UserId = System.Convert.ToString(dr["UserId"]);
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
        /// The caller picks the SELECT list and can page the result; ToList does the mapping, so a
        /// partial column list is accepted.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.AspNetUserLogins> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt;
                // A non-positive take returns every matching row regardless of skip. With take 10
                // and skip 30, the call becomes GetDataRows(sql, 30, 10, parameters).
                if (((take <= 0) 
                            || ((take == 0) 
                            && (skip == 0))))
                {
                    dt = _dataContext.GetData((("SELECT " 
                                    + (columns + (" FROM " 
                                    + (schema + (".[AspNetUserLogins] A " + condition)))))), parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows((("SELECT " 
                                    + (columns + (" FROM " 
                                    + (schema + (".[AspNetUserLogins] A " + condition)))))), skip, take, parameters);
                }
                return dt.ToList<ElleDor.AspNetUserLogins>();
            }
            catch 
            {
                throw;
            }
        }
        
        public ElleDor.AspNetUserLogins GetObject(string schema, string LoginProvider, string ProviderKey)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData((("SELECT * FROM " 
                                + (schema + ".[AspNetUserLogins] where LoginProvider=@LoginProvider and Provid" + 
                                    "erKey=@ProviderKey"))), new object[] {
                            "@LoginProvider",
                            LoginProvider,
                            "@ProviderKey",
                            ProviderKey});
                if ((dt.Rows.Count > 0))
                {
                    ElleDor.AspNetUserLogins obj = new ElleDor.AspNetUserLogins();
                    // Reads the first row only and breaks, so a duplicate key pair would still
                    // yield one object.
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        if (((dr["LoginProvider"] != null) 
                                    && (dr["LoginProvider"] != System.DBNull.Value)))
                        {
                            obj.LoginProvider = System.Convert.ToString(dr["LoginProvider"]);
                        }
                        if (((dr["ProviderKey"] != null) 
                                    && (dr["ProviderKey"] != System.DBNull.Value)))
                        {
                            obj.ProviderKey = System.Convert.ToString(dr["ProviderKey"]);
                        }
                        if (((dr["ProviderDisplayName"] != null) 
                                    && (dr["ProviderDisplayName"] != System.DBNull.Value)))
                        {
                            obj.ProviderDisplayName = System.Convert.ToString(dr["ProviderDisplayName"]);
                        }
                        if (((dr["UserId"] != null) 
                                    && (dr["UserId"] != System.DBNull.Value)))
                        {
                            obj.UserId = System.Convert.ToString(dr["UserId"]);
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
        /// Returns the first row the condition selects, or null when there is none; the condition's
        /// own ORDER BY, if any, decides which row that is.
        /// </summary>
        public ElleDor.AspNetUserLogins GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData((("SELECT A.* FROM " 
                                + (schema + (".[AspNetUserLogins] A " + condition)))), parameters);
                if ((dt.Rows.Count > 0))
                {
                    ElleDor.AspNetUserLogins obj = new ElleDor.AspNetUserLogins();
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        if (((dr["LoginProvider"] != null) 
                                    && (dr["LoginProvider"] != System.DBNull.Value)))
                        {
                            obj.LoginProvider = System.Convert.ToString(dr["LoginProvider"]);
                        }
                        if (((dr["ProviderKey"] != null) 
                                    && (dr["ProviderKey"] != System.DBNull.Value)))
                        {
                            obj.ProviderKey = System.Convert.ToString(dr["ProviderKey"]);
                        }
                        if (((dr["ProviderDisplayName"] != null) 
                                    && (dr["ProviderDisplayName"] != System.DBNull.Value)))
                        {
                            obj.ProviderDisplayName = System.Convert.ToString(dr["ProviderDisplayName"]);
                        }
                        if (((dr["UserId"] != null) 
                                    && (dr["UserId"] != System.DBNull.Value)))
                        {
                            obj.UserId = System.Convert.ToString(dr["UserId"]);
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
        /// An empty result gives null; otherwise ToObject fills only the properties whose columns
        /// were selected.
        /// </summary>
        public ElleDor.AspNetUserLogins GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData((("SELECT " 
                                + (columns + (" FROM " 
                                + (schema + (".[AspNetUserLogins] A " + condition)))))), parameters);
                if ((dt.Rows.Count > 0))
                {
                    return dt.ToObject<ElleDor.AspNetUserLogins>();
                }
                return null;
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Inserts the key pair together with ProviderDisplayName and UserId. It returns true after
        /// any completed statement; errors surface only as exceptions.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.AspNetUserLogins _AspNetUserLogins)
        {
            try
            {
                _dataContext.ExecuteNonQuery((("INSERT INTO " 
                                + (schema + ".[AspNetUserLogins](LoginProvider, ProviderKey, ProviderDisplayN" + 
                                "ame, UserId) VALUES(@LoginProvider, @ProviderKey, @ProviderDisplayName, @UserId)"))), new object[] {
                            "@LoginProvider",
                            _AspNetUserLogins.LoginProvider,
                            "@ProviderKey",
                            _AspNetUserLogins.ProviderKey,
                            "@ProviderDisplayName",
                            _AspNetUserLogins.ProviderDisplayName,
                            "@UserId",
                            _AspNetUserLogins.UserId});
                return true;
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Runs one insert per item in order and stops at the first exception, so items after it
        /// are not inserted; a null list throws before any work.
        /// </summary>
        public void InsertAllSubmit(string schema, System.Collections.Generic.List<ElleDor.AspNetUserLogins> _AspNetUserLoginss)
        {
            foreach (ElleDor.AspNetUserLogins _AspNetUserLogins in _AspNetUserLoginss)
            {
                this.InsertOnSubmit(schema, _AspNetUserLogins);
            }
        }
        
        /// <summary>
        /// Changes only ProviderDisplayName and UserId for the row with the object's key pair. The
        /// key columns themselves can change only through the condition overload.
        /// </summary>
        public int Update(string schema, ElleDor.AspNetUserLogins _AspNetUserLogins)
        {
            try
            {
                return _dataContext.ExecuteNonQuery((("UPDATE " 
                                + (schema + ".[AspNetUserLogins] SET ProviderDisplayName=@ProviderDisplayNam" + 
                                "e, UserId=@UserId WHERE LoginProvider=@LoginProvider and ProviderKey=@ProviderKey"))), new object[] {
                            "@ProviderDisplayName",
                            _AspNetUserLogins.ProviderDisplayName,
                            "@UserId",
                            _AspNetUserLogins.UserId,
                            "@LoginProvider",
                            _AspNetUserLogins.LoginProvider,
                            "@ProviderKey",
                            _AspNetUserLogins.ProviderKey});
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Result counts are dropped, so an item whose key pair matches no row is skipped without
        /// notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, System.Collections.Generic.List<ElleDor.AspNetUserLogins> _AspNetUserLoginss)
        {
            foreach (ElleDor.AspNetUserLogins _AspNetUserLogins in _AspNetUserLoginss)
            {
                this.Update(schema, _AspNetUserLogins);
            }
        }
        
        public int Update(string schema, ElleDor.AspNetUserLogins _AspNetUserLogins, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery((("UPDATE " 
                                + (schema + (".[AspNetUserLogins] SET LoginProvider=@LoginProvider, Provid" + 
                                "erKey=@ProviderKey, ProviderDisplayName=@ProviderDisplayName, UserId=@UserId" 
                                    + " " 
                                    + condition)))), new object[] {
                            "@LoginProvider",
                            _AspNetUserLogins.LoginProvider,
                            "@ProviderKey",
                            _AspNetUserLogins.ProviderKey,
                            "@ProviderDisplayName",
                            _AspNetUserLogins.ProviderDisplayName,
                            "@UserId",
                            _AspNetUserLogins.UserId});
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Deletes the row with this exact key pair; the integer result comes from the context
        /// unchanged.
        /// </summary>
        public int DeleteOnSubmit(string schema, string LoginProvider, string ProviderKey)
        {
            try
            {
                return _dataContext.ExecuteNonQuery((("DELETE FROM " 
                                + (schema + ".[AspNetUserLogins] WHERE LoginProvider=@LoginProvider and Provid" + 
                                    "erKey=@ProviderKey"))), new object[] {
                            "@LoginProvider",
                            LoginProvider,
                            "@ProviderKey",
                            ProviderKey});
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Only LoginProvider and ProviderKey are read from the object; ProviderDisplayName and
        /// UserId play no part in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.AspNetUserLogins _AspNetUserLogins)
        {
            try
            {
                return _dataContext.ExecuteNonQuery((("DELETE FROM " 
                                + (schema + ".[AspNetUserLogins] WHERE LoginProvider=@LoginProvider and Provid" + 
                                    "erKey=@ProviderKey"))), new object[] {
                            "@LoginProvider",
                            _AspNetUserLogins.LoginProvider,
                            "@ProviderKey",
                            _AspNetUserLogins.ProviderKey});
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// The condition follows the bare table name. An empty condition turns this into a DELETE
        /// with no WHERE clause, which removes every login.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery((("DELETE FROM " 
                                + (schema + (".[AspNetUserLogins] " + condition)))), parameters);
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Deletes items one by one by key pair in list order and stops at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, System.Collections.Generic.List<ElleDor.AspNetUserLogins> _AspNetUserLoginss)
        {
            foreach (ElleDor.AspNetUserLogins _AspNetUserLogins in _AspNetUserLoginss)
            {
                this.DeleteOnSubmit(schema, _AspNetUserLogins);
            }
        }
    }
}
