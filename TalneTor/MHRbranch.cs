/*
 * Reads and writes rows of the HRBranch table in a caller-chosen schema through an injected
 * IDataContext, turning rows into HRBranch objects and back. Every statement is built by joining
 * the schema text, and in the condition overloads a caller-written SQL tail, onto a fixed SELECT,
 * INSERT, UPDATE or DELETE. Values travel to the context as an object array of alternating
 * parameter names and values. Reads either map the ten columns by hand or hand the table to the
 * ToList/ToObject extensions. The batch methods just loop over the single-row methods, so each
 * item is its own statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor
{
    public class MHRbranch : IHRbranch
    {
        /// <summary>
        /// The only state; every method goes through this context, and nothing here is cached
        /// between calls.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored as given with no check, so a null context only fails when the
        /// first query runs.
        /// </summary>
        public MHRbranch(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        #region GetDataTable
        /// <summary>
        /// Returns every column of every row unmapped. The schema is pasted in as is, so "dbo"
        /// yields SELECT * FROM dbo.[HRBranch].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRBranch]");
            }
            catch
            {
                // The bare throw rethrows with the original stack trace, so callers see the data
                // context's exception unchanged; the same pattern recurs in every method below.
                throw;
            }
        }
		
		public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRBranch] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region GetList
        public List<HRBranch> GetListObject(string schema)
        {
            try
            {
                // SELECT * is what lets the mapping below index every column by name; a DataRow
                // indexer with a column name absent from the result throws.
                DataTable result = _dataContext.GetData("SELECT * FROM " + schema + ".[HRBranch]");
                List<HRBranch> list = new List<HRBranch>();
                HRBranch _HRBranch;
                foreach (DataRow row in result.Rows)
                {
                    _HRBranch = new HRBranch();
                    // Each column is copied only when it holds a value; a DBNull leaves that
                    // property at whatever a new HRBranch holds.
                    if(row["BranchId"] != null && row["BranchId"] != DBNull.Value)
                    {
                        _HRBranch.BranchId = Convert.ToInt32(row["BranchId"]);
                    }
                    if(row["FK_HROrgranizaion"] != null && row["FK_HROrgranizaion"] != DBNull.Value)
                    {
                        // A direct unboxing cast, so this column must come back as a Guid, while
                        // the other columns go through Convert and accept any convertible type.
                        _HRBranch.FK_HROrgranizaion = (Guid)row["FK_HROrgranizaion"];
                    }
                    if(row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
                    {
                        _HRBranch.ShortCode = Convert.ToString(row["ShortCode"]);
                    }
                    if(row["BranchName"] != null && row["BranchName"] != DBNull.Value)
                    {
                        _HRBranch.BranchName = Convert.ToString(row["BranchName"]);
                    }
                    if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean takes a bit or a number, e.g. 0 becomes false and 1
                        // becomes true.
                        _HRBranch.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _HRBranch.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _HRBranch.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if(row["EmpCode"] != null && row["EmpCode"] != DBNull.Value)
                    {
                        _HRBranch.EmpCode = Convert.ToString(row["EmpCode"]);
                    }
                    if(row["MitaCode"] != null && row["MitaCode"] != DBNull.Value)
                    {
                        _HRBranch.MitaCode = Convert.ToString(row["MitaCode"]);
                    }
                    if(row["MitaComCode"] != null && row["MitaComCode"] != DBNull.Value)
                    {
                        _HRBranch.MitaComCode = Convert.ToString(row["MitaComCode"]);
                    }
                    // One object per row, in the order the database returned them; nothing here
                    // sorts.
                    list.Add(_HRBranch);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// The table is aliased A and only A.* is selected, so the condition may add joins or
		/// filters that refer to A while the mapped columns stay those of HRBranch.
		/// </summary>
		public List<HRBranch> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRBranch] A " + condition, parameters);
                List<HRBranch> list = new List<HRBranch>();
                HRBranch _HRBranch;
                foreach (DataRow row in result.Rows)
                {
                    _HRBranch = new HRBranch();
                    if(row["BranchId"] != null && row["BranchId"] != DBNull.Value)
                    {
                        _HRBranch.BranchId = Convert.ToInt32(row["BranchId"]);
                    }
                    if(row["FK_HROrgranizaion"] != null && row["FK_HROrgranizaion"] != DBNull.Value)
                    {
                        _HRBranch.FK_HROrgranizaion = (Guid)row["FK_HROrgranizaion"];
                    }
                    if(row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
                    {
                        _HRBranch.ShortCode = Convert.ToString(row["ShortCode"]);
                    }
                    if(row["BranchName"] != null && row["BranchName"] != DBNull.Value)
                    {
                        _HRBranch.BranchName = Convert.ToString(row["BranchName"]);
                    }
                    if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _HRBranch.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _HRBranch.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _HRBranch.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if(row["EmpCode"] != null && row["EmpCode"] != DBNull.Value)
                    {
                        _HRBranch.EmpCode = Convert.ToString(row["EmpCode"]);
                    }
                    if(row["MitaCode"] != null && row["MitaCode"] != DBNull.Value)
                    {
                        _HRBranch.MitaCode = Convert.ToString(row["MitaCode"]);
                    }
                    if(row["MitaComCode"] != null && row["MitaComCode"] != DBNull.Value)
                    {
                        _HRBranch.MitaComCode = Convert.ToString(row["MitaComCode"]);
                    }
                    list.Add(_HRBranch);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Columns is pasted in as the select list, e.g. "A.BranchId, A.BranchName", and the rows
        /// are converted by the ToList&lt;HRBranch&gt; extension instead of the hand mapping used
        /// above.
        /// </summary>
        public List<HRBranch> GetListObjectLimit(string schema,string columns,string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable result;
                // Any take of zero or less means no paging: the whole result is fetched and skip
                // is ignored, e.g. take 0 with skip 20 still returns all matching rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    result = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[HRBranch] A " + condition, parameters);
                }
                else
                {
                    // Note the order: GetDataRows receives skip before take, the reverse of this
                    // method's own parameters, so take 10 with skip 20 is passed as (sql, 20, 10,
                    // parameters).
                    result = _dataContext.GetDataRows("SELECT "+columns+" FROM " + schema + ".[HRBranch] A " + condition, skip,take, parameters);
                }
                return result.ToList<HRBranch>();
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region GetObject
        public HRBranch GetObject(string schema,int BranchId)
        {
            try
            {
                var result = _dataContext.GetData("SELECT * FROM " + schema + ".[HRBranch] where BranchId=@BranchId", new object[] { "@BranchId", BranchId });
                if (result.Rows.Count > 0)
                {
                    HRBranch _HRBranch = new HRBranch();
                    // The loop serves only to reach the first row; the break below stops it after
                    // one pass, so any further rows are ignored.
                    foreach (DataRow row in result.Rows)
                    {
                        if(row["BranchId"] != null && row["BranchId"] != DBNull.Value)
                        {
                            _HRBranch.BranchId = Convert.ToInt32(row["BranchId"]);
                        }
                        if(row["FK_HROrgranizaion"] != null && row["FK_HROrgranizaion"] != DBNull.Value)
                        {
                            _HRBranch.FK_HROrgranizaion = (Guid)row["FK_HROrgranizaion"];
                        }
                        if(row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
                        {
                            _HRBranch.ShortCode = Convert.ToString(row["ShortCode"]);
                        }
                        if(row["BranchName"] != null && row["BranchName"] != DBNull.Value)
                        {
                            _HRBranch.BranchName = Convert.ToString(row["BranchName"]);
                        }
                        if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _HRBranch.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _HRBranch.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _HRBranch.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if(row["EmpCode"] != null && row["EmpCode"] != DBNull.Value)
                        {
                            _HRBranch.EmpCode = Convert.ToString(row["EmpCode"]);
                        }
                        if(row["MitaCode"] != null && row["MitaCode"] != DBNull.Value)
                        {
                            _HRBranch.MitaCode = Convert.ToString(row["MitaCode"]);
                        }
                        if(row["MitaComCode"] != null && row["MitaComCode"] != DBNull.Value)
                        {
                            _HRBranch.MitaComCode = Convert.ToString(row["MitaComCode"]);
                        }
                        break;
                    }
                    return _HRBranch;
                }
                // Reached only when the query returned no rows, so callers must check for null
                // rather than expect an exception.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// When the condition matches several rows only the first returned is mapped, and which one
        /// that is depends on the database's order unless the condition adds an ORDER BY.
        /// </summary>
        public HRBranch GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                var result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRBranch] A " + condition, parameters);
                if (result.Rows.Count > 0)
                {
                    HRBranch _HRBranch = new HRBranch();
                    foreach (DataRow row in result.Rows)
                    {
                        if(row["BranchId"] != null && row["BranchId"] != DBNull.Value)
                        {
                            _HRBranch.BranchId = Convert.ToInt32(row["BranchId"]);
                        }
                        if(row["FK_HROrgranizaion"] != null && row["FK_HROrgranizaion"] != DBNull.Value)
                        {
                            _HRBranch.FK_HROrgranizaion = (Guid)row["FK_HROrgranizaion"];
                        }
                        if(row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
                        {
                            _HRBranch.ShortCode = Convert.ToString(row["ShortCode"]);
                        }
                        if(row["BranchName"] != null && row["BranchName"] != DBNull.Value)
                        {
                            _HRBranch.BranchName = Convert.ToString(row["BranchName"]);
                        }
                        if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _HRBranch.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _HRBranch.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _HRBranch.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if(row["EmpCode"] != null && row["EmpCode"] != DBNull.Value)
                        {
                            _HRBranch.EmpCode = Convert.ToString(row["EmpCode"]);
                        }
                        if(row["MitaCode"] != null && row["MitaCode"] != DBNull.Value)
                        {
                            _HRBranch.MitaCode = Convert.ToString(row["MitaCode"]);
                        }
                        if(row["MitaComCode"] != null && row["MitaComCode"] != DBNull.Value)
                        {
                            _HRBranch.MitaComCode = Convert.ToString(row["MitaComCode"]);
                        }
                        break;
                    }
                    return _HRBranch;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The row count is checked first, so ToObject&lt;HRBranch&gt; is only called on a table
        /// with at least one row, and an empty result gives null.
        /// </summary>
        public HRBranch GetObjectLimit(string schema,string columns,string condition, params object[] parameters)
        {
            try
            {
                var result = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[HRBranch] A " + condition, parameters);
                if (result.Rows.Count > 0)
                {
                    return result.ToObject<HRBranch>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Insert
        public bool InsertOnSubmit(string schema, HRBranch _HRBranch)
        {
            try
            {
                // All ten columns are written, BranchId included, so the caller's BranchId is what
                // gets stored. CreateDate is passed through the context's ConvertDateString rather
                // than as a DateTime, so its format is decided by the context.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRBranch](BranchId, FK_HROrgranizaion, ShortCode, BranchName, Inactive, CreateUser, CreateDate, EmpCode, MitaCode, MitaComCode) VALUES(@BranchId, @FK_HROrgranizaion, @ShortCode, @BranchName, @Inactive, @CreateUser, @CreateDate, @EmpCode, @MitaCode, @MitaComCode)",
                            new object[] {
                            "@BranchId", _HRBranch.BranchId,
                            "@FK_HROrgranizaion", _HRBranch.FK_HROrgranizaion,
                            "@ShortCode", _HRBranch.ShortCode,
                            "@BranchName", _HRBranch.BranchName,
                            "@Inactive", _HRBranch.Inactive,
                            "@CreateUser", _HRBranch.CreateUser,
                            "@CreateDate", _dataContext.ConvertDateString(_HRBranch.CreateDate),
                            "@EmpCode", _HRBranch.EmpCode,
                            "@MitaCode", _HRBranch.MitaCode,
                            "@MitaComCode", _HRBranch.MitaComCode });
                // True only means ExecuteNonQuery did not throw; its result is discarded, and any
                // failure reaches the caller as an exception, not as false.
                return true;
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// Inserts one statement per item in list order. An empty list does nothing, and if one
		/// insert throws, the loop stops there with the earlier inserts already sent.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRBranch> _HRBranchs)
        {
            foreach(HRBranch item in _HRBranchs)
            {
                InsertOnSubmit(schema, item);
            }
        }
        #endregion
        #region Update
        /// <summary>
        /// Rewrites every non-key column of the row whose BranchId matches and returns whatever the
        /// context's ExecuteNonQuery returns; the key itself is only used to find the row.
        /// </summary>
        public int Update(string schema, HRBranch _HRBranch)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRBranch] SET FK_HROrgranizaion=@FK_HROrgranizaion, ShortCode=@ShortCode, BranchName=@BranchName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, EmpCode=@EmpCode, MitaCode=@MitaCode, MitaComCode=@MitaComCode WHERE BranchId=@BranchId",
                            new object[] {
                            "@FK_HROrgranizaion", _HRBranch.FK_HROrgranizaion,
                            "@ShortCode", _HRBranch.ShortCode,
                            "@BranchName", _HRBranch.BranchName,
                            "@Inactive", _HRBranch.Inactive,
                            "@CreateUser", _HRBranch.CreateUser,
                            "@CreateDate", _dataContext.ConvertDateString(_HRBranch.CreateDate),
                            "@EmpCode", _HRBranch.EmpCode,
                            "@MitaCode", _HRBranch.MitaCode,
                            "@MitaComCode", _HRBranch.MitaComCode,
                            "@BranchId", _HRBranch.BranchId });
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// The result of each Update is dropped, so callers cannot tell which items matched a row;
		/// an exception stops the loop at that item.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRBranch> _HRBranchs)
        {
            foreach(HRBranch item in _HRBranchs)
            {
                Update(schema, item);
            }
        }
		
        
        public int Update(string schema, HRBranch _HRBranch, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRBranch] SET BranchId=@BranchId, FK_HROrgranizaion=@FK_HROrgranizaion, ShortCode=@ShortCode, BranchName=@BranchName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, EmpCode=@EmpCode, MitaCode=@MitaCode, MitaComCode=@MitaComCode " + condition,
                            new object[] {
                            "@BranchId", _HRBranch.BranchId,
                            "@FK_HROrgranizaion", _HRBranch.FK_HROrgranizaion,
                            "@ShortCode", _HRBranch.ShortCode,
                            "@BranchName", _HRBranch.BranchName,
                            "@Inactive", _HRBranch.Inactive,
                            "@CreateUser", _HRBranch.CreateUser,
                            "@CreateDate", _dataContext.ConvertDateString(_HRBranch.CreateDate),
                            "@EmpCode", _HRBranch.EmpCode,
                            "@MitaCode", _HRBranch.MitaCode,
                            "@MitaComCode", _HRBranch.MitaComCode });
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Delete
        /// <summary>
        /// Deletes by key alone and returns the context's ExecuteNonQuery result.
        /// </summary>
        public int DeleteOnSubmit(string schema,int BranchId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRBranch] WHERE BranchId=@BranchId", new object[] { "@BranchId", BranchId });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only BranchId is read from the object; its other fields play no part in choosing the
        /// row.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRBranch _HRBranch)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRBranch] WHERE BranchId=@BranchId", new object[] { "@BranchId", _HRBranch.BranchId });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the unaliased table name, so column names in it are unqualified;
        /// an empty condition leaves the DELETE with no WHERE, so it removes every row in the
        /// table.
        /// </summary>
        public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRBranch] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes item by item through the object overload, matching each only by its BranchId; a
        /// throw stops the loop with the earlier deletes already sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRBranch> _HRBranchs)
        {
            foreach(HRBranch item in _HRBranchs)
            {
                DeleteOnSubmit(schema, item);
            }
        }
        #endregion
    }
}
