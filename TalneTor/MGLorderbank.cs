/*
 * Reads and writes rows of the [GLOrderBank] table under a schema name passed on every call, using
 * only the IDataContext given to the constructor. Each query is built as text from the schema, the
 * bracketed table name and, where offered, a caller's condition clause placed after the table.
 * Reads return a raw DataTable, a typed list or a single GLOrderBank, and writes bind every column
 * by name and locate rows by the Guid Id. The list methods repeat the single-row insert, update or
 * delete once per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MGLorderbank:IGLorderbank
    {
        /// <summary>
        /// The class holds no state besides this context and opens no connection or transaction of
        /// its own.
        /// </summary>
        private IDataContext _dataContext;
        public MGLorderbank(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderBank]");
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so every
                // try/catch in this class hands errors to the caller unchanged.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderBank] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Query maps rows straight to GLOrderBank and gets null because the text has no
        /// parameters; ToList runs the enumeration here, so the caller receives a filled list.
        /// </summary>
        public List<GLOrderBank> GetListObject(string schema)
        {
            try
            {
        		string query = "SELECT A.* FROM " + schema + ".[GLOrderBank] A";
                IEnumerable<GLOrderBank> _GLOrderBanks = _dataContext.Query<GLOrderBank>(query, null);
                return _GLOrderBanks.ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The alias A lets the condition qualify columns, e.g. "WHERE A.Inactive=0 ORDER BY
        /// A.SortOrder".
        /// </summary>
        public List<GLOrderBank> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
        		string query = "SELECT A.* FROM " + schema + ".[GLOrderBank] A " + condition ;
                IEnumerable<GLOrderBank> _GLOrderBanks = _dataContext.Query<GLOrderBank>(query, SqlParamBuilder.Build(parameters));
                return _GLOrderBanks.ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// columns is spliced between SELECT and FROM, e.g. "A.Id, A.AccountName", and rows come
        /// back as a DataTable converted by ToList&lt;GLOrderBank&gt; rather than through Query.
        /// </summary>
        public List<GLOrderBank> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
        		DataTable _dt;
                // Any take of zero or below turns paging off: skip is ignored, so take=0, skip=40
                // still reads every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderBank] A " + condition , parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, the reverse of this method's parameters,
                    // so take=10, skip=20 is passed on as 20, 10.
                    _dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderBank] A " + condition , skip, take, parameters);
                }
                return _dt.ToList<GLOrderBank>();
            }
            catch
            {
                throw;
            }
        }
        public GLOrderBank GetObject(string schema, Guid Id)
        {
            try
            {
		        string query = "SELECT A.* FROM " + schema + ".[GLOrderBank] A WHERE Id=@Id ";
                return _dataContext.QuerySingle<GLOrderBank>(query, new { Id });
            }
            catch
            {
                throw;
            }
        }
        public GLOrderBank GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
		        string query = "SELECT A.* FROM " + schema + ".[GLOrderBank] A " + condition ;
                return _dataContext.QuerySingle<GLOrderBank>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        public GLOrderBank GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
        		DataTable _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderBank] A " + condition , parameters);
                // An empty result gives null instead of an exception, so callers must test for
                // null before use.
                if (_dt.Rows.Count > 0)
                {
                    return _dt.ToObject<GLOrderBank>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// All seventeen columns, audit fields included, come from the object; nothing is defaulted
        /// here, so Id and both dates must be set by the caller.
        /// </summary>
        public bool InsertOnSubmit(string schema, GLOrderBank _GLOrderBank)
        {
            try
            {
                // The array holds name/value pairs in VALUES order; the two date fields go through
                // ConvertDateString before binding.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrderBank](Id, FK_HROrganization, AccountName, AccountNo, BankName, BankAddress, BranchName, SwiftCode, CurrencyCode, IsDefault, Inactive, SortOrder, CreateDate, CreateUser, LastUpdate, UserUpdate, Note) VALUES(@Id, @FK_HROrganization, @AccountName, @AccountNo, @BankName, @BankAddress, @BranchName, @SwiftCode, @CurrencyCode, @IsDefault, @Inactive, @SortOrder, @CreateDate, @CreateUser, @LastUpdate, @UserUpdate, @Note)"
       	                            ,new object[] { "@Id", _GLOrderBank.Id, "@FK_HROrganization", _GLOrderBank.FK_HROrganization, "@AccountName", _GLOrderBank.AccountName, "@AccountNo", _GLOrderBank.AccountNo, "@BankName", _GLOrderBank.BankName, "@BankAddress", _GLOrderBank.BankAddress, "@BranchName", _GLOrderBank.BranchName, "@SwiftCode", _GLOrderBank.SwiftCode, "@CurrencyCode", _GLOrderBank.CurrencyCode, "@IsDefault", _GLOrderBank.IsDefault, "@Inactive", _GLOrderBank.Inactive, "@SortOrder", _GLOrderBank.SortOrder, "@CreateDate", _dataContext.ConvertDateString(_GLOrderBank.CreateDate), "@CreateUser", _GLOrderBank.CreateUser, "@LastUpdate", _dataContext.ConvertDateString(_GLOrderBank.LastUpdate), "@UserUpdate", _GLOrderBank.UserUpdate, "@Note", _GLOrderBank.Note});
                // True comes back whenever ExecuteNonQuery does not throw, whatever count it
                // reports; a failure arrives as the rethrown exception, never as false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each item is its own insert; on a failure the loop stops and rows already written stay,
        /// while an empty list writes nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GLOrderBank> _GLOrderBanks)
        {
            foreach(GLOrderBank item in _GLOrderBanks)
            {
                InsertOnSubmit(schema, item);
            }
        }
        public int Update(string schema, GLOrderBank _GLOrderBank)
        {
            try
            {
        		// CreateDate and CreateUser are rewritten too, so the object must still carry its
        		// original creation values or they are replaced.
        		return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderBank] SET FK_HROrganization=@FK_HROrganization, AccountName=@AccountName, AccountNo=@AccountNo, BankName=@BankName, BankAddress=@BankAddress, BranchName=@BranchName, SwiftCode=@SwiftCode, CurrencyCode=@CurrencyCode, IsDefault=@IsDefault, Inactive=@Inactive, SortOrder=@SortOrder, CreateDate=@CreateDate, CreateUser=@CreateUser, LastUpdate=@LastUpdate, UserUpdate=@UserUpdate, Note=@Note WHERE Id=@Id"
		                            ,new object[] { "@FK_HROrganization", _GLOrderBank.FK_HROrganization, "@AccountName", _GLOrderBank.AccountName, "@AccountNo", _GLOrderBank.AccountNo, "@BankName", _GLOrderBank.BankName, "@BankAddress", _GLOrderBank.BankAddress, "@BranchName", _GLOrderBank.BranchName, "@SwiftCode", _GLOrderBank.SwiftCode, "@CurrencyCode", _GLOrderBank.CurrencyCode, "@IsDefault", _GLOrderBank.IsDefault, "@Inactive", _GLOrderBank.Inactive, "@SortOrder", _GLOrderBank.SortOrder, "@CreateDate", _dataContext.ConvertDateString(_GLOrderBank.CreateDate), "@CreateUser", _GLOrderBank.CreateUser, "@LastUpdate", _dataContext.ConvertDateString(_GLOrderBank.LastUpdate), "@UserUpdate", _GLOrderBank.UserUpdate, "@Note", _GLOrderBank.Note, "@Id", _GLOrderBank.Id});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The count from each Update is dropped, so an item whose Id matches no row goes
        /// unreported.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GLOrderBank> _GLOrderBanks)
        {
            foreach(GLOrderBank item in _GLOrderBanks)
            {
                Update(schema, item);
            }
        }
        /// <summary>
        /// Id is overwritten as well and row selection comes wholly from condition; an empty
        /// condition leaves the UPDATE with no WHERE, so every row takes these values.
        /// </summary>
        public int Update(string schema, GLOrderBank _GLOrderBank, string condition)
        {
            try
            {
        		// Only the object's own seventeen pairs are bound, so the condition can refer to
        		// those names alone, e.g. "WHERE Id=@Id".
        		return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderBank] SET Id=@Id, FK_HROrganization=@FK_HROrganization, AccountName=@AccountName, AccountNo=@AccountNo, BankName=@BankName, BankAddress=@BankAddress, BranchName=@BranchName, SwiftCode=@SwiftCode, CurrencyCode=@CurrencyCode, IsDefault=@IsDefault, Inactive=@Inactive, SortOrder=@SortOrder, CreateDate=@CreateDate, CreateUser=@CreateUser, LastUpdate=@LastUpdate, UserUpdate=@UserUpdate, Note=@Note " + condition 
		                            ,new object[] { "@Id", _GLOrderBank.Id, "@FK_HROrganization", _GLOrderBank.FK_HROrganization, "@AccountName", _GLOrderBank.AccountName, "@AccountNo", _GLOrderBank.AccountNo, "@BankName", _GLOrderBank.BankName, "@BankAddress", _GLOrderBank.BankAddress, "@BranchName", _GLOrderBank.BranchName, "@SwiftCode", _GLOrderBank.SwiftCode, "@CurrencyCode", _GLOrderBank.CurrencyCode, "@IsDefault", _GLOrderBank.IsDefault, "@Inactive", _GLOrderBank.Inactive, "@SortOrder", _GLOrderBank.SortOrder, "@CreateDate", _dataContext.ConvertDateString(_GLOrderBank.CreateDate), "@CreateUser", _GLOrderBank.CreateUser, "@LastUpdate", _dataContext.ConvertDateString(_GLOrderBank.LastUpdate), "@UserUpdate", _GLOrderBank.UserUpdate, "@Note", _GLOrderBank.Note});
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderBank] WHERE Id=@Id", new object[] { "@Id", Id });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's Id is used, so the other field values play no part in which row is
        /// deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, GLOrderBank _GLOrderBank)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderBank] WHERE Id=@Id", new object[] { "@Id", _GLOrderBank.Id});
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
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderBank] " + condition , parameters);
            }
            catch
            {
                throw;
            }
        }
        public void DeleteAllSubmit(string schema, List<GLOrderBank> _GLOrderBanks)
        {
            foreach(GLOrderBank item in _GLOrderBanks)
            {
                DeleteOnSubmit(schema, item);
            }
        }
    }
}
