/*
 * Maps the OFFileModeDenySubDepAccount table, keyed by the Guid DenyId, between database rows and
 * OFFileModeDenySubDepAccount objects in a schema chosen per call. Each method joins the schema,
 * the bracketed table name and any caller-written condition into SQL text and runs it through the
 * one injected IDataContext. The readers either copy the four columns by hand, casting the Guid
 * columns directly, or hand the table to the ToList and ToObject extensions when the caller picks
 * the columns. The writers send the object's properties as named parameters, and the list variants
 * call the single-item methods once per item.
 */
using System.Data;
using System.Collections.Generic;
using System;
using ElleDor;

namespace TalneTor
{
    public class MOFfilemodedenysubdepaccount : IOFfilemodedenysubdepaccount
    {
        /// <summary>
        /// This is the only state the class holds. It is assigned in the constructor without a null
        /// check and shared by every method.
        /// </summary>
        private IDataContext _dataContext;
        public MOFfilemodedenysubdepaccount(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Get All List Records
        // [dbo.OFFileModeDenySubDepAccount]
        public DataTable GetDataTable(string schema)
        {
            // The catch clauses in this class rethrow with a bare throw, so the original exception
            // and stack trace reach the caller.
            try
            {
                // With schema "dbo" the text becomes SELECT * FROM
                // dbo.[OFFileModeDenySubDepAccount].
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[OFFileModeDenySubDepAccount]");
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeDenySubDepAccount]
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // There is no table alias here, so the condition must name columns without a
                // prefix. An empty condition returns the full table.
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[OFFileModeDenySubDepAccount] " + condition, parameters);
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeDenySubDepAccount]
        public List<OFFileModeDenySubDepAccount> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[OFFileModeDenySubDepAccount]");
                List<OFFileModeDenySubDepAccount> _IOFfilemodedenysubdepaccount = new List<OFFileModeDenySubDepAccount>();
                // A fresh object is built for each row, and columns holding DBNull are skipped so
                // those properties keep their defaults.
                foreach (DataRow dr in dt.Rows)
                {
                    OFFileModeDenySubDepAccount _OFFileModeDenySubDepAccount = new OFFileModeDenySubDepAccount();
                    // The direct (Guid) cast unboxes the value, so it throws InvalidCastException
                    // unless the DenyId column comes back as a Guid. A string holding a Guid would
                    // not convert.
                    if (dr["DenyId"] != null && dr["DenyId"] != DBNull.Value) _OFFileModeDenySubDepAccount.DenyId = (Guid)(dr["DenyId"]);
                    if (dr["FK_SecureType"] != null && dr["FK_SecureType"] != DBNull.Value) _OFFileModeDenySubDepAccount.FK_SecureType = Convert.ToString(dr["FK_SecureType"]);
                    // Casting to Guid? lets the property hold a value only when the column has
                    // one. A DBNull subdepartment never reaches this cast and stays null.
                    if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value) _OFFileModeDenySubDepAccount.FK_SubDepartment = (Guid?)(dr["FK_SubDepartment"]);
                    if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value) _OFFileModeDenySubDepAccount.FK_Account = Convert.ToString(dr["FK_Account"]);
                    _IOFfilemodedenysubdepaccount.Add(_OFFileModeDenySubDepAccount);
                }
                return _IOFfilemodedenysubdepaccount;
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeDenySubDepAccount]
        public List<OFFileModeDenySubDepAccount> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The alias A lets the condition write A.FK_Account and join other tables, while
                // SELECT A.* keeps joined columns out of the mapped object.
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[OFFileModeDenySubDepAccount] A " + condition, parameters);
                List<OFFileModeDenySubDepAccount> _IOFfilemodedenysubdepaccount = new List<OFFileModeDenySubDepAccount>();
                foreach (DataRow dr in dt.Rows)
                {
                    OFFileModeDenySubDepAccount _OFFileModeDenySubDepAccount = new OFFileModeDenySubDepAccount();
                    if (dr["DenyId"] != null && dr["DenyId"] != DBNull.Value) _OFFileModeDenySubDepAccount.DenyId = (Guid)(dr["DenyId"]);
                    if (dr["FK_SecureType"] != null && dr["FK_SecureType"] != DBNull.Value) _OFFileModeDenySubDepAccount.FK_SecureType = Convert.ToString(dr["FK_SecureType"]);
                    if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value) _OFFileModeDenySubDepAccount.FK_SubDepartment = (Guid?)(dr["FK_SubDepartment"]);
                    if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value) _OFFileModeDenySubDepAccount.FK_Account = Convert.ToString(dr["FK_Account"]);
                    _IOFfilemodedenysubdepaccount.Add(_OFFileModeDenySubDepAccount);
                }
                return _IOFfilemodedenysubdepaccount;
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeDenySubDepAccount]
        public List<OFFileModeDenySubDepAccount> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = new DataTable();
                // When take is zero or negative, all matching rows are read and skip is ignored.
                // For example, take 0 with skip 5 goes to GetData, while take 25 with skip 50 goes
                // to GetDataRows with skip passed first.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[OFFileModeDenySubDepAccount] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[OFFileModeDenySubDepAccount] A " + condition, skip, take, parameters);
                }
                // ToList fills only what the selected columns provide, so a narrow column list
                // leaves the other properties at their defaults.
                return dt.ToList<OFFileModeDenySubDepAccount>();
            }
            catch (Exception) { throw; }
        }
        #endregion

        #region Get Single Record
        // [dbo.OFFileModeDenySubDepAccount]
        public OFFileModeDenySubDepAccount GetObject(string schema, Guid DenyId)
        {
            try
            {
                // The Guid key is sent as a typed parameter value rather than as text.
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[OFFileModeDenySubDepAccount] where DenyId=@DenyId", "@DenyId", DenyId);
                // When no row matches, the method returns null instead of an empty object.
                if (dt.Rows.Count > 0)
                {
                    OFFileModeDenySubDepAccount _OFFileModeDenySubDepAccount = new OFFileModeDenySubDepAccount();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["DenyId"] != null && dr["DenyId"] != DBNull.Value) _OFFileModeDenySubDepAccount.DenyId = (Guid)(dr["DenyId"]);
                        if (dr["FK_SecureType"] != null && dr["FK_SecureType"] != DBNull.Value) _OFFileModeDenySubDepAccount.FK_SecureType = Convert.ToString(dr["FK_SecureType"]);
                        if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value) _OFFileModeDenySubDepAccount.FK_SubDepartment = (Guid?)(dr["FK_SubDepartment"]);
                        if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value) _OFFileModeDenySubDepAccount.FK_Account = Convert.ToString(dr["FK_Account"]);
                        // Only the first row is mapped before the loop breaks, so any extra rows
                        // matching the same DenyId are ignored.
                        break;
                    }
                    return _OFFileModeDenySubDepAccount;
                }
                else { return null; }
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeDenySubDepAccount]
        public OFFileModeDenySubDepAccount GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The first row returned by the caller's condition is taken. Which row that is
                // among several matches depends on the condition's own ORDER BY.
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[OFFileModeDenySubDepAccount] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    OFFileModeDenySubDepAccount _OFFileModeDenySubDepAccount = new OFFileModeDenySubDepAccount();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["DenyId"] != null && dr["DenyId"] != DBNull.Value) _OFFileModeDenySubDepAccount.DenyId = (Guid)(dr["DenyId"]);
                        if (dr["FK_SecureType"] != null && dr["FK_SecureType"] != DBNull.Value) _OFFileModeDenySubDepAccount.FK_SecureType = Convert.ToString(dr["FK_SecureType"]);
                        if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value) _OFFileModeDenySubDepAccount.FK_SubDepartment = (Guid?)(dr["FK_SubDepartment"]);
                        if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value) _OFFileModeDenySubDepAccount.FK_Account = Convert.ToString(dr["FK_Account"]);
                        break;
                    }
                    return _OFFileModeDenySubDepAccount;
                }
                else { return null; }
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeDenySubDepAccount]
        public OFFileModeDenySubDepAccount GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The caller chooses the columns and the condition. Null comes back when nothing
                // matches, and otherwise ToObject builds the object.
                DataTable dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[OFFileModeDenySubDepAccount] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<OFFileModeDenySubDepAccount>();
                }
                else { return null; }
            }
            catch (Exception) { throw; }
        }
        #endregion

        #region InsertOnSubmit
        // [dbo.OFFileModeDenySubDepAccount]
        public bool InsertOnSubmit(string schema, OFFileModeDenySubDepAccount _OFFileModeDenySubDepAccount)
        {
            try
            {
                // DenyId is written from the object as given, and this method does not create one.
                // Key or foreign-key violations come back as exceptions from the database.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[OFFileModeDenySubDepAccount](DenyId, FK_SecureType, FK_SubDepartment, FK_Account)
						        VALUES(@DenyId, @FK_SecureType, @FK_SubDepartment, @FK_Account)"
                        , "@DenyId", _OFFileModeDenySubDepAccount.DenyId
                          , "@FK_SecureType", _OFFileModeDenySubDepAccount.FK_SecureType
                          , "@FK_SubDepartment", _OFFileModeDenySubDepAccount.FK_SubDepartment
                          , "@FK_Account", _OFFileModeDenySubDepAccount.FK_Account);
                // The method reaches this point only when ExecuteNonQuery did not throw, so the
                // result is always true and failures are seen only as exceptions.
                return true;
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeDenySubDepAccount]
        public void InsertAllSubmit(string schema, List<OFFileModeDenySubDepAccount> _OFFileModeDenySubDepAccounts)
        {
            // Items are inserted one by one with no transaction opened here. A failure stops the
            // loop with the earlier inserts left in place by this method, an empty list does
            // nothing, and a null list throws.
            foreach (OFFileModeDenySubDepAccount _OFFileModeDenySubDepAccount in _OFFileModeDenySubDepAccounts)
            {
                InsertOnSubmit(schema, _OFFileModeDenySubDepAccount);
            }
        }
        #endregion

        #region Update
        // [dbo.OFFileModeDenySubDepAccount]
        public int Update(string schema, OFFileModeDenySubDepAccount _OFFileModeDenySubDepAccount)
        {
            try
            {
                // DenyId is used only in the WHERE clause, so this overload rewrites the other
                // three columns of one row without changing its key.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[OFFileModeDenySubDepAccount] SET 
		                        FK_SecureType=@FK_SecureType, FK_SubDepartment=@FK_SubDepartment, FK_Account=@FK_Account
		                        WHERE DenyId=@DenyId",
                          "@FK_SecureType", _OFFileModeDenySubDepAccount.FK_SecureType
                          , "@FK_SubDepartment", _OFFileModeDenySubDepAccount.FK_SubDepartment
                          , "@FK_Account", _OFFileModeDenySubDepAccount.FK_Account
                          , "@DenyId", _OFFileModeDenySubDepAccount.DenyId);
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeDenySubDepAccount]
        public void UpdateAllSubmit(string schema, List<OFFileModeDenySubDepAccount> _OFFileModeDenySubDepAccounts)
        {
            // The per-item counts are thrown away, so items whose DenyId matches no row pass
            // without notice.
            foreach (OFFileModeDenySubDepAccount _OFFileModeDenySubDepAccount in _OFFileModeDenySubDepAccounts)
            {
                Update(schema, _OFFileModeDenySubDepAccount);
            }
        }
        // [dbo.OFFileModeDenySubDepAccount]
        public int Update(string schema, OFFileModeDenySubDepAccount _OFFileModeDenySubDepAccount, string condition)
        {
            try
            {
                // The condition comes straight after the SET list with no alias and must begin
                // with WHERE. With an empty condition every row is updated to this DenyId. The
                // only parameters are @DenyId, @FK_SecureType, @FK_SubDepartment and @FK_Account
                // taken from the object, so the condition cannot bring values of its own.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[OFFileModeDenySubDepAccount] SET 
		                        DenyId=@DenyId, FK_SecureType=@FK_SecureType, FK_SubDepartment=@FK_SubDepartment, FK_Account=@FK_Account " + condition,
                          "@DenyId", _OFFileModeDenySubDepAccount.DenyId
                          , "@FK_SecureType", _OFFileModeDenySubDepAccount.FK_SecureType
                          , "@FK_SubDepartment", _OFFileModeDenySubDepAccount.FK_SubDepartment
                          , "@FK_Account", _OFFileModeDenySubDepAccount.FK_Account);
            }
            catch (Exception) { throw; }
        }
        #endregion

        #region Delete
        // [dbo.OFFileModeDenySubDepAccount]
        public int DeleteOnSubmit(string schema, Guid DenyId)
        {
            try
            {
                // Removes the row with this key and returns the count reported by ExecuteNonQuery.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[OFFileModeDenySubDepAccount] WHERE DenyId=@DenyId", "@DenyId", DenyId);
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeDenySubDepAccount]
        public int DeleteOnSubmit(string schema, OFFileModeDenySubDepAccount _OFFileModeDenySubDepAccount)
        {
            try
            {
                // Only DenyId is read from the object, and a null object throws before any SQL is
                // sent.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[OFFileModeDenySubDepAccount] WHERE DenyId=@DenyId", "@DenyId", _OFFileModeDenySubDepAccount.DenyId);
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeDenySubDepAccount]
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The caller's parameters are forwarded unchanged. Because there is no alias, the
                // condition uses bare column names, and an empty condition deletes the whole
                // table.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[OFFileModeDenySubDepAccount] " + condition, parameters);
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeDenySubDepAccount]
        public void DeleteAllSubmit(string schema, List<OFFileModeDenySubDepAccount> _OFFileModeDenySubDepAccounts)
        {
            // Each item is deleted in list order without a transaction, and the per-item counts
            // are discarded.
            foreach (OFFileModeDenySubDepAccount _OFFileModeDenySubDepAccount in _OFFileModeDenySubDepAccounts)
            {
                DeleteOnSubmit(schema, _OFFileModeDenySubDepAccount);
            }
        }
        #endregion
    }
}
