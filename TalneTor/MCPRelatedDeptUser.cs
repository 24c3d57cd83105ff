/*
 * Reads and writes rows of the CPRelatedDeptUser table in a schema the caller names, each row
 * keyed by a Guid Id and carrying FK_RelatedDepartment, FK_User and update stamps. Every method
 * builds its SQL by joining the schema, the bracketed table name and, where given, a
 * caller-written clause. It then hands the statement and its parameters to the one injected
 * IDataContext. Reads return either a raw DataTable or mapped CPRelatedDeptUser objects. Writes
 * return the row count from ExecuteNonQuery, except inserts, which return true; the *AllSubmit
 * methods repeat the single-row call once per list item.
 */
using Dapper;
using MongoDB.Driver;
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
namespace TalneTor {
    public class MCPrelateddeptuser : ICPrelateddeptuser {
        /// <summary>
        /// Set once by the constructor and used by every method; the class keeps no other state, so
        /// each call is a separate round trip through this context.
        /// </summary>
        private IDataContext _dataContext;
        public MCPrelateddeptuser(IDataContext dataContext) {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema) {
            try {
                // With schema "dbo" the statement reads SELECT * FROM dbo.[CPRelatedDeptUser]; the
                // schema is inserted unquoted, so it must already be a valid schema name.
                string sql = "SELECT * FROM " + schema + ".[CPRelatedDeptUser]";
                return _dataContext.GetData(sql);
            } catch {
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see the data context's own error unchanged.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
            try {
                // condition is appended verbatim after a space, so it must carry its own keyword
                // such as WHERE or ORDER BY; this statement has no alias A, so columns must be
                // named directly.
                string sql = "SELECT * FROM " + schema + ".[CPRelatedDeptUser] " + condition;
                return _dataContext.GetData(sql, parameters);
            } catch {
                throw;
            }
        }
        public List<CPRelatedDeptUser> GetListObject(string schema) {
            try {
                var sql = @"SELECT A.* FROM " + schema + ".[CPRelatedDeptUser] A";
                return _dataContext.Query<CPRelatedDeptUser>(sql).ToList();
            } catch {
                throw;
            }
        }
        public List<CPRelatedDeptUser> GetListObject(string schema, string condition, params object[] parameters) {
            try {
                var sql = @"SELECT A.* FROM " + schema + ".[CPRelatedDeptUser] A " + condition;
                return _dataContext.Query<CPRelatedDeptUser>(sql, SqlParamBuilder.Build(parameters)).ToList();
            } catch {
                throw;
            }
        }
        public List<CPRelatedDeptUser> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {
            try {
                DataTable _DataTable;
                // Any take of zero or less reads every matching row and ignores skip; only a
                // positive take pages. For take 10 and skip 20, GetDataRows gets skip 20 and take
                // 10, while take 0 with skip 20 reads the full result.
                if (take <= 0 || (take == 0 && skip == 0)) {
                    _DataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPRelatedDeptUser] A " + condition, parameters);
                } else {
                    _DataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CPRelatedDeptUser] A " + condition, skip, take, parameters);
                }
                return _DataTable.ToList<CPRelatedDeptUser>();
            } catch {
                throw;
            }
        }
        public CPRelatedDeptUser GetObject(string schema, Guid Id) {
            try {
                var sql = @"SELECT A.* FROM " + schema + ".[CPRelatedDeptUser] A WHERE Id=@Id ";
                return _dataContext.QuerySingle<CPRelatedDeptUser>(sql, new { @Id = Id });
            } catch {
                throw;
            }
        }
        public CPRelatedDeptUser GetObject(string schema, string condition, params object[] parameters) {
            try {
                var sql = @"SELECT A.* FROM " + schema + ".[CPRelatedDeptUser] A " + condition;
                return _dataContext.QuerySingle<CPRelatedDeptUser>(sql, SqlParamBuilder.Build(parameters));
            } catch {
                throw;
            }
        }
        public CPRelatedDeptUser GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
            try {
                DataTable _DataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPRelatedDeptUser] A " + condition, parameters);
                // The row-count check turns an empty result into null; only a non-empty table is
                // passed to ToObject.
                if (_DataTable.Rows.Count > 0) {
                    return _DataTable.ToObject<CPRelatedDeptUser>();
                } else {
                    return null;
                }
            } catch {
                throw;
            }
        }
        public bool InsertOnSubmit(string schema, CPRelatedDeptUser _CPRelatedDeptUser) {
            try {
                string sql = "INSERT INTO " + schema + ".[CPRelatedDeptUser](Id, FK_RelatedDepartment, FK_User, UpdateUser, UpdateDate) VALUES(@Id, @FK_RelatedDepartment, @FK_User, @UpdateUser, @UpdateDate)";
                // Values are bound as name, value pairs, and UpdateDate alone goes through
                // ConvertDateString first. The count from ExecuteNonQuery is dropped, so the
                // method returns true whenever nothing throws.
                _dataContext.ExecuteNonQuery(sql, "@Id", _CPRelatedDeptUser.Id, "@FK_RelatedDepartment", _CPRelatedDeptUser.FK_RelatedDepartment, "@FK_User", _CPRelatedDeptUser.FK_User, "@UpdateUser", _CPRelatedDeptUser.UpdateUser, "@UpdateDate", _dataContext.ConvertDateString(_CPRelatedDeptUser.UpdateDate));
                return true;
            } catch {
                throw;
            }
        }
        public void InsertAllSubmit(string schema, List<CPRelatedDeptUser> _CPRelatedDeptUsers) {
            // Each item is its own insert statement; the first exception ends the loop and later
            // items are not inserted.
            foreach(var _CPRelatedDeptUser in _CPRelatedDeptUsers) {
                InsertOnSubmit(schema, _CPRelatedDeptUser);
            }
        }
        public int Update(string schema, CPRelatedDeptUser _CPRelatedDeptUser) {
            try {
                string sql = "UPDATE " + schema + ".[CPRelatedDeptUser] SET FK_RelatedDepartment=@FK_RelatedDepartment, FK_User=@FK_User, UpdateUser=@UpdateUser, UpdateDate=@UpdateDate WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@FK_RelatedDepartment", _CPRelatedDeptUser.FK_RelatedDepartment, "@FK_User", _CPRelatedDeptUser.FK_User, "@UpdateUser", _CPRelatedDeptUser.UpdateUser, "@UpdateDate", _dataContext.ConvertDateString(_CPRelatedDeptUser.UpdateDate), "@Id", _CPRelatedDeptUser.Id);
            } catch {
                throw;
            }
        }
        public void UpdateAllSubmit(string schema, List<CPRelatedDeptUser> _CPRelatedDeptUsers) {
            foreach(var _CPRelatedDeptUser in _CPRelatedDeptUsers) {
                Update(schema, _CPRelatedDeptUser);
            }
        }
        public int Update(string schema, CPRelatedDeptUser _CPRelatedDeptUser, string condition) {
            try {
                // Unlike the Id-based overload, this one also writes Id and takes its row filter
                // from condition. Only the five parameters bound below exist, so condition can
                // refer only to those names or to literals. An empty condition leaves the UPDATE
                // without a WHERE, so it applies to every row in the table.
                string sql = "UPDATE " + schema + ".[CPRelatedDeptUser] SET Id=@Id, FK_RelatedDepartment=@FK_RelatedDepartment, FK_User=@FK_User, UpdateUser=@UpdateUser, UpdateDate=@UpdateDate " + condition;
                return _dataContext.ExecuteNonQuery(sql, "@Id", _CPRelatedDeptUser.Id, "@FK_RelatedDepartment", _CPRelatedDeptUser.FK_RelatedDepartment, "@FK_User", _CPRelatedDeptUser.FK_User, "@UpdateUser", _CPRelatedDeptUser.UpdateUser, "@UpdateDate", _dataContext.ConvertDateString(_CPRelatedDeptUser.UpdateDate));
            } catch {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, Guid Id) {
            try {
                string sql = "DELETE FROM " + schema + ".[CPRelatedDeptUser] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@Id", Id);
            } catch {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, CPRelatedDeptUser _CPRelatedDeptUser) {
            try {
                string sql = "DELETE FROM " + schema + ".[CPRelatedDeptUser] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@Id", _CPRelatedDeptUser.Id);
            } catch {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters) {
            try {
                // condition follows the table name with no alias, and an empty string yields a
                // DELETE with no WHERE that removes all rows. parameters are passed to
                // ExecuteNonQuery as given, the same method the other writes feed with name, value
                // pairs.
                string sql = "DELETE FROM " + schema + ".[CPRelatedDeptUser] " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            } catch {
                throw;
            }
        }
        public void DeleteAllSubmit(string schema, List<CPRelatedDeptUser> _CPRelatedDeptUsers) {
            foreach(var _CPRelatedDeptUser in _CPRelatedDeptUsers) {
                // Each object is deleted by its Id alone; the first exception stops the loop.
                DeleteOnSubmit(schema, _CPRelatedDeptUser);
            }
        }
    }
}
