/*
 * Reads and writes rows of the CRCompanyMaster table through an injected IDataContext, with the
 * schema name supplied on every call and placed in front of the table name in the SQL text. Read
 * methods do one of three things: return the raw DataTable, copy each column by hand into
 * CRCompanyMaster objects while skipping DBNull values, or hand the table to the ToList or
 * ToObject extensions when the caller picks the columns. Write methods build INSERT, UPDATE and
 * DELETE text with named parameters and pass it to ExecuteNonQuery. The batch variants loop over
 * the single-row ones. Caller-supplied condition strings are appended as raw SQL after the table
 * name or its alias, and their parameters travel as alternating name and value entries.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Bson;
using MongoDB.Driver;

namespace TalneTor
{
    /// <summary>
    /// Holds no state besides the data context, so one instance can serve any schema, and nothing
    /// is cached between calls.
    /// </summary>
    public class MCRcompanymaster : ICRcompanymaster
    {
        /// <summary>
        /// Set once in the constructor and used by every method; it is never checked for null, so a
        /// null context fails on the first query with a NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;
        public MCRcompanymaster(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #region Get All
        /// <summary>
        /// Returns every row and column of the table unchanged; schema is inserted as text, so it
        /// must already be a valid schema name for the connected database.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRCompanyMaster]");
            }
            catch
            {
                // The catch only rethrows, so exceptions from the data context reach the caller
                // with their original stack trace; every method below follows the same pattern.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRCompanyMaster] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps each row by hand: a column is copied only when it holds a value, so a DBNull leaves
        /// the property at whatever default CRCompanyMaster gives it. An empty table yields an
        /// empty list, never null.
        /// </summary>
        public List<CRCompanyMaster> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCompanyMaster]");
                List<CRCompanyMaster> CRCompanyMasterCol = new List<CRCompanyMaster>();
                foreach (DataRow r in dt.Rows)
                {
                    CRCompanyMaster c = new CRCompanyMaster();
                    // The null test guards the indexer result and the DBNull test catches SQL
                    // NULL; both id columns are cast directly, so they must arrive as Guid values
                    // or the cast throws InvalidCastException.
                    if (r["CompanyMasterId"] != null && r["CompanyMasterId"] != DBNull.Value)
                        c.CompanyMasterId = (Guid)r["CompanyMasterId"];
                    if (r["FK_CustomerDataId"] != null && r["FK_CustomerDataId"] != DBNull.Value)
                        c.FK_CustomerDataId = (Guid)r["FK_CustomerDataId"];
                    if (r["CompanyName"] != null && r["CompanyName"] != DBNull.Value)
                        c.CompanyName = Convert.ToString(r["CompanyName"]);
                    if (r["CompanyEmail"] != null && r["CompanyEmail"] != DBNull.Value)
                        c.CompanyEmail = Convert.ToString(r["CompanyEmail"]);
                    if (r["CompanyAddress1"] != null && r["CompanyAddress1"] != DBNull.Value)
                        c.CompanyAddress1 = Convert.ToString(r["CompanyAddress1"]);
                    if (r["CompanyAddress2"] != null && r["CompanyAddress2"] != DBNull.Value)
                        c.CompanyAddress2 = Convert.ToString(r["CompanyAddress2"]);
                    if (r["City"] != null && r["City"] != DBNull.Value)
                        c.City = Convert.ToString(r["City"]);
                    if (r["ZipCode"] != null && r["ZipCode"] != DBNull.Value)
                        c.ZipCode = Convert.ToString(r["ZipCode"]);
                    // Convert.ToInt32 accepts any numeric column type, but a value outside the
                    // Int32 range throws OverflowException, which the catch passes on.
                    if (r["FK_CountryId"] != null && r["FK_CountryId"] != DBNull.Value)
                        c.FK_CountryId = Convert.ToInt32(r["FK_CountryId"]);
                    if (r["Score"] != null && r["Score"] != DBNull.Value)
                        c.Score = Convert.ToInt32(r["Score"]);
                    if (r["CompanyOwner"] != null && r["CompanyOwner"] != DBNull.Value)
                        c.CompanyOwner = Convert.ToString(r["CompanyOwner"]);
                    if (r["Phone"] != null && r["Phone"] != DBNull.Value)
                        c.Phone = Convert.ToString(r["Phone"]);
                    if (r["Website"] != null && r["Website"] != DBNull.Value)
                        c.Website = Convert.ToString(r["Website"]);
                    CRCompanyMasterCol.Add(c);
                }
                // A new list is built on each call, so callers may change it without affecting
                // later reads.
                return CRCompanyMasterCol;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the overload above, but the table is aliased A and only A.* is selected.
        /// The condition may therefore join other tables on A without their columns reaching the
        /// DataTable and disturbing the mapping.
        /// </summary>
        public List<CRCompanyMaster> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCompanyMaster] A " + condition, parameters);
                List<CRCompanyMaster> CRCompanyMasterCol = new List<CRCompanyMaster>();
                foreach (DataRow r in dt.Rows)
                {
                    CRCompanyMaster c = new CRCompanyMaster();
                    if (r["CompanyMasterId"] != null && r["CompanyMasterId"] != DBNull.Value)
                        c.CompanyMasterId = (Guid)r["CompanyMasterId"];
                    if (r["FK_CustomerDataId"] != null && r["FK_CustomerDataId"] != DBNull.Value)
                        c.FK_CustomerDataId = (Guid)r["FK_CustomerDataId"];
                    if (r["CompanyName"] != null && r["CompanyName"] != DBNull.Value)
                        c.CompanyName = Convert.ToString(r["CompanyName"]);
                    if (r["CompanyEmail"] != null && r["CompanyEmail"] != DBNull.Value)
                        c.CompanyEmail = Convert.ToString(r["CompanyEmail"]);
                    if (r["CompanyAddress1"] != null && r["CompanyAddress1"] != DBNull.Value)
                        c.CompanyAddress1 = Convert.ToString(r["CompanyAddress1"]);
                    if (r["CompanyAddress2"] != null && r["CompanyAddress2"] != DBNull.Value)
                        c.CompanyAddress2 = Convert.ToString(r["CompanyAddress2"]);
                    if (r["City"] != null && r["City"] != DBNull.Value)
                        c.City = Convert.ToString(r["City"]);
                    if (r["ZipCode"] != null && r["ZipCode"] != DBNull.Value)
                        c.ZipCode = Convert.ToString(r["ZipCode"]);
                    if (r["FK_CountryId"] != null && r["FK_CountryId"] != DBNull.Value)
                        c.FK_CountryId = Convert.ToInt32(r["FK_CountryId"]);
                    if (r["Score"] != null && r["Score"] != DBNull.Value)
                        c.Score = Convert.ToInt32(r["Score"]);
                    if (r["CompanyOwner"] != null && r["CompanyOwner"] != DBNull.Value)
                        c.CompanyOwner = Convert.ToString(r["CompanyOwner"]);
                    if (r["Phone"] != null && r["Phone"] != DBNull.Value)
                        c.Phone = Convert.ToString(r["Phone"]);
                    if (r["Website"] != null && r["Website"] != DBNull.Value)
                        c.Website = Convert.ToString(r["Website"]);
                    CRCompanyMasterCol.Add(c);
                }
                return CRCompanyMasterCol;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lets the caller choose the select list, for example "A.CompanyName, A.City", and leaves
        /// the property mapping to the ToList extension rather than the hand-written copies above.
        /// </summary>
        public List<CRCompanyMaster> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less reads every matching row and ignores skip; only a
                // positive take goes through GetDataRows. Example: take 10 and skip 20 pass skip
                // 20 and take 10 to GetDataRows, while take 0 and skip 20 return the whole result.
                if (take <=0 || (take==0 && skip == 0))
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCompanyMaster] A " + condition, parameters);
                else
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRCompanyMaster] A " + condition, skip, take, parameters);
                return dt.ToList<CRCompanyMaster>();
            }
            catch
            {
                throw;
            }
        }
        #endregion
    
        #region Get Object
        /// <summary>
        /// Looks up a single row by key and returns null when no row matches, so callers must test
        /// the result before use.
        /// </summary>
        public CRCompanyMaster GetObject(string schema, Guid CompanyMasterId)
        {
            try
            {
                // The key travels as the @CompanyMasterId parameter in the same alternating name
                // and value form that the condition overloads expect in parameters.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCompanyMaster] where CompanyMasterId=@CompanyMasterId", "@CompanyMasterId", CompanyMasterId);
                if (dt.Rows.Count > 0)
                {
                    CRCompanyMaster c = new CRCompanyMaster();
                    // The break after the first pass means only the first row is copied even when
                    // several match; the loop is just a way to reach row zero.
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["CompanyMasterId"] != null && r["CompanyMasterId"] != DBNull.Value)
                            c.CompanyMasterId = (Guid)r["CompanyMasterId"];
                        if (r["FK_CustomerDataId"] != null && r["FK_CustomerDataId"] != DBNull.Value)
                            c.FK_CustomerDataId = (Guid)r["FK_CustomerDataId"];
                        if (r["CompanyName"] != null && r["CompanyName"] != DBNull.Value)
                            c.CompanyName = Convert.ToString(r["CompanyName"]);
                        if (r["CompanyEmail"] != null && r["CompanyEmail"] != DBNull.Value)
                            c.CompanyEmail = Convert.ToString(r["CompanyEmail"]);
                        if (r["CompanyAddress1"] != null && r["CompanyAddress1"] != DBNull.Value)
                            c.CompanyAddress1 = Convert.ToString(r["CompanyAddress1"]);
                        if (r["CompanyAddress2"] != null && r["CompanyAddress2"] != DBNull.Value)
                            c.CompanyAddress2 = Convert.ToString(r["CompanyAddress2"]);
                        if (r["City"] != null && r["City"] != DBNull.Value)
                            c.City = Convert.ToString(r["City"]);
                        if (r["ZipCode"] != null && r["ZipCode"] != DBNull.Value)
                            c.ZipCode = Convert.ToString(r["ZipCode"]);
                        if (r["FK_CountryId"] != null && r["FK_CountryId"] != DBNull.Value)
                            c.FK_CountryId = Convert.ToInt32(r["FK_CountryId"]);
                        if (r["Score"] != null && r["Score"] != DBNull.Value)
                            c.Score = Convert.ToInt32(r["Score"]);
                        if (r["CompanyOwner"] != null && r["CompanyOwner"] != DBNull.Value)
                            c.CompanyOwner = Convert.ToString(r["CompanyOwner"]);
                        if (r["Phone"] != null && r["Phone"] != DBNull.Value)
                            c.Phone = Convert.ToString(r["Phone"]);
                        if (r["Website"] != null && r["Website"] != DBNull.Value)
                            c.Website = Convert.ToString(r["Website"]);
                        break;
                    }
                    return c;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Condition-based lookup on alias A. When the condition matches several rows, only the
        /// first one in the order the query returns is mapped, so put ORDER BY in the condition if
        /// the choice matters. No match returns null.
        /// </summary>
        public CRCompanyMaster GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCompanyMaster] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    CRCompanyMaster c = new CRCompanyMaster();
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["CompanyMasterId"] != null && r["CompanyMasterId"] != DBNull.Value)
                            c.CompanyMasterId = (Guid)r["CompanyMasterId"];
                        if (r["FK_CustomerDataId"] != null && r["FK_CustomerDataId"] != DBNull.Value)
                            c.FK_CustomerDataId = (Guid)r["FK_CustomerDataId"];
                        if (r["CompanyName"] != null && r["CompanyName"] != DBNull.Value)
                            c.CompanyName = Convert.ToString(r["CompanyName"]);
                        if (r["CompanyEmail"] != null && r["CompanyEmail"] != DBNull.Value)
                            c.CompanyEmail = Convert.ToString(r["CompanyEmail"]);
                        if (r["CompanyAddress1"] != null && r["CompanyAddress1"] != DBNull.Value)
                            c.CompanyAddress1 = Convert.ToString(r["CompanyAddress1"]);
                        if (r["CompanyAddress2"] != null && r["CompanyAddress2"] != DBNull.Value)
                            c.CompanyAddress2 = Convert.ToString(r["CompanyAddress2"]);
                        if (r["City"] != null && r["City"] != DBNull.Value)
                            c.City = Convert.ToString(r["City"]);
                        if (r["ZipCode"] != null && r["ZipCode"] != DBNull.Value)
                            c.ZipCode = Convert.ToString(r["ZipCode"]);
                        if (r["FK_CountryId"] != null && r["FK_CountryId"] != DBNull.Value)
                            c.FK_CountryId = Convert.ToInt32(r["FK_CountryId"]);
                        if (r["Score"] != null && r["Score"] != DBNull.Value)
                            c.Score = Convert.ToInt32(r["Score"]);
                        if (r["CompanyOwner"] != null && r["CompanyOwner"] != DBNull.Value)
                            c.CompanyOwner = Convert.ToString(r["CompanyOwner"]);
                        if (r["Phone"] != null && r["Phone"] != DBNull.Value)
                            c.Phone = Convert.ToString(r["Phone"]);
                        if (r["Website"] != null && r["Website"] != DBNull.Value)
                            c.Website = Convert.ToString(r["Website"]);
                        break;
                    }
                    return c;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null on an empty result. Otherwise the choice of row and the mapping are left to
        /// the ToObject extension, with only the columns named in columns present in the table it
        /// receives.
        /// </summary>
        public CRCompanyMaster GetObjectLimit(string schema, string columns, string condition,params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCompanyMaster] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRCompanyMaster>();
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Inserts all thirteen columns, including CompanyMasterId, so the caller must set the key
        /// before the call. Returns true whenever ExecuteNonQuery does not throw, whatever count it
        /// reports.
        /// </summary>
        public bool InsertOnSubmit(string schema,CRCompanyMaster _CRCompanyMaster)
        {
            try
            {
              _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRCompanyMaster](CompanyMasterId, FK_CustomerDataId, CompanyName, CompanyEmail, CompanyAddress1, CompanyAddress2, City, ZipCode, FK_CountryId, Score, CompanyOwner, Phone, Website) VALUES(@CompanyMasterId, @FK_CustomerDataId, @CompanyName, @CompanyEmail, @CompanyAddress1, @CompanyAddress2, @City, @ZipCode, @FK_CountryId, @Score, @CompanyOwner, @Phone, @Website)", "@CompanyMasterId", _CRCompanyMaster.CompanyMasterId, "@FK_CustomerDataId", _CRCompanyMaster.FK_CustomerDataId, "@CompanyName", _CRCompanyMaster.CompanyName, "@CompanyEmail", _CRCompanyMaster.CompanyEmail, "@CompanyAddress1", _CRCompanyMaster.CompanyAddress1, "@CompanyAddress2", _CRCompanyMaster.CompanyAddress2, "@City", _CRCompanyMaster.City, "@ZipCode", _CRCompanyMaster.ZipCode, "@FK_CountryId", _CRCompanyMaster.FK_CountryId, "@Score", _CRCompanyMaster.Score, "@CompanyOwner", _CRCompanyMaster.CompanyOwner, "@Phone", _CRCompanyMaster.Phone, "@Website", _CRCompanyMaster.Website);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one row per call in list order, with no transaction in this method. If one
        /// insert throws, the loop stops and the remaining rows are not attempted. An empty list
        /// does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema,List<CRCompanyMaster> _CRCompanyMasters)
        {
            foreach (CRCompanyMaster r in _CRCompanyMasters)
            {
                InsertOnSubmit(schema,r);
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Matches the row by CompanyMasterId and overwrites the other twelve columns with the
        /// object's current values. The result of ExecuteNonQuery is returned unchanged.
        /// </summary>
        public int Update(string schema,CRCompanyMaster _CRCompanyMaster)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCompanyMaster] SET FK_CustomerDataId=@FK_CustomerDataId, CompanyName=@CompanyName, CompanyEmail=@CompanyEmail, CompanyAddress1=@CompanyAddress1, CompanyAddress2=@CompanyAddress2, City=@City, ZipCode=@ZipCode, FK_CountryId=@FK_CountryId, Score=@Score, CompanyOwner=@CompanyOwner, Phone=@Phone, Website=@Website WHERE CompanyMasterId=@CompanyMasterId", "@FK_CustomerDataId", _CRCompanyMaster.FK_CustomerDataId, "@CompanyName", _CRCompanyMaster.CompanyName, "@CompanyEmail", _CRCompanyMaster.CompanyEmail, "@CompanyAddress1", _CRCompanyMaster.CompanyAddress1, "@CompanyAddress2", _CRCompanyMaster.CompanyAddress2, "@City", _CRCompanyMaster.City, "@ZipCode", _CRCompanyMaster.ZipCode, "@FK_CountryId", _CRCompanyMaster.FK_CountryId, "@Score", _CRCompanyMaster.Score, "@CompanyOwner", _CRCompanyMaster.CompanyOwner, "@Phone", _CRCompanyMaster.Phone, "@Website", _CRCompanyMaster.Website, "@CompanyMasterId", _CRCompanyMaster.CompanyMasterId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Updates in list order and discards each returned count, so a row that matched nothing is
        /// not reported to the caller.
        /// </summary>
        public void UpdateAllSubmit(string schema,List<CRCompanyMaster> _CRCompanyMasters)
        {
            foreach (CRCompanyMaster r in _CRCompanyMasters)
            {
                Update(schema, r);
            }
        }
        /// <summary>
        /// Sets all thirteen columns, the key included, on every row the condition selects, so
        /// several matching rows all receive the same values. The condition is appended after the
        /// SET list and should begin with WHERE. No extra parameters can be passed, so it can use
        /// only these thirteen @ names or literal values.
        /// </summary>
        public int Update(string schema, CRCompanyMaster _CRCompanyMaster, string condition)
        {
            try
            {
                 return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCompanyMaster] SET CompanyMasterId=@CompanyMasterId, FK_CustomerDataId=@FK_CustomerDataId, CompanyName=@CompanyName, CompanyEmail=@CompanyEmail, CompanyAddress1=@CompanyAddress1, CompanyAddress2=@CompanyAddress2, City=@City, ZipCode=@ZipCode, FK_CountryId=@FK_CountryId, Score=@Score, CompanyOwner=@CompanyOwner, Phone=@Phone, Website=@Website " + condition, "@CompanyMasterId", _CRCompanyMaster.CompanyMasterId, "@FK_CustomerDataId", _CRCompanyMaster.FK_CustomerDataId, "@CompanyName", _CRCompanyMaster.CompanyName, "@CompanyEmail", _CRCompanyMaster.CompanyEmail, "@CompanyAddress1", _CRCompanyMaster.CompanyAddress1, "@CompanyAddress2", _CRCompanyMaster.CompanyAddress2, "@City", _CRCompanyMaster.City, "@ZipCode", _CRCompanyMaster.ZipCode, "@FK_CountryId", _CRCompanyMaster.FK_CountryId, "@Score", _CRCompanyMaster.Score, "@CompanyOwner", _CRCompanyMaster.CompanyOwner, "@Phone", _CRCompanyMaster.Phone, "@Website", _CRCompanyMaster.Website);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes by key and returns the result of ExecuteNonQuery as it is.
        /// </summary>
        public int DeleteOnSubmit(string schema,Guid CompanyMasterId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCompanyMaster] WHERE CompanyMasterId=@CompanyMasterId", "@CompanyMasterId", CompanyMasterId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's CompanyMasterId is read; every other property is ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRCompanyMaster _CRCompanyMaster)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCompanyMaster] WHERE CompanyMasterId=@CompanyMasterId", "@CompanyMasterId", _CRCompanyMaster.CompanyMasterId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCompanyMaster] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes one object at a time through the key-based overload, so only each object's key
        /// matters. As with the other batch methods, an exception stops the loop partway.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRCompanyMaster> _CRCompanyMasters)
        {
            foreach (CRCompanyMaster r in _CRCompanyMasters)
            {
                DeleteOnSubmit(schema, r);
            }
        }
        #endregion
    
    }
}
